using System.Data;
using System.Data.SqlClient;

namespace ajans_modiriyat
{
    /// <summary>
    /// Reads the queued requests, in the DataSet shared through the base class.
    /// </summary>
    class request : connection
    {
        public DataSet SelectQueue()
        {
            objds.Clear();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // req_datetime is fixed-width Persian "yyyy/MM/dd,HH:mm:ss" text, so the text order is
            // the time order and the first row is the earliest request.
            objda.SelectCommand.CommandText = "SELECT req_id, req_datetime FROM request ORDER BY req_datetime";
            objda.SelectCommand.CommandType = CommandType.Text;
            WhileOpen(() => objda.Fill(objds, "request"));
            return objds;
        }
    }
}
