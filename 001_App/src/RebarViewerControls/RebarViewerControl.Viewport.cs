using App.Base;
using DeliveryModes;
using MelvaRa.Rebar.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using Resources2;
using StockStates;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ThemePalette;

namespace RebarViewerControls
{
	public partial class RebarViewerControl : XtraUserControl
	{
		/// <summary>
		/// Wires up the UI and viewport events once the control loads. Mouse-down and mouse-up
		/// start and end a selection, mouse-move updates the hover highlight, and click updates the
		/// hover info.
		/// </summary>
		private void HandleLoad(object sender, EventArgs e)
		{
			this.ViewSplitContainer.BackColor = ThemeColors.LightGray;
			this.tabControl.ShowTabHeader = DefaultBoolean.False;
			this.DeleteItem.ItemClick += new ItemClickEventHandler(this.PrintReport);
			this.MainRibbon.Clicked += new EventHandler<EventArgs>(this.OnToolClicked);
			this.Component.ValueSelected += new EventHandler<EventArgs>(this.HandleComponentChanged);
			this.Model.SelectionChanged += new EventHandler<EventArgs>(this.HandleModelChanged);
			this.Viewport.MouseMove += new MouseEventHandler(this.HandleMouseMove);
			this.Viewport.Click += new EventHandler(this.UpdateHoverInfo);
			this.PropertyChanged += new DisplayMode2(this.HandlePropertyChanged);
			this.Viewport.MouseDown += new MouseEventHandler(this.OnMouseDownStartSelection);
			this.Viewport.MouseUp += new MouseEventHandler(this.OnMouseUpEndSelection);
			this.logoEditItem.EditValue = Resources.MelvaRa96x22;
			this.SetVersionLabels();
		}

		/// <summary>
		/// Both reinforcement layers take the same progress value from the chart. BeginUpdate and
		/// EndUpdate bracket the two calls so they are applied as one batch, and each layer's
		/// change does not notify on its own.
		/// </summary>
		private void HandleComponentChanged(object sender, EventArgs e)
		{
			((BatchNotifier)this.GetSelectedElement()).BeginUpdate();
			this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetBaseValue(this.Component.GetProgress());
			this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetBaseValue(this.Component.GetProgress());
			((BatchNotifier)this.GetSelectedElement()).EndUpdate();
			this.tabControl.SelectedTabPage = this.ModelPage;
		}

		/// <summary>
		/// Both layers are reset to a hooked anchor with an angled bend and then get the selected
		/// position. Changes are batched between BeginUpdate and EndUpdate, as in
		/// HandleComponentChanged.
		/// </summary>
		private void HandleModelChanged(object sender, EventArgs e)
		{
			((BatchNotifier)this.GetSelectedElement()).BeginUpdate();
			this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetKind(AnchorType.Hook);
			this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetVariant(BendType.Angled);
			this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetKind(AnchorType.Hook);
			this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetVariant(BendType.Angled);
			this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(this.Model.GetSelectedPosition());
			this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(this.Model.GetSelectedPosition());
			((BatchNotifier)this.GetSelectedElement()).EndUpdate();
			this.tabControl.SelectedTabPage = this.ModelPage;
		}

		/// <summary>
		/// Hardware acceleration and anti-aliasing are requested only when the view mode allows it.
		/// After that, the viewport is cleared and its theme, layers and materials are rebuilt.
		/// </summary>
		public void ConfigureViewport()
		{
			if (this.GetViewMode().HardwareAcceleration)
			{
				this.Viewport.AskForHardwareAcceleration = true;
				this.Viewport.AskForAntiAliasing = true;
				this.Viewport.AntiAliasing = true;
			}
			else
			{
				this.Viewport.AskForHardwareAcceleration = false;
			}
			this.Viewport.Clear();
			this.Viewport.Viewports[0].Background.TopColor = ThemeColors.PanelWhite;
			this.Viewport.Viewports[0].Background.BottomColor = ThemeColors.LightGray;
			this.Viewport.Viewports[0].Grid.ColorAxisX = ThemeColors.ShadowColor;
			this.Viewport.Viewports[0].Grid.ColorAxisY = ThemeColors.ShadowColor;
			this.Viewport.Viewports[0].Grid.LineColor = ThemeColors.ShadowColor;
			this.Viewport.Viewports[0].Grid.MajorLineColor = ThemeColors.ShadowColor;
			this.Viewport.Viewports[0].Zoom.FitLabels = true;
			this.Viewport.Grid.Visible = true;
			this.Viewport.Grid.AutoSize = true;
			this.Viewport.Grid.Step = 100.0;
			this.Viewport.OriginSymbol.Visible = false;
			this.Viewport.Rendered.EdgeThickness = 1f;
			this.Viewport.Rendered.ShowEdges = false;
			this.Viewport.ToolBar.Visible = false;
			this.Viewport.Viewports[0].ShowVertices = false;
			this.Viewport.ShowCurveDirection = false;
			this.Viewport.Viewports[0].SortLabels = true;
			this.Viewport.ViewCubeIcon = new ViewCubeIcon
			{
				Position = coordinateSystemPositionType.TopRight,
				HighlightColor = Color.FromArgb(byte.MaxValue, 69, 0),
				AnimateCamera = true,
				BackColor = Color.FromArgb(240, 77, 77, 77),
				FrontColor = Color.FromArgb(240, 77, 77, 77),
				TopColor = Color.FromArgb(240, 77, 77, 77),
				BottomColor = Color.FromArgb(240, 77, 77, 77),
				LeftColor = Color.FromArgb(240, 77, 77, 77),
				RightColor = Color.FromArgb(240, 77, 77, 77),
				FrontImage = Resources.Front_Y,
				BackImage = Resources.Back_Y,
				LeftImage = Resources.Left_X,
				RightImage = Resources.Right_X,
				TopImage = Resources.Top_Z,
				BottomImage = Resources.Bottom_Z,
				ShowRing = false,
				Size = 200,
				Enabled = true
			};
			this.Viewport.CoordinateSystemIcon.ArrowColorX = Color.FromArgb(57, 125, 159);
			this.Viewport.CoordinateSystemIcon.ArrowColorY = Color.Chocolate;
			this.Viewport.CoordinateSystemIcon.ArrowColorZ = Color.FromArgb(255, 146, 0);
			this.Viewport.CoordinateSystemIcon.LabelColor = Color.MidnightBlue;
			this.Viewport.CoordinateSystemIcon.Position = coordinateSystemPositionType.BottomLeft;
			this.Viewport.ProgressBar.StyleMode = default(devDept.Eyeshot.ProgressBar.styleType);
			this.Viewport.ProgressBar.Color = Color.FromArgb(59, 89, 151);
			this.Viewport.ProgressBar.CancelButton.Visible = false;
			this.Viewport.SelectionColor = ThemeColors.WarningOrange;
			// The layer ids returned by Layers.Add are stored so that entities can be assigned to
			// layers later. Calling this method again adds the layers a second time.
			this.ModelLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(948860));
			this.SectionLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(948888));
			this.DimensionLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(948932));
			this.LabelLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(948978));
			this.BarLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(948998));
			this.HookLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(949034));
			this.ConcreteLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(949072));
			this.SupportLayerId = this.Viewport.Layers.Add(StringTable.DecodeString(949098));
			this.Viewport.Materials.Add(new Material(StringTable.DecodeString(949124), Color.FromArgb(184, 185, 185), Color.White, 1f, 0.1f, Resources.RebarBestand));
			this.Viewport.Materials.Add(new Material(StringTable.DecodeString(949168), Color.FromArgb(184, 185, 185), Color.White, 1f, 0.1f, Resources.RebarNeu));
			// Concrete materials use the Diffuse alpha (126, 89, 116, 153) as their transparency,
			// which keeps the bars inside visible.
			this.Viewport.Materials.Add(new Material(StringTable.DecodeString(949204), Color.FromArgb(100, 100, 100), Color.White, 1f, Resources.txDFiXRebarBetonUnterseite)
			{
				Diffuse = Color.FromArgb(126, Color.WhiteSmoke)
			});
			this.Viewport.Materials.Add(new Material(StringTable.DecodeString(949238), Color.FromArgb(100, 100, 100), Color.White, 1f, Resources.txDFiXRebarBetonOberflaeche)
			{
				Diffuse = Color.FromArgb(89, Color.WhiteSmoke)
			});
			this.Viewport.Materials.Add(new Material(StringTable.DecodeString(949270), Color.FromArgb(100, 100, 100), Color.White, 1f, Resources.txDFiXRebarBetonOberflaeche)
			{
				Diffuse = Color.FromArgb(116, Color.WhiteSmoke)
			});
			this.Viewport.Materials.Add(new Material(StringTable.DecodeString(949310), Color.FromArgb(100, 100, 100), Color.White, 1f, Resources.txDFiXRebarBetonBestandOberflaeche)
			{
				Diffuse = Color.FromArgb(153, Color.WhiteSmoke)
			});
			// ConfigureAppearance runs after the view cube is created because it overwrites that
			// cube's face, highlight and text colours.
			this.ConfigureAppearance();
			// IsLocked is set only once the viewport is fully configured.
			this.IsLocked = true;
		}

		/// <summary>
		/// Sets rendered mode without shadows and applies the theme to the view cube and the
		/// drawing appearance.
		/// </summary>
		public void ConfigureAppearance()
		{
			this.Viewport.DisplayMode = displayType.Rendered;
			this.ApplyShadowMode(false);
			this.Viewport.ViewCubeIcon.TopColor = ThemeColors.PrimaryBlue;
			this.Viewport.ViewCubeIcon.BottomColor = ThemeColors.PrimaryBlue;
			this.Viewport.ViewCubeIcon.FrontColor = ThemeColors.PrimaryBlue;
			this.Viewport.ViewCubeIcon.BackColor = ThemeColors.PrimaryBlue;
			this.Viewport.ViewCubeIcon.LeftColor = ThemeColors.PrimaryBlue;
			this.Viewport.ViewCubeIcon.RightColor = ThemeColors.PrimaryBlue;
			this.Viewport.ViewCubeIcon.HighlightColor = Color.FromArgb(byte.MaxValue, 188, 74);
			this.Viewport.ViewCubeIcon.TextColor = Color.FromArgb(byte.MaxValue, 188, 74);
			this.Viewport.ViewCubeIcon.Size = 200;
			// The label colour is set here and set again further down, so the later value is the
			// one that takes effect.
			this.Appearance.SetLabelColor(Color.FromArgb(242, 240, 235));
			this.Appearance.SetBarColor(Color.FromArgb(50, 238, 237, 236));
			this.Appearance.SetGridColor(ThemeColors.MutedAmber);
			this.Appearance.SetHighlightColor(ThemeColors.AmberColor);
			this.Appearance.SetStirrupColor(Color.FromArgb(220, 220, 220));
			this.Appearance.SetConcreteColor(Color.FromArgb(192, 192, 192));
			this.Appearance.SetLabelColor(Color.FromArgb(240, 240, 240));
			this.Appearance.SetDimensionColor(Color.FromArgb(220, 220, 220));
			this.Appearance.SetBackgroundColor(ThemeColors.OverlayGray);
			this.Appearance.SetLineWidth(ThemeColors.LineSpacingFactor);
			this.Appearance.SetDimensionScale(ThemeColors.BaseFontSize);
			this.Appearance.SetArrowSize(ThemeColors.SmallFontSize);
			// The label font size comes from the arrow size set just above, so the two lines must
			// stay in this order.
			this.Appearance.SetLabelFont(new Font(StringTable.DecodeString(949356), this.Appearance.GetArrowSize(), FontStyle.Bold));
			this.Appearance.SetShowDimensions(true);
			this.Appearance.SetEndOffset(1.0);
			this.Appearance.SetStartOffset(1.0);
			this.Appearance.SetBarSpacing(1.0);
			this.Appearance.SetBarDiameter(1.0);
			this.Appearance.SetHookLength(1.0);
			this.Appearance.SetTextOffset(1.0);
			this.Viewport.TextStyles.Add(StringTable.DecodeString(949386), new TextStyle(StringTable.DecodeString(949372), FontStyle.Regular, 1.0));
		}

		/// <summary>
		/// The event is stored in the displayMode delegate. Subscribers are invoked through
		/// RaisePropertyChanged.
		/// </summary>
		public event DisplayMode2 PropertyChanged
		{
			add
			{
				this.displayMode += value;
			}
			remove
			{
				this.displayMode -= value;
			}
		}

		/// <summary>
		/// Copy-free null check. With no subscribers the call does nothing.
		/// </summary>
		public void RaisePropertyChanged(string propertyName)
		{
			if (this.displayMode != null)
			{
				this.displayMode(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Hover handler: highlights the entity or label under the cursor and raises
		/// PropertyChanged with a name that HandlePropertyChanged passes on to HighlightByTag. Does
		/// nothing while selection is disabled, while the right button is held, while a viewport
		/// action such as rotate or zoom is active, or over the toolbar.
		/// </summary>
		private void HandleMouseMove(object sender, MouseEventArgs e)
		{
			if (!this.IsSelectionEnabled)
			{
				return;
			}
			if (e.Button == MouseButtons.Right || this.Viewport.ActionMode != actionType.None || this.Viewport.ToolBar.Contains(e.Location))
			{
				return;
			}
			// The view is reset before every hit test so that only the item currently under the
			// cursor stays highlighted from the previous move.
			this.ResetView();
			Point location = e.Location;
			// A result of -1 means no entity was hit, so the code falls through to the label test
			// and then to the default cursor.
			int num = this.Viewport.GetEntityUnderMouseCursor(location, true);
			Entity entity;
			if (num > -1)
			{
				entity = this.Viewport.Entities[num];
				// Entities that are not selectable still end the handler and trigger a redraw, so
				// a label lying behind them is never tested.
				if (entity.Selectable)
				{
					// Single entities are matched by their index in Viewport.Entities. These
					// checks are independent ifs, so an index equal to several stored values
					// raises every matching notification.
					if (num == this.EntityIndexes.GetTimeout())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949416));
					}
					if (num == this.EntityIndexes.GetRetries())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949456));
					}
					if (num == this.EntityIndexes.GetBufferSize())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949496));
					}
					if (num == this.EntityIndexes.GetPort())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949536));
					}
					if (num == this.EntityIndexes.GetMaxConnections())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949568));
					}
					if (num == this.EntityIndexes.GetPriority())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949600));
					}
					if (num == this.EntityIndexes.GetLevel())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949632));
					}
					if (num == this.EntityIndexes.GetOffset())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949674));
					}
					// Grouped parts are matched by GroupIndex instead, so any entity of the group
					// triggers the same notification.
					if (entity.GroupIndex == this.EntityIndexes.GetBatch())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949716));
					}
					if (entity.GroupIndex == this.EntityIndexes.GetChunk())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949758));
					}
					if (entity.GroupIndex == this.EntityIndexes.GetSequence())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949800));
					}
					if (entity.GroupIndex == this.EntityIndexes.GetIndex())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949834));
					}
					if (entity.GroupIndex == this.EntityIndexes.GetMode())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949868));
					}
					if (entity.GroupIndex == this.EntityIndexes.GetFlags())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949884));
					}
					if (entity.GroupIndex == this.EntityIndexes.GetChannel())
					{
						this.RaisePropertyChanged(StringTable.DecodeString(949902));
					}
					entity.Selected = true;
					this.Viewport.Cursor = Cursors.Hand;
				}
				this.Viewport.Invalidate();
				return;
			}
			int num2 = this.Viewport.GetLabelUnderMouseCursor(location, true);
			// Label selection is cleared only when no entity was hit. An entity hit returns
			// earlier and leaves any labels that are already selected as they were.
			this.Viewport.Labels.ClearSelection();
			if (num2 > -1)
			{
				devDept.Eyeshot.Labels.Label label = this.Viewport.Labels[num2];
				if (label.Selectable)
				{
					label.Selected = true;
					this.Viewport.Cursor = Cursors.Hand;
				}
				this.Viewport.Invalidate();
				return;
			}
			// Nothing is under the cursor, so the default cursor is restored and a final
			// notification is raised for HighlightByTag to handle.
			this.Viewport.Cursor = Cursors.Default;
			this.RaisePropertyChanged(StringTable.DecodeString(949924));
		}

		private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The PropertyName of the hover notification is used as the highlight tag.
			this.HighlightByTag(e.PropertyName.ToString());
		}
	}
}
