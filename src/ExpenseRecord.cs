/* Structures/ExpenseRecord.cs */
#pragma warning disable 169
using System;

public struct ExpenseRecord
{
	public int Id;

	public DateTime Date;

	public int CustomerId;

	public double Amount;

	public int Status;

	public string Reference;

	public string Note;

	public int AccountId;

	public int TypeId;

	/// <summary>
	/// EntryNumber is a string, so leading zeros are kept and ordering is by text, not by number.
	/// </summary>
	public string EntryNumber;
}
