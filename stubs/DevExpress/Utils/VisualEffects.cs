// Stand-in for DevExpress: DevExpress.Utils.VisualEffects adorners (validation hints, badges, guides) kept as holders; a hint's state text shows as the target's tooltip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public enum ValidationHintState { Indeterminate, Valid, Invalid }
    public enum GuideFlyoutLocation { Default, Top, Bottom, Left, Right }

    public class AdornerElement
    {
        public object TargetElement { get; set; }
        public bool Visible { get; set; } = true;
        public AdornerUIManager Manager { get; internal set; }
    }

    public class AdornerElementCollection : System.Collections.ObjectModel.Collection<AdornerElement>
    {
        readonly AdornerUIManager owner;
        internal AdornerElementCollection(AdornerUIManager owner) { this.owner = owner; }
        protected override void InsertItem(int index, AdornerElement item) { item.Manager = owner; base.InsertItem(index, item); }
    }

    public class ValidationHintImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>What a hint shows in one state.</summary>
    public class ValidationHintStateProperties
    {
        public string Text { get; set; }
        public DefaultBoolean AllowHtmlDrawText { get; set; }
        public ValidationHintImageOptions ImageOptions { get; } = new ValidationHintImageOptions();
    }

    public class ValidationHintProperties
    {
        public ValidationHintStateProperties ValidState { get; } = new ValidationHintStateProperties();
        public ValidationHintStateProperties InvalidState { get; } = new ValidationHintStateProperties();
        public ValidationHintStateProperties IndeterminateState { get; } = new ValidationHintStateProperties();
    }

    /// <summary>The manager's defaults for each state.</summary>
    public class ValidationHintDefaultStateProperties
    {
        public string Text { get; set; }
        public bool AllowHtmlDrawText { get; set; }
        public Image Icon { get; set; }
    }

    public class ValidationHintDefaultProperties
    {
        public ValidationHintDefaultStateProperties ValidState { get; } = new ValidationHintDefaultStateProperties();
        public ValidationHintDefaultStateProperties InvalidState { get; } = new ValidationHintDefaultStateProperties();
        public ValidationHintDefaultStateProperties IndeterminateState { get; } = new ValidationHintDefaultStateProperties();
    }

    public class ValidationHintAppearances
    {
        public AppearanceObject ValidState { get; } = new AppearanceObject();
        public AppearanceObject InvalidState { get; } = new AppearanceObject();
        public AppearanceObject IndeterminateState { get; } = new AppearanceObject();
    }

    /// <summary>A hint beside its target; the text of its state shows as the target's tooltip.</summary>
    public class ValidationHint : AdornerElement
    {
        ValidationHintState state;
        public ValidationHintProperties Properties { get; } = new ValidationHintProperties();
        public ValidationHintState State { get { return state; } set { state = value; Manager?.ShowHint(this); } }
        internal string CurrentText
        {
            get
            {
                var p = state == ValidationHintState.Valid ? Properties.ValidState : state == ValidationHintState.Invalid ? Properties.InvalidState : Properties.IndeterminateState;
                var d = Manager == null ? null : state == ValidationHintState.Valid ? Manager.ValidationHintProperties.ValidState : state == ValidationHintState.Invalid ? Manager.ValidationHintProperties.InvalidState : Manager.ValidationHintProperties.IndeterminateState;
                return p.Text ?? d?.Text;
            }
        }
    }

    public class BadgeProperties
    {
        public string Text { get; set; }
        public Point Offset { get; set; }
        public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;
    }

    public class Badge : AdornerElement
    {
        public BadgeProperties Properties { get; } = new BadgeProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GuideProperties
    {
        public GuideFlyoutLocation FlyoutLocation { get; set; }
    }

    public class Guide : AdornerElement
    {
        public GuideProperties Properties { get; } = new GuideProperties();
    }

    public class QueryGuideFlyoutControlEventArgs : EventArgs
    {
        public QueryGuideFlyoutControlEventArgs(Guide guide) { Guide = guide; }
        public Guide Guide { get; }
        public Control Control { get; set; }
    }
    public delegate void QueryGuideFlyoutControlEventHandler(object sender, QueryGuideFlyoutControlEventArgs e);

    public class AdornerUIManager : Component, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip();
        public AdornerUIManager() { Elements = new AdornerElementCollection(this); }
        public AdornerUIManager(IContainer container) : this() { container?.Add(this); }
        public AdornerElementCollection Elements { get; }
        public Control Owner { get; set; }
        public ValidationHintAppearances ValidationHintAppearances { get; } = new ValidationHintAppearances();
        public ValidationHintDefaultProperties ValidationHintProperties { get; } = new ValidationHintDefaultProperties();
        public event QueryGuideFlyoutControlEventHandler QueryGuideFlyoutControl;
        public bool ShowGuides { get; set; }

        internal void ShowHint(ValidationHint hint)
        {
            var c = hint.TargetElement as Control;
            if (c != null) tip.SetToolTip(c, hint.CurrentText);
        }


        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
