/*
 * Reads and writes group records, their attribute rows and a per-user permission cache through one
 * reused database command object. Each instance method clears that command's parameters, rebuilds
 * its text and parameters, then runs a reader or a non-query. Two static fields are shared by
 * every instance: the current group id, which Authenticate sets, and a permission table, which
 * LoadLookupCache fills. IsSettingEnabled reads both, so Authenticate and LoadLookupCache must run
 * first for it to return anything but false for groups other than 1.
 */
using System;
using System.Linq;
using System.Data;

internal sealed class ItemGateway
{
    /// <summary>
    /// One command wrapper per gateway instance; every method reuses its command, parameter slot
    /// and reader, so calls on the same instance must not overlap.
    /// </summary>
    private ReportDataCommand sqlCon = new ReportDataCommand { };

    //{Methods
    private static int _id_group = 0;
    /// <summary>
    /// Starts as an empty table, so IsSettingEnabled returns false for every key until
    /// LoadLookupCache replaces it.
    /// </summary>
    private static DataTable _permissions = new DataTable();

    public static void SetMode(int id_group)
    {
        _id_group = id_group;
    }

    public static int GetMode()
    {
        return _id_group;
    }

    public string[] GetAllNames()
    {
        // Starts empty rather than null, so a department with no groups yields a zero-length
        // array.
        string[] mGroups = new string[0];


        // Cleared first because the shared command still holds the parameters of whatever query
        // ran last on this instance.
        sqlCon.myCommand.Parameters.Clear();
        string cmd = "SELECT TblGroups.GroupName FROM TblDepartment INNER JOIN "
                     + "TblGroups ON TblDepartment.ID_Department = TblGroups.ID_Department where TblGroups.ID_Department =@ID_Department order by GroupName";

        sqlCon.Parameter_Int();
        // The department filter comes from EntryRepository.GetCurrentLevel, not from a parameter
        // of this method.
        sqlCon.myParameters.Value = EntryRepository.GetCurrentLevel();
        sqlCon.myParameters.ParameterName = "@ID_Department";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();


        while (sqlCon.myReader.Read())
        {
            int i = mGroups.Length;
            // Grows the array by one slot per row read; for three rows the length goes 1, 2, 3.
            Array.Resize(ref mGroups, i + 1);

            mGroups[i] = sqlCon.myReader["GroupName"].ToString();


        }

        sqlCon.myReader.Close();

        return mGroups;
    }

    public bool Authenticate(string GroupName, string Password)
    {

        bool worked = false;

        sqlCon.myCommand.Parameters.Clear();
        string cmd = "select * from TblGroups where GroupName=@GroupName and" +
                             " GroupPass=@GroupPass";
        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = "@GroupName";
        sqlCon.myParameters.Value = GroupName;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = "@GroupPass";
        sqlCon.myParameters.Value = Password;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);
        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();
        // Only the first matching row is read; HasRows is true when the query matched at least one
        // row.
        sqlCon.myReader.Read();

        if (sqlCon.myReader.HasRows)
        {
            // The group id of the matched row becomes the shared mode that IsSettingEnabled
            // checks.
            SetMode(int.Parse(sqlCon.myReader["ID_Group"].ToString()));
            worked = true;
        }
        else
        {
            // Clears any mode left by an earlier successful login, so a failed attempt never keeps
            // old rights.
            SetMode(0);
        }

        sqlCon.myReader.Close();


        return worked;
    }

    public void Remove(int ID_Group)
    {
        // Runs two separate deletes by group id, user rows first and privilege rows second; if the
        // second throws, the first has already taken effect.
        sqlCon.myCommand.Parameters.Clear();
        string cmd = "delete from TblUsers where ID_Group=@ID_Group";

        sqlCon.Parameter_Int();

        sqlCon.myParameters.ParameterName = "@ID_Group";
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);




        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();


        // The parameter list is cleared and rebuilt because the command object is reused for the
        // second statement.
        sqlCon.myCommand.Parameters.Clear();
        cmd = "delete from TblPrivilegs where ID_Group=@ID_Group";

        sqlCon.Parameter_Int();

        sqlCon.myParameters.ParameterName = "@ID_Group";
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);




        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }

    public void Archive(int ID_Group)
    {
        sqlCon.myCommand.Parameters.Clear();
        // The statement text comes from ResourceStrings.Lookup and must use @ID_Group, the only
        // parameter added below.
        string cmd = ResourceStrings.Lookup(507477152);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myParameters.ParameterName = "@ID_Group";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }

    public void Restore(int ID_Group)
    {
        sqlCon.myCommand.Parameters.Clear();
        // Same shape as Archive: looked-up text, one @ID_Group integer parameter, no rows
        // returned.
        string cmd = ResourceStrings.Lookup(507477247);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myParameters.ParameterName = "@ID_Group";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }

    public Credential[] GetItemsByParent(int ID_Parent)
    {
        Credential[] mItems = new Credential[0];

        sqlCon.myCommand.Parameters.Clear();
        string cmd = ResourceStrings.Lookup(507476746);
        // An ID_Parent of 0 adds no filter and no parameter, so the base query runs as is; for 5,
        // a looked-up fragment plus "@ID_Parent" is appended and bound to 5.
        if (ID_Parent != 0)
        {
            cmd = cmd + ResourceStrings.Lookup(507476871) + "@ID_Parent";

            sqlCon.Parameter_Int();
            sqlCon.myParameters.Value = ID_Parent;
            sqlCon.myParameters.ParameterName = "@ID_Parent";
            sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);
        }

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();

        while (sqlCon.myReader.Read())
        {
            int i = mItems.Length;
            // Array.Resize leaves the new slot at its default value, and the fields below are
            // written in place on that slot.
            Array.Resize(ref mItems, i + 1);

            mItems[i].Id2 = int.Parse(sqlCon.myReader["ID_Group"].ToString());
            mItems[i].Name = sqlCon.myReader["GroupName"].ToString();
            mItems[i].ParentName = sqlCon.myReader[ResourceStrings.Lookup(507009814)].ToString();
            mItems[i].Password = sqlCon.myReader[ResourceStrings.Lookup(507476903)].ToString();
            // bool.Parse throws if the column text is not a true or false value, so a null column
            // stops the whole read.
            mItems[i].IsActive2 = bool.Parse(sqlCon.myReader[ResourceStrings.Lookup(507002982)].ToString());
        }

        sqlCon.myReader.Close();

        return mItems;
    }

    public Credential GetItem(int ID_Group)
    {
        sqlCon.myCommand.Parameters.Clear();
        Credential mItem = new Credential();
        // Fills only id, name, password and the active flag; ParentName keeps its default here.
        string cmd = ResourceStrings.Lookup(507476951);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507476986);
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();

        // The result of Read is not checked, so the column reads below need the id to exist;
        // Exists can confirm that first.
        sqlCon.myReader.Read();
        mItem.Id2 = int.Parse(sqlCon.myReader["ID_Group"].ToString());
        mItem.Name = sqlCon.myReader["GroupName"].ToString();
        mItem.Password = sqlCon.myReader[ResourceStrings.Lookup(507476903)].ToString();
        mItem.IsActive2 = bool.Parse(sqlCon.myReader[ResourceStrings.Lookup(507002982)].ToString());
        sqlCon.myReader.Close();

        return mItem;
    }

    /// <summary>
    /// Binds both the name and the item's Id2, and reports the name as available only when the
    /// query returns no row.
    /// </summary>
    public bool IsNameAvailable(Credential item)
    {
        sqlCon.myCommand.Parameters.Clear();
        string cmd = ResourceStrings.Lookup(507476960);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507476566);
        sqlCon.myParameters.Value = item.Name;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
        sqlCon.myParameters.Value = item.Id2;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();
        sqlCon.myReader.Read();
        // No row means available; any row, including one for another id, means taken, depending on
        // how the looked-up query uses the id.
        bool available = !sqlCon.myReader.HasRows;
        sqlCon.myReader.Close();

        return available;
    }

    /// <summary>
    /// True when the query returns at least one row for the given group id.
    /// </summary>
    public bool Exists(int ID_Group)
    {
        sqlCon.myCommand.Parameters.Clear();
        string cmd = ResourceStrings.Lookup(507476551);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();
        sqlCon.myReader.Read();
        bool found = sqlCon.myReader.HasRows;
        sqlCon.myReader.Close();

        return found;
    }

    /// <summary>
    /// Sends id, name and password; the active flag on the item is not passed to the command.
    /// </summary>
    public void Insert(Credential item)
    {
        sqlCon.myCommand.Parameters.Clear();
        string cmd = ResourceStrings.Lookup(507476584);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
        sqlCon.myParameters.Value = item.Id2;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507476566);
        sqlCon.myParameters.Value = item.Name;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507476673);
        sqlCon.myParameters.Value = item.Password;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }

    public void Update(Credential item)
    {
        sqlCon.myCommand.Parameters.Clear();
        // Binds name, password, then id, all under the same looked-up parameter names Insert uses.
        string cmd = ResourceStrings.Lookup(507476734);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507476566);
        sqlCon.myParameters.Value = item.Name;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507476673);
        sqlCon.myParameters.Value = item.Password;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
        sqlCon.myParameters.Value = item.Id2;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }

    public ItemAttribute[] GetItemAttributes(int ID_Group)
    {
        // Builds a list of keys by appending one looked-up fragment for each enabled option,
        // always in this order, after a fixed starting fragment.
        string keys = ResourceStrings.Lookup(507010920);
        if (ConfigLoader.Options.Feature1Enabled) keys += ResourceStrings.Lookup(507476266);
        if (ConfigLoader.Options.Feature2Enabled) keys += ResourceStrings.Lookup(507476307);
        if (ConfigLoader.Options.Feature3Level > 0) keys += ResourceStrings.Lookup(507476312);
        if (ConfigLoader.Options.Feature4Level > 1) keys += ResourceStrings.Lookup(507476289);
        if (ConfigLoader.Options.Feature5Enabled) keys += ResourceStrings.Lookup(507476342);
        if (ConfigLoader.Options.Feature6Enabled) keys += ResourceStrings.Lookup(507476351);
        // One fragment is added if either of two options is on, so turning on both still appends
        // it only once.
        if (ConfigLoader.Options.Feature6Enabled || ConfigLoader.Options.Feature7Enabled) keys += ResourceStrings.Lookup(507476324);
        if (ConfigLoader.Options.Feature8Level > 1) keys += ResourceStrings.Lookup(507476333);
        if (ConfigLoader.Options.Feature9Enabled) keys += ResourceStrings.Lookup(507476370);
        if (ConfigLoader.Options.Feature10Enabled) keys += ResourceStrings.Lookup(507476379);
        // Feature11Level is tested twice: level 2 appends both this fragment and the one added
        // further down, level 1 only the later one, level 0 neither.
        if (ConfigLoader.Options.Feature11Level > 1) keys += ResourceStrings.Lookup(507476353);
        if (ConfigLoader.Options.Feature12Enabled) keys += ResourceStrings.Lookup(507476407);
        if (ConfigLoader.Options.Feature13Enabled) keys += ResourceStrings.Lookup(507476413);
        if (ConfigLoader.Options.Feature14Level > 0) keys += ResourceStrings.Lookup(507476387);
        if (ConfigLoader.Options.Feature15Enabled) keys += ResourceStrings.Lookup(507476393);
        if (ConfigLoader.Options.Feature16Enabled) keys += ResourceStrings.Lookup(507476447);
        if (ConfigLoader.Options.Feature17Level > 0) keys += ResourceStrings.Lookup(507476421);
        if (ConfigLoader.Options.Feature18Enabled) keys += ResourceStrings.Lookup(507476427);
        if (ConfigLoader.Options.Feature11Level > 0) keys += ResourceStrings.Lookup(507476465);
        if (ConfigLoader.Options.Feature19Enabled) keys += ResourceStrings.Lookup(507476455);
        if (ConfigLoader.Options.Feature20Enabled) keys += ResourceStrings.Lookup(507476461);
        if (ConfigLoader.Options.Feature21Enabled) keys += ResourceStrings.Lookup(507475987);
        if (ConfigLoader.Options.Feature22Enabled) keys += ResourceStrings.Lookup(507475993);
        if (ConfigLoader.Options.Feature23Enabled) keys += ResourceStrings.Lookup(507475983);
        if (ConfigLoader.Options.Feature24Enabled) keys += ResourceStrings.Lookup(507476021);

        string cmd = ResourceStrings.Lookup(507476027);
        cmd += ResourceStrings.Lookup(507476121);
        // The key list is placed between looked-up prefix and closing fragments, so the query's
        // text changes with the current options.
        cmd = cmd + ResourceStrings.Lookup(507476160) + keys + ResourceStrings.Lookup(507471651);

        // Clearing after setting CommandText is harmless because only the parameter list is reset.
        sqlCon.myCommand.Parameters.Clear();
        sqlCon.myCommand.CommandText = cmd;

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();

        ItemAttribute[] mAttributes = new ItemAttribute[0];
        while (sqlCon.myReader.Read())
        {
            Array.Resize(ref mAttributes, mAttributes.Length + 1);

            mAttributes[mAttributes.Length - 1].Code = sqlCon.myReader[ResourceStrings.Lookup(507471695)].ToString();
            mAttributes[mAttributes.Length - 1].Name = sqlCon.myReader[ResourceStrings.Lookup(507471738)].ToString();
            // TryParse sets IsActive to false when the text is not a boolean, so unlike the group
            // reads a bad value does not throw.
            bool.TryParse(sqlCon.myReader[ResourceStrings.Lookup(507471723)].ToString(), out mAttributes[mAttributes.Length - 1].IsActive);
        }

        sqlCon.myReader.Close();

        return mAttributes;
    }

    public void SaveItemAttributes(int ID_Group, ItemAttribute[] attributes)
    {
        // Runs one command for the whole group first, then one command per attribute; an empty
        // array runs only the first.
        string cmd = ResourceStrings.Lookup(507471775);
        sqlCon.myCommand.Parameters.Clear();
        sqlCon.myCommand.CommandText = cmd;

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = ID_Group;
        sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.ExecuteNonQuery();

        foreach (ItemAttribute attribute in attributes)
        {
            cmd = ResourceStrings.Lookup(507471827);
            sqlCon.myCommand.Parameters.Clear();
            sqlCon.myCommand.CommandText = cmd;

            sqlCon.Parameter_Int();
            sqlCon.myParameters.Value = ID_Group;
            sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507050309);
            sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

            sqlCon.Parameter_Text();
            sqlCon.myParameters.Value = attribute.Code;
            sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507471420);
            sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

            // The active flag goes in as a bit parameter, while the code goes in as text.
            sqlCon.Parameter_Bit();
            sqlCon.myParameters.Value = attribute.IsActive;
            sqlCon.myParameters.ParameterName = ResourceStrings.Lookup(507471400);
            sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

            sqlCon.myCommand.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Group 1 short-circuits to true for every key, without reading the cached table.
    /// </summary>
    public static bool IsSettingEnabled(string Permission)
    {
        if (_id_group == 1)
            return true;

        System.Data.DataTableReader myReader = _permissions.CreateDataReader();

        bool mAllow = false;

        while (myReader.Read())
        {
            // Exact, case-sensitive match on the first column; the first matching row decides and
            // the scan stops.
            if (myReader.GetValue(0).ToString() == Permission)
            {
                // The second column holds the allow value; text that is not a boolean leaves
                // mAllow false, and a missing key also returns false.
                bool.TryParse(myReader.GetValue(1).ToString(), out mAllow);
                break;
            }
        }

        return mAllow;
    }

    public void LoadLookupCache(int ID_User)
    {


        sqlCon.myCommand.Parameters.Clear();
        // Resolves the user name of ID_User, takes the largest ID_User with that name, and returns
        // the permission rows of that user's group; with users 4 and 9 sharing a name, passing 4
        // loads the rows for user 9's group.
        string cmd = "SELECT UserPermits.AccessKey, UserPermits.Allow"
                          + " FROM     UserPermits INNER JOIN"
                          + " TblGroups ON UserPermits.ID_Group = TblGroups.ID_Group INNER JOIN"
                          + " TblUsers ON TblGroups.ID_Group = TblUsers.ID_Group  where TblUsers.ID_User " +
            "in (SELECT MAX(ID_User) AS Expr1 FROM  tblUsers WHERE     (UserName = " +
                "(SELECT UserName FROM  tblUsers AS tblUsers_1 WHERE     (ID_User = @ID_User))))";

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = ID_User;
        sqlCon.myParameters.ParameterName = "@ID_User";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        System.Data.DataSet mds = new DataSet();
        sqlCon.myCommand.CommandText = cmd;
        sqlCon.myDataAdapter.SelectCommand = sqlCon.myCommand;
        // The adapter opens and closes the reader itself, filling a table whose first two columns
        // are the key and allow value that IsSettingEnabled reads by position.
        sqlCon.myDataAdapter.Fill(mds, "UserPermits");

        // Replaces the shared table for every instance; the group id in _id_group is not changed
        // here and comes from Authenticate.
        _permissions = mds.Tables[0];
    }
    //EndMethods}
}
