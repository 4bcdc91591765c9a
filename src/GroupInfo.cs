/* Structures/GroupInfo.cs */
#pragma warning disable 169
public struct GroupInfo
{
    /// <summary>
    /// A default GroupInfo has Id 0, null Name and Code, and IsActive false.
    /// </summary>
    public int Id;

    public string Name;

    public string Code;

    public bool IsActive;
}
