/* Structures/CategoryRow.cs */
#pragma warning disable 169
public struct CategoryRow
{
    public int Id;

    public string Name;

    public int Type;

    /// <summary>
    /// Level and Count are plain ints, so nothing stops negative values. Both start at 0.
    /// </summary>
    public int Level;

    public int Count;

    public string Note;

    public bool IsActive;

    public int GroupId;
}
