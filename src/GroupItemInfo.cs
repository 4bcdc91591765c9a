/* Structures/GroupItemInfo.cs */
#pragma warning disable 169
public struct GroupItemInfo
{
    public int Id;

    public string Name;

    public int Type;

    public string Code;

    public bool IsActive;

    /// <summary>
    /// Group_Name is stored text next to Group_ID, not looked up, so the two can disagree.
    /// </summary>
    public int Group_ID;

    public string Group_Name;
}
