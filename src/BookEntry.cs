/* Structures/BookEntry.cs */
#pragma warning disable 169
public struct BookEntry
{
    public int Id;

    public string Name;

    public string Note;

    public bool IsActive;

    /// <summary>
    /// Code is an int here, so a default entry has Code 0 rather than a null string.
    /// </summary>
    public int Code;

    public string Group;

    public bool IsArchived;
}
