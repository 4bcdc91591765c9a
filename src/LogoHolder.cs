/* Structures/LogoHolder.cs */
#pragma warning disable 169
public struct LogoHolder
{
	/// <summary>
	/// Data is an array reference shared by copies of the struct. It is null by default.
	/// </summary>
	public byte[] Data;

	public bool IsCompressed;
	public bool AllowEmpty;
}
