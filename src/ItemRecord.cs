/* Structures/ItemRecord.cs */
#pragma warning disable 169
public struct ItemRecord
{
	public int Id;

	public string Name;

	public int Type;

	public string Currency;

	public string Address;

	public string Email;

	public bool IsActive;

	public int CategoryId;

	public string Code;

	/// <summary>
	/// Unit and Currency are strings, not ids, so ordinary string equality on them depends on exact
	/// spelling and case.
	/// </summary>
	public string Unit;

	public string Description;
}
