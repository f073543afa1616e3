// Stand-in for the AnalogClock library's UserControl1: a running analog clock
// with today's date in the Persian calendar under its face.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AnalogClock
{
    public class UserControl1 : UserControl
    {
        public enum CalendarTypes { Persian }
        public enum ClockStyles { Standard }
        public enum DateStyles { Short }
        public enum HandStyles { Rectangle }
        public enum NumberStyles { Arabic }
        public enum TickStyles { Line }

        private readonly Timer timer = new Timer { Interval = 1000 };

        public CalendarTypes CalendarType { get; set; }
        public string Caption { get; set; } = "";
        public ClockStyles ClockStyle { get; set; }
        public DateStyles DateStyle { get; set; }
        public HandStyles HandStyle { get; set; }
        public NumberStyles NumberStyle { get; set; }
        public TickStyles TickStyle { get; set; }
        public Color HandColor { get; set; } = Color.Black;
        public Color InnerColor { get; set; } = Color.White;
        public Color OuterColor { get; set; } = Color.Gray;
        public Color SecondHandColor { get; set; } = Color.Red;
        public Color TextColor { get; set; } = Color.Black;
        public Color TickColor { get; set; } = Color.Black;

        public UserControl1()
        {
            DoubleBuffered = true;
            timer.Tick += (s, e) => Invalidate();
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            DateTime now = DateTime.Now;
            PersianCalendar calendar = new PersianCalendar();
            string date = string.Format("{0:0000}/{1:00}/{2:00}", calendar.GetYear(now), calendar.GetMonth(now), calendar.GetDayOfMonth(now));
            int dateHeight = Font.Height + 4;
            float size = Math.Min(Width, Height - dateHeight) - 2, r = size / 2;
            using (Brush outer = new SolidBrush(OuterColor), inner = new SolidBrush(InnerColor), text = new SolidBrush(TextColor))
            using (Font numbers = new Font(Font.FontFamily, Math.Max(r / 6, 4), GraphicsUnit.Pixel))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.FillEllipse(outer, 1, 1, size, size);
                g.FillEllipse(inner, 1 + r / 8, 1 + r / 8, size - r / 4, size - r / 4);
                g.DrawString(date, Font, text, new RectangleF(0, size + 2, Width, dateHeight), center);
                g.TranslateTransform(1 + r, 1 + r);
                for (int i = 1; i <= 12; i++)
                {
                    double a = i * Math.PI / 6;
                    float x = (float)Math.Sin(a), y = (float)-Math.Cos(a);
                    using (Pen tick = new Pen(TickColor))
                        g.DrawLine(tick, x * r * 0.85f, y * r * 0.85f, x * r * 0.76f, y * r * 0.76f);
                    g.DrawString(i.ToString(CultureInfo.InvariantCulture), numbers, text, x * r * 0.62f, y * r * 0.62f, center);
                }
                DrawHand(g, (now.Hour % 12 + now.Minute / 60f) * 30, r * 0.4f, Math.Max(r / 14, 2), HandColor);
                DrawHand(g, (now.Minute + now.Second / 60f) * 6, r * 0.6f, Math.Max(r / 20, 1.5f), HandColor);
                DrawHand(g, now.Second * 6, r * 0.7f, 1, SecondHandColor);
            }
        }

        private static void DrawHand(Graphics g, float angle, float length, float width, Color color)
        {
            g.RotateTransform(angle);
            using (Brush brush = new SolidBrush(color))
                g.FillRectangle(brush, -width / 2, -length, width, length);
            g.RotateTransform(-angle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
