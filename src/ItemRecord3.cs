/* Structures/ItemRecord3.cs */
#pragma warning disable 169
using System;

public struct ItemRecord3
{
    public int Id;

    public string Name;

    public double Amount;

    public int Type;

    public bool IsActive;

    public int Count;

    public int Level;

    /// <summary>
    /// StartDate and EndDate start at DateTime.MinValue, and nothing requires EndDate to come after
    /// StartDate.
    /// </summary>
    public DateTime StartDate;

    public DateTime EndDate;
}
