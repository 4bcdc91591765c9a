/* Structures/ItemInfo.cs */
#pragma warning disable 169
public struct ItemInfo
{
    public int Id;

    public string Name;

    public string Code;

    public bool IsActive;

    public bool IsDefault;

    public bool IsLocked;

    public bool IsVisible;

    public bool IsTaxable;

    public bool IsPrinted;

    public int Count;

    public int Level;

    public int Sequence;

    public int Columns;

    public int Rows;

    public int Precision;

    public double Rate;

    public bool IsRounded;

    public double Total;

    /// <summary>
    /// Items is an array reference, so copies of ItemInfo share one EntryDetail array. Its elements
    /// are structs, so writing items[i].Price through the array changes the shared element in
    /// place.
    /// </summary>
    public EntryDetail[] Items;

    public int CategoryId;

    public bool IsKind1;

    public bool IsKind2;

    public double Amount;

    public string ItemNumber;

    public bool Adult;

    public int GroupId;

    public string Description;

    public int Status;

    public bool HasOption;

    /// <summary>
    /// UsesFactor and Factor are separate, and Factor keeps its value even when UsesFactor is
    /// false.
    /// </summary>
    public bool UsesFactor;

    public double Factor;

    public int CurrencyId;

    public int UnitCount;

    /// <summary>
    /// Setting HasTerms to false does not clear Terms.
    /// </summary>
    public bool HasTerms;

    public int Terms;

    public int ParentId;
}
