using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

/// <summary>
/// Stock reminder rows for ReminderForm: the items of the barcode table with their warehouse,
/// quantity and reorder level. mode is the screen's list choice: 0 every row, 1 the rows at or
/// below their reorder level, 2 the rows with nothing left. categoryId and brandId filter when not
/// 0, includeServices keeps service items, and ids limits the rows to the chosen warehouses
/// (byWarehouses) or groups (byGroups). The SQL is plain and takes its values as parameters.
/// </summary>
internal sealed class ReportBuilder3
{
	private ReportDataCommand data = new ReportDataCommand();

	public ReportBuilder3()
	{
	}

	/// <summary>
	/// The rows for the grid; totalQuantity is the sum of their quantities.
	/// </summary>
	public DataSet BuildReport(out double totalQuantity, int mode, int categoryId, int brandId, bool includeServices, bool byWarehouses, bool byGroups, int[] ids)
	{
		DataSet dataSet = Fill(string.Empty, mode, categoryId, brandId, includeServices, byWarehouses, byGroups, ids);
		totalQuantity = 0;
		foreach (DataRow row in dataSet.Tables[0].Rows)
		{
			if (row["fld_Quantity"] != DBNull.Value)
				totalQuantity += Convert.ToDouble(row["fld_Quantity"]);
		}
		return dataSet;
	}

	/// <summary>
	/// Shows the same rows as a report. where is the screen's own condition text, ending in AND
	/// when it is not empty; it is put before the conditions built here.
	/// </summary>
	public void BuildReport(string where, int mode, int categoryId, int brandId, bool includeServices, bool byWarehouses, bool byGroups, int[] ids)
	{
		DataSet dataSet = Fill(where, mode, categoryId, brandId, includeServices, byWarehouses, byGroups, ids);
		StockReminderReport report = new StockReminderReport();
		report.SetDataSource(dataSet.Tables[0]);
		ReportViewerForm viewer = new ReportViewerForm(report);
		viewer.Show();
	}

	private DataSet Fill(string where, int mode, int categoryId, int brandId, bool includeServices, bool byWarehouses, bool byGroups, int[] ids)
	{
		this.data.Command.Parameters.Clear();
		string query = "SELECT barcode.fld_ItemID, barcode.fld_ItemName, barcode.fld_WarehouseID, barcode.fld_Quantity, barcode.fld_ReorderLevel FROM barcode WHERE " + where;
		query += " (@CategoryID = 0 OR barcode.fld_CategoryID = @CategoryID) AND (@BrandID = 0 OR barcode.fld_BrandID = @BrandID)";
		AddInt("@CategoryID", categoryId);
		AddInt("@BrandID", brandId);
		if (!includeServices)
			query += " AND barcode.fld_isService = 0";
		if (mode == 1)
			query += " AND barcode.fld_Quantity <= barcode.fld_ReorderLevel";
		else if (mode == 2)
			query += " AND barcode.fld_Quantity <= 0";
		if ((byWarehouses || byGroups) && ids.Length > 0)
		{
			string column = byWarehouses ? "barcode.fld_WarehouseID" : "barcode.fld_GroupID";
			string list = string.Empty;
			for (int i = 0; i < ids.Length; i++)
			{
				AddInt("@Id" + i, ids[i]);
				list += (i == 0 ? "@Id" : ", @Id") + i;
			}
			query += " AND " + column + " IN (" + list + ")";
		}
		query += " ORDER BY barcode.fld_ItemName";
		this.data.Command.CommandText = query;
		this.data.Adapter.SelectCommand = this.data.Command;
		DataSet dataSet = new DataSet();
		this.data.Adapter.Fill(dataSet);
		return dataSet;
	}

	private void AddInt(string name, int value)
	{
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = name;
		this.data.Parameter.Value = value;
		this.data.Command.Parameters.Add(this.data.Parameter);
	}
}
