#region Using
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
#endregion

namespace RebarViewerControls
{
    public partial class RebarViewerControl : XtraUserControl
    {
        /// <summary>
        /// Rewrites every caption from the current language's text table, so calling it again after
        /// a language switch relabels the panel in place. It only assigns text and adds help
        /// entries; it creates no ribbon items.
        /// </summary>
        private void ApplyLocalizedText()
        {
            // GetState() is called again for every caption rather than cached. Each call reads the
            // table that is current at that moment.
            this.SetTitle(this.localizer.GetState().GetText(26042));
            this.SetSubtitle(this.localizer.GetState().GetText(26041));
            this.SetStatusText(this.localizer.GetState().GetText(26040));
            this.SetFooterText(this.localizer.GetState().GetText(26039));
            // Help entries are added after the header texts are set. If this method runs more than
            // once, it may add them again, unless AddHelpEntries guards against that.
            this.AddHelpEntries();

            // This caption joins two table texts around a fixed separator. Id 26035 also titles
            // ParametersPageGroup, so changing that entry changes both captions.
            this.ReportPage.Text = this.localizer.GetState().GetText(26031) + Resources2.StringTable.DecodeString(946700) + this.localizer.GetState().GetText(26035);
            this.ZoomPageGroup.Text = this.localizer.GetState().GetText(26038);
            this.ScalePageGroup.Text = this.localizer.GetState().GetText(26037);
            this.ParametersPageGroup.Text = this.localizer.GetState().GetText(26035);
            this.ReportPageGroup.Text = this.localizer.GetState().GetText(26381);

            this.PageNavigationItem.Caption = this.localizer.GetState().GetText(26048);
            this.LoadItem.Caption = this.localizer.GetState().GetText(26047);
            this.CrossPressureItem.Caption = this.localizer.GetState().GetText(26046);
            this.PageCountItem.Caption = this.localizer.GetState().GetText(26481);
            // The fixed suffix follows the table text, so a translation must not add its own
            // trailing punctuation or spacing.
            this.PageNumberEditItem.Caption = this.localizer.GetState().GetText(26482) + Resources2.StringTable.DecodeString(946710);

            this.ModelItem.Caption = this.localizer.GetState().GetText(26100);

            // DeleteItem and DeleteItem2 use different ids, 21237 and 21373, so the ribbon and the
            // context menu can word the delete action differently.
            this.DeleteItem.Caption = this.localizer.GetState().GetText(21237);
            // These four captions share table entry 26380 as a common prefix and differ only by a
            // fixed suffix. Changing that entry changes all four.
            this.ModelButton.Caption = this.localizer.GetState().GetText(26380) + Resources2.StringTable.DecodeString(946732);
            this.FindNextItem.Caption = this.localizer.GetState().GetText(26380) + Resources2.StringTable.DecodeString(946774);
            this.LoadsPage.Text = this.localizer.GetState().GetText(26380) + Resources2.StringTable.DecodeString(946814);
            this.BookmarksTabPage.Text = this.localizer.GetState().GetText(26380) + Resources2.StringTable.DecodeString(946838);

            this.ClipboardPageGroup.Text = this.localizer.GetState().GetText(21165);
            this.DocumentPageGroup.Text = this.localizer.GetState().GetText(21163);
            this.PagesPageGroup.Text = this.localizer.GetState().GetText(21162);
            this.ExportPageGroup.Text = this.localizer.GetState().GetText(21347);
            this.ZoomInItem.Caption = this.localizer.GetState().GetText(21161);
            this.ZoomOutItem.Caption = this.localizer.GetState().GetText(21160);
            this.PrintItem.Caption = this.localizer.GetState().GetText(21154);
            this.PageSetupItem.Caption = this.localizer.GetState().GetText(27685);
            this.SinglePageItem.Caption = this.localizer.GetState().GetText(21153);
            this.ContinuousPageItem.Caption = this.localizer.GetState().GetText(21152);
            this.FacingPagesItem.Caption = this.localizer.GetState().GetText(21151);
            this.MarginsItem.Caption = this.localizer.GetState().GetText(21150);
            this.WatermarkItem.Caption = this.localizer.GetState().GetText(21149);
            this.FindItem.Caption = this.localizer.GetState().GetText(21169);
            this.NavigatePreviousItem.Caption = this.localizer.GetState().GetText(21168);
            this.NavigateNextItem.Caption = this.localizer.GetState().GetText(21167);
            this.ExportDocumentItem.Caption = this.localizer.GetState().GetText(21148);
            this.HandToolItem.Caption = this.localizer.GetState().GetText(21147);
            this.MainPage.Text = this.localizer.GetState().GetText(26034);
            this.PreviewPage.Text = this.localizer.GetState().GetText(21166);

            this.FilePageGroup.Text = this.localizer.GetState().GetText(26033);
            this.ViewPageGroup.Text = this.localizer.GetState().GetText(26032);
            this.ShadedViewItem.Caption = this.localizer.GetState().GetText(26054);
            this.ShowToolbarItem.Caption = this.localizer.GetState().GetText(26053);
            this.typeThreeCheck.Caption = this.localizer.GetState().GetText(26114);
            this.RenderedViewItem.Caption = this.localizer.GetState().GetText(26052);
            this.ShowMarginsItem.Caption = this.localizer.GetState().GetText(26051);
            this.FrontViewItem.Caption = this.localizer.GetState().GetText(26050);
            this.ShowRulerItem.Caption = this.localizer.GetState().GetText(26049);
            this.ZoomEditItem.Caption = this.localizer.GetState().GetText(26055);

            this.PrintPage.Text = this.localizer.GetState().GetText(20514);
            // PrintPage and PrintGroup use the same id, 20514, so the page and its group always
            // show the same text.
            this.PrintGroup.Text = this.localizer.GetState().GetText(20514);
            this.FirstPageGroup.Text = this.localizer.GetState().GetText(20623);
            this.SecondPageGroup.Text = this.localizer.GetState().GetText(20622);
            this.AutoShowCheck.Caption = this.localizer.GetState().GetText(20802);

            this.PreviewTabPage.Text = this.localizer.GetState().GetText(26064);
            this.DocumentTabPage.Text = this.localizer.GetState().GetText(26063);
            // DocumentTabPage and OutlineTabPage both read id 26063, so these two tabs show
            // identical text until one of them gets its own id.
            this.OutlineTabPage.Text = this.localizer.GetState().GetText(26063);
            this.notesTabPage.Text = this.localizer.GetState().GetText(20641);
            this.ModelPage.Text = this.localizer.GetState().GetText(26067);
            this.DetailTabPage.Text = this.localizer.GetState().GetText(26066);
            this.ParametersTabPage.Text = this.localizer.GetState().GetText(26065);
            // The context menu's caption and its copy, cut, paste, select-all and delete items are
            // all set here as well, so no menu label keeps its design-time text after this method
            // runs.
            this.ContextMenu.MenuCaption = this.localizer.GetState().GetText(20630);
            this.CopyItem.Caption = this.localizer.GetState().GetText(21377);
            this.CutItem.Caption = this.localizer.GetState().GetText(21376);
            this.PasteItem.Caption = this.localizer.GetState().GetText(21375);
            this.SelectAllItem.Caption = this.localizer.GetState().GetText(21374);
            this.DeleteItem2.Caption = this.localizer.GetState().GetText(21373);
        }
    }
}
