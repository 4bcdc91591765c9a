/* Structures/Record2.cs */
#pragma warning disable 169
public struct Record2
{
    public int Id;

    public string Name;

    public bool IsActive;

    /// <summary>
    /// MakeDefault and IsActive are independent flags, both false by default.
    /// </summary>
    public bool MakeDefault;
}
