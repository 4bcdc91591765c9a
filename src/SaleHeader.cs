/* Structures/SaleHeader.cs */
#pragma warning disable 169
using System;

public struct SaleHeader
{
    public int Id;

    public DateTime Date;

    public double Amount;

    public double Discount;

    public double Tax;

    public int CustomerId;

    public int BranchId;

    public string Note;

    public int Status;

    /// <summary>
    /// Subtotal, Discount, Tax and Total are stored, not computed. Subtotal 100 with Discount 10
    /// leaves Total as set, not 90.
    /// </summary>
    public double Subtotal;

    public double Total;

    public int Count;
}
