/* Structures/MonthlyBudget.cs */
#pragma warning disable 169
public struct MonthlyBudget
{
	public string Name;

	public string Code;

	/// <summary>
	/// Year and Month are plain ints with no range check, so Month 13 is accepted.
	/// </summary>
	public int Year;

	public int Month;
}
