using System;
using System.Data;
using System.Data.SqlClient;

namespace ajans_modiriyat
{
    /// <summary>
    /// Reads a driver's present status, in the DataSet shared through the base class.
    /// </summary>
    class present : connection
    {
        public DataSet SelectDriverPresent(string dvrID)
        {
            objds.Clear();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT dvr_status as [وضعیت] FROM driver WHERE dvr_id=@dvr_id";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", (object)dvrID ?? DBNull.Value);
            objda.SelectCommand.CommandType = CommandType.Text;
            WhileOpen(() => objda.Fill(objds, "present"));
            return objds;
        }
    }
}
