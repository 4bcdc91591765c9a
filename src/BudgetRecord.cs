/* Structures/BudgetRecord.cs */
#pragma warning disable 169
using System;

public struct BudgetRecord
{
	public int Id;

	public DateTime Date;

	public int CustomerId;

	public double Amount;

	public int Status;

	public string Reference;

	public string Note;

	public int Count;

	public string Narration;

	/// <summary>
	/// Voucher_ID and VoucherNo are both ints, and nothing ties one to the other.
	/// </summary>
	public int Voucher_ID;

	public int LinkedId;

	public int Category_ID;

	public int SubGroup_ID;

	public int AccountId;

	public int VoucherNo;

	public string EnteredBy;

	public int Document_Number;

	/// <summary>
	/// Date and Document_Date are separate DateTime fields, each DateTime.MinValue by default.
	/// Setting one leaves the other unchanged.
	/// </summary>
	public DateTime Document_Date;

	public string Details;
}
