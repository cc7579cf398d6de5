/*
 * Holds the main form's static setup and the small helpers used around it. The static constructor
 * creates a file store at a fixed path in the data folder. NamedColorEventArgs and its delegate
 * carry a name and two colors to event handlers. Each predicate class holds one captured value (an
 * id, a family, a material, a tree list and cell event) and compares items against it, for use as
 * filters and key selectors over lists and tree list cells. Alongside sit an FNV-1a string hash, a
 * label-and-check-box panel, shared theme colors and sizes, and a ribbon whose view-info chain
 * right-aligns specially tagged page groups.
 */
namespace App.Forms2
{
	public partial class MainForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
	{
		/// <summary>
		/// Runs once, before any static member of MainForm is first used. DataFilePath must be
		/// assigned before Store, because the store is built from that path.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static MainForm()
		{
			DataFilePath = System.IO.Path.Combine(Localization3.AppPaths.GetDataFolder(), Resources2.StringTable.DecodeString(496526));
			// Store is shared by every MainForm instance, since it is static and created only
			// here.
			Store = new IniFiles.FileStore(DataFilePath);
		}
		/// <summary>
		/// Event data for a change to a named pair of colors. The getters and setters read and
		/// write the three private fields with no checks, so a null name or Color.Empty is kept as
		/// given.
		/// </summary>
		public class NamedColorEventArgs : System.EventArgs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public string GetName()
			{
				return this.name;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public void SetName(string value)
			{
				this.name = value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public System.Drawing.Color GetFirstColor()
			{
				return this.firstColor;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public void SetFirstColor(System.Drawing.Color value)
			{
				this.firstColor = value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public System.Drawing.Color GetSecondColor()
			{
				return this.secondColor;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public void SetSecondColor(System.Drawing.Color value)
			{
				this.secondColor = value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public NamedColorEventArgs(string name, System.Drawing.Color firstColor, System.Drawing.Color secondColor)
			{
				// The three fields are independent, so the order of these setter calls does not
				// change the result.
				this.SetFirstColor(firstColor);
				this.SetSecondColor(secondColor);
				this.SetName(name);
			}
			private string name;
			private System.Drawing.Color firstColor;
			private System.Drawing.Color secondColor;
		}
		/// <summary>
		/// Signature for handlers that receive a NamedColorEventArgs together with the object that
		/// raised the event.
		/// </summary>
		public delegate void NamedColorChangedHandler(object sender, App.Forms2.MainForm.NamedColorEventArgs e);
		/// <summary>
		/// Pairs a tree list's custom-draw cell event with the tree list itself, so the view-info
		/// rows and cells being drawn can be matched against the event's node and column.
		/// </summary>
		private sealed class CellDrawContext
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool IsRowNodeMatch(DevExpress.XtraTreeList.ViewInfo.RowInfo row)
			{
				// Compares by reference, so a row matches only if it wraps the very node object
				// the event is drawing.
				return this.cellEventArgs.Node == row.Node;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool IsSecondColumn(DevExpress.XtraTreeList.ViewInfo.CellInfo cell)
			{
				// Matches only cells in the column at index 1 of the tree list's Columns
				// collection, which is the second column.
				return cell.Column == this.treeList.Columns[1];
			}
			public DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs cellEventArgs;
			public DevExpress.XtraTreeList.TreeList treeList;
		}
		/// <summary>
		/// Has the same fields and the same comparisons as CellDrawContext, and is used in the same
		/// way.
		/// </summary>
		private sealed class CustomDrawCellFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool IsRowNodeMatchAlt(DevExpress.XtraTreeList.ViewInfo.RowInfo row)
			{
				return this.cellEventArgs.Node == row.Node;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool IsSecondColumnAlt(DevExpress.XtraTreeList.ViewInfo.CellInfo cell)
			{
				return cell.Column == this.treeList.Columns[1];
			}
			public DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs cellEventArgs;
			public DevExpress.XtraTreeList.TreeList treeList;
		}
		/// <summary>
		/// Captures a product id so a ProductsRow can be tested against it, for example while
		/// searching a table for one row.
		/// </summary>
		private sealed class LongIdMatcher
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool Matches(global::Models.OrdersDataSet.ProductsRow row)
			{
				// Equals compares the row's Id with the captured long value, so the field must be
				// set before the predicate is used.
				return row.Id.Equals(this.id);
			}
			public long id;
		}
		/// <summary>
		/// Captures a string and matches a family whose Name equals it. The comparison is
		/// case-sensitive and ordinal, as string.Equals is by default.
		/// </summary>
		private sealed class FamilyFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyId(Families.Order family)
			{
				return family.Name.Equals(this.famId);
			}
			public string famId;
		}
		/// <summary>
		/// Holds a material id, a material group and an item id for three separate tests. Each test
		/// reads only its own field, so a caller sets only the field it needs.
		/// </summary>
		private sealed class ItemSelection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesMaterialId(Materials.Group group)
			{
				return group.Id.Equals(this.materialId);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesMaterial(App.Inventory.ItemOptions options)
			{
				// Matches options whose priority equals the captured group's Order. The material
				// field must be assigned first, or reading Order throws.
				return options.GetPriority().Equals(this.material.Order);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesItemId(Items.Item item)
			{
				return item.Id.Equals(this.itemId);
			}
			public string materialId;
			public Materials.Group material;
			public string itemId;
		}
		/// <summary>
		/// Same material id and material-order tests as ItemSelection, without the item id.
		/// </summary>
		private sealed class MaterialFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesMaterialIdOnly(Materials.Group group)
			{
				return group.Id.Equals(this.materialId);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesMaterialRef(App.Inventory.ItemOptions options)
			{
				return options.GetPriority().Equals(this.material.Order);
			}
			public string materialId;
			public Materials.Group material;
		}
		/// <summary>
		/// Matches an item record whose GetId() equals the captured famId.
		/// </summary>
		private sealed class FamilyCodeMatcher
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyCode(Groups.ItemRecord record)
			{
				return record.GetId().Equals(this.famId);
			}
			public string famId;
		}
		/// <summary>
		/// Shared, stateless helper: one instance is created in the static constructor and exposed
		/// through Instance. The static Func fields give callers a place to keep delegates bound to
		/// these methods so they can be reused.
		/// </summary>
		[System.Serializable]
		private sealed class FilterCache
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static FilterCache()
			{
				App.Forms2.MainForm.FilterCache.Instance = new App.Forms2.MainForm.FilterCache();
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool IsKindZero(Families.Order family)
			{
				// Status is compared with the literal 0 through Equals. IsKindThree does the same
				// with 3.
				return family.Status.Equals(0);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool IsKindThree(Families.Order family)
			{
				return family.Status.Equals(3);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal int FamilyOrderValue(Families.Order family)
			{
				// Key selectors: the two family methods both return Priority, and the two item
				// methods both return GetCount(), so an A key and its B key give the same
				// ordering.
				return family.Priority;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal int FamilyOrderValueAlt(Families.Order family)
			{
				return family.Priority;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal int ItemOrderValue(Groups.ItemRecord record)
			{
				return record.GetCount();
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal int ItemOrderValueAlt(Groups.ItemRecord record)
			{
				return record.GetCount();
			}
			/// <summary>
			/// Set once at type initialization and never reassigned, because it is readonly.
			/// </summary>
			public static readonly App.Forms2.MainForm.FilterCache Instance;
			public static System.Func<Families.Order, bool> FamilyFilterOne;
			public static System.Func<Families.Order, bool> FamilyFilterTwo;
			public static System.Func<Families.Order, int> FamilyOrderKeyA;
			public static System.Func<Families.Order, int> FamilyOrderKeyB;
			public static System.Func<Groups.ItemRecord, int> ItemOrderKeyA;
			public static System.Func<Groups.ItemRecord, int> ItemOrderKeyB;
		}
		/// <summary>
		/// Captures one family and matches products whose GetId() equals one of four of its fields:
		/// Status, Sequence, Floor or Ceiling, one field per method.
		/// </summary>
		private sealed class FamilyContext
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyKind(App.Catalog2.Product product)
			{
				return product.GetId().Equals(this.family.Status);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyOwner(App.Catalog2.Product product)
			{
				return product.GetId().Equals(this.family.Sequence);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyGroup(App.Catalog2.Product product)
			{
				return product.GetId().Equals(this.family.Floor);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyParent(App.Catalog2.Product product)
			{
				return product.GetId().Equals(this.family.Ceiling);
			}
			public Families.Order family;
		}
		/// <summary>
		/// Uses == rather than Equals to compare the option's priority with the captured group's
		/// Order. The material field must be non-null when the predicate runs.
		/// </summary>
		private sealed class MaterialReferenceFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesMaterialReference(App.Inventory.ItemOptions options)
			{
				return options.GetPriority() == this.material.Order;
			}
			public Materials.Group material;
		}
		/// <summary>
		/// The field named family holds a Groups.ItemRecord, and its GetVersion() value is compared
		/// with the product id.
		/// </summary>
		private sealed class FamilyLabelFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesFamilyLabel(App.Catalog2.Product product)
			{
				return product.GetId().Equals(this.family.GetVersion());
			}
			public Groups.ItemRecord family;
		}
	}
}
/// <summary>
/// Computes the 32-bit FNV-1a hash of a string, one UTF-16 char at a time.
/// </summary>
internal sealed class StringHasher
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static uint ComputeStringHash(string s)
	{
		uint a = default(uint);
		// A null string returns 0. An empty string skips the loop and returns the starting value
		// 2166136261.
		if (s != null)
		{
			a = 2166136261u;
			for (int i = 0; i < s.Length; i++)
			{
				// Each char is XORed into the hash and then multiplied by the FNV prime, wrapping
				// modulo 2^32. For example, "A" (65) gives (0x811C9DC5 ^ 0x41) * 0x01000193 =
				// 0xC40BF6CC.
				a = ((uint)s[i] ^ a) * 16777619u;
			}
		}
		return a;
	}
}
namespace CheckBoxPanels
{
	/// <summary>
	/// Fixed-size panel that shows an HTML-capable label above a check box and mirrors the box's
	/// state into a field.
	/// </summary>
	public class CheckBoxLabelPanel : DevExpress.XtraEditors.XtraUserControl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetChecked()
		{
			return this.isChecked;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetChecked(bool value)
		{
			this.isChecked = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CheckBoxLabelPanel(string text, string nameSetting)
		{
			// The panel is 340 by 80 with 9 pixels of padding. The label sizes itself vertically,
			// so long text makes it taller within this height.
			base.Height = 80;
			base.Width = 340;
			base.Padding = new System.Windows.Forms.Padding(9);
			DevExpress.XtraEditors.LabelControl labelControl = new DevExpress.XtraEditors.LabelControl
			{
				Text = text,
				AllowHtmlString = true,
				AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
				Padding = new System.Windows.Forms.Padding(0, 0, 0, 9),
				Dock = System.Windows.Forms.DockStyle.Top
			};
			// The check box starts unchecked, which agrees with the default false of isChecked.
			DevExpress.XtraEditors.CheckEdit checkEdit = new DevExpress.XtraEditors.CheckEdit
			{
				Text = nameSetting,
				Checked = false,
				Width = 300,
				Dock = System.Windows.Forms.DockStyle.Top
			};
			// isChecked is updated only by this handler. Calling SetChecked changes the field but
			// does not tick or clear the visible box.
			checkEdit.CheckedChanged += new System.EventHandler(this.OnCheckEditCheckedChanged);
			base.Controls.Add(checkEdit);
			// WinForms docks the last-added control first. Adding the label after the check box
			// therefore puts the label at the top edge and the check box directly below it.
			base.Controls.Add(labelControl);
		}
		/// <summary>
		/// The sender is cast straight to CheckEdit, so this handler must only be attached to
		/// CheckEdit controls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnCheckEditCheckedChanged(object sender, System.EventArgs e)
		{
			DevExpress.XtraEditors.CheckEdit checkEdit = (DevExpress.XtraEditors.CheckEdit)sender;
			this.SetChecked(checkEdit.Checked);
		}
		private bool isChecked;
	}
}
namespace ThemePalette
{
	/// <summary>
	/// Application-wide theme names, file suffixes, colors and font sizes. All the mutable values
	/// are public static fields, so a change made anywhere is seen everywhere.
	/// </summary>
	public static class ThemeColors
	{
		public const string MelvaRaThemeName = "MelvaRa";
		public const string MelvaRaSkinName = "DFiXTouchSkinV2x";
		public const string MelvaRaStyleName = "MelvaRa Style";
		public const string Office2016StyleName = "Office 2016 Style";
		public const string Yellow1ThemeName = "Yellow1";
		public const string Blue1ThemeName = "Blue1";
		public const string Blue2ThemeName = "Blue2";
		public const string BlueT3ThemeName = "BlueT3";
		public const string Green1ThemeName = "Green1";
		public const string Office2016ColorfulName = "Office 2016 Colorful";
		public const string Red1ThemeName = "Red1";
		public const string Green2ThemeName = "Green2";
		/// <summary>
		/// Selected, pressed and disabled colors have no value in the static constructor, so they
		/// stay Color.Empty until their setters are called.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static System.Drawing.Color GetSelectedColor()
		{
			return ThemePalette.ThemeColors.selectedColor;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void SetSelectedColor(System.Drawing.Color value)
		{
			ThemePalette.ThemeColors.selectedColor = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static System.Drawing.Color GetPressedColor()
		{
			return ThemePalette.ThemeColors.pressedColor;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void SetPressedColor(System.Drawing.Color value)
		{
			ThemePalette.ThemeColors.pressedColor = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static System.Drawing.Color GetDisabledColor()
		{
			return ThemePalette.ThemeColors.disabledColor;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void SetDisabledColor(System.Drawing.Color value)
		{
			ThemePalette.ThemeColors.disabledColor = value;
		}
		/// <summary>
		/// Gives every public static field its starting value once, when the type is first used.
		/// Code may overwrite these values later.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ThemeColors()
		{
			ThemePalette.ThemeColors.PrimaryBlue = System.Drawing.Color.FromArgb(17, 99, 183);
			ThemePalette.ThemeColors.AccentOrange = System.Drawing.Color.FromArgb(255, 184, 69);
			ThemePalette.ThemeColors.SuccessGreen = System.Drawing.Color.FromArgb(51, 153, 51);
			// In the four-argument form of FromArgb the first value is alpha. An alpha of 40 out
			// of 255 makes these tints about 16% opaque, so content beneath them shows through.
			ThemePalette.ThemeColors.TransparentOrange = System.Drawing.Color.FromArgb(40, 255, 181, 58);
			ThemePalette.ThemeColors.TransparentBlue = System.Drawing.Color.FromArgb(40, 17, 99, 183);
			ThemePalette.ThemeColors.StoredText = Resources2.StringTable.DecodeString(496712);
			ThemePalette.ThemeColors.PanelWhite = System.Drawing.Color.White;
			ThemePalette.ThemeColors.LightGray = System.Drawing.Color.FromArgb(235, 236, 239);
			ThemePalette.ThemeColors.ShadowColor = System.Drawing.Color.FromArgb(30, 32, 32, 32);
			ThemePalette.ThemeColors.WarningOrange = System.Drawing.Color.FromArgb(232, 159, 36);
			ThemePalette.ThemeColors.LightOrange = System.Drawing.Color.FromArgb(255, 181, 58);
			ThemePalette.ThemeColors.AmberColor = System.Drawing.Color.FromArgb(250, 172, 28);
			// Overlays at alpha 120 are about 47% opaque, and those at alpha 80 are about 31%
			// opaque.
			ThemePalette.ThemeColors.OverlayGray = System.Drawing.Color.FromArgb(120, 128, 128, 128);
			ThemePalette.ThemeColors.SelectionBlue = System.Drawing.Color.FromArgb(80, 100, 149, 237);
			ThemePalette.ThemeColors.HighlightCyan = System.Drawing.Color.FromArgb(80, 192, 255, 255);
			ThemePalette.ThemeColors.MutedAmber = System.Drawing.Color.FromArgb(120, 250, 172, 28);
			// BaseFontSize is a double, while LineSpacingFactor and SmallFontSize are floats, so
			// callers may need casts when mixing them.
			ThemePalette.ThemeColors.LineSpacingFactor = 1.25f;
			ThemePalette.ThemeColors.BaseFontSize = 13.0;
			ThemePalette.ThemeColors.SmallFontSize = 10f;
			ThemePalette.ThemeColors.TextColor = System.Drawing.Color.Black;
			ThemePalette.ThemeColors.BackgroundColor = System.Drawing.Color.White;
		}
		/// <summary>
		/// Constants are compiled into the code of any assembly that uses them. Changing one
		/// requires rebuilding those callers.
		/// </summary>
		public const string MelvaRaCssSuffix = ".DFiX";
		public static System.Drawing.Color PrimaryBlue;
		public static System.Drawing.Color AccentOrange;
		public static System.Drawing.Color SuccessGreen;
		private static System.Drawing.Color selectedColor;
		private static System.Drawing.Color pressedColor;
		private static System.Drawing.Color disabledColor;
		public static System.Drawing.Color TransparentOrange;
		public static System.Drawing.Color TransparentBlue;
		public static string StoredText;
		public static System.Drawing.Color PanelWhite;
		public static System.Drawing.Color LightGray;
		public static System.Drawing.Color ShadowColor;
		public static System.Drawing.Color WarningOrange;
		public static System.Drawing.Color LightOrange;
		public static System.Drawing.Color AmberColor;
		public static System.Drawing.Color OverlayGray;
		public static System.Drawing.Color SelectionBlue;
		public static System.Drawing.Color HighlightCyan;
		public static System.Drawing.Color MutedAmber;
		public static float LineSpacingFactor;
		public static double BaseFontSize;
		public static float SmallFontSize;
		public const string ExcelExtension = ".xlsx";
		public static System.Drawing.Color TextColor;
		public static System.Drawing.Color BackgroundColor;
	}
}
namespace RibbonExtensions
{
	/// <summary>
	/// Swaps in its own view-info at the top of a chain: this control creates CustomRibbonViewInfo,
	/// which creates CustomRibbonPanelViewInfo, which creates AlignedRibbonPageGroupViewInfo for
	/// each page group.
	/// </summary>
	[System.ComponentModel.DesignerCategory("")]
	public class CustomRibbonControl : DevExpress.XtraBars.Ribbon.RibbonControl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo CreateViewInfo()
		{
			return new RibbonViewLayout.CustomRibbonViewInfo(this);
		}
	}
}
namespace RibbonGroupLayout
{
	/// <summary>
	/// Layout for one ribbon page group that can push the group against the right edge of the
	/// ribbon.
	/// </summary>
	public class AlignedRibbonPageGroupViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPageGroupViewInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AlignedRibbonPageGroupViewInfo(DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo viewInfo, DevExpress.XtraBars.Ribbon.RibbonPageGroup group) : base(viewInfo, group)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcViewInfo(System.Drawing.Rectangle rect)
		{
			// Only groups whose Tag equals this decoded string are moved. Every other group is
			// laid out in the rectangle it was given.
			if (object.Equals(base.PageGroup.Tag, Resources2.StringTable.DecodeString(496754)))
			{
				// The gap is the distance from the group's right edge to the ribbon's right edge.
				// For example, with a ribbon right edge of 800 and a group right edge of 600, the
				// gap is 200.
				int num = base.ViewInfo.Bounds.Right - rect.Right;
				// A gap of 5 pixels or less, or a negative one, leaves the group where it is.
				// Otherwise, in the example above, the group moves 200 pixels right so that it
				// ends at 800.
				if (num > 5)
				{
					rect.Offset(num, 0);
				}
			}
			// The base layout always runs, on the shifted rectangle when a shift was made, so the
			// group's contents are laid out at the final position.
			base.CalcViewInfo(rect);
		}
	}
}
namespace RibbonPanelLayout
{
	/// <summary>
	/// Panel layout whose only change is to create aligned view-infos for its page groups.
	/// </summary>
	public class CustomRibbonPanelViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPanelViewInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CustomRibbonPanelViewInfo(DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo viewInfo) : base(viewInfo)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPageGroupViewInfo CreateGroupViewInfo(DevExpress.XtraBars.Ribbon.RibbonPageGroup group)
		{
			// Every page group on the panel gets this view-info. The Tag check inside it decides
			// whether the group actually moves.
			return new RibbonGroupLayout.AlignedRibbonPageGroupViewInfo(base.ViewInfo, group);
		}
	}
}
namespace RibbonViewLayout
{
	/// <summary>
	/// Ribbon layout whose only change is to create the custom panel view-info.
	/// </summary>
	public class CustomRibbonViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CustomRibbonViewInfo(DevExpress.XtraBars.Ribbon.RibbonControl ribbon) : base(ribbon)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPanelViewInfo CreatePanelInfo()
		{
			// Passing this ribbon view-info to the panel lets the group layouts read the ribbon's
			// Bounds when they compute the right-edge gap.
			return new RibbonPanelLayout.CustomRibbonPanelViewInfo(this);
		}
	}
}
