/* Structures/Record.cs */
#pragma warning disable 169
using System;

public struct Record
{
    public int Id;

    public int BranchId;

    public DateTime Date;

    public int Number;

    public string Reference;

    public double Amount;

    public int Status;

    /// <summary>
    /// IsPosted and Status are separate, and setting one does not change the other.
    /// </summary>
    public bool IsPosted;
}
