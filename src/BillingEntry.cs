/* Structures/BillingEntry.cs */
#pragma warning disable 169
using System;

public struct BillingEntry
{
    public int Id;

    public DateTime Date;

    /// <summary>
    /// Quantity is an int, so it cannot hold fractional quantities. Price, Total, Amount and
    /// PaidAmount are doubles.
    /// </summary>
    public int Quantity;

    public string Name;

    public double Price;

    public int Sequence;

    public int Count;

    public bool IsReturned;

    public double Total;

    public int EntryType;

    public double Amount;

    public string Notes;

    public int CustomerId;

    public int CardReference;

    public int ClientId;

    public string Description;

    public int OwnerId;

    /// <summary>
    /// IsSettlement, IsCreditCard and IsReturned are independent flags that all start false. The
    /// struct does not stop several of them being set at once.
    /// </summary>
    public bool IsSettlement;

    public bool IsCreditCard;

    public double PaidAmount;
}
