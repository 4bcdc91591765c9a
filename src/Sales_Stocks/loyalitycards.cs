/*
 * Reads and writes rows in the LoyalityCards table, and the Cardid value on Delivery_customers
 * rows, all through the one con object held in cn. Every method reuses cn.cmd1, so each one clears
 * its parameters first. The reading methods open cn.rd and close it before they return, and
 * because the command and reader fields are shared, calls should not overlap. SendLoyalityCard is
 * the single way to save: it sends a card to the private insert or update depending on whether its
 * id is still 0. ALoyalityCard and undeleteableLoyalityCard only query and change nothing.
 */
using System;
using System.Data.SqlClient;
namespace Sales_Stocks
{
    class LoyalityCards
    {
        /// <summary>
        /// Every method below sets cn.cmd1's text and parameters from scratch, so neither carries
        /// over from a previous call.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Returns true when no other card row has this LoyalityCardNo. The id test leaves out the
        /// card itself, so an edited card that keeps its own number passes. A new card with id 0 is
        /// checked against every row whose id is not 0.
        /// </summary>
        public bool ALoyalityCard(LoyalityCard x)
        {
              cn.cmd1.Parameters.Clear();;
            string s1 = "select * from LoyalityCards where LoyalityCardNo=@LoyalityCardNo  and LoyalityCardid <>@LoyalityCardid";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@LoyalityCardNo"; cn.pa.Value = x.LoyalityCardNo;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@LoyalityCardid"; cn.pa.Value = x.LoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s1;

            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            bool h =  !cn.rd.HasRows;
            cn.rd.Close();
            return h;
        }
        /// <summary>
        /// Saves x and returns its id. Id 0 means the card is not yet stored, so it is inserted and
        /// the new id is written back into x; any other id updates that row. For example, a card
        /// with id 0 whose customer's highest card id after the insert is 17 comes back with id 17.
        /// </summary>
        public int SendLoyalityCard(LoyalityCard x)
        {
            if (x.LoyalityCardid == 0)
            {
                x.LoyalityCardid =  AddingLoyalityCard(x);
            }
            else
            {
                EditLoyalityCard(x);
            }
            return x.LoyalityCardid;
        }
        /// <summary>
        /// Returns true when at least one orders row has a Cardid equal to the given id. Top 1 is
        /// enough because only whether a row exists matters.
        /// </summary>
        public bool undeleteableLoyalityCard(int eLoyalityCardid)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "select  top 1 * from orders where Cardid=@eLoyalityCardid";
            cn.pa_int();
            cn.pa.ParameterName = "@eLoyalityCardid"; cn.pa.Value = eLoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = m;
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            bool parja = cn.rd.HasRows;
            cn.rd.Close();
            if (parja)
                return true;
            else
                return false;

        }
        /// <summary>
        /// Removes the card row by id without looking at orders; undeleteableLoyalityCard is the
        /// separate check for that.
        /// </summary>
        public void DeleteLoyalityCard(int eLoyalityCardid)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "delete from LoyalityCards where LoyalityCardid=@eLoyalityCardid";
            cn.pa_int();
            cn.pa.ParameterName = "@eLoyalityCardid"; cn.pa.Value = eLoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = m;

            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads one card by id, parsing each column through its string form. The result of the
        /// first Read is not tested, so the id must exist.
        /// </summary>
        public LoyalityCard GetLoyalityCard(int x)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "select * from LoyalityCards  where LoyalityCardid=@eLoyalityCardid";
            cn.pa_int();
            cn.pa.ParameterName = "@eLoyalityCardid"; cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = m;

            cn.rd = cn.cmd1.ExecuteReader();
            LoyalityCard h = new LoyalityCard();
            cn.rd.Read();
            h.LoyalityCardid = Int32.Parse(cn.rd["LoyalityCardid"].ToString());
            h.LoyalityCardNo = cn.rd["LoyalityCardNo"].ToString();
            h.CardsCategoryid = Int32.Parse(cn.rd["CardsCategoryid"].ToString());
            h.CustID = Int32.Parse(cn.rd["CustID"].ToString());
            h.AddingDate = DateTime.Parse(cn.rd["AddingDate"].ToString());
            h.SpecialCard = bool.Parse(cn.rd["SpecialCard"].ToString());
            cn.rd.Close();
            return h;
        }
        
        /// <summary>
        /// Returns the Cardid stored on the customer's Delivery_customers row, taken from the first
        /// row read. SetCustCardID writes this same column.
        /// </summary>
        public int getCustCardID(int custid)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "select * from Delivery_customers  where CustID=" + custid;
         
            cn.cmd1.CommandText = m;

            cn.rd = cn.cmd1.ExecuteReader();
            int h =0;
            cn.rd.Read();
            h = Int32.Parse(cn.rd["Cardid"].ToString());
          
            cn.rd.Close();
            return h;
        }

        public int getLastCustCardID(int custid)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "select max(LoyalityCardid) from LoyalityCards  where CustID=" + custid;

            cn.cmd1.CommandText = m;
            // ExecuteScalar gives NULL when the customer has no cards. Its string form does not
            // parse, so TryParse leaves h at 0, and 0 is what the caller gets for a customer with
            // no cards.
            m = cn.cmd1.ExecuteScalar().ToString();
            int h = 0;

           Int32.TryParse(m, out  h);
            cn.rd.Close();
            return h;
        }
        
        public void SetCustCardID(int custid,int cardid)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "update Delivery_customers set Cardid=" + cardid + " where  CustID=" +custid;
           
            cn.cmd1.CommandText = m;

            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Lists a customer's cards with the highest id first. When there are no rows, the empty
        /// array is returned.
        /// </summary>
        public LoyalityCard[] GetCustLoyalityCards(int custid)
        {
            LoyalityCard[] arrcards = new LoyalityCard[0];

            cn.cmd1.Parameters.Clear();;

            string m = "select * from LoyalityCards where custid=" + custid + " order by LoyalityCardid desc";
            
            cn.cmd1.CommandText = m;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int len = arrcards.Length;
                // The array grows by one slot per row, so n rows cost n resizes; the new slot at
                // index len is then filled from the current row.
                Array.Resize(ref arrcards, len + 1);
                arrcards[len].LoyalityCardid = Int32.Parse(cn.rd["LoyalityCardid"].ToString());
                arrcards[len].LoyalityCardNo = cn.rd["LoyalityCardNo"].ToString();
                arrcards[len].CardsCategoryid = Int32.Parse(cn.rd["CardsCategoryid"].ToString());
                arrcards[len].CustID = Int32.Parse(cn.rd["CustID"].ToString());
                arrcards[len].AddingDate = DateTime.Parse(cn.rd["AddingDate"].ToString());
                arrcards[len].SpecialCard = bool.Parse(cn.rd["SpecialCard"].ToString());
            }
            cn.rd.Close();
            return arrcards;
        }
        /// <summary>
        /// Inserts x without an id column, then takes the highest LoyalityCardid for the same
        /// customer as the new id. This works only while the newest row has the largest id for that
        /// customer. If the lookup gives nothing that parses, 0 is returned.
        /// </summary>
        private int AddingLoyalityCard(LoyalityCard x)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "insert into LoyalityCards (LoyalityCardNo,CardsCategoryid,CustID,AddingDate,SpecialCard) values(@LoyalityCardNo,@CardsCategoryid,@CustID,@AddingDate,@SpecialCard)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@LoyalityCardNo"; cn.pa.Value = x.LoyalityCardNo;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@CardsCategoryid"; cn.pa.Value = x.CardsCategoryid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@CustID"; cn.pa.Value = x.CustID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.ParameterName = "@AddingDate"; cn.pa.Value = x.AddingDate;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@SpecialCard"; cn.pa.Value = x.SpecialCard;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = m;

            cn.cmd1.ExecuteNonQuery();

            // Clearing here keeps the five insert parameters off the max lookup that follows.
            cn.cmd1.Parameters.Clear();
            m = "select max(LoyalityCardid) from LoyalityCards where  custid=@custid  ";
            cn.pa_int();
            cn.pa.ParameterName = "@CustID"; cn.pa.Value = x.CustID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = m;
            m = cn.cmd1.ExecuteScalar().ToString();
            int h = 0;

            Int32.TryParse(m, out  h);
            return h;
        }
        /// <summary>
        /// Overwrites every stored field of the row whose id is x.LoyalityCardid. The id parameter
        /// is added last but is matched by its name.
        /// </summary>
        private void EditLoyalityCard(LoyalityCard x)
        {
            cn.cmd1.Parameters.Clear();;
            string m = "update LoyalityCards set LoyalityCardNo=@LoyalityCardNo ,CardsCategoryid=@CardsCategoryid, CustID=@CustID,AddingDate=@AddingDate,SpecialCard=@SpecialCard   where LoyalityCardid=@LoyalityCardid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@LoyalityCardNo"; cn.pa.Value = x.LoyalityCardNo;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@CardsCategoryid"; cn.pa.Value = x.CardsCategoryid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@CustID"; cn.pa.Value = x.CustID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.ParameterName = "@AddingDate"; cn.pa.Value = x.AddingDate;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@SpecialCard"; cn.pa.Value = x.SpecialCard;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@LoyalityCardid"; cn.pa.Value = x.LoyalityCardid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = m;

            cn.cmd1.ExecuteNonQuery();

        }
    }
}
