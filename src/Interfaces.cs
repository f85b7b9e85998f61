/*
 * Declares three contracts: two that hand out an untyped item list, and one that returns typed
 * PriceListsDetails entries.
 */
namespace CaldeTor
{
    public interface IItemList
    {
        System.Collections.IList GetList();
    }

    public interface IItemListV2
    {
        System.Collections.IList GetList();
    }

    public interface IPriceListsDetails
    {
        System.Collections.Generic.IList<PriceListsDetails> GetPriceListsDetails();
    }
}
