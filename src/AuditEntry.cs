/* Structures/AuditEntry.cs */
#pragma warning disable 169
public struct AuditEntry
{
	public int Id;

	public int Count;

	public string Name;

	public int RecordId;

	/// <summary>
	/// ActionType is a plain int, so no range check limits its value. A default entry has 0.
	/// </summary>
	public int ActionType;

	public string Description;
}
