using DevExpress.XtraEditors.Controls;
using System;
using System.Runtime.CompilerServices;
using SensorVectors;
using Timing;

namespace RebarViewerControls {
  public partial class RebarViewerControl: DevExpress.XtraEditors.XtraUserControl {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private System.Drawing.Image GetPageImage() => CaptureViewImage();

    /// <summary>
    /// Builds one time-option entry whose display text is a formatted string of the short and long
    /// time values, each followed by a localized label; the entry itself is its Value, so a
    /// selected item maps back to the source entry, and -1 means no image.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private ImageComboBoxItem CreateTimeComboItem(TimingEntry a)
      => new ImageComboBoxItem(string.Format(Resources2.StringTable.DecodeString(984760), a.ShortTimeValue, localizer.GetState().GetText(22207L), a.LongTimeValue, localizer.GetState().GetText(22206L)), a, -1);

    private sealed class PlacementItem {
      public SensorVector context;

      /// <summary>
      /// True only when both bounds match: the entry's long value against MaxTemperature and its
      /// short value against MinTemperature.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal bool Matches(TimingEntry t)
        => t.LongTimeValue == context.MaxTemperature && t.ShortTimeValue == context.MinTemperature;
    }

    private sealed class RebarItemCapture {
      public SensorVector context;

      /// <summary>
      /// Same two-bound match as PlacementItem; context must be set before the predicate runs, or
      /// the field access throws.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal bool Matches(TimingEntry t)
        => t.LongTimeValue == context.MaxTemperature && t.ShortTimeValue == context.MinTemperature;
    }

    private sealed class BarItemNameFilter {
      public string itemName;
      public Func<BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem>, bool> ItemPredicate;

      /// <summary>
      /// Compares by item Name with ordinal string equality, so a null itemName matches only items
      /// whose Name is null.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal bool MatchesItemName(BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem> a)
        => a.currentitem.Name == itemName;
    }

    /// <summary>
    /// Holds one shared instance so the selector methods can be cached as delegates; the static
    /// delegate fields stay null until assigned elsewhere.
    /// </summary>
    [Serializable]
    private sealed class DelegateCache {
      public static readonly DelegateCache Instance;
      public static Func<DevExpress.XtraBars.Ribbon.RibbonPage, System.Collections.Generic.IEnumerable<DevExpress.XtraBars.Ribbon.RibbonPageGroup>> RibbonPageGroupSelector;
      public static Func<DevExpress.XtraBars.BarItemLink, BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem>> ItemLinkPairSelector;
      public static Func<BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem>, DevExpress.XtraBars.BarItemLink> PairItemLinkSelector;

      [MethodImpl(MethodImplOptions.NoInlining)]
      static DelegateCache() {
        Instance = new DelegateCache();
      }

      /// <summary>
      /// Cast throws on the first group that is not a RibbonPageGroup, and only when the sequence
      /// is enumerated.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal System.Collections.Generic.IEnumerable<DevExpress.XtraBars.Ribbon.RibbonPageGroup> GetPageGroups(DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage)
        => System.Linq.Enumerable.Cast<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(ribbonPage.Groups);

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem> CreateItemPair(DevExpress.XtraBars.BarItemLink itemLink)
        => new BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem>(itemLink, itemLink.Item);

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal DevExpress.XtraBars.BarItemLink GetItemLink(BarItemLinkPair<DevExpress.XtraBars.BarItemLink, DevExpress.XtraBars.BarItem> a)
        => a.itemLink;
    }

    private sealed class EditItemTimerHandler {
      public DevExpress.XtraBars.BarEditItem barEditItem;

      /// <summary>
      /// Runs once: the timer is disposed on the first tick, so the activation is never retried.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal void OnEditorActivationTick(object t, System.EventArgs args) {
        ((System.Windows.Forms.Timer)t).Dispose();
        // Assumes the item has at least one link; an item with no links throws here.
        var a = (DevExpress.XtraBars.BarEditItemLink)barEditItem.Links[0];
        a.ShowEditor();
        // Lets the editor finish creating itself before its active state is checked; without this
        // EditorActive may still be false and nothing is selected.
        System.Windows.Forms.Application.DoEvents();
        // ActiveEditor is null when the editor did not open, so SelectAll is guarded.
        if (a.EditorActive) {
          a.ActiveEditor.SelectAll();
        }
      }
    }

    public delegate void PropertyChangedHandler(object p0, System.ComponentModel.PropertyChangedEventArgs p1);

    public delegate void DisplayMode2(object p0, System.ComponentModel.PropertyChangedEventArgs p1);
  }
}
