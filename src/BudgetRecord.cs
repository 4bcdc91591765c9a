/* Structures/BudgetRecord.cs */
#pragma warning disable 169
using System;

/// <summary>
/// Same fields as ExpenseRecord plus Count, yet a separate type.
/// </summary>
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
}
