/*
 * Holds the value array of a price response and returns its elements cast to PriceListsDetails,
 * copied into a new list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CaldeTor
{
    public class PriceListsDetails<T> : IPriceListsDetails
    {
        public List<T> value { get; set; }
       
        IList<PriceListsDetails> IPriceListsDetails.GetPriceListsDetails()
        {
            return value.Cast<PriceListsDetails>().ToList();
        }
    }
}
