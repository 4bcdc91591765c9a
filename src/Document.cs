/* Structures/Document.cs */
#pragma warning disable 169
using System;

public struct Document
{
    public int Id;

    public int Number;

    public string Name;

    /// <summary>
    /// Type and Status are plain ints, 0 by default, with no range check.
    /// </summary>
    public int Type;

    public string Code;

    public int Status;

    public string Note;
}
