/* Structures/TransactionHeader.cs */
#pragma warning disable 169
using System;

public struct TransactionHeader
{
    public int Id;

    public DateTime Date;

    public double Amount;

    public bool IsActive;

    public string Label;

    /// <summary>
    /// Quantity is an int here, so it cannot hold fractions, while Amount is a double.
    /// </summary>
    public int Quantity;
}
