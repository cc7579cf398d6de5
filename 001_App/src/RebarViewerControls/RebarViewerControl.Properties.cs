using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MelvaRa.Rebar.Properties;
using RebarDesign2;
using PropertyNotification;
using ChangeEvents;
using ActionFlags;
using Schedules;
using Timing;
using Timing.Interval;
using Ledger;
using Catalog;
using Records;
using RebarDesign;
using SensorVectors;
using DrawingSettings;
using Metrics;
using ThemePalette;
namespace RebarViewerControls
{
    public partial class RebarViewerControl : XtraUserControl
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddHelpEntries()
		{
			SuperTipHelper.SetSuperTip(familyItem, Translator.Instance().Translate(26255L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(familyButton, Translator.Instance().Translate(26255L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(PageNavigationItem, Translator.Instance().Translate(26438L), Translator.Instance().Translate(26437L), "The total weight of all rebar inside the selected member." + Translator.Instance().Translate(20862L) + "Example: 1.65kg, 5612kg", string.Empty, string.Empty, Resources.helpHi16, true, 300);
			SuperTipHelper.SetSuperTip(LoadItem, Translator.Instance().Translate(26047L) + "(*)", Translator.Instance().Translate(26440L), "A positive real number. Minimum density of the reinforcement area." + Translator.Instance().Translate(20862L) + "The unit is [kg/m\u00b3].", string.Empty, string.Empty, Resources.helpHi16, true, 300);
			SuperTipHelper.SetSuperTip(CrossPressureItem, Translator.Instance().Translate(26046L), Translator.Instance().Translate(26439L), "A positive real number. Maximum density of the reinforcement area." + Translator.Instance().Translate(20862L) + "The unit is [kg/m\u00b3].", string.Empty, string.Empty, Resources.helpHi16, true, 300);
			// The title is built with a hard-coded "False" in the Active slot, so this tip always
			// shows the inactive state rather than reading the current one.
			SuperTipHelper.SetSuperTip(PageNumberEditItem, string.Format("Active: {0}" + Translator.Instance().Translate(26487L) + "Color:", new object[1]
			{
				"False"
			}), string.Format(Translator.Instance().Translate(26486L), "White") + "OK: " + Translator.Instance().Translate(26485L) + "Minimum Rebar Density: " + Translator.Instance().Translate(26484L) + "Insufficient: " + Translator.Instance().Translate(26483L), "Axes are colored by groups:" + Translator.Instance().Translate(20862L) + "Example: right-click to activate colors.", string.Empty, "AttentionRight Click to Display Colors", Resources.helpHi16, true, 400);
			SuperTipHelper.SetSuperTip(DeleteItem, Translator.GetText(21578L), Translator.GetText(21577L), "The dimensions is Height x Width." + Translator.Instance().Translate(20862L) + "Example: 600 mm x 3000 mm, 0.8 m x 2.5 m.", string.Empty, "Dimensions", Resources.helpHi16, true, 300);
			SuperTipHelper.SetSuperTip(EditItem, Translator.GetText(21578L), Translator.GetText(21577L), "The dimensions is Height x Depth." + Translator.Instance().Translate(20862L) + "Example: 600 mm x 3000 mm, 0.8 m x 3.0 m.", string.Empty, "Dimensions", Resources.helpHi16, true, 300);
			SuperTipHelper.SetSuperTip(ModelButton, Translator.Instance().Translate(26381L) + "(*)" + Translator.Instance().Translate(26078L), Translator.Instance().Translate(26383L), "A positive integer. Number of rebar bars on first layer." + Translator.Instance().Translate(20862L) + "Example: 10, 6", string.Empty, "Number of Rebar 1st Layer", Resources.helpHi16, true, 300);
			SuperTipHelper.SetSuperTip(FindNextItem, Translator.Instance().Translate(26381L) + "(*)" + Translator.Instance().Translate(26081L), Translator.Instance().Translate(26382L), "A positive integer. Number of rebar bars on second layer." + Translator.Instance().Translate(20862L) + "Example: 10, 6", string.Empty, "Number of Rebar 2nd Layer", Resources.helpHi16, true, 315);
			SuperTipHelper.SetSuperTip(drillingItem, Translator.Instance().Translate(26249L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(drillingGuideItem, Translator.Instance().Translate(26248L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(ShadedViewItem, Translator.Instance().Translate(26169L), Translator.Instance().Translate(26176L), "Concrete, Steel, Masonry, Al, Timber, Composite or other." + Translator.Instance().Translate(20862L) + "Example: Concrete, Steel", string.Empty, "Material of the member", Resources.helpHi16, true, 375);
			SuperTipHelper.SetSuperTip(ShowToolbarItem, Translator.Instance().Translate(26168L), Translator.Instance().Translate(26175L), "Mirror across global XZ plane. [C,S]" + Translator.Instance().Translate(20862L) + "Example: a beam with traditional extrusion may look 3.", string.Empty, "Cross-Sectional Type Beam", Resources.helpHi16, true, 375);
			SuperTipHelper.SetSuperTip(typeThreeCheck, Translator.Instance().Translate(26167L), Translator.Instance().Translate(26174L), "True or False. See the Model view to change the visibility." + Translator.Instance().Translate(20862L) + "Example: true, false", string.Empty, "Visibilty Beam", Resources.helpHi16, true, 375);
			SuperTipHelper.SetSuperTip(RenderedViewItem, Translator.Instance().Translate(26166L), Translator.Instance().Translate(26173L), "Mirror across global XY plane. [C,S]" + Translator.Instance().Translate(20862L) + "Example: a beam with traditional extrusion may look 0.", string.Empty, "Cross-Sectional Rotation Angle", Resources.helpHi16, true, 375);
			SuperTipHelper.SetSuperTip(ShowMarginsItem, Translator.Instance().Translate(26165L), Translator.Instance().Translate(26172L), "True or False. False kills the solid rebar (not visible)." + Translator.Instance().Translate(20862L) + "Example: true, false", string.Empty, "Visibilty Rebar", Resources.helpHi16, true, 320);
			SuperTipHelper.SetSuperTip(FrontViewItem, Translator.Instance().Translate(26164L), Translator.Instance().Translate(26171L), "Nam. Rebar shortname. Teken from the Rebar Database." + Translator.Instance().Translate(20862L) + "Example: 13, 25M . See ACI318-19 13.2.5 for rebar behavior", string.Empty, "Rebar Shortname", Resources.helpHi16, true, 390);
			SuperTipHelper.SetSuperTip(ShowRulerItem, Translator.Instance().Translate(26163L), Translator.Instance().Translate(26170L), "In meters. The thickness of concrete." + Translator.Instance().Translate(20862L) + "Example: 20e-3, 60e-3", string.Empty, "Concrete Cover", Resources.helpHi16, true, 375);
			SuperTipHelper.SetSuperTip(ZoomInItem, Translator.Instance().Translate(21215L), Translator.Instance().Translate(21214L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(ZoomOutItem, Translator.Instance().Translate(21213L), Translator.Instance().Translate(21212L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(PrintItem, Translator.Instance().Translate(21202L), Translator.Instance().Translate(21201L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(PageSetupItem, Translator.Instance().Translate(27686L), Translator.Instance().Translate(27687L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(SinglePageItem, Translator.Instance().Translate(21200L), Translator.Instance().Translate(21199L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(ContinuousPageItem, Translator.Instance().Translate(21198L), Translator.Instance().Translate(21197L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(FacingPagesItem, Translator.Instance().Translate(21196L), Translator.Instance().Translate(21195L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(MarginsItem, Translator.Instance().Translate(21194L), Translator.Instance().Translate(21193L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(searchItem, Translator.Instance().Translate(21192L), Translator.Instance().Translate(21191L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(findItem, Translator.Instance().Translate(21190L), Translator.Instance().Translate(21189L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(hideToolbarItem, Translator.Instance().Translate(21188L), Translator.Instance().Translate(21187L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(WatermarkItem, Translator.Instance().Translate(21186L), Translator.Instance().Translate(21185L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(FindItem, Translator.Instance().Translate(21169L), Translator.Instance().Translate(21184L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(NavigatePreviousItem, Translator.Instance().Translate(21162L), Translator.Instance().Translate(21183L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(NavigateNextItem, Translator.Instance().Translate(21167L), Translator.Instance().Translate(21182L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(ExportDocumentItem, Translator.Instance().Translate(21181L), Translator.Instance().Translate(21180L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(HandToolItem, Translator.Instance().Translate(21179L), Translator.Instance().Translate(21178L), "", string.Empty, string.Empty, null, false, 250);
			SuperTipHelper.SetSuperTip(SaveButton, Translator.Instance().Translate(22362L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 290);
			SuperTipHelper.SetSuperTip(FitButton, Translator.Instance().Translate(22352L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 290);
			SuperTipHelper.SetSuperTip(WarningButton, string.Format(Translator.Instance().Translate(21415L), "in current project unit"), Translator.Instance().Translate(21417L), Translator.Instance().Translate(20862L), string.Empty, "Real Space Between", Resources.helpHi16, true, 310);
			// Dialog buttons use SetButtonSuperTip, which takes one extra leading argument, here
			// an empty string.
			SuperTipHelper.SetButtonSuperTip(ApplyButton, string.Empty, Translator.Instance().Translate(20395L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 290);
			SuperTipHelper.SetButtonSuperTip(applyButton, string.Empty, Translator.Instance().Translate(20396L), string.Empty, string.Empty, string.Empty, string.Empty, null, false, 290);

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public IRebarDesign GetSelectedElement()
		{
			return treeModel;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSelectedElement(IRebarDesign a)
		{
			// Reassigning the same member, including null to null, returns before anything else
			// runs. The subscription is therefore never added twice, and the child panels are not
			// reset.
			if (treeModel == a)
			{
				return;
			}
			// Detaching from the previous member stops its later property changes from refreshing
			// this panel after the selection has moved on.
			if (treeModel != null)
			{
				((IPropertyChangeSource)treeModel).PropertyChanged -= RefreshRebarFamilies;
			}
			// Stored before the temperature scan and before re-subscribing, so the handler is
			// attached only to the new member and never to both the old and the new one.
			treeModel = a;
			// Builds the distinct set of temperature ranges used by every rebar record in the
			// document. Two entries count as the same range only when both the minimum and the
			// maximum match, so 0..40 and 0..50 are both kept.
			ScheduleList scheduleList = new ScheduleList();
			foreach (RecordList recordList in documentModel)
			{
				foreach (StockList stockList in recordList)
				{
					foreach (RecordBase record in stockList)
					{
						// Every record in a stock list is cast to RebarItem, so a record of any
						// other type throws InvalidCastException here.
						RebarItem rebarItem = (RebarItem)record;
						foreach (SensorVector entry in rebarItem.GetTemperatureEntries())
						{
							// A linear Any check per entry makes the scan quadratic in the number
							// of distinct ranges, but it keeps one IntervalEntry per min/max pair
							// without needing an equality comparer.
							if (!scheduleList.Any((TimingEntry b) => entry.MinTemperature == b.ShortTimeValue && entry.MaxTemperature == b.LongTimeValue))
							{
								scheduleList.Add(new IntervalEntry(entry.MinTemperature, entry.MaxTemperature));
							}
						}
					}
				}
			}
			// The list is sorted so the first element is the lowest in the list's sort order. That
			// element is the candidate default range.
			scheduleList.Sort();
			TimingEntry first = scheduleList.FirstOrDefault();
			// The member's range is replaced only when the first entry's Id is lower than the
			// member's current range Id. A null member or an empty document leaves the range
			// untouched, and a.TemperatureRangeRebar must be non-null whenever the list has
			// entries.
			if (a != null && first != null && first.Id < a.TemperatureRangeRebar.Id)
			{
				// This assignment runs while the handler is still detached, so it raises no
				// RefreshRebarFamilies call. The single explicit refresh at the end covers it.
				a.TemperatureRangeRebar = first;
			}
			if (treeModel != null)
			{
				((IPropertyChangeSource)treeModel).PropertyChanged += RefreshRebarFamilies;
			}
			// Every child view gets the same member, including null, so all panels show one
			// selection.
			PropertyLayoutControl.Units = a;
			MainRibbon.SetViewModel(a);
			detailView.SetRebar(a);
			Component.SetDataSource(a);
			Model.Component = a;
			// Forces one refresh with a "CurrentMember" replace change and a null sender.
			// RefreshRebarFamilies must therefore accept a null sender.
			RefreshRebarFamilies(null, new ChangeEventArgs("CurrentMember", ChangeKind.Replace));

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetMainLayerVisible()
		{
			return isVisible;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetMainLayerVisible(bool a)
		{
			// Each layer setter touches the viewport only when the value actually changes, which
			// avoids needless redraws. The field and the layer's Visible flag have to stay in
			// step, because the getter reads only the field.
			if (isVisible != a)
			{
				isVisible = a;
				Viewport.Layers[SectionLayerId].Visible = a;
				Viewport.Invalidate();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetSecondaryLayerVisible()
		{
			return isSecondaryLayerVisible;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSecondaryLayerVisible(bool a)
		{
			if (isSecondaryLayerVisible != a)
			{
				isSecondaryLayerVisible = a;
				Viewport.Layers[DimensionLayerId].Visible = a;
				Viewport.Invalidate();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetTertiaryLayerVisible()
		{
			// This flag backs the bar layer's visibility; its name does not describe that role.
			return isReadOnly;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTertiaryLayerVisible(bool a)
		{
			if (isReadOnly != a)
			{
				isReadOnly = a;
				Viewport.Layers[BarLayerId].Visible = a;
				Viewport.Invalidate();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetExtraLayerVisible()
		{
			// This flag backs the hook layer's visibility; its name does not describe that role.
			return isInitialized;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetExtraLayerVisible(bool a)
		{
			if (isInitialized != a)
			{
				isInitialized = a;
				Viewport.Layers[HookLayerId].Visible = a;
				Viewport.Invalidate();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetLabel()
		{
			return fileName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetLabel(string a)
		{
			// Equal non-null values return early. Null is always assigned again, which has the
			// same effect as skipping it.
			if (a != null && fileName == a)
			{
				return;
			}
			fileName = a;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RebarViewerControl()
		{
			Appearance = new DrawingStyle();
			// All four layer flags start true, matching layers that are visible at startup. If a
			// layer begins hidden, a setter called with true would skip the update because of its
			// equality check.
			isVisible = true;
			isSecondaryLayerVisible = true;
			isReadOnly = true;
			isInitialized = true;
			EntityIndexes = new CounterBlock();
			highlightColor = ThemeColors.LightOrange;
			NeedsInitialView = true;
			// The fields are assigned before InitializeComponent so that designer-created controls
			// see initialized state.
			InitializeComponent();
			// The viewport is unlocked after InitializeComponent, because the Viewport control
			// exists only once the designer code has run.
			Viewport.Unlock("MelvaRa Licensed User");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetToolTipController(ToolTipController a)
		{
			toolTipController = a;
			MainRibbon.ApplyToolTipController(a);
			Component.SetToolTips(a);
			Model.SetToolTipController(a);
		}
    }
}
