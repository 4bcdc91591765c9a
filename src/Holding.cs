/* Structures/Holding.cs */
#pragma warning disable 169
public struct Holding
{
    public int ItemId;

    public int WarehouseId;

    public int UnitId;

    public double Cost;

    public double Price;

    /// <summary>
    /// MinimumStock and MaximumStock are doubles. Nothing checks that the minimum is below the
    /// maximum or that Quantity lies between them.
    /// </summary>
    public double MinimumStock;

    public double MaximumStock;

    public bool IsActive;

    public string Name;

    public int CategoryId;

    public double Weight;

    public double Volume;

    public bool IsTaxable;

    public string Barcode;

    public string Location;

    public string Supplier;

    public double Quantity;

    public double Discount;

    /// <summary>
    /// HasLot, LotId and LotCode are set separately. Setting HasLot to false does not clear LotId
    /// or LotCode.
    /// </summary>
    public bool HasLot;

    public int LotId;

    public string LotCode;

    public double SecondMeasure;

    /// <summary>
    /// FirstMeasure and SecondMeasure are plain doubles, stored as given.
    /// </summary>
    public double FirstMeasure;

    public double DiscountRate;

    public bool HasNote;

    public string ItemCode;

    public string UnitName;

    public int ItemNumber;

    public string Detail;

    public double Bonus;

    public int LineId;

    public double PriceDiscount;

    public string Note;
}
