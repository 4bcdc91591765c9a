using System;
using System.Data;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    /// <summary>
    /// Database helper of the Sales_Stocks classes. Each instance opens its own connection to the
    /// program database that ConnectionForm found (ConnectionForm.ConnectionString) and keeps one
    /// shared command cmd1, one adapter da and the last reader rd. The pa_* methods start a new
    /// parameter of the named SQL type in pa; the caller names it, sets its value and adds it to
    /// cmd1.Parameters.
    /// </summary>
    class con
    {
        public SqlConnection cnn;
        public SqlCommand cmd1;
        public SqlDataAdapter da = new SqlDataAdapter();
        public SqlDataReader rd;
        public SqlParameter pa;

        public con()
        {
            cnn = new SqlConnection(ConnectionForm.ConnectionString);
            cnn.Open();
            cmd1 = cnn.CreateCommand();
        }

        void NewParameter(SqlDbType type)
        {
            pa = new SqlParameter();
            pa.SqlDbType = type;
        }

        public void pa_int()
        {
            NewParameter(SqlDbType.Int);
        }

        public void pa_float()
        {
            NewParameter(SqlDbType.Float);
        }

        public void pa_bool()
        {
            NewParameter(SqlDbType.Bit);
        }

        public void pa_date()
        {
            NewParameter(SqlDbType.DateTime);
        }

        /// <summary>
        /// Text values are mostly Arabic, so they are sent as Unicode text.
        /// </summary>
        public void pa_Varchar()
        {
            NewParameter(SqlDbType.NVarChar);
        }

        public void pa_VarBinary()
        {
            NewParameter(SqlDbType.VarBinary);
        }
    }
}
