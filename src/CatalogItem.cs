/* Structures/CatalogItem.cs */
#pragma warning disable 169

public struct CatalogItem
{
	public int AccountId;

	public string AccountName;

	public int AccountType;

	/// <summary>
	/// Currency is a string, not an id. A default item has it null.
	/// </summary>
	public string Currency;

	public string Phone;

	public bool IsActive;

	public int GroupId;

	public int Number;
}
