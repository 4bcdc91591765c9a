/* Structures/AmountTotals.cs */
#pragma warning disable 169
public struct AmountTotals
{
	/// <summary>
	/// Every field is a value or a string, so copies share no mutable data. A default instance has
	/// null strings, false IsActive and 0 for each measure.
	/// </summary>
	public int Id;

	public string Name;

	public string Code;

	public string Address;

	public string Phone;

	public string Email;

	public string City;

	public string Country;

	public bool IsActive;

	public double Width;

	public double Height;

	public double Weight;

	public double Volume;

	public int Number;

	public string Office;

	public string Fax;

	public string Address2;
}
