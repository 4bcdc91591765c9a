/* Structures/AccountInfo.cs */
#pragma warning disable 169
public struct AccountInfo
{
    /// <summary>
    /// Assigning or passing an AccountInfo copies every field, so edits to a copy never reach the
    /// original. In a default instance every string is null and every number is 0.
    /// </summary>
    public int Id;

    public int ParentId;

    public int Level;

    public string Name;

    public string Code;

    public string Description;

    public string Unit;

    public string Type;

    public string Size;

    public string Remarks;

    public string Mobile;

    public string Details;

    /// <summary>
    /// Price, Quantity, Tax, Cost and Discount are doubles, so sums built from them can pick up
    /// binary rounding.
    /// </summary>
    public double Price;

    public int CustomerId;

    public double Quantity;

    public double Tax;

    public double Cost;

    public string Note;

    public string Location;

    public int RecordId;

    public int AccountId;

    public string Item;

    public int Count;

    public double Discount;

    public string Gift;
}
