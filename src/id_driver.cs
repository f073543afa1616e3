/*
 * Reads and writes rows of the driver table through the connection members inherited from the base
 * class. A caller fills the protected fields with the Set methods and setdvrpic, then calls
 * InsertDriver or UpdateDriver; both pass their SQL to SaveDriver, which binds every field as a
 * parameter. Each query method builds a fresh select command on the shared adapter and refills the
 * shared DataSet, so every query returns the same DataSet object. Field values stay on the
 * instance after a save and are reused by the next save unless they are set again.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ajans_modiriyat
{
    /// <summary>
    /// Holds one driver's fields for the status update, the insert and the update, and returns
    /// query results in the DataSet shared through the base class.
    /// </summary>
    class id_driver : connection
    {
        protected string dvr_id;
        protected string dvr_name;
        protected string dvr_fname;
        protected string dvr_birthday;
        protected string dvr_marry;
        protected string dvr_address;
        protected string dvr_phone;
        protected string dvr_mobile;
        protected string dvr_car_class;
        protected string dvr_car_plate;
        protected string dvr_car_name;
        protected string dvr_recruitdate;
        protected string dvr_status;
        protected string dvr_amount;
        protected string dvr_delete;
        /// <summary>
        /// The constructor does not set this, so it stays null until setdvrpic is called, and
        /// SaveDriver then writes NULL to dvr_pic; on UpdateDriver that replaces whatever photo the
        /// row held.
        /// </summary>
        protected System.IO.MemoryStream dvr_pic;
        /// <summary>
        /// Every text field starts as an empty string, so a field that is never set is sent as an
        /// empty string, not NULL; only a null passed to a setter becomes DBNull in SaveDriver.
        /// </summary>
        public id_driver()
        {
            dvr_id = ""; dvr_name = ""; dvr_fname = ""; dvr_birthday = ""; dvr_marry = ""; dvr_address = ""; dvr_phone = ""; dvr_mobile = ""; dvr_car_name = ""; dvr_car_class = ""; dvr_car_plate = ""; dvr_recruitdate = ""; dvr_status = ""; dvr_amount = ""; dvr_delete = "";
        }
        public void SetDvrID(string dvrID) { dvr_id = dvrID; }
        public void SetDvrName(string dvrName) { dvr_name = dvrName; }
        public void SetDvrFname(string dvrFname) { dvr_fname = dvrFname; }
        public void SetDvrBir(string dvrBir) { dvr_birthday = dvrBir; }
        public void SetDvrMarry(string dvrMarry) { dvr_marry = dvrMarry; }
        public void SetDvrAddress(string dvrAddress) { dvr_address = dvrAddress; }
        public void SetDvrPhone(string dvrPhone) { dvr_phone = dvrPhone; }
        public void SetDvrMobile(string dvrMobile) { dvr_mobile = dvrMobile; }
        public void SetDvrCarPlate(string dvrCarPlate) { dvr_car_plate = dvrCarPlate; }
        public void SetDvrCarClass(string dvrCarClass) { dvr_car_class = dvrCarClass; }
        public void SetDvrCarName(string dvrCarName) { dvr_car_name = dvrCarName; }
        public void SetDvrRec(string dvrRec) { dvr_recruitdate = dvrRec; }
        public void SetDvrStatus(string dvrStatus) { dvr_status = dvrStatus; }
        public void SetDvrAmount(string dvrAmount) { dvr_amount = dvrAmount; }
        public void SetDvrDelete(string dvrDelete) { dvr_delete = dvrDelete; }
        /// <summary>
        /// Only the reference is kept; SaveDriver reads the bytes with ToArray when it runs, so the
        /// stream's contents at save time are what gets stored, whatever its position.
        /// </summary>
        public void setdvrpic(System.IO.MemoryStream dvrpic) { dvr_pic = dvrpic; }
        public DataSet MaxDvrID()
        {
            // The same DataSet is reset and refilled on every call, so a DataSet returned
            // earlier is emptied by the next query.
            objds.Reset();
            // A new command replaces the previous select command, so parameters added by an
            // earlier query do not carry over.
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Yields one row with a column named MAX; on an empty table MAX returns NULL, so the
            // cell holds DBNull rather than a number.
            objda.SelectCommand.CommandText = "SELECT MAX(dvr_id) as [MAX] FROM driver";
            objda.SelectCommand.CommandType = CommandType.Text;
            // Fill adds the result as a table named driver in the DataSet that was just reset.
            WhileOpen(() => objda.Fill(objds, "driver"));
            return objds;
        }
        public DataSet SelectDriver()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Lists only rows whose dvr_delete is 0, with first and last name joined by a space
            // into one column; if either name is NULL, that concatenation gives NULL under the
            // default SQL Server setting.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_birthday as [تاریخ تولد],dvr_address as [آدرس],dvr_phone as [تلفن],dvr_mobile as [موبایل],dvr_car as [نام ماشین],dvr_car_class as [کلاس ماشین],car_id as [کد ماشین],dvr_recruitdate as [تاریخ استخدام] FROM driver where dvr_delete=0";
            objda.SelectCommand.CommandType = CommandType.Text;
            WhileOpen(() => objda.Fill(objds, "driver"));
            return objds;
        }
        public DataSet SelectDriverID(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Returns the row with the given id unless it is marked deleted, with plate, class,
            // car name and status columns.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_car_plate as [پلاک ماشین],dvr_car_class as [کلاس ماشین],dvr_car_name as [نام ماشین],dvr_status as [وضعیت] FROM driver WHERE dvr_id=@dvr_id and dvr_delete=0";
            // A null id becomes DBNull, and dvr_id = NULL matches no row, so the table comes back
            // empty.
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", (object)dvrID ?? DBNull.Value);
            objda.SelectCommand.CommandType = CommandType.Text;
            WhileOpen(() => objda.Fill(objds, "driver"));
            return objds;
        }
        public void UpdateDriverStatus()
        {
            objcomm.Connection = objconn;
            // Uses only the id from SetDvrID; every other field is ignored, and the status is
            // always set to '0'.
            objcomm.CommandText = "UPDATE driver SET dvr_status='0' WHERE dvr_id=@dvr_id";
            // objcomm is shared with SaveDriver, so its old parameters must be cleared, or a
            // second @dvr_id would be added beside the one from the last call.
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_id", (object)dvr_id ?? DBNull.Value);
            WhileOpen(() => objcomm.ExecuteNonQuery());
        }
        public void InsertDriver()
        {
            SaveDriver("INSERT INTO driver (dvr_id, dvr_name, dvr_fname, dvr_birthday, dvr_marry, dvr_address, dvr_phone, dvr_mobile, dvr_car_class, dvr_car_plate, dvr_car_name, dvr_recruitdate, dvr_status, dvr_amount, dvr_delete, dvr_pic) VALUES (@dvr_id, @dvr_name, @dvr_fname, @dvr_birthday, @dvr_marry, @dvr_address, @dvr_phone, @dvr_mobile, @dvr_car_class, @dvr_car_plate, @dvr_car_name, @dvr_recruitdate, @dvr_status, @dvr_amount, @dvr_delete, @dvr_pic)");
        }
        /// <summary>
        /// The row is matched by the id from SetDvrID; dvr_marry is not written here either, though
        /// SaveDriver binds it along with every other field.
        /// </summary>
        public void UpdateDriver()
        {
            // The status, amount and deleted mark are left as they are.
            SaveDriver("UPDATE driver SET dvr_name=@dvr_name, dvr_fname=@dvr_fname, dvr_birthday=@dvr_birthday, dvr_address=@dvr_address, dvr_phone=@dvr_phone, dvr_mobile=@dvr_mobile, dvr_car_class=@dvr_car_class, dvr_car_plate=@dvr_car_plate, dvr_car_name=@dvr_car_name, dvr_recruitdate=@dvr_recruitdate, dvr_pic=@dvr_pic WHERE dvr_id=@dvr_id");
        }
        /// <summary>
        /// Binds all sixteen fields by name whatever the statement uses, so one parameter list
        /// serves both the insert and the update.
        /// </summary>
        private void SaveDriver(string commandText)
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = commandText;
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_id", (object)dvr_id ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_name", (object)dvr_name ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_fname", (object)dvr_fname ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_birthday", (object)dvr_birthday ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_marry", (object)dvr_marry ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_address", (object)dvr_address ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_phone", (object)dvr_phone ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_mobile", (object)dvr_mobile ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_car_class", (object)dvr_car_class ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_car_plate", (object)dvr_car_plate ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_car_name", (object)dvr_car_name ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_recruitdate", (object)dvr_recruitdate ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_status", (object)dvr_status ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_amount", (object)dvr_amount ?? DBNull.Value);
            objcomm.Parameters.AddWithValue("@dvr_delete", (object)dvr_delete ?? DBNull.Value);
            // A driver with no photo keeps NULL; the type is given so that NULL is sent as binary.
            objcomm.Parameters.Add("@dvr_pic", SqlDbType.VarBinary, -1).Value = dvr_pic == null ? (object)DBNull.Value : dvr_pic.ToArray();
            WhileOpen(() => objcomm.ExecuteNonQuery());
        }
        /// <summary>
        /// Applies the same deleted filter as the parameterless overload but limits it to one id,
        /// and reads dvr_car_plate and dvr_car_name where that overload reads the other car
        /// columns.
        /// </summary>
        public DataSet SelectDriver(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_birthday as [تاریخ تولد],dvr_address as [آدرس],dvr_phone as [تلفن],dvr_mobile as [موبایل],dvr_car_plate as [پلاک ماشین],dvr_car_class as [کلاس ماشین],dvr_car_name as [نام ماشین],dvr_recruitdate as [تاریخ استخدام] FROM driver WHERE dvr_id=@dvr_id and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", (object)dvrID ?? DBNull.Value);
            objda.SelectCommand.CommandType = CommandType.Text;
            WhileOpen(() => objda.Fill(objds, "driver"));
            return objds;
        }
    }
}
