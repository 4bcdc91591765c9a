using System.Data;
using System.Data.SqlClient;

/// <summary>
/// One SqlCommand on one SqlConnection, with the current SqlParameter, the last SqlDataReader and a
/// SqlDataAdapter. The code lines that use it reach these four objects under their own names
/// (myp/Command/cmd ..., mys/Parameter/para ..., myr/Reader/dr ..., myt/Adapter/da ...); every name
/// of a group is the same object. Each "new parameter" method puts a fresh parameter of one type
/// in the parameter slot; its caller then names it, sets its value and adds it to the command.
/// The connection is opened when the command is first reached, from what the connection dialog
/// left behind, and stays open for the life of the instance.
/// </summary>
public sealed class ReportDataCommand
{
    private SqlCommand command;
    private SqlParameter parameterSlot;
    private SqlDataReader dataReader;
    private SqlDataAdapter dataAdapter;

    public ReportDataCommand()
    {
        command = new SqlCommand();
        command.Connection = new SqlConnection();
        parameterSlot = new SqlParameter();
        dataAdapter = new SqlDataAdapter(command);
    }

    /// <summary>
    /// The custom connection string of the options when one is set; otherwise the server and the
    /// program database that ServerSetupForm found, signed in as its test was: Windows
    /// authentication when the options ask for it, else its SQL login. (ServerSetupForm.IsWindowsAuth
    /// only records whether the server name was looked up.)
    /// </summary>
    internal static string ConnectionText()
    {
        if (ConfigLoader.Options.ShowHeader)
            return ConfigLoader.Options.Footer;
        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
        builder.DataSource = ServerSetupForm.ServerNameSetting;
        builder.InitialCatalog = ServerSetupForm.LastDatabase;
        builder.IntegratedSecurity = ConfigLoader.Options.ShowLogo;
        if (!ConfigLoader.Options.ShowLogo)
        {
            builder.UserID = ServerSetupForm.userID;
            builder.Password = ServerSetupForm.pass;
        }
        return builder.ConnectionString;
    }

    /// <summary>
    /// Opens the connection when it is not open; a broken one is closed and opened again.
    /// </summary>
    private void OpenConnection()
    {
        SqlConnection connection = command.Connection;
        if (connection.State == ConnectionState.Open)
            return;
        if (connection.State != ConnectionState.Closed)
            connection.Close();
        connection.ConnectionString = ConnectionText();
        connection.Open();
    }

    private SqlCommand OpenCommand()
    {
        OpenConnection();
        return command;
    }

    private void NextParameter(SqlDbType type)
    {
        parameterSlot = new SqlParameter();
        parameterSlot.SqlDbType = type;
    }

    #region The command
    public SqlCommand myp { get { return OpenCommand(); } }
    public SqlCommand Command { get { return OpenCommand(); } }
    public SqlCommand MyCommand { get { return OpenCommand(); } }
    public SqlCommand myCommand { get { return OpenCommand(); } }
    public SqlCommand com { get { return OpenCommand(); } }
    public SqlCommand cmd { get { return OpenCommand(); } }
    public SqlCommand Cmd { get { return OpenCommand(); } }
    public SqlCommand objCmd { get { return OpenCommand(); } }
    public SqlCommand myCom { get { return OpenCommand(); } }
    public SqlCommand sqlCmd { get { return OpenCommand(); } }
    public SqlCommand dco { get { return OpenCommand(); } }
    #endregion

    #region The current parameter
    public SqlParameter mys { get { return parameterSlot; } }
    public SqlParameter Parameter { get { return parameterSlot; } }
    public SqlParameter parameter { get { return parameterSlot; } }
    public SqlParameter MyParameter { get { return parameterSlot; } }
    public SqlParameter myParameters { get { return parameterSlot; } }
    public SqlParameter objParameter { get { return parameterSlot; } }
    public SqlParameter objParam { get { return parameterSlot; } }
    public SqlParameter para { get { return parameterSlot; } }
    public SqlParameter param { get { return parameterSlot; } }
    public SqlParameter myPara { get { return parameterSlot; } }
    public SqlParameter PA { get { return parameterSlot; } }
    public SqlParameter sqlPara { get { return parameterSlot; } }
    public SqlParameter dP { get { return parameterSlot; } }
    public SqlParameter prm { get { return parameterSlot; } }
    #endregion

    #region The reader (callers assign it from ExecuteReader)
    public SqlDataReader myr { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader Reader { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader reader { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader myReader { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader dr { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader Dr { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader dR { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader objDtr { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader sqlReader { get { return dataReader; } set { dataReader = value; } }
    public SqlDataReader read { get { return dataReader; } set { dataReader = value; } }
    #endregion

    #region The adapter
    public SqlDataAdapter myt { get { return dataAdapter; } }
    public SqlDataAdapter Adapter { get { return dataAdapter; } }
    public SqlDataAdapter adapter { get { return dataAdapter; } }
    public SqlDataAdapter MyTable { get { return dataAdapter; } }
    public SqlDataAdapter da { get { return dataAdapter; } }
    public SqlDataAdapter DA { get { return dataAdapter; } }
    public SqlDataAdapter dap { get { return dataAdapter; } }
    public SqlDataAdapter objDataAdapter { get { return dataAdapter; } }
    public SqlDataAdapter myAdp { get { return dataAdapter; } }
    public SqlDataAdapter myDataAdapter { get { return dataAdapter; } }
    public SqlDataAdapter sqlAdap { get { return dataAdapter; } }
    #endregion

    #region Fresh parameters: int
    public void myy() { NextParameter(SqlDbType.Int); }
    public void NewIntParameter() { NextParameter(SqlDbType.Int); }
    public void NewIntegerParameter() { NextParameter(SqlDbType.Int); }
    public void GetIntParameter() { NextParameter(SqlDbType.Int); }
    public void CreateIntParameter() { NextParameter(SqlDbType.Int); }
    public void PrepareIntParameter() { NextParameter(SqlDbType.Int); }
    public void InitParameter() { NextParameter(SqlDbType.Int); }
    public void ParamInit() { NextParameter(SqlDbType.Int); }
    public void myParam() { NextParameter(SqlDbType.Int); }
    public void SetParameterID() { NextParameter(SqlDbType.Int); }
    public void Parameter_Int() { NextParameter(SqlDbType.Int); }
    public void SQLDB_INT_PARAMETER() { NextParameter(SqlDbType.Int); }
    public void ParamType_Int() { NextParameter(SqlDbType.Int); }

    /// <summary>
    /// DataAccessLayer calls this before each of its int parameters; it also opens the connection
    /// when it is not open.
    /// </summary>
    public void myConnection()
    {
        OpenConnection();
        NextParameter(SqlDbType.Int);
    }
    #endregion

    #region Fresh parameters: text
    public void myv() { NextParameter(SqlDbType.NVarChar); }
    public void NewStringParameter() { NextParameter(SqlDbType.NVarChar); }
    public void NewTextParameter() { NextParameter(SqlDbType.NVarChar); }
    public void CreateStringParameter() { NextParameter(SqlDbType.NVarChar); }
    public void CreateTextParameter() { NextParameter(SqlDbType.NVarChar); }
    public void PrepareStringParameter() { NextParameter(SqlDbType.NVarChar); }
    public void SetParameterName() { NextParameter(SqlDbType.NVarChar); }
    public void Parameter_Text() { NextParameter(SqlDbType.NVarChar); }
    public void SQLDB_STRING_PARAMETER() { NextParameter(SqlDbType.NVarChar); }
    public void ParamType_NVarChar() { NextParameter(SqlDbType.NVarChar); }
    public void ParamInitString() { NextParameter(SqlDbType.NVarChar); }
    // ApprovalService follows this one with text values (codes).
    public void InitDoubleParameter() { NextParameter(SqlDbType.NVarChar); }
    // Quotations follows this one with text values (user ids, numbers joined to text).
    public void myParamMoney() { NextParameter(SqlDbType.NVarChar); }
    public void GetVarcharParameter() { NextParameter(SqlDbType.VarChar); }
    #endregion

    #region Fresh parameters: date
    public void myz() { NextParameter(SqlDbType.DateTime); }
    public void NewDateParameter() { NextParameter(SqlDbType.DateTime); }
    public void CreateDateParameter() { NextParameter(SqlDbType.DateTime); }
    public void InitDateParameter() { NextParameter(SqlDbType.DateTime); }
    public void ParamInitDate() { NextParameter(SqlDbType.DateTime); }
    public void Parameter_Date() { NextParameter(SqlDbType.DateTime); }
    public void myParaDate() { NextParameter(SqlDbType.DateTime); }
    #endregion

    #region Fresh parameters: bit
    public void myx() { NextParameter(SqlDbType.Bit); }
    public void NewBoolParameter() { NextParameter(SqlDbType.Bit); }
    public void NewBooleanParameter() { NextParameter(SqlDbType.Bit); }
    public void NewBitParameter() { NextParameter(SqlDbType.Bit); }
    public void GetBooleanParameter() { NextParameter(SqlDbType.Bit); }
    public void CreateBoolParameter() { NextParameter(SqlDbType.Bit); }
    public void CreateBitParameter() { NextParameter(SqlDbType.Bit); }
    public void PrepareBooleanParameter() { NextParameter(SqlDbType.Bit); }
    public void SetParameterBool() { NextParameter(SqlDbType.Bit); }
    public void SQLDB_BIT_PARAMETER() { NextParameter(SqlDbType.Bit); }
    public void ParamType_Bit() { NextParameter(SqlDbType.Bit); }
    public void Parameter_Bit() { NextParameter(SqlDbType.Bit); }
    #endregion

    #region Fresh parameters: numbers with fractions
    public void mza() { NextParameter(SqlDbType.Float); }
    public void NewDoubleParameter() { NextParameter(SqlDbType.Float); }
    public void NewFloatParameter() { NextParameter(SqlDbType.Float); }
    public void GetFloatParameter() { NextParameter(SqlDbType.Float); }
    public void CreateDoubleParameter() { NextParameter(SqlDbType.Float); }
    public void ParamInitDouble() { NextParameter(SqlDbType.Float); }
    public void SetParameterFLOAT() { NextParameter(SqlDbType.Float); }
    public void SQLDB_FLOAT_PARAMETER() { NextParameter(SqlDbType.Float); }
    // ApprovalService follows this one with double amounts (opening, credit, debit, balance).
    public void InitIntParameter() { NextParameter(SqlDbType.Float); }
    public void myParaDec() { NextParameter(SqlDbType.Decimal); }
    public void CreateAmountParameter() { NextParameter(SqlDbType.Money); }
    #endregion

    #region Fresh parameters: binary
    public void myw() { NextParameter(SqlDbType.VarBinary); }
    public void NewBinaryParameter() { NextParameter(SqlDbType.VarBinary); }
    #endregion

    #region Fresh parameters whose type follows the value set
    public void NewParameter() { parameterSlot = new SqlParameter(); }
    public void RenewParameter() { parameterSlot = new SqlParameter(); }
    public void CreateParameter() { parameterSlot = new SqlParameter(); }
    #endregion

    /// <summary>
    /// Called by EntryRepository just before ExecuteReader: opens the connection when it is not
    /// open.
    /// </summary>
    public void yph()
    {
        OpenConnection();
    }
}
