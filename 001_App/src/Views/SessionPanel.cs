/*
 * Holds a tree view, a details form and a results view and hands all three one shared
 * ResourceSource. Assigning DataSource moves the Changed subscription from the old source to the
 * new one, passes the new source to each child view, then calls UpdateForm. Later Changed events
 * reach UpdateForm through OnModelRefresh. The constructor creates the child views before
 * InitializeComponent sets up the control.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using AnchorDesign.Forms;
using AnchorTreeUi;
using App.Results;
using DevExpress.XtraEditors;
using Sources;
namespace Views
{
    public class SessionPanel : XtraUserControl
    {
        public SessionPanel()
        {
            Runtime.Bootstrap.Initialize();
            Presenter = new AnchorTreeView();
            Binder = new AnchorDetailsForm();
            Adapter = new ResultsView();
            InitializeComponent();
        }

        private void SessionPanel_Load(object sender, EventArgs e)
        {

        }

        [Browsable(false)]
        public ResourceSource DataSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => dataSource;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Reassigning the current source returns here, so the same handler is never
                // attached to it twice.
                if (dataSource == value)
                {
                    return;
                }

                if (dataSource != null)
                {
                    dataSource.Changed -= new ResourceSource.ChangedHandler(OnModelRefresh);
                }

                dataSource = value;
                // A null source stops here after the old handler is detached, and the child views
                // keep the source they were last given.
                if (dataSource == null)
                {
                    return;
                }

                Presenter.CalculationModel = value;
                Binder.SetTranslator(value);
                Adapter.TextModel = value;
                // Each assignment of a new non-null source adds one handler to it. A source that
                // was replaced has had this handler removed above.
                dataSource.Changed += new ResourceSource.ChangedHandler(OnModelRefresh);

                UpdateForm();
            }
        }

        private void OnModelRefresh(object sender, EventArgs e)
        {
            UpdateForm();
        }

        private void UpdateForm()
        {

        }

        internal AnchorTreeView Presenter;
        internal AnchorDetailsForm Binder;
        internal ResultsView Adapter;
        private ResourceSource dataSource;
        private System.ComponentModel.IContainer components;
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Name = Resources2.StringTable.DecodeString(324322);
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.Size = new System.Drawing.Size(558, 528);
            this.Tag = Resources2.StringTable.DecodeString(324354);
            this.Load += new System.EventHandler(SessionPanel_Load);
            this.ResumeLayout(false);

        }
    }
}
