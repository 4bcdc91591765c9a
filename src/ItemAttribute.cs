/* Structures/ItemAttribute.cs */
#pragma warning disable 169
public struct ItemAttribute
{
    /// <summary>
    /// There is no Id field. Name and Code are null in a default instance.
    /// </summary>
    public string Name;

    public string Code;

    public bool IsActive;
}
