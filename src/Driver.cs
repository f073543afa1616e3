/*
 * Lists drivers from the Driver table in a grid and drives searching, inserting, editing, deleting
 * and card printing. The table is refilled on load and on every activation, which also drops any
 * search filter. Insert and edit open an insert_driver form set up for one mode, then hide this
 * form. Delete looks up the driver's status through present and deletes only after the user
 * confirms. Printing loads one driver by code before showing the report.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data; 
using System.Drawing;
using System.Drawing.Printing;
using FarsiMsgBox;

namespace ajans_modiriyat
{
    public partial class Driver : Form
    {
        public Driver()
        {
            InitializeComponent();
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            // One insert_driver form serves both modes; hiding the edit button and the edit-only
            // boxes sets it up for inserting.
            insert_driver frm_In = new insert_driver();
            frm_In.btn_edit.Visible = false;
            frm_In.txtid_edit.Visible = false;
            frm_In.txtedit_rec.Visible = false;
            frm_In.Show();
            // The form is hidden, not closed, so activating it again refills the grid through
            // Driver_Activated.
            this.Hide();
        }

        private void Driver_Load(object sender, EventArgs e)
        {
           driverTableAdapter.Fill(dataSet1.Driver);
        }

        private void Driver_Activated(object sender, EventArgs e)
        {
            // ClearBeforeFill is set in the designer, so each Fill replaces the rows rather than
            // appending duplicates.
            driverTableAdapter.Fill(dataSet1.Driver);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // A search that finds no driver leaves no row to edit.
            if (dgListDriver.SelectedRows.Count == 0) return;
             insert_driver frm_edit = new insert_driver();
            frm_edit.checkBox1.Checked = true;
            frm_edit.txtProid.Visible = false;
            frm_edit.btn_insert.Visible = false;            
            frm_edit.txtdvrrec.Visible = false;
              
               // Cell indexes follow the grid's column order (0 code, 1 name, 2 family name, 4
               // birth year, 5 address, 6 phone, 7 mobile, 9 recruit date, 10 car class, 11 car
               // name, 12 plate, 14 picture), so reordering columns changes what is copied.
               frm_edit.txtid_edit.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[0].Value);
                frm_edit.txtProName.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[1].Value);

                frm_edit.txtProfamily.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[2].Value);

                frm_edit.txtsen.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[4].Value);

                frm_edit.txtProtell.Text =System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[6].Value);

                frm_edit.txtPromobail.Text =System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[7].Value);

                frm_edit.txtProaddress.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[5].Value);
                frm_edit.txtedit_rec.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[9].Value);

                frm_edit.cmbclass_car.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[10].Value);

                frm_edit.txtProplate_car.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[12].Value);

                frm_edit.txtProname_car.Text = System.Convert.ToString(this.dgListDriver.SelectedRows[0].Cells[11].Value);
            try
            {
                // A DBNull or undecodable picture throws here, and the empty catch leaves the
                // picture box blank.
                byte[] image = (byte[])dgListDriver.SelectedRows[0].Cells[14].Value;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(image);
                 frm_edit.pictureBox1.Image = Image.FromStream(ms);
            }
            catch (Exception)
            {
               
            }
            frm_edit.Show();
            this.Hide();
        }

        /// <summary>
        /// A driver without a photo has DBNull in dvr_pic, which Mono's image cell cannot format, so
        /// it is shown as no image.
        /// </summary>
        private void dgListDriver_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value && dgListDriver.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
        }

        private void glassButton4_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// An empty box reloads every driver; otherwise the combo text picks the query. If the
        /// combo matches none of the four items, the grid keeps its previous rows.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (txtsearch.Text == "")
                driverTableAdapter.Fill(this.dataSet1.Driver);

            else if (comboBox1.Text == "کد راننده")
            {
                // A code that is not a 16-bit integer matches no driver.
                if (short.TryParse(txtsearch.Text, out short code))
                    driverTableAdapter.FillByid(dataSet1.Driver, code);
                else
                    dataSet1.Driver.Clear();
            }
            else if (comboBox1.Text == "نام ماشین")
            {
                driverTableAdapter.FillBycar_name(dataSet1.Driver, txtsearch.Text);
            }
            else if (comboBox1.Text == "نام خانوادگی")
            {
                driverTableAdapter.FillByf_name(dataSet1.Driver, txtsearch.Text);
            }
            else if (comboBox1.Text == "کلاس ماشین")
            {
                driverTableAdapter.FillBycar_class(dataSet1.Driver, txtsearch.Text);
            }
        }
        /// <summary>
        /// Holds the status rows from the last delete lookup, bound to txtdvrstatus.
        /// </summary>
        private DataView objdv;
        private void glassButton3_Click(object sender, EventArgs e)
        {
            present present = new present();
            // The status is read through a binding to txtdvrstatus. Clearing the bindings and the
            // text first keeps an earlier lookup's value from lingering when the new view has no
            // rows.
            objdv = new DataView(present.SelectDriverPresent(txtsearch.Text).Tables["present"]);
            txtdvrstatus.DataBindings.Clear();
            txtdvrstatus.Text = "";
            txtdvrstatus.DataBindings.Add("text", this.objdv, "وضعیت");
            // A code that no driver has binds no status, as an empty box does.
            if (txtsearch.Text == "" || txtdvrstatus.Text == "")
            {
                FarsiMessage.ShowMessageBox("لطفا کد راننده را وارد نمایید.", "هشدار", MsgButton.OK, MsgIcon.Warning);
                txtsearch.Focus();
            }
            else if (short.Parse(txtdvrstatus.Text) > 0)
            {
                FarsiMessage.ShowMessageBox("این راننده در حال انجام دادن سرویس است و قادر به حذف شدن نمی باشد.", "پیغام", MsgButton.OK, MsgIcon.Information);
            }
            else
            {
                FarsiMessage.ShowMessageBox("آیا میخواهید راننده مورد نظر را حذف نمایید؟", "هشدار", MsgButton.YesNo, MsgIcon.Warning);

                // The user's choice is read from FarsiMessage.ClickButton after the confirmation
                // box closes.
                if (FarsiMessage.ClickButton == ButtonClicked.Yes)
                {
                    driverTableAdapter.DeleteQuery(short.Parse(txtsearch.Text));
                    FarsiMessage.ShowMessageBox("راننده مورد نظر حذف گردید", "پیغام", MsgButton.OK, MsgIcon.Information);
                    // Clearing the box fires txtsearch_TextChanged, which reloads all drivers so
                    // the deleted one leaves the grid.
                    txtsearch.Text = "";
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
           
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // For example, "7" loads driver 7 and shows the report, while "" or "abc" only shows
            // the warning.
            if (!short.TryParse(txtsearch.Text, out short code))
            {
                FarsiMessage.ShowMessageBox("لطفا کد راننده را وارد نمایید.", "هشدار", MsgButton.OK, MsgIcon.Warning);
                txtsearch.Focus();
            }
            else
            {
              driverTableAdapter.FillByid(dataSet1.Driver,code);

                stiReport1.SetReportSource(txtsearch.Text);
                stiReport1.Show();
            }
        }
    }
}
