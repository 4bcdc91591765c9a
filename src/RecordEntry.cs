/* Structures/RecordEntry.cs */
#pragma warning disable 169
using System;

public struct RecordEntry
{
    public int Id;

    public int Number;

    public string Name;

    public string Code;

    public bool IsActive;

    public string Reference;

    public int CustomerId;

    public DateTime Date;

    public bool IsPaid;

    public bool IsCancelled;

    public int Status;

    public DateTime DueDate;

    public int TermId;

    public double Discount;

    public bool IsTaxable;

    public DateTime Timestamp;

    public int Count;

    public double Total;

    public int BranchId;

    public int WarehouseId;

    /// <summary>
    /// Items is an array reference that copies share. Detail embeds a whole HeaderRecord, so every
    /// copy of RecordEntry also copies all of Detail's fields.
    /// </summary>
    public LineItem[] Items;

    public HeaderRecord Detail;

    public bool IsDeferred;

    public DateTime SignDate;

    public int UserId;

    public string Notes;

    public int SaleId;

    public DateTime StartDate;

    /// <summary>
    /// Amount, Total and Discount are stored, not computed from Items, so adding a line leaves
    /// Total unchanged.
    /// </summary>
    public double Amount;

    public bool IsSigned;

    public int Period;

    public double Rate;

    public bool IsClosed;

    public bool IsLocked;
}
