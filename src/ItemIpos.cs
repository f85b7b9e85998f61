/*
 * Plain property bag for one item: number, description, unit price and unit cost each paired with
 * a boolean flag, serial and lot series codes, and a VAT posting group.
 */
namespace CaldeTor
{
    /// <summary>
    /// Rappresentazione degli item di tipo iPOS
    /// </summary>
    public class ItemIpos
    {
        public string No { get; set; }
        public string Description { get; set; }
        public bool Unit_PriceSpecified { get; set; }
        public decimal Unit_Price { get; set; }
        public bool Unit_CostSpecified { get; set; }
        public decimal Unit_Cost { get; set; }
        public string Serial_Nos { get; set; }
        public string Lot_Nos { get; set; }
        public string VAT_Prod_Posting_Group { get; set; }
    }
}
