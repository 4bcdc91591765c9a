/* Structures/AccountInfo.cs */
#pragma warning disable 169
public struct AccountInfo
{
    /// <summary>
    /// ParentId and Level are plain stored ints; no tree shape is enforced here.
    /// </summary>
    public int Id;

    public int ParentId;

    public int Level;

    public string Name;

    public string Code;

    public string Description;

    public string Unit;

    public string Type;

    public string Size;
}
