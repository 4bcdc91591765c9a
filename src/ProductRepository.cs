/*
 * Reads and writes category rows through one command object held in dataCommand. Every method
 * starts from a cleared parameter list and takes its SQL text from a resource lookup. It adds
 * parameters one at a time through mys, then runs ExecuteNonQuery for writes or ExecuteReader for
 * reads; the reader is kept in dataCommand.myr and closed once its rows are consumed. Save routes
 * to Insert or Update, while Activate and Deactivate bind only a boolean and an id. All calls
 * reuse the same command, so calls on one instance must run one after another.
 */
using System;

internal sealed class ProductRepository {
    /// <summary>
    /// This command is shared by every method, and its parameter list and reader slot carry over
    /// between calls. That is why each method clears Parameters before binding its own.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();

    public ProductRepository() {
    }

    /// <summary>
    /// An id (Id) of zero marks a category not yet stored; any other value updates the row with
    /// that id.
    /// </summary>
    public void Save(Category category) {
        if (category.Id == 0) {
            Insert(category);
        } else {
            Update(category);
        }
    }

    /// <summary>
    /// Binds the name (Name) and the category's own id (Id); the result is true only when the query
    /// returns no rows.
    /// </summary>
    public bool IsUnique(Category category) {
        // Clearing first drops the parameters left by the previous call on the shared command.
        // Without it, the name and id would be appended after stale ones.
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507361015);
        dataCommand.myp.CommandText = sql;

        // Before each value one of dataCommand's calls runs, then mys gets the value and name and
        // is added. Across this class, myv precedes string values, myy int values, myx bool values
        // and mza the double Balance.
        dataCommand.myv();
        dataCommand.mys.Value = category.Name;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360557);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myy();
        dataCommand.mys.Value = category.Id;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360600);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myr = dataCommand.myp.ExecuteReader();
        // The result of this single Read is not used. The answer comes from HasRows, so it does
        // not depend on how many rows match.
        dataCommand.myr.Read();
        bool result = !dataCommand.myr.HasRows;
        dataCommand.myr.Close();

        return result;
    }

    /// <summary>
    /// Activate and Deactivate share one SQL lookup and the same two parameter names; only the
    /// bound value differs, true here and false there. The id goes under a different parameter name
    /// from the one IsUnique and Update use.
    /// </summary>
    public void Activate(int id) {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360585);

        dataCommand.myx();
        dataCommand.mys.Value = true;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myy();
        dataCommand.mys.Value = id;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360653);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        // CommandText can be set after binding because ExecuteNonQuery uses both the text and the
        // parameters only when it runs.
        dataCommand.myp.CommandText = sql;
        dataCommand.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds false into the same state parameter that Activate sets to true, with the id as the
    /// only other value.
    /// </summary>
    public void Deactivate(int id) {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360585);

        dataCommand.myx();
        dataCommand.mys.Value = false;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myy();
        dataCommand.mys.Value = id;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360653);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = sql;
        dataCommand.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// An id that matches no row gives a Category left at its defaults.
    /// </summary>
    public Category FindById(int id) {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360699);
        dataCommand.myp.CommandText = sql;

        dataCommand.myy();
        dataCommand.mys.Value = id;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507014781);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        // Only one Read is made, so if the query yields several rows for this id, the fields come
        // from the first.
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        Category result;
        result = new Category();
        dataCommand.myr.Read();
        if (dataCommand.myr.HasRows) {
            // Each column is turned into text and parsed again. A database null becomes an empty
            // string through ToString, and int.Parse, double.Parse and bool.Parse reject that with
            // a FormatException.
            result.Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507360713)].ToString());
            result.Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            result.Name = dataCommand.myr[ResourceStrings.Lookup(507360761)].ToString();
            // double.Parse uses the current culture, so the decimal separator in the column's text
            // must match it.
            result.Balance = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507360279)].ToString());
            result.Email = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            // bool.Parse accepts only true or false text, in any case and with surrounding
            // whitespace, which is what a boolean value's ToString gives.
            result.IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();

        return result;
    }

    /// <summary>
    /// Binds false to the state parameter and collects every returned row. No rows gives an empty
    /// array, never null.
    /// </summary>
    public Category[] GetInactive() {
        Category[] result = new Category[0];
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360256);

        dataCommand.myx();
        dataCommand.mys.Value = false;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read()) {
            int length = result.Length;
            // The array grows by one slot per row, so its length equals the rows read so far. The
            // length taken before the resize is the new slot's index: after two rows it is 2, and
            // the third row fills index 2.
            Array.Resize<Category>(ref result, length + 1);
            result[length].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507360713)].ToString());
            result[length].Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            result[length].Name = dataCommand.myr[ResourceStrings.Lookup(507360761)].ToString();
            result[length].Balance = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507360279)].ToString());
            result[length].Email = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            result[length].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();

        return result;
    }

    /// <summary>
    /// Works like GetInactive, with the category id as a second parameter bound under the same name
    /// GetByCategory uses.
    /// </summary>
    public Category[] GetInactiveByCategory(int categoryId) {
        Category[] result = new Category[0];
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360297);

        dataCommand.myx();
        dataCommand.mys.Value = false;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myy();
        dataCommand.mys.Value = categoryId;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360364);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read()) {
            int length = result.Length;
            Array.Resize<Category>(ref result, length + 1);
            result[length].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507360713)].ToString());
            result[length].Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            result[length].Name = dataCommand.myr[ResourceStrings.Lookup(507360761)].ToString();
            result[length].Balance = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507360279)].ToString());
            result[length].Email = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            result[length].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();

        return result;
    }

    /// <summary>
    /// Binds only the category id and no state value, unlike GetInactiveByCategory. An id with no
    /// rows returns an empty array.
    /// </summary>
    public Category[] GetByCategory(int categoryId) {
        Category[] result = new Category[0];
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360403);

        dataCommand.myy();
        dataCommand.mys.Value = categoryId;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360364);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = sql;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read()) {
            int length = result.Length;
            Array.Resize<Category>(ref result, length + 1);
            result[length].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507360713)].ToString());
            result[length].Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            result[length].Name = dataCommand.myr[ResourceStrings.Lookup(507360761)].ToString();
            result[length].Balance = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507360279)].ToString());
            result[length].Email = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            result[length].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();

        return result;
    }

    /// <summary>
    /// This is the only lister that reads the level name column into Phone; the others leave Phone
    /// at its default.
    /// </summary>
    public Category[] GetAllWithRemarks() {
        Category[] result = new Category[0];
        string sql = ResourceStrings.Lookup(507360430);
        // No parameters are bound here. Clearing still matters, because otherwise the shared
        // command would send the last call's parameters with this query.
        dataCommand.myp.Parameters.Clear();
        dataCommand.myp.CommandText = sql;

        dataCommand.myr = dataCommand.myp.ExecuteReader();
        while (dataCommand.myr.Read()) {
            int length = result.Length;
            Array.Resize<Category>(ref result, length + 1);
            result[length].Id = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507360713)].ToString());
            result[length].Type = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507007774)].ToString());
            result[length].Name = dataCommand.myr[ResourceStrings.Lookup(507360761)].ToString();
            result[length].Balance = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507360279)].ToString());
            result[length].Phone = dataCommand.myr[ResourceStrings.Lookup(507010106)].ToString();
            result[length].Email = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            result[length].IsActive = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.myr.Close();

        return result;
    }

    /// <summary>
    /// Binds name, Balance, Type and Email only; neither Id nor IsActive is sent.
    /// </summary>
    private void Insert(Category category) {
        string sql = ResourceStrings.Lookup(507360060);
        dataCommand.myp.Parameters.Clear();

        // Parameters go in the order name, Balance, Type, Email. If the provider binds by position
        // rather than by name, the SQL's placeholders must follow this order.
        dataCommand.myv();
        dataCommand.mys.Value = category.Name;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360557);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.mza();
        dataCommand.mys.Value = category.Balance;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360188);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myy();
        dataCommand.mys.Value = category.Type;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507078055);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myv();
        dataCommand.mys.Value = category.Email;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        // No value is read back, so the caller's Category keeps Id zero after the insert, and a
        // second Save on the same object would insert again.
        dataCommand.myp.CommandText = sql;
        dataCommand.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds the same four fields as Insert, then the id (Id) last. The state flag IsActive is not sent
    /// here, because Activate and Deactivate are the methods that bind it.
    /// </summary>
    private void Update(Category category) {
        dataCommand.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507360214);

        dataCommand.myv();
        dataCommand.mys.Value = category.Name;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360557);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.mza();
        dataCommand.mys.Value = category.Balance;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360188);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myy();
        dataCommand.mys.Value = category.Type;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507078055);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myv();
        dataCommand.mys.Value = category.Email;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        // Id is bound last, under the same parameter name IsUnique uses for it.
        dataCommand.myy();
        dataCommand.mys.Value = category.Id;
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507360600);
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = sql;
        // The affected-row count is discarded, so an id that matches no row raises no error here.
        dataCommand.myp.ExecuteNonQuery();
    }
}
