/* Structures/Customer.cs */
#pragma warning disable 169
using System;

public struct Customer
{
    public int Id;

    public string Name;

    public string Address;

    public string City;

    public string Region;

    public string Phone;

    /// <summary>
    /// StartDate and EndDate are DateTime.MinValue by default. The struct does not require EndDate
    /// to follow StartDate.
    /// </summary>
    public DateTime StartDate;

    public string Fax;

    public DateTime EndDate;

    public double Rate;

    public string Email;

    public bool IsActive;

    public string Website;

    public int Level;

    public int Priority;

    public string Notes;

    /// <summary>
    /// IsDefault and IsActive are independent and both start false.
    /// </summary>
    public bool IsDefault;
}
