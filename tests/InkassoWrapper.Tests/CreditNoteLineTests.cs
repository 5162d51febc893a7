/*
 * Checks that dkCreditNoteLine and dkItem answer the composer's getter interfaces from their
 * settable properties, including the bounds of the tax-total list.
 */
using System.Collections.Generic;
using Unimaze.Composer.Ubl21.Interfaces;
using UnimazeWrapper;
using Xunit;

namespace InkassoWrapper.Tests
{
    public class CreditNoteLineTests
    {
        /// <summary>
        /// IdkTaxTotal has no members, so an empty class is enough to give the list distinct
        /// instances whose identity can be checked.
        /// </summary>
        private class TaxTotal : IdkTaxTotal
        {
        }

        [Fact]
        public void ComposerReadsTheLineAndItsItemThroughTheInterfaces()
        {
            TaxTotal first = new TaxTotal(), second = new TaxTotal();
            IdkCreditNoteLine line = new dkCreditNoteLine
            {
                LineId = "1", CredQuantityVal = 2, CredQuantityUnitCode = "EA", LineExtAmountVal = 1000, LineExtAmountCurrId = "ISK",
                Item = new dkItem { ItemName = "Widget", SellersItemId = "W-1", ItemClassifiedTaxCat = "S", ItemClassifiedTaxPercent = 24 },
                TaxTotalList = new List<IdkTaxTotal> { first, second }
            };

            Assert.Equal("1", line.GetLineId());
            Assert.Equal(2, line.GetCredQuantityVal());
            Assert.Equal("EA", line.GetCredQuantityUnitCode());
            Assert.Equal(1000, line.GetLineExtAmountVal());
            Assert.Equal("ISK", line.GetLineExtAmountCurrId());
            // No Price was set, so the getter is expected to give null.
            Assert.Null(line.GetPrice());
            Assert.Equal("Widget", line.GetItem().GetItemName());
            Assert.Equal("W-1", line.GetItem().GetSellersItemId());
            Assert.Equal(24, line.GetItem().GetItemClassifiedTaxPercent());
            Assert.Equal(2, line.GetTaxTotalCount());
            // Index 1 gives back the same instance, and the out-of-range indexes 2 and -1 give
            // null instead of throwing.
            Assert.Same(second, line.GetTaxTotalAt(1));
            Assert.Null(line.GetTaxTotalAt(2));
            Assert.Null(line.GetTaxTotalAt(-1));

            // With no list set, the line counts zero tax totals and index 0 gives null, so a
            // missing list acts as an empty one.
            IdkCreditNoteLine empty = new dkCreditNoteLine();
            Assert.Equal(0, empty.GetTaxTotalCount());
            Assert.Null(empty.GetTaxTotalAt(0));
        }
    }
}
