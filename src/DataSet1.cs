/*
 * Holds the drivers that are not flagged deleted in an in-memory Driver table, filled through
 * DriverTableAdapter. Each public fill method hands FillBy one fixed WHERE fragment and at most
 * one parameter value, and FillBy appends them to the shared select. DeleteQuery only sets
 * dvr_delete to 1, so the driver stays in the database but later fills leave it out. The adapter
 * works through objda, objcomm and objconn, which it gets from its base class.
 */
using System.Data;
using System.Data.SqlClient;

namespace ajans_modiriyat
{
    /// <summary>
    /// The typed DataSet that Driver's grid and card report read: the table Driver holds the
    /// columns that the grid binds, under the grid's names.
    /// </summary>
    public class DataSet1 : DataSet
    {
        private DataTable tableDriver;

        public DataSet1()
        {
            this.DataSetName = "DataSet1";
            tableDriver = new DataTable("Driver");
            // dvr_id is a short, the same type that FillByid and DeleteQuery take for it.
            tableDriver.Columns.Add("dvr_id", typeof(short));
            foreach (string name in new string[] { "dvr_name", "dvr_fname", "dvr_marry", "dvr_bithday", "dvr_address", "dvr_phone", "dvr_mobile", "dvr_status", "dvr_recruitdate", "dvr_car_class", "dvr_car_name", "dvr_car_plate" })
                tableDriver.Columns.Add(name, typeof(string));
            tableDriver.Columns.Add("dvr_amount", typeof(int));
            tableDriver.Columns.Add("dvr_pic", typeof(byte[]));
            tableDriver.Columns.Add("dvr_delete", typeof(int));
            this.Tables.Add(tableDriver);
        }

        public DataTable Driver
        {
            get { return tableDriver; }
        }
    }
}

namespace ajans_modiriyat.DataSet1TableAdapters
{
    /// <summary>
    /// Fills DataSet1's Driver table with the drivers that are not deleted, all or by one search
    /// field, and marks a driver deleted.
    /// </summary>
    class DriverTableAdapter : connection
    {
        // dvr_birthday is read into the dataset's dvr_bithday column, the name the grid binds.
        private const string selectDriver = "SELECT dvr_id, dvr_name, dvr_fname, dvr_marry, dvr_birthday AS dvr_bithday, dvr_address, dvr_phone, dvr_mobile, dvr_status, dvr_recruitdate, dvr_car_class, dvr_car_name, dvr_car_plate, dvr_amount, dvr_pic, dvr_delete FROM driver WHERE dvr_delete=0";

        /// <summary>
        /// Defaults to false, and then each fill appends its rows to the table. The table has no
        /// primary key, so refilling without clearing repeats the rows already there.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable)
        {
            // An empty filter and a null name make FillBy add no parameter and read every driver
            // that is not deleted.
            return FillBy(dataTable, "", null, null);
        }

        public int FillByid(DataTable dataTable, short dvr_id)
        {
            return FillBy(dataTable, " and dvr_id=@dvr_id", "@dvr_id", dvr_id);
        }

        public int FillBycar_name(DataTable dataTable, string dvr_car_name)
        {
            // This is a prefix match: a value of "ab" finds "abc" but not "cab".
            return FillBy(dataTable, " and dvr_car_name LIKE @dvr_car_name + '%'", "@dvr_car_name", dvr_car_name);
        }

        public int FillByf_name(DataTable dataTable, string dvr_fname)
        {
            return FillBy(dataTable, " and dvr_fname LIKE @dvr_fname + '%'", "@dvr_fname", dvr_fname);
        }

        public int FillBycar_class(DataTable dataTable, string dvr_car_class)
        {
            return FillBy(dataTable, " and dvr_car_class LIKE @dvr_car_class + '%'", "@dvr_car_class", dvr_car_class);
        }

        public int DeleteQuery(short dvr_id)
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "UPDATE driver SET dvr_delete=1 WHERE dvr_id=@dvr_id";
            // The command is reused, so its old parameters are removed first. Without this,
            // @dvr_id could be declared twice.
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_id", dvr_id);
            return WhileOpen(() => objcomm.ExecuteNonQuery());
        }

        private int FillBy(DataTable dataTable, string filter, string name, object value)
        {
            // A new command is made on each call, so parameters from an earlier filter never carry
            // over.
            objda.SelectCommand = new SqlCommand(selectDriver + filter, objconn);
            if (name != null)
                objda.SelectCommand.Parameters.AddWithValue(name, value);
            if (ClearBeforeFill)
                dataTable.Clear();
            // Returns the number of rows that the read added.
            return objda.Fill(dataTable);
        }
    }
}
