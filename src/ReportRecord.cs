/* Structures/ReportRecord.cs */
/// <summary>
/// One row that ReportLoader2.InsertRecord writes: the item, its group, a note and three whole
/// numbers, each bound as its own parameter.
/// </summary>
public struct ReportRecord
{
    public int ItemId;

    public int GroupId;

    public string Notes;

    public int FirstValue;

    public int SecondValue;

    public int ThirdValue;
}
