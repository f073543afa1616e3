namespace ajans_modiriyat
{
    partial class Driver
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Driver));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btn_insert = new Glass.GlassButton();
            this.btn_edit = new Glass.GlassButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.glassButton3 = new Glass.GlassButton();
            this.glassButton4 = new Glass.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtsearch = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.dgListDriver = new System.Windows.Forms.DataGridView();
            this.dvridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrfnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrmarryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrbithdayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvraddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrphoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrmobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrstatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrrecruitdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrcarclassDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrcarnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrcarplateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvramountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvrpicDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dvrdeleteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new ajans_modiriyat.DataSet1();
            this.driverTableAdapter = new ajans_modiriyat.DataSet1TableAdapters.DriverTableAdapter();
            this.txtdvrstatus = new TextBoxtest.TxtProNet();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_print = new Glass.GlassButton();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("DataSet1", this.dataSet1);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "کد راننده",
            "نام ماشین",
            "کلاس ماشین",
            "نام خانوادگی"});
            this.comboBox1.Location = new System.Drawing.Point(155, 35);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(119, 21);
            this.comboBox1.TabIndex = 27;
            // 
            // btn_insert
            // 
            this.btn_insert.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_insert.Location = new System.Drawing.Point(313, 21);
            this.btn_insert.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(65, 37);
            this.btn_insert.TabIndex = 36;
            this.btn_insert.Text = "ثبت جدید";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_edit.Location = new System.Drawing.Point(244, 21);
            this.btn_edit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(65, 37);
            this.btn_edit.TabIndex = 37;
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_print);
            this.groupBox2.Controls.Add(this.btn_insert);
            this.groupBox2.Controls.Add(this.btn_edit);
            this.groupBox2.Controls.Add(this.glassButton3);
            this.groupBox2.Controls.Add(this.glassButton4);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(11, 284);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox2.Size = new System.Drawing.Size(393, 71);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            // 
            // glassButton3
            // 
            this.glassButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.glassButton3.Location = new System.Drawing.Point(73, 21);
            this.glassButton3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.glassButton3.Name = "glassButton3";
            this.glassButton3.Size = new System.Drawing.Size(65, 37);
            this.glassButton3.TabIndex = 38;
            this.glassButton3.Text = "حذف";
            this.glassButton3.Click += new System.EventHandler(this.glassButton3_Click);
            // 
            // glassButton4
            // 
            this.glassButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.glassButton4.Location = new System.Drawing.Point(4, 21);
            this.glassButton4.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.glassButton4.Name = "glassButton4";
            this.glassButton4.Size = new System.Drawing.Size(65, 37);
            this.glassButton4.TabIndex = 39;
            this.glassButton4.Text = "انصراف";
            this.glassButton4.Click += new System.EventHandler(this.glassButton4_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtsearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(11, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox1.Size = new System.Drawing.Size(393, 73);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            // 
            // txtsearch
            // 
            this.txtsearch.AutoSprator = false;
            this.txtsearch.EnterToTab = true;
            this.txtsearch.EscToClose = true;
            this.txtsearch.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtsearch.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsearch.FocusForeColor = System.Drawing.Color.Blue;
            this.txtsearch.FocusTextSelect = true;
            this.txtsearch.Location = new System.Drawing.Point(17, 35);
            this.txtsearch.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtsearch.MessageEmptyShowDialog = false;
            this.txtsearch.MessegeEmpty = "";
            this.txtsearch.MessegeEmptyInFormRight = true;
            this.txtsearch.MessegeEmptyShowInForm = false;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(115, 21);
            this.txtsearch.TabIndex = 28;
            this.txtsearch.TypeAllChar = true;
            this.txtsearch.TypeDateShamsi = false;
            this.txtsearch.TypeEnglishOnly = false;
            this.txtsearch.TypeFarsiOnly = false;
            this.txtsearch.TypeNumricOnly = false;
            this.txtsearch.TypeOtherChar = "";
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(278, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "جستجو براساس:";
            // 
            // dgListDriver
            // 
            this.dgListDriver.AllowUserToAddRows = false;
            this.dgListDriver.AllowUserToDeleteRows = false;
            this.dgListDriver.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.White;
            alternatingCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.Black;
            alternatingCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgListDriver.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgListDriver.AutoGenerateColumns = false;
            this.dgListDriver.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgListDriver.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.dgListDriver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgListDriver.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgListDriver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvridDataGridViewTextBoxColumn,
            this.dvrnameDataGridViewTextBoxColumn,
            this.dvrfnameDataGridViewTextBoxColumn,
            this.dvrmarryDataGridViewTextBoxColumn,
            this.dvrbithdayDataGridViewTextBoxColumn,
            this.dvraddressDataGridViewTextBoxColumn,
            this.dvrphoneDataGridViewTextBoxColumn,
            this.dvrmobileDataGridViewTextBoxColumn,
            this.dvrstatusDataGridViewTextBoxColumn,
            this.dvrrecruitdateDataGridViewTextBoxColumn,
            this.dvrcarclassDataGridViewTextBoxColumn,
            this.dvrcarnameDataGridViewTextBoxColumn,
            this.dvrcarplateDataGridViewTextBoxColumn,
            this.dvramountDataGridViewTextBoxColumn,
            this.dvrpicDataGridViewImageColumn,
            this.dvrdeleteDataGridViewTextBoxColumn});
            this.dgListDriver.DataSource = this.driverBindingSource;
            this.dgListDriver.GridColor = System.Drawing.Color.DeepSkyBlue;
            this.dgListDriver.Location = new System.Drawing.Point(11, 102);
            this.dgListDriver.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.dgListDriver.MultiSelect = false;
            this.dgListDriver.Name = "dgListDriver";
            this.dgListDriver.ReadOnly = true;
            this.dgListDriver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgListDriver.RowHeadersVisible = false;
            this.dgListDriver.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgListDriver.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgListDriver.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgListDriver.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
            this.dgListDriver.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgListDriver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListDriver.Size = new System.Drawing.Size(393, 187);
            this.dgListDriver.TabIndex = 53;
            this.dgListDriver.TabStop = false;
            this.dgListDriver.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgListDriver_CellFormatting);
            // 
            // dvridDataGridViewTextBoxColumn
            // 
            this.dvridDataGridViewTextBoxColumn.DataPropertyName = "dvr_id";
            this.dvridDataGridViewTextBoxColumn.HeaderText = "کد راننده";
            this.dvridDataGridViewTextBoxColumn.Name = "dvridDataGridViewTextBoxColumn";
            this.dvridDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvridDataGridViewTextBoxColumn.Width = 71;
            // 
            // dvrnameDataGridViewTextBoxColumn
            // 
            this.dvrnameDataGridViewTextBoxColumn.DataPropertyName = "dvr_name";
            this.dvrnameDataGridViewTextBoxColumn.HeaderText = "نام راننده";
            this.dvrnameDataGridViewTextBoxColumn.Name = "dvrnameDataGridViewTextBoxColumn";
            this.dvrnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrnameDataGridViewTextBoxColumn.Width = 73;
            // 
            // dvrfnameDataGridViewTextBoxColumn
            // 
            this.dvrfnameDataGridViewTextBoxColumn.DataPropertyName = "dvr_fname";
            this.dvrfnameDataGridViewTextBoxColumn.HeaderText = "نام خانوادگی";
            this.dvrfnameDataGridViewTextBoxColumn.Name = "dvrfnameDataGridViewTextBoxColumn";
            this.dvrfnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrfnameDataGridViewTextBoxColumn.Width = 90;
            // 
            // dvrmarryDataGridViewTextBoxColumn
            // 
            this.dvrmarryDataGridViewTextBoxColumn.DataPropertyName = "dvr_marry";
            this.dvrmarryDataGridViewTextBoxColumn.HeaderText = "وضعیت تاهل";
            this.dvrmarryDataGridViewTextBoxColumn.Name = "dvrmarryDataGridViewTextBoxColumn";
            this.dvrmarryDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrmarryDataGridViewTextBoxColumn.Width = 91;
            // 
            // dvrbithdayDataGridViewTextBoxColumn
            // 
            this.dvrbithdayDataGridViewTextBoxColumn.DataPropertyName = "dvr_bithday";
            this.dvrbithdayDataGridViewTextBoxColumn.HeaderText = "سال تولد";
            this.dvrbithdayDataGridViewTextBoxColumn.Name = "dvrbithdayDataGridViewTextBoxColumn";
            this.dvrbithdayDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrbithdayDataGridViewTextBoxColumn.Width = 73;
            // 
            // dvraddressDataGridViewTextBoxColumn
            // 
            this.dvraddressDataGridViewTextBoxColumn.DataPropertyName = "dvr_address";
            this.dvraddressDataGridViewTextBoxColumn.HeaderText = "آدرس";
            this.dvraddressDataGridViewTextBoxColumn.Name = "dvraddressDataGridViewTextBoxColumn";
            this.dvraddressDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvraddressDataGridViewTextBoxColumn.Width = 57;
            // 
            // dvrphoneDataGridViewTextBoxColumn
            // 
            this.dvrphoneDataGridViewTextBoxColumn.DataPropertyName = "dvr_phone";
            this.dvrphoneDataGridViewTextBoxColumn.HeaderText = "تلفن";
            this.dvrphoneDataGridViewTextBoxColumn.Name = "dvrphoneDataGridViewTextBoxColumn";
            this.dvrphoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrphoneDataGridViewTextBoxColumn.Width = 53;
            // 
            // dvrmobileDataGridViewTextBoxColumn
            // 
            this.dvrmobileDataGridViewTextBoxColumn.DataPropertyName = "dvr_mobile";
            this.dvrmobileDataGridViewTextBoxColumn.HeaderText = "موبایل";
            this.dvrmobileDataGridViewTextBoxColumn.Name = "dvrmobileDataGridViewTextBoxColumn";
            this.dvrmobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrmobileDataGridViewTextBoxColumn.Width = 60;
            // 
            // dvrstatusDataGridViewTextBoxColumn
            // 
            this.dvrstatusDataGridViewTextBoxColumn.DataPropertyName = "dvr_status";
            this.dvrstatusDataGridViewTextBoxColumn.HeaderText = "وضعیت";
            this.dvrstatusDataGridViewTextBoxColumn.Name = "dvrstatusDataGridViewTextBoxColumn";
            this.dvrstatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrstatusDataGridViewTextBoxColumn.Width = 66;
            // 
            // dvrrecruitdateDataGridViewTextBoxColumn
            // 
            this.dvrrecruitdateDataGridViewTextBoxColumn.DataPropertyName = "dvr_recruitdate";
            this.dvrrecruitdateDataGridViewTextBoxColumn.HeaderText = "تاریخ استخدام";
            this.dvrrecruitdateDataGridViewTextBoxColumn.Name = "dvrrecruitdateDataGridViewTextBoxColumn";
            this.dvrrecruitdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrrecruitdateDataGridViewTextBoxColumn.Width = 97;
            // 
            // dvrcarclassDataGridViewTextBoxColumn
            // 
            this.dvrcarclassDataGridViewTextBoxColumn.DataPropertyName = "dvr_car_class";
            this.dvrcarclassDataGridViewTextBoxColumn.HeaderText = "کلاس ماشین";
            this.dvrcarclassDataGridViewTextBoxColumn.Name = "dvrcarclassDataGridViewTextBoxColumn";
            this.dvrcarclassDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrcarclassDataGridViewTextBoxColumn.Width = 93;
            // 
            // dvrcarnameDataGridViewTextBoxColumn
            // 
            this.dvrcarnameDataGridViewTextBoxColumn.DataPropertyName = "dvr_car_name";
            this.dvrcarnameDataGridViewTextBoxColumn.HeaderText = "نام ماشین";
            this.dvrcarnameDataGridViewTextBoxColumn.Name = "dvrcarnameDataGridViewTextBoxColumn";
            this.dvrcarnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrcarnameDataGridViewTextBoxColumn.Width = 80;
            // 
            // dvrcarplateDataGridViewTextBoxColumn
            // 
            this.dvrcarplateDataGridViewTextBoxColumn.DataPropertyName = "dvr_car_plate";
            this.dvrcarplateDataGridViewTextBoxColumn.HeaderText = "پلاک ماشین";
            this.dvrcarplateDataGridViewTextBoxColumn.Name = "dvrcarplateDataGridViewTextBoxColumn";
            this.dvrcarplateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrcarplateDataGridViewTextBoxColumn.Width = 88;
            // 
            // dvramountDataGridViewTextBoxColumn
            // 
            this.dvramountDataGridViewTextBoxColumn.DataPropertyName = "dvr_amount";
            this.dvramountDataGridViewTextBoxColumn.HeaderText = "مبلغ";
            this.dvramountDataGridViewTextBoxColumn.Name = "dvramountDataGridViewTextBoxColumn";
            this.dvramountDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvramountDataGridViewTextBoxColumn.Width = 52;
            // 
            // dvrpicDataGridViewImageColumn
            // 
            this.dvrpicDataGridViewImageColumn.DataPropertyName = "dvr_pic";
            this.dvrpicDataGridViewImageColumn.HeaderText = "تصویر";
            this.dvrpicDataGridViewImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dvrpicDataGridViewImageColumn.Name = "dvrpicDataGridViewImageColumn";
            this.dvrpicDataGridViewImageColumn.ReadOnly = true;
            this.dvrpicDataGridViewImageColumn.Width = 38;
            // 
            // dvrdeleteDataGridViewTextBoxColumn
            // 
            this.dvrdeleteDataGridViewTextBoxColumn.DataPropertyName = "dvr_delete";
            this.dvrdeleteDataGridViewTextBoxColumn.HeaderText = "حذف";
            this.dvrdeleteDataGridViewTextBoxColumn.Name = "dvrdeleteDataGridViewTextBoxColumn";
            this.dvrdeleteDataGridViewTextBoxColumn.ReadOnly = true;
            this.dvrdeleteDataGridViewTextBoxColumn.Width = 55;
            // 
            // driverBindingSource
            // 
            this.driverBindingSource.DataMember = "Driver";
            this.driverBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // driverTableAdapter
            // 
            this.driverTableAdapter.ClearBeforeFill = true;
            // 
            // txtdvrstatus
            // 
            this.txtdvrstatus.AutoSprator = false;
            this.txtdvrstatus.EnterToTab = true;
            this.txtdvrstatus.EscToClose = true;
            this.txtdvrstatus.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtdvrstatus.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdvrstatus.FocusForeColor = System.Drawing.Color.Blue;
            this.txtdvrstatus.FocusTextSelect = true;
            this.txtdvrstatus.Location = new System.Drawing.Point(333, 359);
            this.txtdvrstatus.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtdvrstatus.MessageEmptyShowDialog = false;
            this.txtdvrstatus.MessegeEmpty = "";
            this.txtdvrstatus.MessegeEmptyInFormRight = true;
            this.txtdvrstatus.MessegeEmptyShowInForm = false;
            this.txtdvrstatus.Name = "txtdvrstatus";
            this.txtdvrstatus.Size = new System.Drawing.Size(10, 21);
            this.txtdvrstatus.TabIndex = 54;
            this.txtdvrstatus.TypeAllChar = true;
            this.txtdvrstatus.TypeDateShamsi = false;
            this.txtdvrstatus.TypeEnglishOnly = false;
            this.txtdvrstatus.TypeFarsiOnly = false;
            this.txtdvrstatus.TypeNumricOnly = false;
            this.txtdvrstatus.TypeOtherChar = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(333, 361);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 19);
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(153, 21);
            this.btn_print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(86, 37);
            this.btn_print.TabIndex = 40;
            this.btn_print.Text = "چاپ کارت";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // stiReport1
            // 
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.stiReport1.ReportAlias = "Report";
            this.stiReport1.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport1.ReportGuid = "51d4655f0fc14f01b81aa9e4092eb704";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = resources.GetString("stiReport1.ReportSource");
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.dataSet1;
            this.stiReportDataSource1.Name = "DataSet1";
            // 
            // Driver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(418, 390);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtdvrstatus);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgListDriver);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Driver";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.Driver_Activated);
            this.Load += new System.EventHandler(this.Driver_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox1;
        private Glass.GlassButton btn_insert;
        private Glass.GlassButton btn_edit;
        private System.Windows.Forms.GroupBox groupBox2;
        private Glass.GlassButton glassButton3;
        private Glass.GlassButton glassButton4;
        private System.Windows.Forms.GroupBox groupBox1;
        private TextBoxtest.TxtProNet txtsearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgListDriver;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource driverBindingSource;
        private ajans_modiriyat.DataSet1TableAdapters.DriverTableAdapter driverTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvridDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrfnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrmarryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrbithdayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvraddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrphoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrmobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrstatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrrecruitdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrcarclassDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrcarnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrcarplateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvramountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn dvrpicDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvrdeleteDataGridViewTextBoxColumn;
        private TextBoxtest.TxtProNet txtdvrstatus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Glass.GlassButton btn_print;
        private Stimulsoft.Report.StiReport stiReport1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
    }
}
