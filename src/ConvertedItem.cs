/* Structures/ConvertedItem.cs */
#pragma warning disable 169
public struct ConvertedItem
{
    public int Id;

    public int Number;

    public double Amount;

    public double Total;

    public int Status;

    public string Reference;

    public string Note;

    public int ItemId;

    public string ItemName;

    public string ItemCode;

    public int UnitId;

    /// <summary>
    /// Quantity and Price are doubles, and Total is stored beside them, not computed. Quantity 2 at
    /// Price 5 leaves Total at whatever was set, not 10.
    /// </summary>
    public double Quantity;

    public double Price;
}
