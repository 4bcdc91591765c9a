/* Structures/ItemRecord2.cs */
#pragma warning disable 169
public struct ItemRecord2
{
	public int Id;

	public string Name;

	public string Code;

	public bool IsActive;

	public string Notes;

	/// <summary>
	/// IsActive and IsInactive are separate flags, so both can be true or both false. Each starts
	/// false.
	/// </summary>
	public bool IsInactive;

	public string Description;

	public string Header;

	public int BranchId;
}
