/* Structures/ConversionRate.cs */
#pragma warning disable 169
public struct ConversionRate
{
	public int Id;

	/// <summary>
	/// Rate is 0 by default. Dividing a double by it gives infinity or NaN, not an exception.
	/// </summary>
	public double Rate;

	public int Count;

	public bool IsActive;

	public int Level;

	public string Name;

	public int UnitId;
}
