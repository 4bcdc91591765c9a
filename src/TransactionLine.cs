/* Structures/TransactionLine.cs */
#pragma warning disable 169
public struct TransactionLine
{
    public int Id;

    public int BranchId;

    public int Number;

    public double Debit;

    public double Credit;

    /// <summary>
    /// Balance is stored, not computed as Debit minus Credit.
    /// </summary>
    public double Balance;

    public bool IsPosted;

    public string Reference;

    public int Sequence;

    public string Description;

    public string Notes;

    public string Code;

    /// <summary>
    /// Status is a string here, while the Status fields of the other structs are ints, so
    /// comparisons depend on exact text.
    /// </summary>
    public string Status;
}
