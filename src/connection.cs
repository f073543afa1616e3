using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace ajans_modiriyat
{
    class connection
    {
        /// <summary>
        /// |DataDirectory| resolves to the application's data folder; each instance creates its own
        /// connection, unopened.
        /// </summary>
        protected SqlConnection objconn = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename=|DataDirectory|\db_ajans.mdf;Integrated Security=True;Connect Timeout=30;User Instance=True");
        protected SqlCommand objcomm = new SqlCommand();
        protected SqlDataAdapter objda = new SqlDataAdapter();
        protected DataSet objds = new DataSet();
    }
}
