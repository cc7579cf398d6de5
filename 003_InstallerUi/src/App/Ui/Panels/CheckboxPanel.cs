/*
 * Shows an HTML-capable text label above a DevExpress check box in a fixed 340 by 80 panel.
 * IsChecked follows the box as the user toggles it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Ui.Panels
{
    public class CheckboxPanel : XtraUserControl
    {
        private bool isChecked;

        public bool IsChecked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; }
        }

        public CheckboxPanel(string text, string checkText)
        {
            base.Height = 80;
            base.Width = 340;
            base.Padding = new Padding(9);
            LabelControl label = new LabelControl
            {
                Text = text,
                AllowHtmlString = true,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, 9),
                Dock = DockStyle.Top
            };
            CheckEdit checkEdit = new CheckEdit
            {
                Text = checkText,
                Checked = false,
                Width = 300,
                Dock = DockStyle.Top
            };
            // IsChecked is updated only through this handler, so it changes whenever the box does.
            checkEdit.CheckedChanged += this.OnCheckedChanged;
            base.Controls.Add(checkEdit);
            // The label is added last. WinForms lays out docked controls from the end of the
            // Controls collection, so the label takes the top and the check box sits below it.
            base.Controls.Add(label);
        }
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The cast relies on the handler being attached only to the CheckEdit, as the
            // constructor does.
            CheckEdit checkEdit = (CheckEdit)sender;
            this.IsChecked = checkEdit.Checked;
        }
    }
}
