/* Structures/Credential.cs */
#pragma warning disable 169
public struct Credential
{
	public int Id2;

	public string Name;

	public string Code;

	public string Note;

	public bool IsActive2;

	/// <summary>
	/// Password is a plain string field that is copied with the struct and is null by default.
	/// </summary>
	public string Password;

	public string ParentName;
}
