// Stand-in for DevExpress: DevExpress.XtraEditors drop-down editors (ComboBoxEdit, ImageComboBoxEdit, LookUpEdit, CheckedComboBoxEdit, PopupContainerEdit, DateEdit, ColorEdit), each showing a WinForms list or control in a drop-down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A button edit whose action button opens a drop-down holding the control CreatePopupControl gives.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        Control popupControl;
        bool accepted;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }
        protected override EditorButton[] CreateDefaultButtons() { return new[] { new EditorButton(ButtonPredefines.Combo) }; }

        /// <summary>The action button (or the default drop-down button) opens and closes the drop-down.</summary>
        public override void PerformClick(EditorButton button)
        {
            base.PerformClick(button);
            if (button != null && (button.Index == Properties.ActionButtonIndex || button.Index < 0) && !Properties.ReadOnly)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        /// <summary>The control shown in the drop-down; null shows nothing.</summary>
        protected virtual Control CreatePopupControl() { return null; }
        /// <summary>The value the drop-down holds when it closes.</summary>
        protected virtual object PopupValue { get { return EditValue; } }

        public virtual void ShowPopup()
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            if (e.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            popupControl = CreatePopupControl();
            if (popupControl == null) return;
            if (Properties.PopupWidthMode != PopupWidthMode.ContentWidth && popupControl.Width < Width) popupControl.Width = Width;
            accepted = false;
            dropDown = new ToolStripDropDown { AutoClose = Properties.CloseOnOuterMouseClick, Padding = Padding.Empty };
            var host = new ToolStripControlHost(popupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popupControl.Size };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, a) => OnDropDownClosed();
            Properties.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
        }

        void OnDropDownClosed()
        {
            var d = dropDown;
            dropDown = null;
            var e = new CloseUpEventArgs(PopupValue, accepted, accepted ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            Properties.RaiseCloseUp(this, e);
            CloseUp?.Invoke(this, e);
            if (e.AcceptValue && accepted) EditValue = e.Value;
            var c = new ClosedEventArgs(e.CloseMode);
            Properties.RaiseClosed(this, c);
            Closed?.Invoke(this, c);
            if (d != null) { d.Items.Clear(); OnPopupClosed(popupControl); d.Dispose(); }
        }

        /// <summary>Frees what the drop-down held; a lent control is handed back.</summary>
        protected virtual void OnPopupClosed(Control control) { }

        /// <summary>Closes the drop-down taking its value.</summary>
        public void ClosePopup() { accepted = true; dropDown?.Close(); }
        public void CancelPopup() { accepted = false; dropDown?.Close(); }
    }

    /// <summary>A combo box: Properties.Items in a drop-down list.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { EditValue = value; }
        }
        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        protected virtual int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i], value) || (value is string && Equals(Properties.Items[i]?.ToString(), value))) return i;
            return -1;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(this);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected virtual IList PopupItems { get { return Properties.Items; } }
        protected override Control CreatePopupControl()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (var item in PopupItems) list.Items.Add(item);
            list.Height = Math.Max(1, Math.Min(PopupItems.Count, Math.Max(1, Properties.DropDownRows))) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex < list.Items.Count ? SelectedIndex : -1;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
        protected override object PopupValue { get { return list != null && list.SelectedIndex >= 0 ? ValueAt(list.SelectedIndex) : EditValue; } }
        protected virtual object ValueAt(int index) { return Properties.Items[index]; }
    }

    /// <summary>A combo box of ImageComboBoxItems; EditValue is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        public new ImageComboBoxItem SelectedItem
        {
            get { return Properties.Items.GetItem(EditValue); }
            set { EditValue = value?.Value; }
        }
        public new int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        protected override int IndexOf(object value) { var item = Properties.Items.GetItem(value); return item == null ? -1 : Properties.Items.IndexOf(item); }
        protected override IList PopupItems { get { return Properties.Items; } }
        protected override object ValueAt(int index) { return Properties.Items[index].Value; }
    }
}
