/* Structures/CategoryRow2.cs */
#pragma warning disable 169
public struct CategoryRow2
{
	public int Id2;

	public string Name;

	public string Code;

	/// <summary>
	/// my_license is a string here, while Item declares an int with the same name.
	/// </summary>
	public string my_license;

	public string Printer;
}
