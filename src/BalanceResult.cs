/* Structures/BalanceResult.cs */
#pragma warning disable 169
public struct BalanceResult
{
	public int Id;

	public string Name;

	public string Code;

	public string Address;

	public string Phone;

	public string Email;

	public int Count;

	public string City;

	public string Country;

	public bool IsActive;

	public double Width;

	public double Height;

	public double Depth;

	public double Weight;

	/// <summary>
	/// IsTaxable and TaxExempt are separate flags, and nothing stops both being true or both being
	/// false.
	/// </summary>
	public bool IsTaxable;

	public bool TaxExempt;

	public int Number;

	public string Office;

	public string Fax;

	public string Address2;

	public int TypeCode;

	public int AccountId;

	/// <summary>
	/// Debit and Credit are stored apart and there is no balance field, so a net figure such as
	/// Debit 100 minus Credit 40 giving 60 is left to the caller.
	/// </summary>
	public double Debit;

	public double Credit;
}
