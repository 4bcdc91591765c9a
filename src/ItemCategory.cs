/* Structures/ItemCategory.cs */
#pragma warning disable 169
public struct ItemCategory
{
    public int Id;

    public string Name;

    /// <summary>
    /// Type is a plain int, 0 by default, with no range check.
    /// </summary>
    public int Type;

    public string Code;

    public bool IsActive;
}
