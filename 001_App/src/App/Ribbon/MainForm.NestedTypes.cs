/*
 * Nested helper types for MainForm, plus a static constructor that sets the layout file paths.
 * AboutPanel shows HTML text whose hyperlinks open through the shell. DelegateCache, ProjectFilter
 * and ItemNameMatcher provide predicate and selector methods over filter groups, record lists,
 * fixing groups and ribbon item links. BarEditTimerHandler runs once from a timer tick to open and
 * select the editor of a ribbon edit item.
 */
using App.Localization;
using Contracts;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Filtering;
using Fixings;
using IniFiles;
using Ledger;
using Localization3;
using Records3;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace App.Ribbon
{
	public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
	{
		private class AboutPanel : XtraUserControl
        {
            /// <summary>
            /// Sets a fixed 340 by 80 size with 9 pixels of padding, and docks one label at the
            /// top; the label's height follows its text, so long text can run past the panel.
            /// </summary>
            public AboutPanel(string a)
            {
                base.Height = 80;
                base.Width = 340;
                base.Padding = new Padding(9);
                LabelControl labelControl = new LabelControl();
                labelControl.Text = a;
                // HTML formatting is enabled so the text can carry hyperlinks that raise
                // HyperlinkClick.
                labelControl.AllowHtmlString = true;
                labelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                labelControl.Padding = new Padding(0, 0, 0, 9);
                labelControl.Dock = DockStyle.Top;
                LabelControl labelControl2 = labelControl;
                labelControl2.HyperlinkClick += OnHyperlinkClick;
                base.Controls.Add(labelControl2);
            }

            private void OnHyperlinkClick(object a, HyperlinkClickEventArgs b)
            {
                // Passes the link target straight to Process.Start, so the shell decides which
                // program opens it.
                Process.Start(b.Link);
            }
        }

        [Serializable]
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();
            public static Func<FilterGroup, long> RecordIdSelector;
            public static Func<FilterGroup, long> RecordIdKeySelector;
            public static Func<RecordList, bool> HasItemsFilter;
            public static Func<RecordList, long> ItemCountSelector;
            public static Func<FixingGroup, bool> InactiveFilter;
            public static Func<RibbonPage, IEnumerable<RibbonPageGroup>> GetPageGroups;
            public static Func<BarItemLink, ItemLinkPair<BarItemLink, BarItem>> ToLinkItemPair;
            public static Func<ItemLinkPair<BarItemLink, BarItem>, BarItemLink> SelectItemLink;

            /// <summary>
            /// SelectRecordId and SelectRecordKey both return the same Id, and each instance method
            /// matches the signature of one of the static Func fields above.
            /// </summary>
            internal long SelectRecordId(FilterGroup m)
            {
                return m.Id;
            }

            internal long SelectRecordKey(FilterGroup m)
            {
                return m.Id;
            }

            internal bool HasAnyEntries(RecordList m)
            {
                return m.Count > 0;
            }

            internal long CountItems(RecordList m)
            {
                // Returns the result of m.Id() and not Count.
                return m.Id();
            }

            internal bool IsInactive(FixingGroup f)
            {
                return !f.Active;
            }

            internal IEnumerable<RibbonPageGroup> GetGroups(RibbonPage ribbonPage)
            {
                // Cast throws if the Groups collection holds anything that is not a
                // RibbonPageGroup.
                return ribbonPage.Groups.Cast<RibbonPageGroup>();
            }

            internal ItemLinkPair<BarItemLink, BarItem> CreateLinkPair(BarItemLink itemLink)
            {
                return new ItemLinkPair<BarItemLink, BarItem>(itemLink, itemLink.Item);
            }

            internal BarItemLink GetLink(ItemLinkPair<BarItemLink, BarItem> a)
            {
                return a.itemLink;
            }
        }

        private sealed class ProjectFilter
        {
            public ProductRecord projektDaten;

            internal bool IsNotProjectRecord(FilterGroup m)
            {
                // Casts GetGeometry() to int before comparing, and returns true for every group
                // whose Id differs from that value. projektDaten must be set before this is
                // called.
                return !(m.Id == (int)projektDaten.GetGeometry());
            }
        }

        private sealed class BarEditTimerHandler
        {
            public BarEditItem barEditItem;

            /// <summary>
            /// Disposes the sender timer first so the handler runs only once; the sender must be a
            /// Timer, or the cast throws.
            /// </summary>
            internal void FocusEditorOnOpen(object t, EventArgs args)
            {
                ((Timer)t).Dispose();
                // Uses only the first link, so the item needs at least one link.
                BarEditItemLink link = (BarEditItemLink)barEditItem.Links[0];
                link.ShowEditor();
                // Processes pending messages before EditorActive is checked, so SelectAll runs
                // only when the editor really opened.
                Application.DoEvents();
                if (link.EditorActive)
                {
                    link.ActiveEditor.SelectAll();
                }
            }
        }

        private sealed class ItemNameMatcher
        {
            public string itemName;
            public Func<ItemLinkPair<BarItemLink, BarItem>, bool> ItemNameFilter;

            internal bool MatchesItemName(ItemLinkPair<BarItemLink, BarItem> a)
            {
                return a.currentitem.Name == itemName;
            }
        }

		static MainForm()
		{
			// DataFolder is joined with a literal backslash, while DataFilePath uses Path.Combine;
			// both sit under the same AppPaths directory.
			DataFolder = AppPaths.aRPQJQGSn() + "\\UserXmlLayout.config";
			DataFilePath = Path.Combine(AppPaths.aRPQJQGSn(), "MainFormLayout.xml");
			// Must follow the DataFilePath assignment, since the store is built from that path.
			DataStore = new FileStore(DataFilePath);
		}
	}
}
