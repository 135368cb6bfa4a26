/*
 * Runs every operation through one stored procedure and writes the outcome back onto the same
 * object it was given. The opcode on that object picks the action. Afterwards the object carries
 * the filled DataSet, the error flag and the error message.
 */
using System;
using DLLUtility;
using System.Data.SqlClient;
using System.Data;

namespace DAL_ProportionSVG
{
    public class DAL_ProportionSVG
    {
        #region Common Function for All Stored Procedure
        public static void returnTable(PAL_ProportionSVG pobj)
        {
            Config con = new Config();
            SqlDataAdapter sda = new SqlDataAdapter("sp_ProportionSVG", con.con);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.AddWithValue("@pathwayID", pobj.PathwayID);
            sda.SelectCommand.Parameters.AddWithValue("@mainData", pobj.MainData);
            sda.SelectCommand.Parameters.AddWithValue("@svgData", pobj.SVGData);
            sda.SelectCommand.Parameters.AddWithValue("@who", pobj.who);
            sda.SelectCommand.Parameters.AddWithValue("@opCode", pobj.opcode);
            // These output parameters get no input value, and the procedure sets them to report a
            // failure.
            sda.SelectCommand.Parameters.Add("@isException", SqlDbType.Bit);
            sda.SelectCommand.Parameters["@isException"].Direction = ParameterDirection.Output;
            sda.SelectCommand.Parameters.Add("@exceptionMessage", SqlDbType.VarChar, 500);
            sda.SelectCommand.Parameters["@exceptionMessage"].Direction = ParameterDirection.Output;
            pobj.DS = new DataSet();
            // Output parameter values can only be read once Fill has consumed the results, so the
            // two reads below must come after this call.
            sda.Fill(pobj.DS);
            pobj.isException = Convert.ToBoolean(sda.SelectCommand.Parameters["@isException"].Value.ToString());
            // The message is cut to the 500-character size declared for this parameter.
            pobj.exceptionMessage = sda.SelectCommand.Parameters["@exceptionMessage"].Value.ToString();
        }
        #endregion
    }
}
