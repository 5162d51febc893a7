// Stand-in for the e-invoicing composer library that UnimazeWrapper is written against. No
// registry serves it, so this holds only what UnimazeWrapper uses: the getters through which the
// composer reads a credit note line and its item. Nothing here reads tax totals or prices, so
// their interfaces hold nothing. The Documents namespace holds only a placeholder, since a
// namespace with no type in it is not seen from another assembly.
namespace Unimaze.Composer.Ubl21.Documents
{
    internal class Placeholder
    {
    }
}

namespace Unimaze.Composer.Ubl21.Interfaces
{
    public interface IdkCreditNoteLine
    {
        string GetLineId();
        string GetNote();
        double GetCredQuantityVal();
        string GetCredQuantityUnitCode();
        double GetLineExtAmountVal();
        string GetLineExtAmountCurrId();
        string GetTaxPointDate();
        int GetTaxTotalCount();
        IdkTaxTotal GetTaxTotalAt(int index);
        IdkItem GetItem();
        IdkPrice GetPrice();
        string GetAccountingCost();
        string GetAccountingCostCode();
    }

    public interface IdkItem
    {
        string GetItemDesc();
        string GetItemName();
        string GetBuyerItemId();
        string GetSellersItemId();
        string GetItemClassifiedTaxCat();
        double GetItemClassifiedTaxPercent();
    }

    public interface IdkTaxTotal
    {
    }

    public interface IdkPrice
    {
    }
}
