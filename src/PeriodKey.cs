/* Structures/PeriodKey.cs */
#pragma warning disable 169
public struct PeriodKey
{
    public int Id;

    /// <summary>
    /// Year, Month and Day are ints, not a DateTime, so no date validation applies.
    /// </summary>
    public int Year;

    public int Month;

    public int Day;

    public int Count;

    public string Label;
}
