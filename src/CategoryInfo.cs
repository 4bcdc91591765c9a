/* Structures/CategoryInfo.cs */
#pragma warning disable 169
public struct CategoryInfo
{
	public int Id;

	public string Name;

	public int Type;

	public string Currency;

	public string Note;

	public bool IsActive;

	public double Rate;

	public string Title;

	/// <summary>
	/// Rate and OpeningBalance are doubles. CurrencyId and the Currency string are kept separately,
	/// and nothing ties them together.
	/// </summary>
	public double OpeningBalance;

	public int CurrencyId;

	public int Parent_ID;
}
