/*
 * Main menu window of the program: its buttons and right-to-left menu strip each open a new
 * instance of another form, and a status box shows how far the first queued request is from the
 * current time. On load, Queue2 binds txtqueue to the req_datetime column of the request queue and
 * then starts timer1. timer2 has been running since InitializeComponent and rewrites txtnow with
 * the Persian-calendar clock every second. Each timer1 tick parses both texts with
 * PersianToDateTime and fills the day, hour, minute and second labels. The two small text boxes
 * txtnow and txtqueue are the only state the two timers share.
 */
namespace ajans_modiriyat
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class main : Form
    {
        /// <summary>
        /// Holds the view that txtqueue is bound to, so the binding keeps its source for the life
        /// of the form.
        /// </summary>
        private System.Data.DataView objdv;
        private Glass.GlassButton glassButton3;
        private ToolStripMenuItem امورمالیToolStripMenuItem1;
        private Glass.GlassButton btn_exit;
        private Glass.GlassButton btn_cus;
        private Glass.GlassButton glassButton1;
        private Glass.GlassButton btn_dvr;
        private Glass.GlassButton glassButton2;
        private AnalogClock.UserControl1 userControl11;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ثبتToolStripMenuItem;
        private ToolStripMenuItem رانندهToolStripMenuItem;
        private ToolStripMenuItem مشترکToolStripMenuItem;
        private ToolStripMenuItem منطقهToolStripMenuItem;
        private ToolStripMenuItem حضورToolStripMenuItem;
        private ToolStripMenuItem درخواستToolStripMenuItem;
        private ToolStripMenuItem سرویسToolStripMenuItem;
        private ToolStripMenuItem امورمالیToolStripMenuItem;
        private ToolStripMenuItem کاربرToolStripMenuItem1;
        private Glass.GlassButton btn_area;
        private Glass.GlassButton glassButton4;
        private Glass.GlassButton glassButton5;
        /// <summary>
        /// Once main_Load enables it, this timer ticks every second and recomputes the countdown
        /// labels.
        /// </summary>
        private Timer timer1;
        private TextBox txtnow;
        public TextBox txtqueue;
        private GroupBox groupBox1;
        private LinkLabel linkLabel3;
        private Label lbldays;
        private Label lblsecondes;
        private Label lblminutes;
        private Label lblhours;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        /// <summary>
        /// This timer is enabled at design time with a one-second interval, so txtnow starts
        /// filling before Load runs.
        /// </summary>
        private Timer timer2;
        private PictureBox pictureBox1;
        private GroupBox groupBox2;
        private ToolStripMenuItem بانکاطلاعاتیToolStripMenuItem;
        /// <summary>
        /// Supplies the Persian year, month and day for txtnow, and turns them back into a date for
        /// timer1.
        /// </summary>
        private PersianCalendar persianCalendar = new PersianCalendar();
        private IContainer components = null;

        public main()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears the old binding first, because adding a second binding for the same property
        /// throws. After binding, the text box shows req_datetime of the view's current row, which
        /// is the first row after a fresh bind.
        /// </summary>
        private void Queue2()
        {
            request request = new request();
            this.objdv = new DataView(request.SelectQueue().Tables["request"]);
            this.txtqueue.DataBindings.Clear();
            this.txtqueue.Text = "";
            this.txtqueue.DataBindings.Add("text", this.objdv, "req_datetime");
        }

        /// <summary>
        /// Each click creates a new Driver window, so repeated clicks open several; the matching
        /// item under the registration menu does the same.
        /// </summary>
        private void btn_dvr_Click(object sender, EventArgs e)
        {
            Driver driver = new Driver();
            driver.Show();
        }

        private void btn_area_Click(object sender, EventArgs e)
        {
            area area = new area();
            area.Show();
        }

        private void btn_cus_Click(object sender, EventArgs e)
        {
            customer customer = new customer();
            customer.Show();
        }

        private void glassButton2_Click(object sender, EventArgs e)
        {
            form_request request = new form_request();
            request.Show();
        }

        private void glassButton1_Click(object sender, EventArgs e)
        {
            form_present present = new form_present();
            present.Show();
        }

        private void glassButton3_Click(object sender, EventArgs e)
        {
            form_service service = new form_service();
            service.Show();
        }

        private void glassButton4_Click(object sender, EventArgs e)
        {
            form_queue queue = new form_queue();
            queue.Show();
        }

        private void glassButton5_Click(object sender, EventArgs e)
        {
            form_account account = new form_account();
            account.Show();
        }

        /// <summary>
        /// Both texts are zero-padded with their fields in the same order, so comparing them as
        /// strings puts the later moment first, for years of equal length. That comparison picks
        /// whether to show time remaining or time elapsed. Example: on the same day, a queue time
        /// of 14:30:00 and a current time of 12:15:20 give 0 days, 2 hours, 14 minutes, 40 seconds
        /// remaining.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Any parse failure is swallowed and the labels keep their previous values. Examples
            // are an empty txtqueue, or a txtnow read before its first tick.
            try
            {
                if (string.Compare(this.txtqueue.Text, this.txtnow.Text) > 0)
                {
                    // Each label recomputes the same difference; Days holds whole days, while
                    // Hours, Minutes and Seconds are the remainders within the last day.
                    this.lbldays.Text = (this.PersianToDateTime(this.txtqueue.Text) - this.PersianToDateTime(this.txtnow.Text)).Days.ToString();
                    this.lblhours.Text = (this.PersianToDateTime(this.txtqueue.Text) - this.PersianToDateTime(this.txtnow.Text)).Hours.ToString();
                    this.lblminutes.Text = (this.PersianToDateTime(this.txtqueue.Text) - this.PersianToDateTime(this.txtnow.Text)).Minutes.ToString();
                    this.lblsecondes.Text = (this.PersianToDateTime(this.txtqueue.Text) - this.PersianToDateTime(this.txtnow.Text)).Seconds.ToString();
                    this.label8.Text = "ثانیه مانده به اولین درخواست";
                }
                else
                {
                    this.lbldays.Text = (this.PersianToDateTime(this.txtnow.Text) - this.PersianToDateTime(this.txtqueue.Text)).Days.ToString();
                    this.lblhours.Text = (this.PersianToDateTime(this.txtnow.Text) - this.PersianToDateTime(this.txtqueue.Text)).Hours.ToString();
                    this.lblminutes.Text = (this.PersianToDateTime(this.txtnow.Text) - this.PersianToDateTime(this.txtqueue.Text)).Minutes.ToString();
                    this.lblsecondes.Text = (this.PersianToDateTime(this.txtnow.Text) - this.PersianToDateTime(this.txtqueue.Text)).Seconds.ToString();
                    this.label8.Text = "ثانیه گذشته از اولین درخواست";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the "year/month/day,hour:minute:second" text that timer2 writes, in the Persian
        /// calendar.
        /// </summary>
        private DateTime PersianToDateTime(string text)
        {
            // Splitting on all three separators yields six fields in order. Fewer fields throw
            // IndexOutOfRangeException and non-numeric ones throw FormatException, which
            // timer1_Tick catches.
            string[] part = text.Split('/', ',', ':');
            // Milliseconds are fixed at zero, so differences come out in whole seconds.
            return this.persianCalendar.ToDateTime(int.Parse(part[0]), int.Parse(part[1]), int.Parse(part[2]), int.Parse(part[3]), int.Parse(part[4]), int.Parse(part[5]), 0);
        }

        /// <summary>
        /// Closes this window first, then opens a fresh login form.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
            login login = new login();
            login.Show();
        }

        /// <summary>
        /// The queue is bound before timer1 starts, so the first tick already has a request time to
        /// compare.
        /// </summary>
        private void main_Load(object sender, EventArgs e)
        {
            this.Queue2();
            this.timer1.Enabled = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            DateTime time = DateTime.Now;
            // Month, day and time fields are padded to two digits so that string comparison in
            // timer1_Tick follows time order; the year is written unpadded.
            this.txtnow.Text = this.persianCalendar.GetYear(time) + "/" + this.persianCalendar.GetMonth(time).ToString("D2") + "/" + this.persianCalendar.GetDayOfMonth(time).ToString("D2") + "," + time.Hour.ToString("D2") + ":" + time.Minute.ToString("D2") + ":" + time.Second.ToString("D2");
        }

        /// <summary>
        /// Opens the same queue form as glassButton4.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form_queue queue = new form_queue();
            queue.Show();
        }

        private void رانندهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Driver driver = new Driver();
            driver.Show();
        }

        private void مشترکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customer customer = new customer();
            customer.Show();
        }

        private void منطقهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            area area = new area();
            area.Show();
        }

        private void حضورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form_present present = new form_present();
            present.Show();
        }

        private void درخواستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form_request request = new form_request();
            request.Show();
        }

        private void سرویسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form_service service = new form_service();
            service.Show();
        }

        private void امورمالیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            form_account account = new form_account();
            account.Show();
        }

        /// <summary>
        /// Opens the admin form from the management drop-down of the menu strip.
        /// </summary>
        private void کاربرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            admin admin = new admin();
            admin.Show();
        }

        private void بانکاطلاعاتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bank bank = new bank();
            bank.Show();
        }

        /// <summary>
        /// components owns both timers, so disposing it also disposes them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both timers are created with components as their container. timer2 is enabled here,
        /// while timer1 stays off until main_Load. The menu strip and the form are set
        /// right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.glassButton3 = new Glass.GlassButton();
            this.امورمالیToolStripMenuItem1 = new ToolStripMenuItem();
            this.btn_exit = new Glass.GlassButton();
            this.btn_cus = new Glass.GlassButton();
            this.glassButton1 = new Glass.GlassButton();
            this.btn_dvr = new Glass.GlassButton();
            this.glassButton2 = new Glass.GlassButton();
            this.userControl11 = new AnalogClock.UserControl1();
            this.menuStrip1 = new MenuStrip();
            this.ثبتToolStripMenuItem = new ToolStripMenuItem();
            this.رانندهToolStripMenuItem = new ToolStripMenuItem();
            this.مشترکToolStripMenuItem = new ToolStripMenuItem();
            this.منطقهToolStripMenuItem = new ToolStripMenuItem();
            this.حضورToolStripMenuItem = new ToolStripMenuItem();
            this.درخواستToolStripMenuItem = new ToolStripMenuItem();
            this.سرویسToolStripMenuItem = new ToolStripMenuItem();
            this.امورمالیToolStripMenuItem = new ToolStripMenuItem();
            this.کاربرToolStripMenuItem1 = new ToolStripMenuItem();
            this.btn_area = new Glass.GlassButton();
            this.glassButton4 = new Glass.GlassButton();
            this.glassButton5 = new Glass.GlassButton();
            this.timer1 = new Timer(this.components);
            this.txtnow = new TextBox();
            this.txtqueue = new TextBox();
            this.groupBox1 = new GroupBox();
            this.linkLabel3 = new LinkLabel();
            this.lbldays = new Label();
            this.lblsecondes = new Label();
            this.lblminutes = new Label();
            this.lblhours = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.timer2 = new Timer(this.components);
            this.groupBox2 = new GroupBox();
            this.بانکاطلاعاتیToolStripMenuItem = new ToolStripMenuItem();
            this.pictureBox1 = new PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();

            this.glassButton3.Location = new Point(12, 112);
            this.glassButton3.Margin = new Padding(3, 2, 3, 2);
            this.glassButton3.Name = "glassButton3";
            this.glassButton3.Size = new Size(78, 30);
            this.glassButton3.TabIndex = 49;
            this.glassButton3.Text = "سرویس";
            this.glassButton3.Click += new EventHandler(this.glassButton3_Click);

            this.امورمالیToolStripMenuItem1.Name = "امورمالیToolStripMenuItem1";
            this.امورمالیToolStripMenuItem1.Size = new Size(67, 20);
            this.امورمالیToolStripMenuItem1.Text = "امور مالی";
            this.امورمالیToolStripMenuItem1.Click += new EventHandler(this.امورمالیToolStripMenuItem1_Click);

            this.btn_exit.Location = new Point(60, 231);
            this.btn_exit.Margin = new Padding(3, 2, 3, 2);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(78, 30);
            this.btn_exit.TabIndex = 47;
            this.btn_exit.Text = "خروج";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);

            this.btn_cus.Location = new Point(116, 78);
            this.btn_cus.Margin = new Padding(3, 2, 3, 2);
            this.btn_cus.Name = "btn_cus";
            this.btn_cus.Size = new Size(78, 30);
            this.btn_cus.TabIndex = 50;
            this.btn_cus.Text = "مشترک";
            this.btn_cus.Click += new EventHandler(this.btn_cus_Click);

            this.glassButton1.Location = new Point(12, 78);
            this.glassButton1.Margin = new Padding(3, 2, 3, 2);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new Size(78, 30);
            this.glassButton1.TabIndex = 51;
            this.glassButton1.Text = "حضور";
            this.glassButton1.Click += new EventHandler(this.glassButton1_Click);

            this.btn_dvr.Location = new Point(116, 44);
            this.btn_dvr.Margin = new Padding(3, 2, 3, 2);
            this.btn_dvr.Name = "btn_dvr";
            this.btn_dvr.Size = new Size(78, 30);
            this.btn_dvr.TabIndex = 46;
            this.btn_dvr.Text = "راننده";
            this.btn_dvr.Click += new EventHandler(this.btn_dvr_Click);

            this.glassButton2.Location = new Point(12, 44);
            this.glassButton2.Margin = new Padding(3, 2, 3, 2);
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.Size = new Size(78, 30);
            this.glassButton2.TabIndex = 45;
            this.glassButton2.Text = "درخواست";
            this.glassButton2.Click += new EventHandler(this.glassButton2_Click);

            this.userControl11.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.userControl11.BackColor = SystemColors.ActiveCaption;
            this.userControl11.BackgroundImageLayout = ImageLayout.Stretch;
            this.userControl11.CalendarType = AnalogClock.UserControl1.CalendarTypes.Persian;
            this.userControl11.Caption = "";
            this.userControl11.ClockStyle = AnalogClock.UserControl1.ClockStyles.Standard;
            this.userControl11.DateStyle = AnalogClock.UserControl1.DateStyles.Short;
            this.userControl11.HandColor = Color.Black;
            this.userControl11.HandStyle = AnalogClock.UserControl1.HandStyles.Rectangle;
            this.userControl11.InnerColor = Color.AliceBlue;
            this.userControl11.Location = new Point(17, 36);
            this.userControl11.Margin = new Padding(8, 10, 8, 10);
            this.userControl11.Name = "userControl11";
            this.userControl11.NumberStyle = AnalogClock.UserControl1.NumberStyles.Arabic;
            this.userControl11.OuterColor = Color.SteelBlue;
            this.userControl11.SecondHandColor = Color.Red;
            this.userControl11.Size = new Size(110, 133);
            this.userControl11.TabIndex = 44;
            this.userControl11.TabStop = false;
            this.userControl11.TextColor = Color.Black;
            this.userControl11.TickColor = Color.Black;
            this.userControl11.TickStyle = AnalogClock.UserControl1.TickStyles.Line;

            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.ثبتToolStripMenuItem,
                this.حضورToolStripMenuItem,
                this.درخواستToolStripMenuItem,
                this.سرویسToolStripMenuItem,
                this.امورمالیToolStripMenuItem,
                this.امورمالیToolStripMenuItem1 });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(5, 2, 0, 2);
            this.menuStrip1.RightToLeft = RightToLeft.Yes;
            this.menuStrip1.Size = new Size(641, 24);
            this.menuStrip1.TabIndex = 43;
            this.menuStrip1.Text = "menuStrip1";

            this.ثبتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.رانندهToolStripMenuItem,
                this.مشترکToolStripMenuItem,
                this.منطقهToolStripMenuItem });
            this.ثبتToolStripMenuItem.Name = "ثبتToolStripMenuItem";
            this.ثبتToolStripMenuItem.Size = new Size(38, 20);
            this.ثبتToolStripMenuItem.Text = "ثبت";

            this.رانندهToolStripMenuItem.Name = "رانندهToolStripMenuItem";
            this.رانندهToolStripMenuItem.Size = new Size(110, 22);
            this.رانندهToolStripMenuItem.Text = "راننده";
            this.رانندهToolStripMenuItem.Click += new EventHandler(this.رانندهToolStripMenuItem_Click);

            this.مشترکToolStripMenuItem.Name = "مشترکToolStripMenuItem";
            this.مشترکToolStripMenuItem.Size = new Size(110, 22);
            this.مشترکToolStripMenuItem.Text = "مشترک";
            this.مشترکToolStripMenuItem.Click += new EventHandler(this.مشترکToolStripMenuItem_Click);

            this.منطقهToolStripMenuItem.Name = "منطقهToolStripMenuItem";
            this.منطقهToolStripMenuItem.Size = new Size(110, 22);
            this.منطقهToolStripMenuItem.Text = "منطقه";
            this.منطقهToolStripMenuItem.Click += new EventHandler(this.منطقهToolStripMenuItem_Click);

            this.حضورToolStripMenuItem.Name = "حضورToolStripMenuItem";
            this.حضورToolStripMenuItem.Size = new Size(49, 20);
            this.حضورToolStripMenuItem.Text = "حضور";
            this.حضورToolStripMenuItem.Click += new EventHandler(this.حضورToolStripMenuItem_Click);

            this.درخواستToolStripMenuItem.Name = "درخواستToolStripMenuItem";
            this.درخواستToolStripMenuItem.Size = new Size(67, 20);
            this.درخواستToolStripMenuItem.Text = "درخواست";
            this.درخواستToolStripMenuItem.Click += new EventHandler(this.درخواستToolStripMenuItem_Click);

            this.سرویسToolStripMenuItem.Name = "سرویسToolStripMenuItem";
            this.سرویسToolStripMenuItem.Size = new Size(57, 20);
            this.سرویسToolStripMenuItem.Text = "سرویس";
            this.سرویسToolStripMenuItem.Click += new EventHandler(this.سرویسToolStripMenuItem_Click);

            this.امورمالیToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.کاربرToolStripMenuItem1,
                this.بانکاطلاعاتیToolStripMenuItem });
            this.امورمالیToolStripMenuItem.Name = "امورمالیToolStripMenuItem";
            this.امورمالیToolStripMenuItem.Size = new Size(57, 20);
            this.امورمالیToolStripMenuItem.Text = "مدیریت";

            this.کاربرToolStripMenuItem1.Name = "کاربرToolStripMenuItem1";
            this.کاربرToolStripMenuItem1.Size = new Size(152, 22);
            this.کاربرToolStripMenuItem1.Text = "کاربر";
            this.کاربرToolStripMenuItem1.Click += new EventHandler(this.کاربرToolStripMenuItem1_Click);

            this.btn_area.Location = new Point(116, 112);
            this.btn_area.Margin = new Padding(3, 2, 3, 2);
            this.btn_area.Name = "btn_area";
            this.btn_area.Size = new Size(78, 30);
            this.btn_area.TabIndex = 48;
            this.btn_area.Text = "منطقه";
            this.btn_area.Click += new EventHandler(this.btn_area_Click);

            this.glassButton4.Location = new Point(112, 177);
            this.glassButton4.Margin = new Padding(3, 2, 3, 2);
            this.glassButton4.Name = "glassButton4";
            this.glassButton4.Size = new Size(82, 30);
            this.glassButton4.TabIndex = 52;
            this.glassButton4.Text = "صف درخواست";
            this.glassButton4.Click += new EventHandler(this.glassButton4_Click);

            this.glassButton5.Location = new Point(12, 177);
            this.glassButton5.Margin = new Padding(3, 2, 3, 2);
            this.glassButton5.Name = "glassButton5";
            this.glassButton5.Size = new Size(81, 30);
            this.glassButton5.TabIndex = 53;
            this.glassButton5.Text = "امورمالی";
            this.glassButton5.Click += new EventHandler(this.glassButton5_Click);

            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.txtnow.Location = new Point(175, 153);
            this.txtnow.Name = "txtnow";
            this.txtnow.Size = new Size(10, 21);
            this.txtnow.TabIndex = 84;
            this.txtnow.TabStop = false;

            this.txtqueue.BackColor = Color.WhiteSmoke;
            this.txtqueue.Location = new Point(148, 165);
            this.txtqueue.Name = "txtqueue";
            this.txtqueue.Size = new Size(11, 21);
            this.txtqueue.TabIndex = 85;
            this.txtqueue.TabStop = false;

            this.groupBox1.Controls.Add(this.linkLabel3);
            this.groupBox1.Controls.Add(this.lbldays);
            this.groupBox1.Controls.Add(this.lblsecondes);
            this.groupBox1.Controls.Add(this.lblminutes);
            this.groupBox1.Controls.Add(this.lblhours);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.ForeColor = Color.Crimson;
            this.groupBox1.Location = new Point(28, 356);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(580, 49);
            this.groupBox1.TabIndex = 86;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "وضعیت زمان درخواست";

            this.linkLabel3.ActiveLinkColor = Color.Red;
            this.linkLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.DisabledLinkColor = Color.White;
            this.linkLabel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.linkLabel3.ForeColor = Color.Blue;
            this.linkLabel3.LinkArea = new LinkArea(0, 5);
            this.linkLabel3.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel3.Location = new Point(145, 20);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new Size(41, 14);
            this.linkLabel3.TabIndex = 9;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "بیشتر";
            this.linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);

            this.lbldays.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbldays.ForeColor = Color.Blue;
            this.lbldays.Location = new Point(539, 21);
            this.lbldays.Name = "lbldays";
            this.lbldays.Size = new Size(31, 13);
            this.lbldays.TabIndex = 8;
            this.lbldays.TextAlign = ContentAlignment.MiddleCenter;

            this.lblsecondes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblsecondes.ForeColor = Color.Blue;
            this.lblsecondes.Location = new Point(338, 21);
            this.lblsecondes.Name = "lblsecondes";
            this.lblsecondes.Size = new Size(23, 13);
            this.lblsecondes.TabIndex = 7;
            this.lblsecondes.TextAlign = ContentAlignment.MiddleCenter;

            this.lblminutes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblminutes.ForeColor = Color.Blue;
            this.lblminutes.Location = new Point(403, 21);
            this.lblminutes.Name = "lblminutes";
            this.lblminutes.Size = new Size(31, 13);
            this.lblminutes.TabIndex = 6;
            this.lblminutes.TextAlign = ContentAlignment.MiddleCenter;

            this.lblhours.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblhours.ForeColor = Color.Blue;
            this.lblhours.Location = new Point(480, 21);
            this.lblhours.Name = "lblhours";
            this.lblhours.Size = new Size(31, 13);
            this.lblhours.TabIndex = 5;
            this.lblhours.TextAlign = ContentAlignment.MiddleCenter;

            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(511, 21);
            this.label11.Name = "label11";
            this.label11.Size = new Size(28, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "روز و";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;

            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(434, 21);
            this.label10.Name = "label10";
            this.label10.Size = new Size(46, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "ساعت و";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;

            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(362, 21);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "دقیقه و";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;

            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(193, 21);
            this.label8.Name = "label8";
            this.label8.Size = new Size(138, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "ثانیه مانده به اولین درخواست";
            this.label8.TextAlign = ContentAlignment.TopRight;

            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);

            this.groupBox2.Controls.Add(this.glassButton2);
            this.groupBox2.Controls.Add(this.btn_area);
            this.groupBox2.Controls.Add(this.btn_dvr);
            this.groupBox2.Controls.Add(this.glassButton1);
            this.groupBox2.Controls.Add(this.btn_cus);
            this.groupBox2.Controls.Add(this.btn_exit);
            this.groupBox2.Controls.Add(this.glassButton5);
            this.groupBox2.Controls.Add(this.glassButton3);
            this.groupBox2.Controls.Add(this.glassButton4);
            this.groupBox2.Location = new Point(428, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(200, 308);
            this.groupBox2.TabIndex = 88;
            this.groupBox2.TabStop = false;

            this.بانکاطلاعاتیToolStripMenuItem.Name = "بانکاطلاعاتیToolStripMenuItem";
            this.بانکاطلاعاتیToolStripMenuItem.Size = new Size(152, 22);
            this.بانکاطلاعاتیToolStripMenuItem.Text = "بانک اطلاعاتی";
            this.بانکاطلاعاتیToolStripMenuItem.Click += new EventHandler(this.بانکاطلاعاتیToolStripMenuItem_Click);

            this.pictureBox1.Image = ajans_modiriyat.Properties.Resources.splash;
            this.pictureBox1.Location = new Point(148, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(240, 308);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 87;
            this.pictureBox1.TabStop = false;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(641, 417);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtqueue);
            this.Controls.Add(this.txtnow);
            this.Controls.Add(this.userControl11);
            this.Controls.Add(this.menuStrip1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "main";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
