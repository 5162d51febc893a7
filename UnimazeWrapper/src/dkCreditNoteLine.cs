/*
 * Holds one credit note line in public fields that a caller fills in, and exposes them through the
 * IdkCreditNoteLine getters, which return each field unchanged, so an unset field reads as null or
 * 0. Tax totals sit in an optional list that callers read by first asking for the count and then
 * fetching each index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Unimaze.Composer.Ubl21.Documents;
using Unimaze.Composer.Ubl21.Interfaces;


namespace UnimazeWrapper
{
    public class dkCreditNoteLine : IdkCreditNoteLine
    {

        public string LineId;
        public string Note;
        public double CredQuantityVal;
        public string CredQuantityUnitCode;
        public double LineExtAmountVal;
        public string LineExtAmountCurrId;
        public string TaxPointDate;
        public IdkItem Item;
        public IdkPrice Price;
        public string AccountingCost;
        public string AccountingCostCode;

        /// <summary>
        /// Stays null until assigned; both tax total accessors treat null the same as an empty
        /// list.
        /// </summary>
        public List<IdkTaxTotal> TaxTotalList = null;

        public string GetLineId()
        {
            return this.LineId;
        }

        public string GetNote()
        {
            return this.Note;
        }

        public double GetCredQuantityVal()
        {
            return this.CredQuantityVal;
        }

        public string GetCredQuantityUnitCode()
        {
            return this.CredQuantityUnitCode;
        }

        public double GetLineExtAmountVal()
        {
            return this.LineExtAmountVal;
        }

        public string GetLineExtAmountCurrId()
        {
            return this.LineExtAmountCurrId;
        }

        public string GetTaxPointDate()
        {
            return this.TaxPointDate;
        }

        /// <summary>
        /// Returns 0 instead of throwing when the list was never assigned, so a loop up to this
        /// count simply runs zero times.
        /// </summary>
        public int GetTaxTotalCount()
        {
            if (TaxTotalList != null)
                return TaxTotalList.Count();
            else
                return 0;
        }

        /// <summary>
        /// Returns null rather than throwing for a null list or an index outside 0 to Count-1; for
        /// example, with two entries, index 2 or -1 yields null.
        /// </summary>
        public IdkTaxTotal GetTaxTotalAt(int index)
        {
            if (TaxTotalList != null)
            {
                // Check that index lies within the list
                if (index < TaxTotalList.Count && index >= 0)
                    return TaxTotalList[index];
            }
            return null;
        }

        public IdkItem GetItem()
        {
            return Item;
        }

        public IdkPrice GetPrice()
        {
            return Price;
        }
        public string GetAccountingCost()
        {
            return this.AccountingCost;
        }
        public string GetAccountingCostCode()
        {
            return this.AccountingCostCode;
        }


    }
}
