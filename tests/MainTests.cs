/*
 * Checks the main window: what it shows at start, how exit returns to login, the countdown to or
 * from the earliest request, and which window each button and menu item opens. Every test starts
 * from an empty request table, and Dispose closes every open form. The start and exit tests run
 * through Ui.RunProgram, with their steps passed in as a callback on the main window. The other
 * tests create main windows themselves and raise the timer and link handlers directly instead of
 * waiting for them.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ajans_modiriyat;
using Xunit;

namespace tests
{
    [Collection("database")]
    public class MainTests : IDisposable
    {
        public MainTests()
        {
            Database.Execute("DELETE FROM request");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void Start_opens_main_with_clock_menu_buttons_and_picture()
        {
            Ui.RunProgram(main =>
            {
                Assert.True(main.Visible);
                Assert.True(Ui.Field<Control>(main, "userControl11").Visible);
                // Six top-level menu items and nine controls in groupBox2 are the expected layout,
                // so adding or removing one there changes these counts.
                Assert.Equal(6, Ui.Field<MenuStrip>(main, "menuStrip1").Items.Count);
                Assert.Equal(9, Ui.Field<GroupBox>(main, "groupBox2").Controls.Count);
                Assert.NotNull(Ui.Field<PictureBox>(main, "pictureBox1").Image);
                // timer2 has ticked: now is shown in the Persian calendar.
                Assert.StartsWith(new PersianCalendar().GetYear(DateTime.Now) + "/", Ui.Field<TextBox>(main, "txtnow").Text);
                main.Close();
            });
        }

        [Fact]
        public void Exit_closes_main_shows_login_and_ends_the_program()
        {
            bool loginShown = false;
            Ui.RunProgram(main =>
            {
                Ui.Field<Button>(main, "btn_exit").PerformClick();
                // Login is checked inside the callback, right after exit; once RunProgram has
                // returned, no main window may be left open.
                loginShown = Ui.Open<login>() != null;
            });
            Assert.True(loginShown);
            Assert.Null(Ui.Open<main>());
        }

        [Fact]
        public void Countdown_counts_to_or_from_the_earliest_request()
        {
            // Opens a new main window and lets timer2 write the current time into txtnow before
            // timer1 counts from it, so timer2 must tick first. The wording and the day, hour,
            // minute and second labels are then compared with the expected gap, allowing two
            // seconds.
            Func<TimeSpan, string, bool> shows = (gap, wording) =>
            {
                main main = new main();
                main.Show();
                Ui.Raise(main, "timer2_Tick", EventArgs.Empty);
                Ui.Raise(main, "timer1_Tick", EventArgs.Empty);
                Assert.Equal(wording, Ui.Field<Label>(main, "label8").Text);
                TimeSpan shown = new TimeSpan(int.Parse(Ui.Field<Label>(main, "lbldays").Text), int.Parse(Ui.Field<Label>(main, "lblhours").Text),
                    int.Parse(Ui.Field<Label>(main, "lblminutes").Text), int.Parse(Ui.Field<Label>(main, "lblsecondes").Text));
                main.Close();
                // The request times were written a moment before timer2 read the clock.
                return Math.Abs((shown - gap).TotalSeconds) <= 2;
            };
            DateTime now = DateTime.Now;
            Database.Execute("INSERT INTO request (req_id, req_datetime) VALUES (1, @p0)", Persian(now.AddHours(3)));
            Database.Execute("INSERT INTO request (req_id, req_datetime) VALUES (2, @p0)", Persian(now.AddDays(-1).AddHours(-2)));
            // Request 2, a day and two hours ago, is the earliest, so the labels count 1 day 2
            // hours passed and request 1, three hours ahead, is ignored.
            Assert.True(shows(new TimeSpan(1, 2, 0, 0), "ثانیه گذشته از اولین درخواست"));
            Database.Execute("DELETE FROM request WHERE req_id=2");
            // With request 2 gone, the earliest request is three hours ahead and the wording turns
            // to the time remaining.
            Assert.True(shows(new TimeSpan(0, 3, 0, 0), "ثانیه مانده به اولین درخواست"));
            // Shahrivar has 31 days, so from its last evening to the next morning is 12 hours.
            Database.Execute("UPDATE request SET req_datetime='1405/07/01,08:00:00'");
            main later = new main();
            later.Show();
            // Setting txtnow by hand and raising only timer1 keeps the clock out of the result, so
            // the answer must be exact.
            Ui.Field<TextBox>(later, "txtnow").Text = "1405/06/31,20:00:00";
            Ui.Raise(later, "timer1_Tick", EventArgs.Empty);
            Assert.Equal(new[] { "0", "12", "0", "0" }, new[] { "lbldays", "lblhours", "lblminutes", "lblsecondes" }.Select(label => Ui.Field<Label>(later, label).Text));
            later.Close();
        }

        /// <summary>
        /// Writes a time in the Persian calendar with the month and day padded to two digits, the
        /// form the request table holds; eight in the morning on day 1 of month 7 of 1405 comes out
        /// as 1405/07/01,08:00:00.
        /// </summary>
        private static string Persian(DateTime time)
        {
            PersianCalendar calendar = new PersianCalendar();
            return calendar.GetYear(time) + "/" + calendar.GetMonth(time).ToString("D2") + "/" + calendar.GetDayOfMonth(time).ToString("D2") + time.ToString(",HH:mm:ss");
        }

        [Fact]
        public void Each_button_and_menu_item_opens_its_window()
        {
            main main = new main();
            main.Show();
            // Clicks a control by its field name, checks that the newest open form has the
            // expected type and title and is right to left, then closes it so the next check
            // starts from the main window again.
            Action<string, Type, string> opens = (control, window, title) =>
            {
                object item = Ui.Field<object>(main, control);
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).PerformClick();
                else if (item is LinkLabel)
                    Ui.Raise(main, "linkLabel3_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                else
                    ((Button)item).PerformClick();
                Form last = Application.OpenForms[Application.OpenForms.Count - 1];
                Assert.IsType(window, last);
                Assert.Equal(title, last.Text);
                Assert.Equal(RightToLeft.Yes, last.RightToLeft);
                last.Close();
            };
            // Most windows can be reached from both a button and a menu item; the Driver and bank
            // windows are expected to have empty titles.
            opens("btn_dvr", typeof(Driver), "");
            opens("رانندهToolStripMenuItem", typeof(Driver), "");
            opens("btn_area", typeof(area), "منطقه");
            opens("منطقهToolStripMenuItem", typeof(area), "منطقه");
            opens("btn_cus", typeof(customer), "مشترک");
            opens("مشترکToolStripMenuItem", typeof(customer), "مشترک");
            opens("glassButton2", typeof(form_request), "درخواست");
            opens("درخواستToolStripMenuItem", typeof(form_request), "درخواست");
            opens("glassButton1", typeof(form_present), "حضور");
            opens("حضورToolStripMenuItem", typeof(form_present), "حضور");
            opens("glassButton3", typeof(form_service), "سرویس");
            opens("سرویسToolStripMenuItem", typeof(form_service), "سرویس");
            opens("glassButton4", typeof(form_queue), "صف درخواست");
            opens("linkLabel3", typeof(form_queue), "صف درخواست");
            opens("glassButton5", typeof(form_account), "امور مالی");
            opens("امورمالیToolStripMenuItem1", typeof(form_account), "امور مالی");
            opens("کاربرToolStripMenuItem1", typeof(admin), "کاربر");
            opens("بانکاطلاعاتیToolStripMenuItem", typeof(bank), "");
        }
    }
}
