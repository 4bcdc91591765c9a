/* Structures/Record3.cs */
#pragma warning disable 169
public struct Record3
{
    public int Id;

    public string Name;

    public string Code;

    /// <summary>
    /// Year, Month and Day are ints with no date validation. IsClosed and IsInactive are separate
    /// flags.
    /// </summary>
    public int Year;

    public int Month;

    public int Day;

    public int Sequence;

    public bool IsClosed;

    public int CategoryId;

    public bool IsInactive;

    public int ParentId;

    public int AccountId;

    public int UserId;
}
