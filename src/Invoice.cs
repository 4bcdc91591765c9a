/* Structures/Invoice.cs */
#pragma warning disable 169
using System;

public struct Invoice
{
    /// <summary>
    /// Invoice holds many fields and is copied in full on every assignment or by-value call, so
    /// edits to a copy are lost unless the copy is stored back.
    /// </summary>
    public int Id;

    public int Number;

    public DateTime StartDate;

    public DateTime EndDate;

    /// <summary>
    /// Opening, Debit, Credit, Closing and Balance are stored, not computed. Opening 50, Debit 30
    /// and Credit 20 do not set Closing to 60.
    /// </summary>
    public double Opening;

    public double Debit;

    public double Credit;

    public double Closing;

    public double Balance;

    public bool IsClosed;

    /// <summary>
    /// Year, Month, Day, Hour and Minute are ints kept beside Date, and nothing keeps them in step
    /// with it.
    /// </summary>
    public int Year;

    public int Month;

    public int Day;

    public int Hour;

    public int Minute;

    public int Level;

    public int Priority;

    public double Rate;

    public double Discount;

    public int BranchId;

    public int CustomerId;

    public int SupplierId;

    public int ItemId;

    public int UnitId;

    public int WarehouseId;

    public int TaxId;

    public int PaymentId;

    public DateTime Date;

    public string Name;

    public string Code;

    public string Description;

    public string Note;

    public int Sequence;

    public int Status;

    public double Total;

    public double Paid;

    public double Remaining;

    public double Fare;

    public string InvoiceNumber;

    public double ServiceCharge;

    public double Margin;

    public double Deposit;

    public double Tax;

    public int AccountId;

    public DateTime TravelDate;

    public DateTime DeliveryTime;

    public double DeliveryCharge;

    /// <summary>
    /// Points, PointsValue, PointsRedeemed and PointsEarned are independent doubles. None is
    /// derived from the others.
    /// </summary>
    public double Points;

    public double PointsValue;

    public double PointsRedeemed;

    public double PointsEarned;

    public double FirstAmount;

    public int FirstAccountId;

    public double SecondAmount;

    public int ApprovedBy;

    public int WaiterId;

    public int CategoryId;

    public int AccountType;

    public int SubAccountId;

    public bool NeedsReview;

    public int SecondAccountId;

    public double InvoiceAmount;

    public int CreatedBy;

    public int OrderNumber;

    public int DailyNumber;

    public int TableId;

    public int AddressId;

    /// <summary>
    /// IsPaid is a separate flag, not worked out from Paid and Remaining.
    /// </summary>
    public bool IsPaid;

    public double ChangeAmount;

    public int DriverId;
}
