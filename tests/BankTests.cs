/*
 * Checks the bank window's database backup and restore, with driver rows as the marker of what the
 * database held. Each test starts from an empty driver table, a shown bank window and its own
 * temporary folder, and Dispose closes all forms before deleting that folder. The helpers queue
 * dialog answers, pick the file, click, and return the single message shown. Listed opens a fresh
 * Driver window so that it reads the driver table as it now stands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ajans_modiriyat;
using Xunit;

namespace tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so the DELETE in each constructor
    /// cannot wipe rows that another test in the database collection is still using.
    /// </summary>
    [Collection("database")]
    public class BankTests : IDisposable
    {
        private readonly bank bank = new bank();
        /// <summary>
        /// A new Guid per test instance gives every test its own folder, so backups written by one
        /// test are never seen by another.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ajans-bank-" + Guid.NewGuid().ToString("N"));

        public BankTests()
        {
            Directory.CreateDirectory(folder);
            Database.Execute("DELETE FROM driver");
            bank.Show();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Directory.Delete(folder, true);
        }

        private string Restore(string file)
        {
            // Two OK answers are queued and only the list returned by the second is read; Single
            // fails unless exactly one message was collected in it.
            Ui.Answer("btnOK");
            Ui.ChooseFile(file);
            List<string> shown = Ui.Answer("btnOK");
            Ui.Field<Button>(bank, "glassButton1").PerformClick();
            return shown.Single();
        }

        private string Backup(string file)
        {
            Ui.ChooseFile(file);
            List<string> shown = Ui.Answer("btnOK");
            Ui.Field<Button>(bank, "btn_insert").PerformClick();
            return shown.Single();
        }

        private static string[] Listed()
        {
            Driver driver = new Driver();
            driver.Show();
            return Ui.Codes(driver);
        }

        [Fact]
        public void Restore_brings_back_the_drivers_that_the_backup_saved()
        {
            for (short code = 1; code <= 2; code++)
                Database.Execute("INSERT INTO driver (dvr_id, dvr_name, dvr_status, dvr_delete) VALUES (@p0, @p1, '0', 0)", code, "راننده " + code);
            string backup = Path.Combine(folder, "ajans.bak");
            Assert.Equal("فایل پشتیبان ذخیره شد.", Backup(backup));
            Assert.True(File.Exists(backup));
            // A folder that cannot be written to.
            Assert.Equal("فایل پشتیبان ذخیره نشد.", Backup("/proc/ajans.bak"));
            // A failed backup must not leave the window with a busy cursor.
            Assert.Equal(Cursors.Default, bank.Cursor);
            // Removing driver 2 after the backup makes the restore visible: the list goes from 1
            // alone back to 1 and 2.
            Database.Execute("DELETE FROM driver WHERE dvr_id=2");
            Assert.Equal(new[] { "1" }, Listed());
            Assert.Equal("بانک اطلاعاتی با موفقیت بازگردانی شد.", Restore(backup));
            Assert.Equal(new[] { "1", "2" }, Listed());
        }

        [Fact]
        public void Restore_refuses_a_file_without_bak_and_reports_a_damaged_backup()
        {
            Database.Execute("INSERT INTO driver (dvr_id, dvr_name, dvr_status, dvr_delete) VALUES (1, 'علی', '0', 0)");
            string text = Path.Combine(folder, "ajans.txt");
            string damaged = Path.Combine(folder, "damaged.bak");
            File.WriteAllText(text, "not a backup");
            File.WriteAllText(damaged, "not a backup");
            Assert.Equal("لطفا فایل با پسوند bak را انتخاب نمایید.", Restore(text));
            // The damaged file passes the extension check and fails in the restore itself; driver
            // 1 still being listed shows that neither failure changed the database.
            Assert.Equal("بازگردانی بانک اطلاعاتی انجام نشد.", Restore(damaged));
            Assert.Equal(new[] { "1" }, Listed());
        }

        [Fact]
        public void Cancel_closes_the_window()
        {
            Ui.Field<Button>(bank, "btn_exit").PerformClick();
            Assert.True(bank.IsDisposed);
        }
    }
}
