/* Structures/HeaderRecord.cs */
#pragma warning disable 169
using System;

public struct HeaderRecord
{
    /// <summary>
    /// HeaderRecord holds many fields, and each assignment or by-value argument copies all of them.
    /// Changing a copy leaves the original as it was.
    /// </summary>
    public int OrderId;

    public int CustomerId;

    public int BranchId;

    public int Number;

    public DateTime OrderDate;

    public double Subtotal;

    public double Discount;

    public double Tax;

    /// <summary>
    /// Subtotal, Discount, Tax, Total, NetTotal, VatTotal, GrandTotal and Paid are stored, not
    /// computed. GrandTotal 115 with Paid 100 leaves Balance at whatever was set, not 15.
    /// </summary>
    public double Total;

    public int Status;

    public int PaymentTermId;

    public int ShippingId;

    public string Note;

    /// <summary>
    /// IsPaid and PaymentStatus are separate bools, and nothing keeps them in step.
    /// </summary>
    public bool IsPaid;

    /// <summary>
    /// DueDate, CreatedAt, StartDate, EndDate and ExecutionDate all default to DateTime.MinValue.
    /// </summary>
    public DateTime DueDate;

    public double Paid;

    public double Balance;

    public int Priority;

    public int AssignedTo;

    public int Warehouse;

    public string Reference;

    public int Channel;

    public bool IsCancelled;

    public int Kind;

    public int ReferenceId;

    public double CreditAmount;

    public double CashAmount;

    public double Amount;

    public int SaleType;

    public int PaymentMode;

    public int CustomerCode;

    public double Earn;

    public bool HasContract;

    public int invoiceMode;

    public bool isLogIn;

    public int AccountId;

    public bool IsCash;

    public double Margin;

    public double Cost;

    public int PaymentType;

    public string Comment;

    public int CurrencyId;

    public int SourceId;

    public double NetTotal;

    public int PartnerId;

    public int CurrencyCode;

    public double NetPaid;

    public int ContractNumber;

    public DateTime CreatedAt;

    public int ChequeNumber;

    public bool UsesTax;

    public string paymentNote;

    public int TransactionId;

    public DateTime StartDate;

    public DateTime EndDate;

    public int CategoryId;

    public int UserId;

    public int TypeId;

    public bool IsClosed;

    public DateTime ExecutionDate;

    public int SellerCode;

    public bool Flag;

    public string Description;

    public bool TaxIncluded;

    public string PromoCode;

    public int Type;

    public int StoreId;

    public bool IsChecked;

    public bool PaymentStatus;

    public string InvoiceNumber;

    public double Received;

    public double VatTotal;

    public double GrandTotal;

    public int PaymentMethod;

    /// <summary>
    /// DiscountValue is an int, unlike the double Discount, so it cannot hold fractions.
    /// </summary>
    public int DiscountValue;

    public int SecondAccountId;

    /// <summary>
    /// Debit, Credit, Rate and ForeignAmount are independent. ForeignAmount is not derived from
    /// Amount and Rate.
    /// </summary>
    public double Debit;

    public double Credit;

    public double Rate;

    public double ForeignAmount;

    public bool Posted;

    public int posId;
}
