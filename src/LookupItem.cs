/* Structures/LookupItem.cs */
#pragma warning disable 169
public struct LookupItem
{
    /// <summary>
    /// A default item has Id 0, null Name and Code, and IsActive false.
    /// </summary>
    public int Id;

    public string Name;

    public string Code;

    public bool IsActive;
}
