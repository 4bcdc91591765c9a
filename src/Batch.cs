/* Structures/Batch.cs */
#pragma warning disable 169
using System;

public struct Batch
{
    public int InvoiceId;

    public int CustomerId;

    public int BranchId;

    /// <summary>
    /// InvoiceDate is DateTime.MinValue in a default Batch, not the current date.
    /// </summary>
    public DateTime InvoiceDate;

    /// <summary>
    /// Subtotal, Discount, Tax, Total, Paid, Remaining, Charges and Net are stored, not computed.
    /// For example, setting Total 100 and Paid 30 does not set Remaining to 70.
    /// </summary>
    public double Subtotal;

    public double Discount;

    public double Tax;

    public double Total;

    public int PaymentTermId;

    public int Status;

    public int Sequence;

    public double Paid;

    public double Remaining;

    public string Note;

    public int actCode;

    public double actGold;

    public double actBaseamt;

    public int Transtype;

    public int ActVoucherNo;

    public int Number;

    public double ActAmount;

    /// <summary>
    /// UserId is a string here, while Record3, Record4 and HeaderRecord declare an int UserId.
    /// </summary>
    public string UserId;

    public int AccountId;

    public double Charges;

    public double Net;

    public int CompanyID;
}
