/* Structures/RecordItem.cs */
#pragma warning disable 169
using System;

public struct RecordItem
{
    public int TransactionId;

    public string Description;

    /// <summary>
    /// Type and ReferenceId are plain ints with no range check.
    /// </summary>
    public int Type;

    public int ReferenceId;

    public DateTime Timestamp;

    /// <summary>
    /// IsReversed starts false, and Timestamp starts at DateTime.MinValue.
    /// </summary>
    public bool IsReversed;
}
