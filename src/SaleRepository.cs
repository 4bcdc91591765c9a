/*
 * Saves, loads and deletes sale vouchers: a header row in clz_Storage_operation plus one
 * clz_Storage_bill_info row per line item. All of this goes through the one db object, whose
 * command myp, parameter slot mys and reader myr every method reuses. SaveSale is the write entry
 * point: a new header (Id 0) is inserted, its id is read back and used for the item rows, while an
 * existing header is updated and its items are deleted and rewritten. Either way, PrintReceipt
 * then shows a StatementReport. LoadSale and LoadItems read a voucher back into the same
 * SaleHeader and LineItem fields the writes used, and each method that reads through myr closes it
 * before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;

internal sealed class SaleRepository
{
	/// <summary>
	/// Every query in the class runs through this one object, so a call's text, parameters and
	/// reader stay in it until the next method replaces them.
	/// </summary>
	ReportDataCommand db = new ReportDataCommand();

	public SaleRepository()
	{
	}

	/// <summary>
	/// Returns the highest bill_code in clz_Storage_bill, or 0 when the table is empty (the maximum
	/// is NULL, whose text is empty) or the value does not parse as an int.
	/// </summary>
	public int ReadCount()
	{
		db.myp.Parameters.Clear();
		string query = "SELECT MAX(bill_code) FROM clz_Storage_bill";

		db.myp.CommandText = query;
		db.myr = db.myp.ExecuteReader();

		int count = 0;

		db.myr.Read();
		// Without a row, query still holds the SQL text, which fails TryParse and so also gives 0.
		if (db.myr.HasRows) query = db.myr[0].ToString();

		int.TryParse(query, out count);

		db.myr.Close();

		return count;
	}

	/// <summary>
	/// Returns one past the highest storage_code in clz_Storage_operation, across all branches. A
	/// maximum of 41 gives 42, and an empty table gives a NULL maximum that parses to 0, so the
	/// result is 1.
	/// </summary>
	public int NextNumber()
	{
		db.myp.Parameters.Clear();
		string query = "SELECT MAX(storage_code) FROM clz_Storage_operation";

		db.myp.CommandText = query;
		query = db.myp.ExecuteScalar().ToString();

		int number = 0;
		int.TryParse(query, out number);

		number++;

		return number;
	}

	/// <summary>
	/// Returns the highest storage_ID of the current branch from EntryRepository.GetCurrentId, so
	/// right after InsertSale it is the new voucher's id. A result that does not parse gives 0.
	/// </summary>
	public int ReadLastId()
	{
		db.myp.Parameters.Clear();

		string query = "SELECT MAX(storage_ID) FROM clz_Storage_operation ";

		query += "WHERE (Branch_ID = @Branch_ID) ";

		db.myp.CommandText = query;
		db.myy();
		db.mys.ParameterName = "@Branch_ID";
		db.mys.Value = EntryRepository.GetCurrentId();
		db.myp.Parameters.Add(db.mys);

		query = db.myp.ExecuteScalar().ToString();

		int lastId = 0;
		int.TryParse(query, out lastId);

		return lastId;
	}

	/// <summary>
	/// An Id of 0 marks a new voucher, which is inserted. Any other value updates that voucher in
	/// place. In both cases the receipt is printed afterwards, and the stored id is returned.
	/// </summary>
	public int SaveSale(SaleHeader sale, LineItem[] items, int option)
	{
		if (sale.Id == 0)
		{
			// InsertSale takes the header by ref so that Id carries the new id. UpdateRecordOwner
			// below must see that id, not 0.
			InsertSale(ref sale, items);
			RecordDataGateway ownerGateway = new RecordDataGateway();
			ownerGateway.UpdateRecordOwner(sale.Status, sale.Id);

			RecordDataGateway linkedGateway = new RecordDataGateway();
			// DeactivateLinkedRecord gets only sale.Status and runs only for new vouchers.
			linkedGateway.DeactivateLinkedRecord(sale.Status);
		}
		else
		{
			// UpdateSale leaves sale.Id as the caller gave it, so the receipt and the return value
			// use that id.
			UpdateSale(ref sale, items);
		}

		// CustomerId is passed as PrintReceipt's store id, which that method uses only for the
		// balance calculation.
		PrintReceipt(sale.Id, sale.CustomerId);

		return sale.Id;
	}

	/// <summary>
	/// Writes a new header with storage_type 0, tax_add and tax_withheld set to 0, and the current
	/// employee and branch, then recovers its id and writes the items under it.
	/// </summary>
	private void InsertSale(ref SaleHeader sale, LineItem[] items)
	{
		db.myp.Parameters.Clear();
		string query = "INSERT INTO clz_Storage_operation (storage_type,store_ID,operation_date,discount,";
		query += "tax,tax_add,tax_withheld,total,payment_method,notes,employee_ID,Branch_ID) ";
		query += "VALUES (@storage_type,@store_ID,@operation_date,@discount,@tax,@tax_add,@tax_withheld,@total,";
		query += "@payment_method,@notes,@employee_ID,@Branch_ID)";

		// Every parameter in this class is built in the same order: a db call such as myy, myz,
		// mza or myv comes first, then mys is named, given its value and added to myp.
		db.myy();
		db.mys.ParameterName = "@storage_type";
		db.mys.Value = 0;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@store_ID";
		db.mys.Value = sale.CustomerId;
		db.myp.Parameters.Add(db.mys);

		db.myz();
		db.mys.Value = sale.Date.Date;
		db.mys.ParameterName = "@operation_date";
		db.myp.Parameters.Add(db.mys);

		// Columns and fields cross here: @discount takes Amount, @tax takes Discount, @total takes
		// Tax and @payment_method takes Count. LoadSale reads them back the same way, so both
		// sides must change together.
		db.mza();
		db.mys.ParameterName = "@discount";
		db.mys.Value = sale.Amount;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@tax";
		db.mys.Value = sale.Discount;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@total";
		db.mys.Value = sale.Tax;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@tax_add";
		db.mys.Value = 0;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@tax_withheld";
		db.mys.Value = 0;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@payment_method";
		db.mys.Value = sale.Count;
		db.myp.Parameters.Add(db.mys);

		db.myv();
		db.mys.ParameterName = "@notes";
		db.mys.Value = sale.Note;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@employee_ID";
		db.mys.Value = ItemGateway.GetMode();
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@Branch_ID";
		db.mys.Value = EntryRepository.GetCurrentId();
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();

		sale.Id = ReadLastId();

		// Items are written only after the id is known, because each item row carries it as
		// storage_ID.
		InsertSaleItems(sale.Id, items);
	}

	/// <summary>
	/// Inserts one clz_Storage_bill_info row per item, each with a freshly cleared parameter list;
	/// an empty array inserts nothing.
	/// </summary>
	public void InsertSaleItems(int storageId, LineItem[] items)
	{
		int unitId = 0;

		foreach (LineItem item in items)
		{
			string query;

			// Only items with IsActive set get a unit id from PriceCalculator; all others store unit_ID
			// 0. LoadItems reverses this by treating a non-zero unit_ID as IsActive = true.
			if (item.IsActive)
			{
				PriceCalculator calculator = new PriceCalculator();
				unitId = calculator.GetLinkedKey(item.ProductId, item.Name);
			}
			else
			{
				unitId = 0;
			}
			db.myp.Parameters.Clear();
			query = "INSERT INTO clz_Storage_bill_info (storage_ID,item_code,item_Quantity,item_Price,item_tax,";
			query += "item_tax_add,item_tax_withheld,item_total,unit_ID) ";
			query += "VALUES (@storage_ID,@item_code,@item_Quantity,@item_Price,@item_tax,";
			query += "@item_tax_add,@item_tax_withheld,@item_total,@unit_ID)";

			db.myy();
			db.mys.ParameterName = "@storage_ID";
			db.mys.Value = storageId;
			db.myp.Parameters.Add(db.mys);

			db.myy();
			db.mys.ParameterName = "@item_code";
			db.mys.Value = item.ProductId;
			db.myp.Parameters.Add(db.mys);

			// Fields cross columns as in the header: SupplierId goes to item_Quantity, UnitId to
			// item_tax, Price to item_tax_add, WholesalePrice to item_tax_withheld and RetailPrice
			// to item_total. LoadItems reverses this mapping.
			db.myy();
			db.mys.ParameterName = "@item_Quantity";
			db.mys.Value = item.SupplierId;
			db.myp.Parameters.Add(db.mys);

			db.mza();
			db.mys.ParameterName = "@item_Price";
			db.mys.Value = item.Cost;
			db.myp.Parameters.Add(db.mys);

			db.myy();
			db.mys.ParameterName = "@item_tax";
			db.mys.Value = item.UnitId;
			db.myp.Parameters.Add(db.mys);

			db.mza();
			db.mys.ParameterName = "@item_tax_add";
			db.mys.Value = item.Price;
			db.myp.Parameters.Add(db.mys);

			db.mza();
			db.mys.ParameterName = "@item_tax_withheld";
			db.mys.Value = item.WholesalePrice;
			db.myp.Parameters.Add(db.mys);

			db.mza();
			db.mys.ParameterName = "@item_total";
			db.mys.Value = item.RetailPrice;
			db.myp.Parameters.Add(db.mys);

			db.myy();
			db.mys.ParameterName = "@unit_ID";
			db.mys.Value = unitId;
			db.myp.Parameters.Add(db.mys);

			db.mza();
			db.mys.ParameterName = "@Sell";
			db.mys.Value = item.Weight;
			db.myp.Parameters.Add(db.mys);

			db.myp.CommandText = query;
			db.myp.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// Rewrites the header's editable columns by storage_ID, leaving storage_type, employee and
	/// branch as first stored. It then removes the voucher's clz_Storage_bill_info rows and hands
	/// over to ReplaceSaleItems.
	/// </summary>
	private void UpdateSale(ref SaleHeader sale, LineItem[] items)
	{
		db.myp.Parameters.Clear();
		string query = "UPDATE clz_Storage_operation SET store_ID = @store_ID,operation_date = @operation_date,";
		query += "discount = @discount,tax = @tax,tax_add = @tax_add,tax_withheld = @tax_withheld,";
		query += "total = @total,payment_method = @payment_method,notes = @notes WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@store_ID";
		db.mys.Value = sale.CustomerId;
		db.myp.Parameters.Add(db.mys);

		db.myz();
		db.mys.Value = sale.Date.Date;
		db.mys.ParameterName = "@operation_date";
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@discount";
		db.mys.Value = sale.Amount;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@tax";
		db.mys.Value = sale.Discount;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@total";
		db.mys.Value = sale.Tax;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@tax_add";
		db.mys.Value = 0;
		db.myp.Parameters.Add(db.mys);

		db.mza();
		db.mys.ParameterName = "@tax_withheld";
		db.mys.Value = 0;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@payment_method";
		db.mys.Value = sale.Count;
		db.myp.Parameters.Add(db.mys);

		db.myv();
		db.mys.ParameterName = "@notes";
		db.mys.Value = sale.Note;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = sale.Id;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();

		// Deleting the old item rows first means an edit replaces the whole item list rather than
		// adding to it.
		db.myp.Parameters.Clear();
		query = "DELETE FROM clz_Storage_bill_info WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = sale.Id;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@employee_ID";
		db.mys.Value = ItemGateway.GetMode();
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@Branch_ID";
		db.mys.Value = EntryRepository.GetCurrentId();
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();

		ReplaceSaleItems(sale.Id, items);
	}

	/// <summary>
	/// DeleteSaleItems clears the id's clz_Storage_bill rows first, then InsertSaleItems writes the
	/// new clz_Storage_bill_info rows.
	/// </summary>
	private void ReplaceSaleItems(int storageId, LineItem[] items)
	{
		DeleteSaleItems(storageId);
		InsertSaleItems(storageId, items);
	}

	/// <summary>
	/// Deletes the clz_Storage_bill rows with this storage_ID; an id with no rows changes nothing.
	/// </summary>
	public void DeleteSaleItems(int storageId)
	{
		db.myp.Parameters.Clear();
		string query = "DELETE FROM clz_Storage_bill WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = storageId;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();
	}

	public void DeleteSale(int storageId)
	{
		db.myp.Parameters.Clear();

		string query = "DELETE FROM clz_Storage_operation WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = storageId;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();

		db.myp.Parameters.Clear();
		query = "DELETE FROM clz_Storage_operation WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = storageId;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();

		db.myp.Parameters.Clear();
		query = ResourceStrings.Lookup(507075193);

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = 0;
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@employee_ID";
		db.mys.Value = ItemGateway.GetMode();
		db.myp.Parameters.Add(db.mys);

		db.myy();
		db.mys.ParameterName = "@Branch_ID";
		db.mys.Value = EntryRepository.GetCurrentId();
		db.myp.Parameters.Add(db.mys);

		db.myv();
		db.mys.ParameterName = ResourceStrings.Lookup(507045143);
		db.mys.Value = storageId.ToString() + ResourceStrings.Lookup(507075278);
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myp.ExecuteNonQuery();

		DeleteSaleItems(storageId);
	}

	/// <summary>
	/// Reads one header and then its items. The header must exist: with no row, Read returns false
	/// and the first field access throws, and a NULL column fails int.Parse or double.Parse.
	/// </summary>
	public LineItem[] LoadSale(int storageId, out SaleHeader sale)
	{
		db.myp.Parameters.Clear();
		string query = "SELECT storage_ID,store_ID,operation_date,discount,tax,";
		query += "total,payment_method,notes FROM clz_Storage_operation ";
		query += "WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = storageId;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myr = db.myp.ExecuteReader();
		SaleHeader header;

		header = default(SaleHeader);

		db.myr.Read();

		header.Id = int.Parse(db.myr["storage_ID"].ToString());
		header.Date = DateTime.Parse(db.myr["operation_date"].ToString());
		header.CustomerId = int.Parse(db.myr["store_ID"].ToString());
		// CustomerId and BranchId both come from store_ID.
		header.BranchId = int.Parse(db.myr["store_ID"].ToString());
		header.Count = int.Parse(db.myr["payment_method"].ToString());
		header.Note = db.myr["notes"].ToString();
		header.Amount = double.Parse(db.myr["discount"].ToString());
		header.Discount = double.Parse(db.myr["tax"].ToString());
		header.Tax = double.Parse(db.myr["total"].ToString());
		// The reader is closed before LoadItems opens its own on the same db.
		db.myr.Close();

		sale = header;

		return LoadItems(header.Id);
	}

	/// <summary>
	/// Grows the result by one slot per row with Array.Resize; an id with no rows gives an empty
	/// array, not null.
	/// </summary>
	public LineItem[] LoadItems(int storageId)
	{
		db.myp.Parameters.Clear();
		string query = "SELECT item_code,unit_ID,item_Quantity,";
		query += "item_Price,item_tax,";
		query += "item_tax_add,item_tax_withheld,item_total,[notes] FROM clz_Storage_bill_info ";
		query += "WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = storageId;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myr = db.myp.ExecuteReader();
		LineItem[] items = new LineItem[0];

		while (db.myr.Read())
		{
			Array.Resize(ref items, items.Length + 1);
			int index = items.Length - 1;

			// Fields are set directly on the new array slot, which works because LineItem is a
			// value type.
			items[index].ProductId = int.Parse(db.myr["item_code"].ToString());
			// unit_ID is read into TaxId and item_tax into UnitId, mirroring InsertSaleItems,
			// which stored the linked key in unit_ID and UnitId in item_tax.
			items[index].TaxId = int.Parse(db.myr["unit_ID"].ToString());

			items[index].UnitId = int.Parse(db.myr["item_tax"].ToString());
			items[index].SupplierId = int.Parse(db.myr["item_Quantity"].ToString());
			items[index].Cost = double.Parse(db.myr["item_Price"].ToString());
			items[index].Price = double.Parse(db.myr["item_tax_add"].ToString());
			items[index].WholesalePrice = double.Parse(db.myr["item_tax_withheld"].ToString());
			items[index].RetailPrice = double.Parse(db.myr["item_total"].ToString());
			items[index].Weight = double.Parse(db.myr[ResourceStrings.Lookup(507016838)].ToString());

			// A unit_ID of 0 means no unit. notes is read into Name only when a unit is present.
			if (items[index].TaxId != 0)
			{
				items[index].IsActive = true;
				items[index].Name = db.myr["notes"].ToString();
			}
			else
			{
				items[index].IsActive = false;
			}

			items[index].Barcode = db.myr[ResourceStrings.Lookup(507018572)].ToString();
			items[index].Sku = db.myr[ResourceStrings.Lookup(507018638)].ToString();
			items[index].Brand = db.myr[ResourceStrings.Lookup(507018306)].ToString();
		}
		db.myr.Close();
		return items;
	}

	/// <summary>
	/// Reads a shorter item list from clz_Storage_operation_info: product, unit flag and Name,
	/// quantity into SupplierId, price into Cost and a looked-up column into Barcode. Other
	/// LineItem fields keep their defaults.
	/// </summary>
	public LineItem[] LoadItemsSummary(int storageId)
	{
		db.myp.Parameters.Clear();
		string query = "SELECT clz_Storage_operation_info.item_code,clz_Storage_operation_info.unit_ID,";
		query += "clz_Storage_operation_info.item_Quantity,clz_Storage_operation_info.item_Price,";
		query += "clz_Storage_operation_info.[notes] ";
		query += "FROM clz_Storage_operation_info WHERE storage_ID = @storage_ID";

		db.myy();
		db.mys.ParameterName = "@storage_ID";
		db.mys.Value = storageId;
		db.myp.Parameters.Add(db.mys);

		db.myp.CommandText = query;
		db.myr = db.myp.ExecuteReader();
		LineItem[] items = new LineItem[0];

		while (db.myr.Read())
		{
			Array.Resize(ref items, items.Length + 1);
			int index = items.Length - 1;

			items[index].ProductId = int.Parse(db.myr["item_code"].ToString());
			items[index].TaxId = int.Parse(db.myr["unit_ID"].ToString());

			if (items[index].TaxId != 0)
			{
				items[index].IsActive = true;
				items[index].Name = db.myr["notes"].ToString();
			}
			else
			{
				items[index].IsActive = false;
			}

			items[index].SupplierId = int.Parse(db.myr["item_Quantity"].ToString());
			items[index].Cost = double.Parse(db.myr["item_Price"].ToString());
			items[index].Barcode = db.myr[ResourceStrings.Lookup(507018572)].ToString();
		}
		db.myr.Close();
		return items;
	}

	/// <summary>
	/// Shows a StatementReport for one voucher: its items joined with clz_Item, each with
	/// item_Total as price times quantity. It adds a header table from a looked-up query into which
	/// two balances and the id are spliced.
	/// </summary>
	public void PrintReceipt(int storageId, int storeId)
	{
		string query = "SELECT clz_Storage_operation.storage_ID,clz_Storage_operation.operation_date,clz_Storage_operation.notes,";

		query += "clz_Storage_operation.total,clz_Item.item_code,clz_Item.item_Name,clz_Storage_operation_info.item_Quantity,clz_Storage_operation_info.item_Price,";

		query += "clz_Storage_operation_info.item_Price * clz_Storage_operation_info.item_Quantity AS item_Total ";

		query += "FROM clz_Item INNER JOIN clz_Storage_operation_info ON clz_Item.item_code = clz_Storage_operation_info.item_code INNER JOIN ";

		query += "clz_Storage_operation ON clz_Storage_operation_info.storage_ID = clz_Storage_operation.storage_ID ";

		// Only storage_type 0, the type InsertSale writes, is shown; the id goes into the text as
		// its decimal digits.
		query += "WHERE clz_Storage_operation.storage_ID = " + storageId + " AND clz_Storage_operation.storage_type = 0 ";

		db.myp.CommandText = query;

		db.myt.SelectCommand = db.myp;

		CrystalDecisions.CrystalReports.Engine.ReportClass report = new StatementReport();
		DataSet data = new DataSet();
		db.myt.Fill(data, "vw_storage_all");
		((ReportDocument)report).Database.Tables[("vw_storage_all")].SetDataSource(data.Tables[("vw_storage_all")]);

		double firstTotal = 0;
		double secondTotal = 0;
		TotalsCalculator totals = new TotalsCalculator();
		// CalculateBalance takes the store id first and the voucher id second; its two results are
		// used only as text in the header query.
		totals.CalculateBalance(storeId, storageId, out firstTotal, out secondTotal);

		// DataSet hold Header info
		db.myp.Parameters.Clear();

		query = ResourceStrings.Lookup(507069069);
		// The doubles are concatenated in their default text form, which follows the current
		// culture, so 1234.5 may appear as 1234,5 where the decimal separator is a comma.
		query = string.Concat(new object[] { query, ResourceStrings.Lookup(507068720), firstTotal, ResourceStrings.Lookup(507046767), secondTotal, ResourceStrings.Lookup(507046809) });
		query += ResourceStrings.Lookup(507068786);
		query = string.Concat(new object[] { query, ResourceStrings.Lookup(507068805), storageId, ResourceStrings.Lookup(507000367) });
		db.myp.CommandText = query;

		db.myt.SelectCommand = db.myp;
		db.myt.Fill(data, ("zz_Emp_Info"));
		((ReportDocument)report).Database.Tables[("zz_Emp_Info")].SetDataSource(data.Tables[("zz_Emp_Info")]);

		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}
}
