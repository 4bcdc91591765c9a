/* Structures/CatalogEntry2.cs */
#pragma warning disable 169
public struct CatalogEntry2
{
	public int Id;

	public string Name;

	public int Type;

	public string Code;

	public bool IsActive;

	/// <summary>
	/// ParentName is stored text, not looked up from ParentId, so the two can disagree.
	/// </summary>
	public int ParentId;

	public bool IsPrimary;

	public string ParentName;
}
