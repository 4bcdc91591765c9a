/* Structures/TransactionRecord.cs */
#pragma warning disable 169
using System;

public struct TransactionRecord
{
    public int Id;

    /// <summary>
    /// Year, Month, Day, Hour and Minute are ints kept apart from Date, and nothing keeps them in
    /// step with it.
    /// </summary>
    public int Year;

    public DateTime Date;

    public int Month;

    public int Day;

    public int Hour;

    public int Minute;

    public double Amount;

    public double Total;

    public string Name;

    public DateTime StartDate;

    public DateTime EndDate;

    public double Rate;

    public bool IsClosed;

    public bool IsPosted;

    public int Count;

    public int Level;

    public int Sequence;

    public int Status;

    /// <summary>
    /// Debit, Credit and Balance are stored, not computed. Debit 80 and Credit 30 leave Balance as
    /// set, not 50.
    /// </summary>
    public double Debit;

    public double Credit;

    public double Balance;

    public int Type;

    public int RecordId;

    public int AccountId;

    public string Notes;

    public int Period;

    public int UserId;

    public double Discount;

    public double Paid;

    public bool IsActive;

    /// <summary>
    /// IsRenewable, IsActive, IsClosed and IsPosted are independent flags.
    /// </summary>
    public bool IsRenewable;

    public int Category;

    public int LinkedId;
}
