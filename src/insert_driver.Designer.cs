namespace ajans_modiriyat
{
    partial class insert_driver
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtProid = new TextBoxtest.TxtProNet();
            this.txtid_edit = new TextBoxtest.TxtProNet();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProName = new TextBoxtest.TxtProNet();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProfamily = new TextBoxtest.TxtProNet();
            this.label4 = new System.Windows.Forms.Label();
            this.txtsen = new TextBoxtest.TxtProNet();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProtell = new TextBoxtest.TxtProNet();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPromobail = new TextBoxtest.TxtProNet();
            this.label7 = new System.Windows.Forms.Label();
            this.txtProaddress = new TextBoxtest.TxtProNet();
            this.label8 = new System.Windows.Forms.Label();
            this.txtdvrrec = new TextBoxtest.TxtProNet();
            this.txtedit_rec = new TextBoxtest.TxtProNet();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbclass_car = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProname_car = new TextBoxtest.TxtProNet();
            this.label11 = new System.Windows.Forms.Label();
            this.txtProplate_car = new TextBoxtest.TxtProNet();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btn_insert = new Glass.GlassButton();
            this.btn_edit = new Glass.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 18);
            this.label1.Name = "label1";
            this.label1.Text = "کد راننده";
            // 
            // txtProid
            // 
            this.txtProid.EnterToTab = true;
            this.txtProid.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProid.FocusTextSelect = true;
            this.txtProid.Location = new System.Drawing.Point(130, 15);
            this.txtProid.Name = "txtProid";
            this.txtProid.ReadOnly = true;
            this.txtProid.Size = new System.Drawing.Size(150, 21);
            this.txtProid.TabIndex = 0;
            this.txtProid.TypeAllChar = false;
            this.txtProid.TypeNumricOnly = true;
            // 
            // txtid_edit
            // 
            this.txtid_edit.EnterToTab = true;
            this.txtid_edit.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtid_edit.FocusTextSelect = true;
            this.txtid_edit.Location = new System.Drawing.Point(130, 15);
            this.txtid_edit.Name = "txtid_edit";
            this.txtid_edit.ReadOnly = true;
            this.txtid_edit.Size = new System.Drawing.Size(150, 21);
            this.txtid_edit.TabIndex = 1;
            this.txtid_edit.TypeAllChar = false;
            this.txtid_edit.TypeNumricOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 45);
            this.label2.Name = "label2";
            this.label2.Text = "نام";
            // 
            // txtProName
            // 
            this.txtProName.EnterToTab = true;
            this.txtProName.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProName.FocusTextSelect = true;
            this.txtProName.Location = new System.Drawing.Point(130, 42);
            this.txtProName.Name = "txtProName";
            this.txtProName.Size = new System.Drawing.Size(150, 21);
            this.txtProName.TabIndex = 2;
            this.txtProName.TypeAllChar = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 72);
            this.label3.Name = "label3";
            this.label3.Text = "نام خانوادگی";
            // 
            // txtProfamily
            // 
            this.txtProfamily.EnterToTab = true;
            this.txtProfamily.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProfamily.FocusTextSelect = true;
            this.txtProfamily.Location = new System.Drawing.Point(130, 69);
            this.txtProfamily.Name = "txtProfamily";
            this.txtProfamily.Size = new System.Drawing.Size(150, 21);
            this.txtProfamily.TabIndex = 3;
            this.txtProfamily.TypeAllChar = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 99);
            this.label4.Name = "label4";
            this.label4.Text = "سال تولد";
            // 
            // txtsen
            // 
            this.txtsen.EnterToTab = true;
            this.txtsen.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtsen.FocusTextSelect = true;
            this.txtsen.Location = new System.Drawing.Point(130, 96);
            this.txtsen.Name = "txtsen";
            this.txtsen.Size = new System.Drawing.Size(150, 21);
            this.txtsen.TabIndex = 4;
            this.txtsen.TypeAllChar = false;
            this.txtsen.TypeNumricOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 126);
            this.label5.Name = "label5";
            this.label5.Text = "تلفن";
            // 
            // txtProtell
            // 
            this.txtProtell.EnterToTab = true;
            this.txtProtell.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProtell.FocusTextSelect = true;
            this.txtProtell.Location = new System.Drawing.Point(130, 123);
            this.txtProtell.Name = "txtProtell";
            this.txtProtell.Size = new System.Drawing.Size(150, 21);
            this.txtProtell.TabIndex = 5;
            this.txtProtell.TypeAllChar = false;
            this.txtProtell.TypeNumricOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 153);
            this.label6.Name = "label6";
            this.label6.Text = "موبایل";
            // 
            // txtPromobail
            // 
            this.txtPromobail.EnterToTab = true;
            this.txtPromobail.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPromobail.FocusTextSelect = true;
            this.txtPromobail.Location = new System.Drawing.Point(130, 150);
            this.txtPromobail.Name = "txtPromobail";
            this.txtPromobail.Size = new System.Drawing.Size(150, 21);
            this.txtPromobail.TabIndex = 6;
            this.txtPromobail.TypeAllChar = false;
            this.txtPromobail.TypeNumricOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 180);
            this.label7.Name = "label7";
            this.label7.Text = "آدرس";
            // 
            // txtProaddress
            // 
            this.txtProaddress.EnterToTab = true;
            this.txtProaddress.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProaddress.FocusTextSelect = true;
            this.txtProaddress.Location = new System.Drawing.Point(130, 177);
            this.txtProaddress.Name = "txtProaddress";
            this.txtProaddress.Size = new System.Drawing.Size(150, 21);
            this.txtProaddress.TabIndex = 7;
            this.txtProaddress.TypeAllChar = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 207);
            this.label8.Name = "label8";
            this.label8.Text = "تاریخ استخدام";
            // 
            // txtdvrrec
            // 
            this.txtdvrrec.EnterToTab = true;
            this.txtdvrrec.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtdvrrec.FocusTextSelect = true;
            this.txtdvrrec.Location = new System.Drawing.Point(130, 204);
            this.txtdvrrec.Name = "txtdvrrec";
            this.txtdvrrec.Size = new System.Drawing.Size(150, 21);
            this.txtdvrrec.TabIndex = 8;
            this.txtdvrrec.TypeAllChar = false;
            this.txtdvrrec.TypeDateShamsi = true;
            // 
            // txtedit_rec
            // 
            this.txtedit_rec.EnterToTab = true;
            this.txtedit_rec.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtedit_rec.FocusTextSelect = true;
            this.txtedit_rec.Location = new System.Drawing.Point(130, 204);
            this.txtedit_rec.Name = "txtedit_rec";
            this.txtedit_rec.Size = new System.Drawing.Size(150, 21);
            this.txtedit_rec.TabIndex = 9;
            this.txtedit_rec.TypeAllChar = false;
            this.txtedit_rec.TypeDateShamsi = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 234);
            this.label9.Name = "label9";
            this.label9.Text = "کلاس ماشین";
            // 
            // cmbclass_car
            // 
            this.cmbclass_car.Location = new System.Drawing.Point(130, 231);
            this.cmbclass_car.Name = "cmbclass_car";
            this.cmbclass_car.Size = new System.Drawing.Size(150, 21);
            this.cmbclass_car.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(290, 261);
            this.label10.Name = "label10";
            this.label10.Text = "نام ماشین";
            // 
            // txtProname_car
            // 
            this.txtProname_car.EnterToTab = true;
            this.txtProname_car.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProname_car.FocusTextSelect = true;
            this.txtProname_car.Location = new System.Drawing.Point(130, 258);
            this.txtProname_car.Name = "txtProname_car";
            this.txtProname_car.Size = new System.Drawing.Size(150, 21);
            this.txtProname_car.TabIndex = 11;
            this.txtProname_car.TypeAllChar = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 288);
            this.label11.Name = "label11";
            this.label11.Text = "پلاک ماشین";
            // 
            // txtProplate_car
            // 
            this.txtProplate_car.EnterToTab = true;
            this.txtProplate_car.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtProplate_car.FocusTextSelect = true;
            this.txtProplate_car.Location = new System.Drawing.Point(130, 285);
            this.txtProplate_car.Name = "txtProplate_car";
            this.txtProplate_car.Size = new System.Drawing.Size(150, 21);
            this.txtProplate_car.TabIndex = 12;
            this.txtProplate_car.TypeAllChar = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(12, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(12, 145);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 15);
            this.checkBox1.TabIndex = 21;
            this.checkBox1.Visible = false;
            // 
            // btn_insert
            // 
            this.btn_insert.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_insert.Location = new System.Drawing.Point(130, 317);
            this.btn_insert.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(65, 37);
            this.btn_insert.TabIndex = 13;
            this.btn_insert.Text = "ثبت";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_edit.Location = new System.Drawing.Point(130, 317);
            this.btn_edit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(65, 37);
            this.btn_edit.TabIndex = 14;
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // insert_driver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(380, 366);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtProid);
            this.Controls.Add(this.txtid_edit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtProName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtProfamily);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtsen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtProtell);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPromobail);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtProaddress);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtdvrrec);
            this.Controls.Add(this.txtedit_rec);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbclass_car);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtProname_car);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtProplate_car);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btn_insert);
            this.Controls.Add(this.btn_edit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "insert_driver";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راننده";
            this.Load += new System.EventHandler(this.insert_driver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public TextBoxtest.TxtProNet txtProid;
        public TextBoxtest.TxtProNet txtid_edit;
        private System.Windows.Forms.Label label2;
        public TextBoxtest.TxtProNet txtProName;
        private System.Windows.Forms.Label label3;
        public TextBoxtest.TxtProNet txtProfamily;
        private System.Windows.Forms.Label label4;
        public TextBoxtest.TxtProNet txtsen;
        private System.Windows.Forms.Label label5;
        public TextBoxtest.TxtProNet txtProtell;
        private System.Windows.Forms.Label label6;
        public TextBoxtest.TxtProNet txtPromobail;
        private System.Windows.Forms.Label label7;
        public TextBoxtest.TxtProNet txtProaddress;
        private System.Windows.Forms.Label label8;
        public TextBoxtest.TxtProNet txtdvrrec;
        public TextBoxtest.TxtProNet txtedit_rec;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cmbclass_car;
        private System.Windows.Forms.Label label10;
        public TextBoxtest.TxtProNet txtProname_car;
        private System.Windows.Forms.Label label11;
        public TextBoxtest.TxtProNet txtProplate_car;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.CheckBox checkBox1;
        public Glass.GlassButton btn_insert;
        public Glass.GlassButton btn_edit;
    }
}
