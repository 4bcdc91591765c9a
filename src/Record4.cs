/* Structures/Record4.cs */
#pragma warning disable 169
using System;

public struct Record4
{
    public int Id2;

    public int Count;

    public string Name;

    public DateTime Date;

    public int UserId;

    public string Login;

    public int WorkId;

    public DateTime WorkTime;

    /// <summary>
    /// Description holds an int, and CreateTime is a string rather than a DateTime like Date and
    /// WorkTime.
    /// </summary>
    public int Description;

    public string CreateTime;
}
