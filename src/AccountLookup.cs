using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Every method runs on one shared command and reader, so each clears the parameters first and
/// closes the reader before it returns.
/// </summary>
internal sealed class AccountLookup
{
	private ReportDataCommand db = new ReportDataCommand();
	public AccountLookup()
	{
	}
	/// <summary>
	/// Returns true only when the lookup on the name and id parameters finds no row.
	/// </summary>
	public bool IsAvailable(CatalogItem item)
	{
		this.db.dco.Parameters.Clear();
		string text = ResourceStrings.Lookup(507450738);
		this.db.ParamType_NVarChar();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507450788);
		this.db.dP.Value = item.AccountName;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
		this.db.dP.Value = item.AccountId;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = text;
		this.db.dR = this.db.dco.ExecuteReader();
		this.db.dR.Read();
		bool result = !this.db.dR.HasRows;
		this.db.dR.Close();
		return result;
	}
	public void Save(CatalogItem item)
	{
		// An id of 0 marks an account not yet stored.
		if (item.AccountId == 0)
		{
			this.Insert(item);
		}
		else
		{
			this.Update(item);
		}
	}
	/// <summary>
	/// Runs seven queries in turn on the same id and stops at the first that returns any row. The
	/// result is false only when all seven are empty.
	/// </summary>
	public bool ExistsInAnyTable(int id)
	{
		this.db.dco.Parameters.Clear();
		string text = ResourceStrings.Lookup(507450837);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
		this.db.dP.Value = id;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = text;
		this.db.dR = this.db.dco.ExecuteReader();
		this.db.dR.Read();
		bool hasRows = this.db.dR.HasRows;
		this.db.dR.Close();
		bool result;
		if (hasRows)
		{
			result = true;
		}
		else
		{
			this.db.dco.Parameters.Clear();
			text = ResourceStrings.Lookup(507450391);
			this.db.ParamType_Int();
			this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
			this.db.dP.Value = id;
			this.db.dco.Parameters.Add(this.db.dP);
			this.db.dco.CommandText = text;
			this.db.dR = this.db.dco.ExecuteReader();
			this.db.dR.Read();
			hasRows = this.db.dR.HasRows;
			this.db.dR.Close();
			if (hasRows)
			{
				result = true;
			}
			else
			{
				this.db.dco.Parameters.Clear();
				text = ResourceStrings.Lookup(507450408);
				this.db.ParamType_Int();
				this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
				this.db.dP.Value = id;
				this.db.dco.Parameters.Add(this.db.dP);
				this.db.dco.CommandText = text;
				this.db.dR = this.db.dco.ExecuteReader();
				this.db.dR.Read();
				hasRows = this.db.dR.HasRows;
				this.db.dR.Close();
				if (hasRows)
				{
					result = true;
				}
				else
				{
					this.db.dco.Parameters.Clear();
					text = ResourceStrings.Lookup(507450479);
					this.db.ParamType_Int();
					this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
					this.db.dP.Value = id;
					this.db.dco.Parameters.Add(this.db.dP);
					this.db.dco.CommandText = text;
					this.db.dR = this.db.dco.ExecuteReader();
					this.db.dR.Read();
					hasRows = this.db.dR.HasRows;
					this.db.dR.Close();
					if (hasRows)
					{
						result = true;
					}
					else
					{
						this.db.dco.Parameters.Clear();
						text = ResourceStrings.Lookup(507450530);
						this.db.ParamType_Int();
						this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
						this.db.dP.Value = id;
						this.db.dco.Parameters.Add(this.db.dP);
						this.db.dco.CommandText = text;
						this.db.dR = this.db.dco.ExecuteReader();
						this.db.dR.Read();
						hasRows = this.db.dR.HasRows;
						this.db.dR.Close();
						if (hasRows)
						{
							result = true;
						}
						else
						{
							this.db.dco.Parameters.Clear();
							text = ResourceStrings.Lookup(507450595);
							this.db.ParamType_Int();
							this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
							this.db.dP.Value = id;
							this.db.dco.Parameters.Add(this.db.dP);
							this.db.dco.CommandText = text;
							this.db.dR = this.db.dco.ExecuteReader();
							this.db.dR.Read();
							hasRows = this.db.dR.HasRows;
							this.db.dR.Close();
							if (hasRows)
							{
								result = true;
							}
							else
							{
								this.db.dco.Parameters.Clear();
								text = ResourceStrings.Lookup(507450204);
								this.db.ParamType_Int();
								this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
								this.db.dP.Value = id;
								this.db.dco.Parameters.Add(this.db.dP);
								this.db.dco.CommandText = text;
								this.db.dR = this.db.dco.ExecuteReader();
								this.db.dR.Read();
								hasRows = this.db.dR.HasRows;
								this.db.dR.Close();
								if (hasRows)
								{
									result = true;
								}
								else
								{
									result = false;
								}
							}
						}
					}
				}
			}
		}
		return result;
	}
	public void UpsertStatus(int id)
	{
		// When the id turns up in any table, the flag is set to true through the same command
		// Deactivate uses. Otherwise a different command runs with only the id.
		if (this.ExistsInAnyTable(id))
		{
			this.db.dco.Parameters.Clear();
			string cmdText = ResourceStrings.Lookup(507450291);
			this.db.ParamType_Bit();
			this.db.dP.ParameterName = ResourceStrings.Lookup(507030077);
			this.db.dP.Value = true;
			this.db.dco.Parameters.Add(this.db.dP);
			this.db.ParamType_Int();
			this.db.dP.ParameterName = ResourceStrings.Lookup(507450317);
			this.db.dP.Value = id;
			this.db.dco.Parameters.Add(this.db.dP);
			this.db.dco.CommandText = cmdText;
			this.db.dco.ExecuteNonQuery();
		}
		else
		{
			this.db.dco.Parameters.Clear();
			string cmdText = ResourceStrings.Lookup(507450365);
			this.db.ParamType_Int();
			this.db.dP.ParameterName = ResourceStrings.Lookup(507450317);
			this.db.dP.Value = id;
			this.db.dco.Parameters.Add(this.db.dP);
			this.db.dco.CommandText = cmdText;
			this.db.dco.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Uses the same command as the first branch of UpsertStatus, but with the flag set to false.
	/// </summary>
	public void Deactivate(int id)
	{
		this.db.dco.Parameters.Clear();
		string cmdText = ResourceStrings.Lookup(507450291);
		this.db.ParamType_Bit();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507030077);
		this.db.dP.Value = false;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507450317);
		this.db.dP.Value = id;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = cmdText;
		this.db.dco.ExecuteNonQuery();
	}
	/// <summary>
	/// CatalogItem is filled field by field on a default value, so it must stay a value type.
	/// </summary>
	public CatalogItem GetById(int id)
	{
		this.db.dco.Parameters.Clear();
		string text = ResourceStrings.Lookup(507449866);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507450317);
		this.db.dP.Value = id;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = text;
		this.db.dR = this.db.dco.ExecuteReader();
		CatalogItem result = default(CatalogItem);
		if (this.db.dR.Read())
		{
			result.AccountId = int.Parse(this.db.dR[ResourceStrings.Lookup(507018922)].ToString());
			result.AccountName = this.db.dR[ResourceStrings.Lookup(507018306)].ToString();
			result.AccountType = int.Parse(this.db.dR[ResourceStrings.Lookup(507007774)].ToString());
			result.Phone = this.db.dR[ResourceStrings.Lookup(507007886)].ToString();
			// The bit column prints as "True" or "False", which bool.Parse accepts.
			result.IsActive = bool.Parse(this.db.dR[ResourceStrings.Lookup(507002982)].ToString());
		}
		this.db.dR.Close();
		return result;
	}
	/// <summary>
	/// Runs the same query as GetById but reads only the type column.
	/// </summary>
	public int GetLevel(int id)
	{
		this.db.dco.Parameters.Clear();
		string text = ResourceStrings.Lookup(507449866);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507450317);
		this.db.dP.Value = id;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = text;
		this.db.dR = this.db.dco.ExecuteReader();
		int result = 0;
		if (this.db.dR.Read())
		{
			result = int.Parse(this.db.dR[ResourceStrings.Lookup(507007774)].ToString());
		}
		this.db.dR.Close();
		return result;
	}
	public CatalogItem[] GetByParent(int id)
	{
		// Returns a zero-length array, never null, when no row matches.
		CatalogItem[] result = new CatalogItem[0];
		this.db.dco.Parameters.Clear();
		// The id is appended to the command text instead of being passed as a parameter. The
		// earlier Clear keeps leftover parameters from going with it.
		string cmdText = ResourceStrings.Lookup(507449926) + id;
		this.db.dco.CommandText = cmdText;
		this.db.dR = this.db.dco.ExecuteReader();
		while (this.db.dR.Read())
		{
			int index = result.Length;
			// The array grows by one for each row read, for example three rows resize it from 0 to
			// 1, 2 and then 3.
			Array.Resize<CatalogItem>(ref result, index + 1);
			result[index].AccountId = int.Parse(this.db.dR[ResourceStrings.Lookup(507018922)].ToString());
			result[index].AccountName = this.db.dR[ResourceStrings.Lookup(507018306)].ToString();
			result[index].AccountType = int.Parse(this.db.dR[ResourceStrings.Lookup(507007774)].ToString());
			result[index].Phone = this.db.dR[ResourceStrings.Lookup(507007886)].ToString();
			result[index].IsActive = bool.Parse(this.db.dR[ResourceStrings.Lookup(507002982)].ToString());
		}
		this.db.dR.Close();
		return result;
	}
	public CatalogItem[] GetAll()
	{
		CatalogItem[] result = new CatalogItem[0];
		this.db.dco.Parameters.Clear();
		string cmdText = ResourceStrings.Lookup(507449965);
		this.db.dco.CommandText = cmdText;
		this.db.dR = this.db.dco.ExecuteReader();
		while (this.db.dR.Read())
		{
			int index = result.Length;
			Array.Resize<CatalogItem>(ref result, index + 1);
			result[index].AccountId = int.Parse(this.db.dR[ResourceStrings.Lookup(507018922)].ToString());
			result[index].AccountName = this.db.dR[ResourceStrings.Lookup(507018306)].ToString();
			result[index].AccountType = int.Parse(this.db.dR[ResourceStrings.Lookup(507007774)].ToString());
			result[index].Phone = this.db.dR[ResourceStrings.Lookup(507007886)].ToString();
			result[index].IsActive = bool.Parse(this.db.dR[ResourceStrings.Lookup(507002982)].ToString());
		}
		this.db.dR.Close();
		return result;
	}
	private void Insert(CatalogItem item)
	{
		this.db.dco.Parameters.Clear();
		string cmdText = ResourceStrings.Lookup(507449984);
		this.db.ParamType_NVarChar();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507450788);
		this.db.dP.Value = item.AccountName;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507078055);
		this.db.dP.Value = item.AccountType;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.ParamType_NVarChar();
		this.db.dP.ParameterName = ResourceStrings.Lookup(506998615);
		this.db.dP.Value = item.Phone;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = cmdText;
		this.db.dco.ExecuteNonQuery();
	}
	private void Update(CatalogItem item)
	{
		this.db.dco.Parameters.Clear();
		string cmdText = ResourceStrings.Lookup(507450086);
		this.db.ParamType_NVarChar();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507450788);
		this.db.dP.Value = item.AccountName;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507078055);
		this.db.dP.Value = item.AccountType;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.ParamType_NVarChar();
		this.db.dP.ParameterName = ResourceStrings.Lookup(506998615);
		this.db.dP.Value = item.Phone;
		this.db.dco.Parameters.Add(this.db.dP);
		// The id parameter is added after name, type and phone, unlike Insert, which has no id.
		this.db.ParamType_Int();
		this.db.dP.ParameterName = ResourceStrings.Lookup(507075751);
		this.db.dP.Value = item.AccountId;
		this.db.dco.Parameters.Add(this.db.dP);
		this.db.dco.CommandText = cmdText;
		this.db.dco.ExecuteNonQuery();
	}
	public int GetNextNumber()
	{
		this.db.dco.Parameters.Clear();
		string cmdText = ResourceStrings.Lookup(507449678);
		this.db.dco.CommandText = cmdText;
		this.db.dR = this.db.dco.ExecuteReader();
		int result = 0;
		this.db.dR.Read();
		// With no row, cmdText still holds the query text, so TryParse fails and 0 is returned. A
		// null value prints as empty and also gives 0.
		if (this.db.dR.HasRows)
		{
			cmdText = this.db.dR[0].ToString();
		}
		int.TryParse(cmdText, out result);
		this.db.dR.Close();
		return result;
	}
}
