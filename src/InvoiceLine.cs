/* Structures/InvoiceLine.cs */
#pragma warning disable 169
public struct InvoiceLine
{
    public int PaymentId;

    public int InvoiceId;

    public int AccountId;

    public int Method;

    public double Amount;

    public double Fee;

    /// <summary>
    /// Amount, Fee and Change are stored separately, and Change is not worked out from Amount. A
    /// default line has all three at 0.
    /// </summary>
    public double Change;

    public bool IsConfirmed;

    public string Reference;

    public int BankId;

    public string CheckNumber;

    public string Holder;

    public string Branch;

    public string Note;
}
