/* Structures/InvoiceHeader.cs */
#pragma warning disable 169
using System;

public struct InvoiceHeader
{
	public int ShiftId;

	public DateTime StartTime;

	/// <summary>
	/// OpeningCash and ClosingCash are doubles. The struct computes no difference between them.
	/// </summary>
	public double OpeningCash;

	public double ClosingCash;

	public int Cashier;

	public string Notes;
}
