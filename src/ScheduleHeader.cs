/* Structures/ScheduleHeader.cs */
#pragma warning disable 169
using System;

public struct ScheduleHeader
{
	public int ReceiptId;

	public DateTime ReceiptDate;

	public int CustomerId;

	public int Count;

	public int Terms;

	public string Memo;

	/// <summary>
	/// IsVoided starts false, and ReceiptDate starts at DateTime.MinValue.
	/// </summary>
	public bool IsVoided;
}
