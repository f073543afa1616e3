// Stand-in for the FarsiMsgBox library: a modal right-to-left message box that
// records the button pressed in FarsiMessage.ClickButton.
using System.Drawing;
using System.Windows.Forms;

namespace FarsiMsgBox
{
    public enum MsgButton { OK, YesNo }

    public enum MsgType { E, W }

    public enum MsgIcon { Warning, Information }

    public enum ButtonClicked { OK, Cancel, Yes, No }

    public static class FarsiMessage
    {
        private static readonly string[] texts = { "تایید", "انصراف", "بله", "خیر" };

        public static ButtonClicked ClickButton { get; private set; }

        public static void ShowMessageBox(string text, string caption, MsgButton buttons, MsgIcon icon)
        {
            if (buttons == MsgButton.YesNo)
                Show(text, caption, icon, ButtonClicked.No, ButtonClicked.Yes, ButtonClicked.No);
            else
                Show(text, caption, icon, ButtonClicked.Cancel, ButtonClicked.OK);
        }

        public static void ShowMessageBox(string text, string caption, MsgType type, MsgIcon icon)
        {
            if (type == MsgType.W)
                Show(text, caption, icon, ButtonClicked.Cancel, ButtonClicked.OK, ButtonClicked.Cancel);
            else
                Show(text, caption, icon, ButtonClicked.Cancel, ButtonClicked.OK);
        }

        // closed is the answer when the box is closed with its X.
        private static void Show(string text, string caption, MsgIcon icon, ButtonClicked closed, params ButtonClicked[] answers)
        {
            ClickButton = closed;
            using (Form box = new Form())
            {
                box.Text = caption;
                box.RightToLeft = RightToLeft.Yes;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.MaximizeBox = box.MinimizeBox = box.ShowInTaskbar = false;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.ClientSize = new Size(360, 130);
                for (int i = 0; i < answers.Length; i++)
                {
                    ButtonClicked answer = answers[i];
                    Button button = new Button { Name = "btn" + answer, Text = texts[(int)answer], Location = new Point(272 - i * 84, 96) };
                    button.Click += (s, e) => { ClickButton = answer; box.Close(); };
                    box.Controls.Add(button);
                }
                Icon picture = icon == MsgIcon.Warning ? SystemIcons.Warning : SystemIcons.Information;
                box.Controls.Add(new PictureBox { Location = new Point(300, 16), Size = new Size(48, 64), SizeMode = PictureBoxSizeMode.CenterImage, Image = picture.ToBitmap() });
                box.Controls.Add(new Label { Dock = DockStyle.Fill, Text = text, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(8, 0, 64, 34) });
                box.ShowDialog();
            }
        }
    }
}
