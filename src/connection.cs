using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace ajans_modiriyat
{
    class connection
    {
        /// <summary>
        /// The connection string is the setting db_ajansConnectionString; each instance creates its
        /// own connection, unopened.
        /// </summary>
        protected SqlConnection objconn = new SqlConnection(Properties.Settings.Default.db_ajansConnectionString);
        protected SqlCommand objcomm = new SqlCommand();
        protected SqlDataAdapter objda = new SqlDataAdapter();
        protected DataSet objds = new DataSet();

        /// <summary>
        /// Opens the connection for one statement and closes it again, also when the statement fails.
        /// </summary>
        protected int WhileOpen(Func<int> statement)
        {
            objconn.Open();
            try
            {
                return statement();
            }
            finally
            {
                objconn.Close();
            }
        }
    }
}
