// Stand-in for DevExpress: tree list option and appearance holders.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }

    public class TreeListOptionsView
    {
        readonly TreeView tree;
        internal TreeListOptionsView(TreeView tree) { this.tree = tree; }
        public bool ShowCheckBoxes { get { return tree.CheckBoxes; } set { tree.CheckBoxes = value; } }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ExpandButtonCentered { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoNodeHeight { get; set; } = true;
    }

    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class TreeListOptionsScrollAnnotations
    {
        public DefaultBoolean ShowCustomAnnotations { get; set; }
        public DefaultBoolean ShowFocusedRow { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter { public bool AllowFilter { get; set; } = true; }

    public class TreeListColumnImageOptions
    {
        public System.Drawing.StringAlignment Alignment { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}
