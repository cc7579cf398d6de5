// Stand-in for DevExpress: DevExpress.XtraBars.Alerter; an alert is a small topmost window at the screen's bottom right that raises AlertClick and ButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, Form alertForm) { Info = info; AlertForm = alertForm; }
        public AlertInfo Info { get; }
        public Form AlertForm { get; }
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, Form alertForm) { Button = button; Info = info; AlertForm = alertForm; }
        public AlertButton Button { get; }
        public string ButtonName { get { return Button.Name; } }
        public AlertInfo Info { get; }
        public Form AlertForm { get; }
    }


    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public event AlertClickEventHandler AlertClick;
        public event AlertButtonClickEventHandler ButtonClick;
        public List<AlertButton> Buttons { get; } = new List<AlertButton>();

        public void Show(Form owner, AlertInfo info)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Text = info.Caption ?? string.Empty, Size = new Size(340, 130), Owner = owner
            };
            var picture = new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = info.Image != null ? info.Image.Width + 12 : 0, SizeMode = PictureBoxSizeMode.CenterImage };
            var text = new Label { Text = info.Text ?? string.Empty, Dock = DockStyle.Fill, Cursor = Cursors.Hand, Padding = new Padding(4) };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            var tips = new ToolTip();
            foreach (var button in Buttons)
            {
                var b = button;
                var c = new Button { Image = b.Image, Text = b.Image == null ? b.Name : string.Empty, Size = new Size(28, 24) };
                tips.SetToolTip(c, b.Hint);
                c.Click += (s, e) => ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(b, info, form));
                bar.Controls.Add(c);
            }
            text.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info, form));
            form.Controls.Add(text);
            form.Controls.Add(picture);
            form.Controls.Add(bar);
            var area = Screen.FromControl((Control)owner ?? form).WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            var timer = new Timer { Interval = 7000 };
            timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) form.Close(); };
            form.FormClosed += (s, e) => timer.Dispose();
            timer.Start();
            form.Show();
        }
    }
}
