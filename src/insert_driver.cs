using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FarsiMsgBox;

namespace ajans_modiriyat
{
    /// <summary>
    /// The driver entry form: Driver opens it in insert mode, or checks checkBox1 for edit mode and
    /// fills it with the selected driver.
    /// </summary>
    public partial class insert_driver : Form
    {
        public insert_driver()
        {
            InitializeComponent();
        }

        private void insert_driver_Load(object sender, EventArgs e)
        {
            if (!checkBox1.Checked)
            {
                // The next code follows the largest one ever given, deleted drivers included; an
                // empty table yields DBNull and the first driver gets 1.
                id_driver driver = new id_driver();
                object max = driver.MaxDvrID().Tables["driver"].Rows[0]["MAX"];
                txtProid.Text = max == DBNull.Value ? "1" : (Convert.ToInt32(max) + 1).ToString();
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (dialog.ShowDialog() == DialogResult.OK)
                pictureBox1.Image = Image.FromFile(dialog.FileName);
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            id_driver driver = SetDriver(txtProid.Text, txtdvrrec.Text);
            driver.SetDvrStatus("0");
            driver.SetDvrAmount("0");
            driver.SetDvrDelete("0");
            driver.InsertDriver();
            Saved("راننده جدید ثبت گردید.");
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            SetDriver(txtid_edit.Text, txtedit_rec.Text).UpdateDriver();
            Saved("اطلاعات راننده ویرایش گردید.");
        }

        private id_driver SetDriver(string dvrID, string dvrRec)
        {
            id_driver driver = new id_driver();
            driver.SetDvrID(dvrID);
            driver.SetDvrName(txtProName.Text);
            driver.SetDvrFname(txtProfamily.Text);
            driver.SetDvrBir(txtsen.Text);
            driver.SetDvrPhone(txtProtell.Text);
            driver.SetDvrMobile(txtPromobail.Text);
            driver.SetDvrAddress(txtProaddress.Text);
            driver.SetDvrRec(dvrRec);
            driver.SetDvrCarClass(cmbclass_car.Text);
            driver.SetDvrCarName(txtProname_car.Text);
            driver.SetDvrCarPlate(txtProplate_car.Text);
            if (pictureBox1.Image != null)
            {
                MemoryStream ms = new MemoryStream();
                pictureBox1.Image.Save(ms, ImageFormat.Png);
                driver.setdvrpic(ms);
            }
            return driver;
        }

        /// <summary>
        /// Closes this form and shows the hidden Driver window again, whose Activated handler
        /// refills its list.
        /// </summary>
        private void Saved(string message)
        {
            FarsiMessage.ShowMessageBox(message, "پیغام", MsgButton.OK, MsgIcon.Information);
            this.Close();
            foreach (Form form in Application.OpenForms)
            {
                if (form is Driver)
                {
                    form.Show();
                    break;
                }
            }
        }
    }
}
