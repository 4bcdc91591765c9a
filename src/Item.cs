/* Structures/Item.cs */
#pragma warning disable 169
public struct Item
{
	public int Id2;

	public string Name;

	public int Type;

	public string Code;

	/// <summary>
	/// Level, Count and Sequence are plain ints with no range check.
	/// </summary>
	public int Level;

	public string Title2;

	public int Count;

	public string Note2;

	public int Sequence;

	public bool IsActive;

	/// <summary>
	/// my_license is an int here, while CategoryRow2 declares a string with the same name.
	/// </summary>
	public int my_license;

	public int my_user;

	public int my_class;

	public string my_subject;

	public int my_license_length;

	public string my_license_name;

	public int CategoryId;
}
