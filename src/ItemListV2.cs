/*
 * Holds a JSON response whose items sit in a lowercase value array and hands them out as a
 * non-generic list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CaldeTor
{
    public class ItemListV2<T> : IItemListV2
    {
        public List<T> value { get; set; }

        IList IItemListV2.GetList()
        {
            return value;
        }
    }
}
