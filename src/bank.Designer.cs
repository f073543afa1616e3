namespace ajans_modiriyat
{
    partial class bank
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_insert = new Glass.GlassButton();
            this.glassButton1 = new Glass.GlassButton();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.btn_exit = new Glass.GlassButton();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_insert
            // 
            this.btn_insert.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_insert.Location = new global::System.Drawing.Point(111, 10);
            this.btn_insert.Margin = new global::System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new global::System.Drawing.Size(183, 30);
            this.btn_insert.TabIndex = 37;
            this.btn_insert.Text = "پشتیبان گیری از بانک اطلاعاتی";
            this.btn_insert.Click += new global::System.EventHandler(this.btn_insert_Click);
            // 
            // glassButton1
            // 
            this.glassButton1.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.glassButton1.Location = new global::System.Drawing.Point(111, 58);
            this.glassButton1.Margin = new global::System.Windows.Forms.Padding(2, 1, 2, 1);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new global::System.Drawing.Size(183, 30);
            this.glassButton1.TabIndex = 37;
            this.glassButton1.Text = "بازگردانی نسخه پشتیبان بانک";
            this.glassButton1.Click += new global::System.EventHandler(this.glassButton1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ajans_modiriyat.Properties.Resources.پایگاه_داده;
            this.pictureBox1.Location = new global::System.Drawing.Point(6, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(100, 94);
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "SQL Backup Files (*.mdf)|*.bak";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "SQL Backup Files (*.mdf)|*.bak";
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_exit.Location = new global::System.Drawing.Point(154, 103);
            this.btn_exit.Margin = new global::System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new global::System.Drawing.Size(65, 37);
            this.btn_exit.TabIndex = 40;
            this.btn_exit.Text = "انصراف";
            this.btn_exit.Click += new global::System.EventHandler(this.btn_exit_Click);
            // 
            // bank
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = global::System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new global::System.Drawing.Size(305, 150);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.glassButton1);
            this.Controls.Add(this.btn_insert);
            this.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bank";
            this.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        private Glass.GlassButton btn_insert;
        #endregion

        private Glass.GlassButton glassButton1;
        private global::System.Windows.Forms.PictureBox pictureBox1;
        private global::System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Glass.GlassButton btn_exit;
    }
}
