/*
 * Backs up and restores the application's SQL Server database through two buttons, with a third
 * button that closes the form. Each handler builds its own connection from the
 * db_ajansConnectionString setting, so no connection or command is shared between them. The
 * database is named by the full path of an .mdf file in the application's startup folder, while
 * the backup file path chosen in a dialog is passed as the @path parameter. Restore runs three
 * statements in a fixed order on one connection, and only after the user confirms a warning and
 * picks a .bak file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace ajans_modiriyat
{
    public partial class bank : Form
    {
        public bank()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing happens if the save dialog is cancelled. With a startup folder of C:\App, the
        /// statement targets the database [C:\App\db_ajans.mdf]. FORMAT and INIT overwrite any
        /// backup sets already in the chosen file.
        /// </summary>
        private void btn_insert_Click(object sender, EventArgs e)
        {
           if (saveFileDialog1.ShowDialog() == DialogResult.OK)
               {
                   string s = "BACKUP DATABASE [" + Application.StartupPath + "\\db_ajans.mdf] TO DISK = @path" +
                         "  WITH FORMAT, INIT,  NAME = N'accounting-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10";
                   this.Cursor = Cursors.WaitCursor;
                   SqlConnection cn = new SqlConnection(Properties.Settings.Default.db_ajansConnectionString);
                   SqlCommand cm = null;
                   try
                   {
                       if (cn.State != ConnectionState.Open) cn.Open();
                       cm = new SqlCommand(s, cn);
                       cm.Parameters.AddWithValue("@path", saveFileDialog1.FileName);
                       cm.ExecuteNonQuery();
                   }
                   catch (Exception)
                   {
                       // On any failure the cursor is reset, the connection is closed, an error
                       // box is shown and the method returns before the success message.
                       this.Cursor = Cursors.Default;
                       cn.Close();
                       FarsiMsgBox.FarsiMessage.ShowMessageBox("فایل پشتیبان ذخیره نشد.", "خطا", FarsiMsgBox.MsgType.E, FarsiMsgBox.MsgIcon.Warning);
                       return;
                   }
                   this.Cursor = Cursors.Default;
                   cn.Close();
                   FarsiMsgBox.FarsiMessage.ShowMessageBox("فایل پشتیبان ذخیره شد.", "پیغام", FarsiMsgBox.MsgType.E, FarsiMsgBox.MsgIcon.Information);
                   // The command is disposed only on the success path.
                   cm.Dispose();

                 }

            }

        /// <summary>
        /// The answer to the warning box is read from FarsiMessage.ClickButton after ShowMessageBox
        /// returns, and only OK continues.
        /// </summary>
        private void glassButton1_Click(object sender, EventArgs e)
        {
            SqlConnection cn = null;
            try
            {
                FarsiMsgBox.FarsiMessage.ShowMessageBox("دقت کنید که با این کار اطلاعات نسخه پشتیبان جایگزین اطلاعات فعلی میشود. آیا ادامه میدهید؟", "هشدار",
                       FarsiMsgBox.MsgType.W, FarsiMsgBox.MsgIcon.Warning);
                if (FarsiMsgBox.FarsiMessage.ClickButton == FarsiMsgBox.ButtonClicked.OK)
                {

                    cn = new SqlConnection(Properties.Settings.Default.db_ajansConnectionString);
                    cn.Open();
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // This is a case-sensitive suffix check, so a name ending in ".BAK" is
                        // rejected with the warning below.
                        if (openFileDialog1.FileName.EndsWith(".bak"))
                        {

                                // Order matters: SET OFFLINE with ROLLBACK IMMEDIATE ends other
                                // sessions, SET MULTI_USER follows, then RESTORE with REPLACE
                                // overwrites the existing database and RECOVERY leaves it usable.
                                string srt = "ALTER DATABASE [" + Application.StartupPath + "\\ajans.mdf] SET OFFLINE WITH ROLLBACK IMMEDIATE";
                                string srt1 = "ALTER DATABASE [" + Application.StartupPath + "\\ajans.mdf] SET MULTI_USER";
                                string srt2 = "RESTORE DATABASE [" + Application.StartupPath + "\\ajans.mdf] FROM DISK = @path" +
                                              " WITH RECOVERY,REPLACE";
                                SqlCommand myCommand = new SqlCommand();
                                myCommand.CommandText = srt;
                                myCommand.Connection = cn;
                                myCommand.ExecuteNonQuery();
                                myCommand.CommandText = srt1;
                                myCommand.Connection = cn;
                                myCommand.ExecuteNonQuery();
                                myCommand.CommandText = srt2;
                                // The parameter is added only for the third statement, which is
                                // the only one that uses @path.
                                myCommand.Parameters.AddWithValue("@path", openFileDialog1.FileName);
                                myCommand.Connection = cn;
                                myCommand.ExecuteNonQuery();
                                myCommand.Dispose();
                                FarsiMsgBox.FarsiMessage.ShowMessageBox("بانک اطلاعاتی با موفقیت بازگردانی شد.", "پیغام",
                                    FarsiMsgBox.MsgType.E, FarsiMsgBox.MsgIcon.Information);

                        }
                        else
                        {
                            FarsiMsgBox.FarsiMessage.ShowMessageBox("لطفا فایل با پسوند bak را انتخاب نمایید.", "خطا", FarsiMsgBox.MsgType.E, FarsiMsgBox.MsgIcon.Warning);

                        }
                    }

                }
            }
            catch (Exception)
            {
                FarsiMsgBox.FarsiMessage.ShowMessageBox("بازگردانی بانک اطلاعاتی انجام نشد.", "خطا",
                                                FarsiMsgBox.MsgType.E, FarsiMsgBox.MsgIcon.Warning);
                return;
            }
            finally
            {
                // Runs on every path, including a cancelled dialog, a wrong extension and a caught
                // error; cn stays null if the user declined the warning.
                if (cn != null) cn.Close();
            }
        }

        private void glassButton2_Click(object sender, EventArgs e)
        {
           
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
