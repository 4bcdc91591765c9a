/* Structures/HeaderRecord.cs */
#pragma warning disable 169
using System;

/// <summary>
/// Each assignment or by-value argument copies all these fields. IsPaid and IsCancelled are stored
/// flags, not derived from Paid or Balance.
/// </summary>
public struct HeaderRecord
{
    public int OrderId;

    public int CustomerId;

    public int BranchId;

    public int Number;

    public DateTime OrderDate;

    public double Subtotal;

    public double Discount;

    public double Tax;

    public double Total;

    public int Status;

    public int PaymentTermId;

    public int ShippingId;

    public string Note;

    public bool IsPaid;

    public DateTime DueDate;

    public double Paid;

    public double Balance;

    public int Priority;

    public int AssignedTo;

    public int Warehouse;

    public string Reference;

    public int Channel;

    public bool IsCancelled;
}
