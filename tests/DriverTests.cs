/*
 * Drives the Driver list window and the insert_driver form it opens, checking what each button
 * does to the driver table and to the grid. Every test starts from an empty driver table with a
 * new Driver window that is not yet shown. Rows are put in directly through Add. The user's steps
 * are imitated by setting controls, queuing dialog answers and clicking, and results are read back
 * through the grid's codes, the messages of the answered dialogs, or the last opened form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ajans_modiriyat;
using Xunit;

namespace tests
{
    [Collection("database")]
    public class DriverTests : IDisposable
    {
        private readonly Driver driver = new Driver();

        public DriverTests()
        {
            Database.Execute("DELETE FROM driver");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static void Add(short code, string surname, string carName, string carClass, string status)
        {
            // Every row gets the same first name, birth year and plate, so later checks can expect
            // علی, 1360 and 12ب345; status 1 marks the driver that the delete test expects to be
            // refused as busy.
            Database.Execute("INSERT INTO driver (dvr_id, dvr_name, dvr_fname, dvr_birthday, dvr_car_name, dvr_car_class, dvr_car_plate, dvr_status, dvr_delete) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 0)",
                code, "علی", surname, "1360", carName, carClass, "12ب345", status);
        }

        private DataGridView Grid
        {
            get { return Ui.Field<DataGridView>(driver, "dgListDriver"); }
        }

        private string[] Codes()
        {
            return Ui.Codes(driver);
        }

        /// <summary>
        /// What the window manager does when the user comes back to the Driver window.
        /// </summary>
        private void Activate()
        {
            // Activation only comes to a shown window, so a hidden Driver here means the step
            // before did not bring it back.
            Assert.True(driver.Visible);
            Ui.Raise(driver, "Driver_Activated", EventArgs.Empty);
        }

        private List<string> Click(string button, params string[] answers)
        {
            // Answers are queued before the click so that they are ready when its dialogs open;
            // the returned list is read afterwards for their messages, in the order shown.
            List<string> shown = Ui.Answer(answers);
            Ui.Field<Button>(driver, button).PerformClick();
            return shown;
        }

        private void Search(string field, string text)
        {
            Ui.Field<ComboBox>(driver, "comboBox1").Text = field;
            // Codes is read right after the text is set, with no search click, so the grid must
            // refilter as the text changes.
            Ui.Field<TextBox>(driver, "txtsearch").Text = text;
        }

        [Fact]
        public void List_shows_the_drivers_not_deleted_and_refills_on_activation()
        {
            Add(1, "احمدی", "پراید", "A", "0");
            Add(2, "رضایی", "پژو", "B", "0");
            Database.Execute("UPDATE driver SET dvr_delete=1 WHERE dvr_id=2");
            driver.Show();
            // Driver 2 is marked deleted before the window opens and is left out; driver 3, added
            // while the window is open, appears only after activation refills the list.
            Assert.Equal(new[] { "1" }, Codes());
            Add(3, "رحیمی", "سمند", "A", "0");
            Activate();
            Assert.Equal(new[] { "1", "3" }, Codes());
        }

        [Fact]
        public void New_drivers_get_the_next_codes_and_are_listed_with_their_photo()
        {
            string photo = Path.Combine(Path.GetTempPath(), "driver-photo.png");
            using (Bitmap bitmap = new Bitmap(40, 50))
                bitmap.Save(photo, ImageFormat.Png);
            driver.Show();
            Func<string, bool, string> add = (name, withPhoto) =>
            {
                Click("btn_insert");
                // Inserting hides the list window while insert_driver is open; Activate below then
                // checks that saving showed it again.
                Assert.False(driver.Visible);
                insert_driver form = Ui.Open<insert_driver>();
                form.txtProName.Text = name;
                form.txtProfamily.Text = "رضایی";
                form.txtsen.Text = "1360";
                form.txtProname_car.Text = "پراید";
                if (withPhoto)
                {
                    // The file is queued before pictureBox1_Click is raised, so the photo comes
                    // from the 40 by 50 bitmap saved above.
                    Ui.ChooseFile(photo);
                    Ui.Raise(form, "pictureBox1_Click", EventArgs.Empty);
                }
                Ui.Answer("btnOK");
                form.btn_insert.PerformClick();
                Activate();
                return form.txtProid.Text;
            };
            // The table started empty, so the first save gets code 1 and the second code 2.
            Assert.Equal("1", add("علی", true));
            Assert.Equal("2", add("رضا", false));
            Assert.Equal(new[] { "1", "2" }, Codes());
            Assert.Equal("رضا", Grid.Rows[1].Cells[1].Value);
            // Column 14 holds the photo as bytes; decoding them back to a 40 by 50 image shows
            // that driver 1's photo was stored at its size.
            using (Image listed = Image.FromStream(new MemoryStream((byte[])Grid.Rows[0].Cells[14].Value)))
                Assert.Equal(new Size(40, 50), listed.Size);
        }

        [Fact]
        public void Edit_opens_the_selected_driver_and_saves_its_changes()
        {
            Add(1, "احمدی", "پراید", "A", "0");
            Add(2, "رضایی", "پژو", "B", "0");
            driver.Show();
            Codes();
            // Row 1 is driver 2, so the edit form should open with code 2 and the birth year 1360
            // that Add gave it.
            Grid.CurrentCell = Grid.Rows[1].Cells[0];
            Click("btn_edit");
            insert_driver form = Ui.Open<insert_driver>();
            Assert.True(form.checkBox1.Checked);
            Assert.Equal("2", form.txtid_edit.Text);
            Assert.Equal("1360", form.txtsen.Text);
            form.txtProname_car.Text = "سمند";
            Ui.Answer("btnOK");
            form.btn_edit.PerformClick();
            Activate();
            Assert.Equal(new[] { "1", "2" }, Codes());
            // Column 11 is the car name and column 4 the birth year: only driver 2's car changes,
            // and the year, which the test left as the form showed it, survives the save.
            Assert.Equal("پراید", Grid.Rows[0].Cells[11].Value);
            Assert.Equal("سمند", Grid.Rows[1].Cells[11].Value);
            Assert.Equal("1360", Grid.Rows[1].Cells[4].Value);
            // A search that finds nobody leaves no row to edit.
            Search("کد راننده", "9");
            Click("btn_edit");
            Assert.Null(Ui.Open<insert_driver>());
        }

        [Fact]
        public void Search_narrows_the_list_by_the_chosen_field_and_an_empty_box_lists_all()
        {
            Add(1, "احمدی", "پراید", "A", "0");
            Add(2, "رضایی", "پژو", "B", "0");
            Add(3, "رحیمی", "پژو پارس", "A", "0");
            driver.Show();
            Search("کد راننده", "2");
            Assert.Equal(new[] { "2" }, Codes());
            Search("نام ماشین", "پژو");
            Assert.Equal(new[] { "2", "3" }, Codes());
            // رضایی also contains ا but does not start with it, so only code 1 is expected: the
            // search matches from the start of the field, just as پژو above matched پژو پارس.
            Search("نام خانوادگی", "ا");
            Assert.Equal(new[] { "1" }, Codes());
            Search("کلاس ماشین", "A");
            Assert.Equal(new[] { "1", "3" }, Codes());
            Search("کلاس ماشین", "");
            Assert.Equal(new[] { "1", "2", "3" }, Codes());
            // A letter in the code field is not an error; it matches no driver.
            Search("کد راننده", "a");
            Assert.Empty(Codes());
        }

        [Fact]
        public void Delete_warns_on_an_empty_box_refuses_a_busy_driver_and_drops_a_free_one()
        {
            Add(1, "احمدی", "پراید", "A", "0");
            Add(2, "رضایی", "پژو", "B", "1");
            driver.Show();
            // glassButton3 deletes; with nothing in the search box it only warns.
            Assert.Equal("لطفا کد راننده را وارد نمایید.", Click("glassButton3", "btnOK").Single());
            // A code that no driver has.
            Search("کد راننده", "9");
            Assert.Equal("لطفا کد راننده را وارد نمایید.", Click("glassButton3", "btnOK").Single());
            Search("کد راننده", "2");
            // Driver 2 was added with status 1 and gets the busy message instead of a
            // confirmation.
            Assert.Equal("این راننده در حال انجام دادن سرویس است و قادر به حذف شدن نمی باشد.", Click("glassButton3", "btnOK").Single());
            Search("کد راننده", "1");
            // Answering No keeps driver 1, which is the only one listed because the box still
            // filters by code 1.
            Click("glassButton3", "btnNo");
            Assert.Equal(new[] { "1" }, Codes());
            // Index 0 is the confirmation and index 1 the success message; afterwards driver 2 is
            // listed although the box held code 1, so the list is refilled without that filter.
            Assert.Equal("راننده مورد نظر حذف گردید", Click("glassButton3", "btnYes", "btnOK")[1]);
            Assert.Equal(new[] { "2" }, Codes());
            // A deleted driver's code is not handed out again.
            Click("btn_insert");
            Assert.Equal("3", Ui.Open<insert_driver>().txtProid.Text);
        }

        [Fact]
        public void Print_card_shows_the_drivers_values_and_warns_on_an_empty_code()
        {
            Add(1, "احمدی", "پراید", "A", "0");
            Add(2, "رضایی", "پژو", "B", "0");
            driver.Show();
            Assert.Equal("لطفا کد راننده را وارد نمایید.", Click("btn_print", "btnOK").Single());
            Search("نام خانوادگی", "رضایی");
            // A surname search leaves no driver code in the box, so printing still only warns.
            Assert.Equal("لطفا کد راننده را وارد نمایید.", Click("btn_print", "btnOK").Single());
            Search("کد راننده", "2");
            Click("btn_print");
            // The report viewer is the last form opened, and its title ends with the code given as
            // the report source, here 2.
            Form viewer = Application.OpenForms[Application.OpenForms.Count - 1];
            Assert.EndsWith("2", viewer.Text);
            // Every value comes from driver 2's row, with the lines joined by \r\n as the viewer
            // shows them.
            Assert.Equal("کارت راننده\r\nکد راننده: 2\r\nنام: علی\r\nنام خانوادگی: رضایی\r\nنام ماشین: پژو\r\nکلاس ماشین: B\r\nپلاک ماشین: 12ب345",
                viewer.Controls["txtReport"].Text);
        }

        [Fact]
        public void Cancel_hides_the_window()
        {
            driver.Show();
            // The test only requires the window to be hidden, not closed or disposed as the bank
            // window's cancel is.
            Click("glassButton4");
            Assert.False(driver.Visible);
        }
    }
}
