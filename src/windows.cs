/*
 * Declares nine forms that only set a Persian caption and right-to-left text in their
 * constructors. None adds controls or event handlers, so each one opens blank. They share no
 * state, and any of them can be created and shown at any time, independently of the others.
 */
using System.Windows.Forms;

namespace ajans_modiriyat
{
    // The windows that main opens and that no file describes yet: each is a plain right-to-left
    // form titled with the caption of the button or menu item that opens it.

    public class area : Form
    {
        public area()
        {
            this.Text = "منطقه";
            // This sets only the text direction. WinForms mirrors the placement of a form's
            // controls only when RightToLeftLayout is also true, and none of these forms sets it.
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class customer : Form
    {
        public customer()
        {
            this.Text = "مشترک";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class form_request : Form
    {
        public form_request()
        {
            this.Text = "درخواست";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class form_present : Form
    {
        public form_present()
        {
            this.Text = "حضور";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class form_service : Form
    {
        public form_service()
        {
            this.Text = "سرویس";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class form_queue : Form
    {
        public form_queue()
        {
            this.Text = "صف درخواست";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class form_account : Form
    {
        public form_account()
        {
            this.Text = "امور مالی";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class admin : Form
    {
        public admin()
        {
            this.Text = "کاربر";
            this.RightToLeft = RightToLeft.Yes;
        }
    }

    public class login : Form
    {
        public login()
        {
            this.Text = "خروج";
            this.RightToLeft = RightToLeft.Yes;
        }
    }
}
