/* Structures/ScheduleDetail.cs */
#pragma warning disable 169

public struct ScheduleDetail
{
	public int LineId;

	public int ItemId;

	public double Quantity;

	public double UnitPrice;

	public double Discount;

	/// <summary>
	/// IsFree does not zero UnitPrice or Discount; the struct stores each as given.
	/// </summary>
	public bool IsFree;

	public string Unit;

	public int TaxId;

	public string Barcode;

	public string Description;

	public string Remark;
}
