/* Structures/LineItem.cs */
#pragma warning disable 169
public struct LineItem
{
    /// <summary>
    /// LineItem is copied in full on assignment. Editing a copy read from a List&lt;LineItem&gt;
    /// does not change the list until the copy is written back.
    /// </summary>
    public int ProductId;

    public int CategoryId;

    public int UnitId;

    public int SupplierId;

    /// <summary>
    /// Cost, Price, WholesalePrice, RetailPrice, UnitPrice, BasePrice, SpecificPrice, NetPrice and
    /// itemSP are independent doubles. None is derived from another.
    /// </summary>
    public double Cost;

    public double Price;

    public double WholesalePrice;

    public double RetailPrice;

    public bool IsActive;

    public string Name;

    public int TaxId;

    public double Weight;

    public double Length;

    public double Width;

    public bool IsService;

    public string Barcode;

    public string Sku;

    public string Brand;

    public string Model;

    public double Quantity;

    public bool itemHaveUnits;

    public double Discount;

    /// <summary>
    /// CurrencyId (an int) and CurrencyCode (a string) are kept apart and can disagree.
    /// </summary>
    public int CurrencyId;

    public int unitState;

    public string ItemName;

    public bool HasOtherRevenue;

    public double DiscountPercent;

    public int OtherRevenueId;

    public string OtherRevenueNote;

    /// <summary>
    /// Setting HasBatch, HasLot or HasNote to false does not clear BatchId, LotId or Note.
    /// </summary>
    public bool HasBatch;

    /// <summary>
    /// Total, Amount, TotalWithTax, TaxValue and TaxTotal are stored, not computed. Quantity 3 at
    /// UnitPrice 4 leaves Total as set, not 12.
    /// </summary>
    public double Total;

    public string UnitName;

    public double UnitPrice;

    public double Amount;

    public int PackCount;

    public int itemRecordID;

    public double itemBP;

    public string itemCode;

    public int itemUnit;

    public string BatchCode;

    public int StoreId;

    public int BatchId;

    public int SubItemId;

    public double DiscountRate;

    public bool HasNote;

    public double SpecificPrice;

    public int Number;

    public int ExternalNumber;

    public bool HasExtra;

    public double BasePrice;

    public bool HasLot;

    public int LotId;

    public string Unit;

    public double Extra1;

    public double Extra2;

    public double Extra3;

    public double itemSP;

    public int ItemNumber;

    public string Detail;

    public double Bonus;

    public int LineId;

    public double PriceDiscount;

    public string Note;

    public double NetPrice;

    public double Commission;

    public double ExtraValue;

    public int Duration;

    public bool Pending;

    public double Packing;

    public string CurrencyCode;

    public double TotalWithTax;

    public double TaxValue;

    public double TaxTotal;

    public string LotCode;

    public int IssueId;
}
