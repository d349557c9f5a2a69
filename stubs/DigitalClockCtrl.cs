// Stand-in for the third-party SriClocks digital clock control, which can't be had here. It does
// the one thing CountDown asks of it: counting down from CountDownTime and showing the time left
// as HH:mm:ss, in large digits and in its Text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SriClocks
{
    public enum ClockType
    {
        NoClockMode,
        CountDown
    }

    public enum ClockFormat
    {
        TwentyFourHourFormat
    }

    public class DigitalClockCtrl : UserControl
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        private ClockType clockType;
        private DateTime endTime;

        public DigitalClockCtrl()
        {
            ForeColor = Color.Lime;
            timer.Tick += delegate { ShowTimeLeft(); };
            ShowTimeLeft();
        }

        /// <summary>Milliseconds to count down from when CountDown is set.</summary>
        public int CountDownTime { get; set; }

        public ClockFormat ClockDisplayFormat { get; set; }

        /// <summary>
        /// CountDown (set again or not) starts counting down from the latest CountDownTime;
        /// NoClockMode stops the clock.
        /// </summary>
        public ClockType SetClockType
        {
            get { return clockType; }
            set
            {
                clockType = value;
                endTime = DateTime.Now.AddMilliseconds(CountDownTime);
                timer.Enabled = value == ClockType.CountDown;
                ShowTimeLeft();
            }
        }

        private void ShowTimeLeft()
        {
            TimeSpan left = TimeSpan.Zero;
            if (clockType == ClockType.CountDown && endTime > DateTime.Now)
            {
                left = TimeSpan.FromSeconds(Math.Ceiling((endTime - DateTime.Now).TotalSeconds));
            }
            else
            {
                timer.Stop();
            }
            Text = left.ToString(@"hh\:mm\:ss");
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font(FontFamily.GenericMonospace, Height * 0.6f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
