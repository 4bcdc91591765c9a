/* Structures/SaleRecord.cs */
#pragma warning disable 169
using System;

/// <summary>
/// Quantity is a double, as in ScheduleDetail and EntryDetail: SalesRepository stores the debit or credit amount in it.
/// </summary>
public struct SaleRecord
{
    public int Id;

    public DateTime Date;

    public int CustomerId;

    public string CustomerName;

    public int ItemId;

    public string ItemName;

    public int UnitId;

    public string UnitName;

    public double Quantity;

    public double Price;

    public int TaxId;

    public string TaxName;

    public double Total;

    public string Note;

    public int CreditItemId;

    public int CreditAccountId;

    public int DebitAccountId;

    public int DebitItemId;
}
