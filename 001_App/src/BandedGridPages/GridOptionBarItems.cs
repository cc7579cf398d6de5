using App.Ui.Bars;
using DevExpress.XtraBars;

namespace BandedGridPages
{
    /// <summary>
    /// The toggle buttons of a grid page that follow the grid's options (filter row, filter,
    /// bands, extra bands, section bands). The option handlers find a page's button by its kind.
    /// </summary>
    public class AutoFilterRowBarItem : BarItemSpec
    {
        public AutoFilterRowBarItem(string caption, BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault) : base(caption, visibility, isEnabled, isChecked, isDefault) { }
    }

    public class ClearFilterBarItem : BarItemSpec
    {
        public ClearFilterBarItem(string caption, BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault) : base(caption, visibility, isEnabled, isChecked, isDefault) { }
    }

    public class BandsBarItem : BarItemSpec
    {
        public BandsBarItem(string caption, BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault) : base(caption, visibility, isEnabled, isChecked, isDefault) { }
    }

    public class ExtraBandsBarItem : BarItemSpec
    {
        public ExtraBandsBarItem(string caption, BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault) : base(caption, visibility, isEnabled, isChecked, isDefault) { }
    }

    public class SectionBandBarItem : BarItemSpec
    {
        public SectionBandBarItem(string caption, BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault) : base(caption, visibility, isEnabled, isChecked, isDefault) { }
    }

    public class SectionBand2BarItem : BarItemSpec
    {
        public SectionBand2BarItem(string caption, BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault) : base(caption, visibility, isEnabled, isChecked, isDefault) { }
    }
}
