/*
 * Plain data holder pairing a sales code with its starting date.
 */
using System;
using System.Xml.Serialization;

namespace CaldeTor
{
    public class PriceLists
    {
        public string salesCode;
        public DateTime startingDate;

        public PriceLists()
        {

        }
    }
}
