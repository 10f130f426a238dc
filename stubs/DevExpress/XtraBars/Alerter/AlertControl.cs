// Stand-in for DevExpress (DevExpress.XtraBars.Alerter): shows an alert as a small non-modal
// window at the bottom right of the screen; clicking its text raises AlertClick, and it closes
// by itself after AutoFormDelay milliseconds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { FadeIn, MoveHorizontal, MoveVertical, SlideHorizontal, SlideVertical }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    /// <summary>What an alert shows and the object it was shown for.</summary>
    public class AlertInfo
    {
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag)
        {
            this.Caption = caption;
            this.Text = text;
            this.HotTrackedText = hotTrackedText;
            this.Image = image;
            this.Tag = tag;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm) { this.AlertForm = alertForm; }

        public AlertForm AlertForm { get; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm alertForm)
        {
            this.Info = info;
            this.AlertForm = alertForm;
        }

        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }

    /// <summary>The small window of one alert.</summary>
    public class AlertForm : Form
    {
        internal AlertForm(AlertInfo info)
        {
            this.Info = info;
            this.Text = info.Caption;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(320, 140);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Every alert takes this same spot, so several open at once overlap, unlike
            // DevExpress, which stacks them.
            this.Location = new Point(area.Right - this.Width - 8, area.Bottom - this.Height - 8);

            this.TextLabel = new Label { Dock = DockStyle.Fill, Text = info.Text, Cursor = Cursors.Hand, Padding = new Padding(6) };
            this.Controls.Add(this.TextLabel);
            if (info.Image != null)
                this.Controls.Add(new PictureBox { Dock = DockStyle.Left, Width = 40, Image = info.Image, SizeMode = PictureBoxSizeMode.CenterImage });
        }

        public AlertInfo Info { get; }

        internal Label TextLabel { get; }
    }

    public class AlertControl : Component
    {
        public AlertControl() { }

        public AlertControl(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event AlertClickEventHandler AlertClick;
        public event AlertFormEventHandler BeforeFormShow;

        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// Stored only: the window appears at once without any animation, where DevExpress shows it
        /// with the chosen effect.
        /// </summary>
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool ShowToolTips { get; set; } = true;

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
        {
            AlertForm form = new AlertForm(new AlertInfo(caption, text, hotTrackedText, image, tag));
            form.TextLabel.Click += (s, e) =>
            {
                this.AlertClick?.Invoke(this, new AlertClickEventArgs(form.Info, form));
                form.Close();
            };

            // The window closes when this delay runs out even with the mouse over it, unlike
            // DevExpress, which keeps a hovered alert open.
            Timer timer = new Timer { Interval = Math.Max(1, this.AutoFormDelay) };
            timer.Tick += (s, e) => form.Close();
            form.FormClosed += (s, e) => timer.Dispose();

            this.BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            form.Show(owner);
            timer.Start();
        }
    }
}
