/* Structures/CallRecord.cs */
#pragma warning disable 169
public struct CallRecord
{
	/// <summary>
	/// Every field except Id is a string and is null in a default record.
	/// </summary>
	public int Id;

	public string Name;

	public string Phone;

	public string Address;

	public string City;

	public string Country;
}
