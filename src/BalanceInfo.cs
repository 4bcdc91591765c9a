/* Structures/BalanceInfo.cs */
#pragma warning disable 169
public struct BalanceInfo
{
    public int Id;

    public string Name;

    public double Amount;

    public int Quantity;

    public int BranchId;

    public string Note;

    public bool IsActive;

    public string Description;

    public string Text;

    public string Details;

    public double ListPrice;

    /// <summary>
    /// BranchCode is a string and BranchId an int. The struct keeps no link between them, so each
    /// must be set on its own.
    /// </summary>
    public string BranchCode;

    public int AccountType;
}
