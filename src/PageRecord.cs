/* Structures/PageRecord.cs */
#pragma warning disable 169
public struct PageRecord
{
    /// <summary>
    /// A default record has Id 0 and a null Name.
    /// </summary>
    public int Id;

    public string Name;
}
