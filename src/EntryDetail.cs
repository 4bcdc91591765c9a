/* Structures/EntryDetail.cs */
#pragma warning disable 169
public struct EntryDetail
{
    public int Id;

    public int ItemId;

    public string Name;

    /// <summary>
    /// Quantity is a double here, so fractional quantities can be stored.
    /// </summary>
    public double Quantity;

    public double Price;

    public double Cost;

    public double Discount;

    public double Tax;

    public string Unit;
}
