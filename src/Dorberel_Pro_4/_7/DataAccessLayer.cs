/*
 * Runs fixed SQL against the favourites table tb_customer_fav and the cart table
 * tb_customer_ShopCart through one ReportDataCommand, whose command, parameter, reader and adapter
 * are reused by every method. Each method clears the command's parameters before setting
 * CommandText and executing, so calls on one instance must not overlap. The favourite methods are
 * keyed by product and client ids and call myConnection; the cart methods take no arguments, use
 * the command as it stands, and count or delete rows under different filters.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Dorberel_Pro_4._7
    {
   // ############################ هذه الكلاس تقوم باضافة وحذف واختبار وجود المفضلة ############################
   sealed class DataAccessLayer
        {
        /// <summary>
        /// Shared by every method, so state left by one call, such as the adapter's SelectCommand,
        /// is still present at the next call.
        /// </summary>
        private ReportDataCommand con = new ReportDataCommand();
        public DataAccessLayer  ()
            {

            }
        /// <summary>
        /// Returns true when at least one row matches the product and client pair. The reader is
        /// closed before returning, since ADO.NET allows only one open reader per connection by
        /// default, and a later call would fail while it stayed open.
        /// </summary>
        public bool RecordExists   (int FavPRId, int FavClientId)
            {
            con.cmd.Parameters.Clear  ();
            string sql;
            sql = "SELECT  FavPRId,FavClientId FROM   tb_customer_fav WHERE  FavPRId =@FavPRId AND FavClientId=@FavClientId ";
            con.myConnection ();
            con.parameter.ParameterName = "@FavPRId";
            con.parameter.Value = FavPRId;
            con.cmd.Parameters.Add(con.parameter);
            con.myConnection();
            con.parameter.ParameterName = "@FavClientId";
            con.parameter.Value = FavClientId;
            con.cmd.Parameters.Add(con.parameter);

            con.cmd.CommandText = sql;
            con.reader =con.cmd.ExecuteReader();
            con.reader.Read();
            bool ok = con.reader.HasRows;
            con.reader.Close();
            return ok;
            }
        public void SaveRecord    (int FavPRId, int FavClientId)
            {
            // This method performs no existence check; RecordExists is the separate query for
            // that.
            con.cmd.Parameters.Clear();
            string sql;
            sql = "INSERT INTO tb_customer_fav (FavPRId,FavClientId) values (@FavPRId,@FavClientId)";
            con.myConnection();
            con.parameter.ParameterName = "@FavPRId";
            con.parameter.Value = FavPRId;
            con.cmd.Parameters.Add(con.parameter);
            con.myConnection();
            con.parameter.ParameterName = "@FavClientId";
            con.parameter.Value = FavClientId;
            con.cmd.Parameters.Add(con.parameter);

            con.cmd.CommandText = sql;
            con.cmd.ExecuteNonQuery();
            }

        /// <summary>
        /// Returns the id and name of each product the client has marked, found by joining products
        /// to favourites. The result is filled into a new DataSet on every call.
        /// </summary>
        public DataSet  GetRecordSetByKey(int FavClientId)
            {
            DataSet dat = new DataSet();
            con.cmd.Parameters.Clear();
            string sql;
            sql = "SELECT PRId,PRName from  tb_Products inner join tb_customer_fav on PRId = FavPRId WHERE  FavClientId =@FavClientId ";
            con.myConnection();
            con.parameter.ParameterName = "@FavClientId";
            con.parameter.Value = FavClientId;
            con.cmd.Parameters.Add(con.parameter);

            con.cmd.CommandText = sql;
            con.da.SelectCommand = con.cmd;
            con.da.Fill(dat);
            return dat;
            }
        /// <summary>
        /// Uses the same columns as GetRecordSetByKey but filters by product. It yields one row per
        /// client that marked the product, so the same product row repeats.
        /// </summary>
        public DataSet GetRecordSet(int FavPRId)
            {
            DataSet dat = new DataSet();
            con.cmd.Parameters.Clear();
            string sql;
            sql = "SELECT PRId,PRName from  tb_Products inner join tb_customer_fav on PRId = FavPRId WHERE  FavPRId =@FavPRId ";
            con.myConnection();
            con.parameter.ParameterName = "@FavPRId";
            con.parameter.Value = FavPRId;
            con.cmd.Parameters.Add(con.parameter);

            con.cmd.CommandText = sql;
            con.da.SelectCommand = con.cmd;
            con.da.Fill(dat);
            return dat;
            }
        public void DeleteRecord(int FavPRId, int FavClientId)
            {
            // Deletes only the exact pair; if no such row exists, nothing is affected.
            con.cmd.Parameters.Clear();
            string sql;
            sql = "DELETE FROM tb_customer_fav WHERE FavPRId=@FavPRId AND FavClientId=@FavClientId";
            con.myConnection();
            con.parameter.ParameterName = "@FavPRId";
            con.parameter.Value = FavPRId;
            con.cmd.Parameters.Add(con.parameter);
            con.myConnection();
            con.parameter.ParameterName = "@FavClientId";
            con.parameter.Value = FavClientId;
            con.cmd.Parameters.Add(con.parameter);

            con.cmd.CommandText = sql;
            con.cmd.ExecuteNonQuery();

            }

        // ############################ هذه الدالة تقوم باحضار  عدد العناصر في السلة ############################
        public int CountRows()
        {
            // Counts only cart rows with a positive quantity whose client and product both still
            // exist, because the inner joins drop rows missing either one.
            con.cmd.Parameters.Clear();
            string sql;

            sql = "SELECT count(cartId) FROM tb_customer_ShopCart INNER JOIN  tb_client ON  tb_customer_ShopCart.cartClientId = tb_client.ClientId INNER JOIN ";
            sql = sql + "tb_Products ON tb_customer_ShopCart.cartPRId = tb_Products.PRId ";
            sql = sql + "WHERE [cartQty] > 0 ";
            con.cmd.CommandText = sql;
            // The count is read as text and parsed back, so a result that cannot be parsed returns
            // 0.
            sql = con.cmd.ExecuteScalar().ToString();
            int x = 0;
            Int32.TryParse(sql, out x);
            return x;


        }

        // ############################ هذه الدالة تقوم بمسح السلة المعتمدة ############################
        public int DeleteRows()
        {
            // Uses the same joins and quantity filter as CountRows, so it removes exactly the rows
            // that method counts, provided nothing changes between the calls. It returns the
            // number of rows deleted.
            con.cmd.Parameters.Clear();
            string sql;

            sql = "DELETE tb_customer_ShopCart FROM tb_customer_ShopCart INNER JOIN  tb_client ON  tb_customer_ShopCart.cartClientId = tb_client.ClientId INNER JOIN ";
            sql = sql + "tb_Products ON tb_customer_ShopCart.cartPRId = tb_Products.PRId ";
            sql = sql + "WHERE [cartQty] > 0 ";
            con.cmd.CommandText = sql;
            int x = con.cmd.ExecuteNonQuery();
            return x;


        }


        /// <summary>
        /// Counts every cart row, with no joins and no filter.
        /// </summary>
        public int CountAllRecords()
        {
            con.cmd.Parameters.Clear();
            string sql;

            sql = "SELECT count(cartId) FROM tb_customer_ShopCart ";
            con.cmd.CommandText = sql;
            sql = con.cmd.ExecuteScalar().ToString();
            int x = 0;
            Int32.TryParse(sql, out x);
            return x;

        }


        public int DeleteAllRows()
        {
            // Removes every cart row unconditionally and returns how many were removed.
            con.cmd.Parameters.Clear();
            string sql;
            sql = "DELETE FROM tb_customer_ShopCart ";
            con.cmd.CommandText = sql;
            int iRet = con.cmd.ExecuteNonQuery  ();

            return  iRet  ;

        }


        /// <summary>
        /// Counts rows that are not cleared and have a positive quantity. Unlike CountRows it has
        /// no joins, so rows whose client or product is gone are still counted.
        /// </summary>
        public int CountFilteredRows()
        {
            con.cmd.Parameters.Clear();
            string sql;

            sql = "SELECT count(cartId) FROM tb_customer_ShopCart ";
            sql = sql + "WHERE [cartCleared] =  0 ";
            sql = sql + "AND [cartQty] > 0 ";
            con.cmd.CommandText = sql;
            sql = con.cmd.ExecuteScalar().ToString();
            int x = 0;
            Int32.TryParse(sql, out x);
            return x;                

        }


        // ############################ هذه الدالة تقوم بمسح كل سلات التسوق لاتمام العمليات نهائيا ############################
        public int DeleteFilteredRows()
        {
            // Uses the same filter as CountFilteredRows, so the returned number of deleted rows
            // matches that count taken just before.
            con.cmd.Parameters.Clear();
            string sql;
            sql = "DELETE FROM tb_customer_ShopCart ";
            sql = sql + "WHERE [cartCleared] =  0 ";
            sql = sql + "AND [cartQty] > 0 ";
            con.cmd.CommandText = sql;
            int iRet = con.cmd.ExecuteNonQuery  ();
            
            return  iRet  ;                

        }
        }              
    }
