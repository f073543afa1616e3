// Stand-in for the TextBoxtest library's TxtProNet: a text box with focus colours,
// Enter to move on, Esc to close its form, and limits on the characters that can be typed.
using System.Drawing;
using System.Windows.Forms;

namespace TextBoxtest
{
    public class TxtProNet : TextBox
    {
        private Color backColor, foreColor;
        private Font font;

        public Color FocusBackColor { get; set; } = SystemColors.Window;
        public Color FocusForeColor { get; set; } = SystemColors.WindowText;
        public Font FocusFont { get; set; }
        public bool FocusTextSelect { get; set; }
        public bool EnterToTab { get; set; }
        public bool EscToClose { get; set; }
        public bool TypeAllChar { get; set; } = true;
        public bool TypeNumricOnly { get; set; }
        public bool TypeFarsiOnly { get; set; }
        public bool TypeEnglishOnly { get; set; }
        public bool TypeDateShamsi { get; set; }
        public string TypeOtherChar { get; set; } = "";
        public bool AutoSprator { get; set; }
        public bool MessageEmptyShowDialog { get; set; }
        public string MessegeEmpty { get; set; } = "";
        public bool MessegeEmptyInFormRight { get; set; }
        public bool MessegeEmptyShowInForm { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            backColor = BackColor;
            foreColor = ForeColor;
            font = Font;
            BackColor = FocusBackColor;
            ForeColor = FocusForeColor;
            if (FocusFont != null)
                Font = FocusFont;
            if (FocusTextSelect)
                SelectAll();
            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            BackColor = backColor;
            ForeColor = foreColor;
            Font = font;
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Form form = FindForm();
            if (e.KeyCode == Keys.Enter && EnterToTab && form != null)
            {
                form.SelectNextControl(this, true, true, true, true);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape && EscToClose && form != null)
            {
                e.SuppressKeyPress = true;
                form.Close();
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool farsi = c >= '\u0600' && c <= '\u06FF' && !char.IsDigit(c);
            bool english = c < 128 && char.IsLetter(c);
            bool allowed = TypeAllChar || char.IsControl(c)
                || (TypeNumricOnly && char.IsDigit(c))
                || (TypeFarsiOnly && (farsi || c == ' ' || c == '\u200C'))
                || (TypeEnglishOnly && (english || c == ' '))
                || (TypeDateShamsi && (char.IsDigit(c) || c == '/'))
                || (TypeOtherChar ?? "").IndexOf(c) >= 0;
            e.Handled = !allowed;
            base.OnKeyPress(e);
        }
    }
}
