// Example: builds a credit note line with its item as UnimazeWrapper's caller would, and prints
// what the composer reads through IdkCreditNoteLine and IdkItem.
using System;
using Unimaze.Composer.Ubl21.Interfaces;
using UnimazeWrapper;

// Sets the line and its item through the concrete classes' properties, then holds the line only as
// IdkCreditNoteLine, so every value printed below is read back through the interface's getters.
IdkCreditNoteLine line = new dkCreditNoteLine
{
    LineId = "1",
    Note = "Returned goods",
    CredQuantityVal = 2,
    CredQuantityUnitCode = "EA",
    LineExtAmountVal = 9900,
    LineExtAmountCurrId = "ISK",
    TaxPointDate = "2026-12-14",
    AccountingCost = "4010",
    AccountingCostCode = "SALES",
    Item = new dkItem { ItemName = "Desk lamp", ItemDesc = "LED desk lamp", SellersItemId = "LAMP-01", BuyerItemId = "B-778", ItemClassifiedTaxCat = "S", ItemClassifiedTaxPercent = 24 }
};

Console.WriteLine("LineId: " + line.GetLineId());
Console.WriteLine("Note: " + line.GetNote());
Console.WriteLine("CredQuantity: " + line.GetCredQuantityVal() + " " + line.GetCredQuantityUnitCode());
Console.WriteLine("LineExtAmount: " + line.GetLineExtAmountVal() + " " + line.GetLineExtAmountCurrId());
Console.WriteLine("TaxPointDate: " + line.GetTaxPointDate());
Console.WriteLine("AccountingCost: " + line.GetAccountingCost() + " / " + line.GetAccountingCostCode());
// No property above sets anything for tax totals, so this prints the count the class reports for a
// line built without them.
Console.WriteLine("TaxTotalCount: " + line.GetTaxTotalCount());
// The item is read back through the line and from then on only through IdkItem, which is how the
// composer reads it.
IdkItem item = line.GetItem();
Console.WriteLine("Item: " + item.GetItemName() + " (" + item.GetItemDesc() + ")");
Console.WriteLine("SellersItemId: " + item.GetSellersItemId() + ", BuyerItemId: " + item.GetBuyerItemId());
Console.WriteLine("Tax: " + item.GetItemClassifiedTaxCat() + " " + item.GetItemClassifiedTaxPercent() + "%");
