/*
 * Holds an item's name and description, its buyer and seller identifiers, and its classified tax
 * category and percent in public fields, returning each unchanged through the IdkItem getters.
 */
using Unimaze.Composer.Ubl21.Documents;
using Unimaze.Composer.Ubl21.Interfaces;


namespace UnimazeWrapper
{
    public class dkItem: IdkItem
    {
        public string ItemDesc;
        public string ItemName;
        public string BuyerItemId;
        public string SellersItemId;
        public string ItemClassifiedTaxCat;
        /// <summary>
        /// Kept as a plain double with no range check, so it is returned exactly as set and reads
        /// as 0 if never assigned.
        /// </summary>
        public double ItemClassifiedTaxPercent;

        public string GetItemDesc()
        {
            return this.ItemDesc;
        }
        public string GetItemName()
        {
            return this.ItemName;
        }
        public string GetBuyerItemId()
        {
            return this.BuyerItemId;
        }
        public string GetSellersItemId()
        {
            return this.SellersItemId;
        }
        

        public string GetItemClassifiedTaxCat()
        {
            return this.ItemClassifiedTaxCat;
        }

        public double GetItemClassifiedTaxPercent()
        {
            return this.ItemClassifiedTaxPercent;
        }

    }
}
