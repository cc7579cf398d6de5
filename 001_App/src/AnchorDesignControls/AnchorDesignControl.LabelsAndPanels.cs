using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Notifications;

namespace AnchorDesignControls {
	public partial class AnchorDesignControl : XtraUserControl {
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateAnchorLabels() {
			// Switches the panel between its two field layouts based on the LoadsAnchor check. One
			// branch shows the Bind, Anchor, Secondary, LoadLayoutItem, Unit and LayoutItem17 rows
			// with separators 18 to 20. The other branch shows the odd-numbered LayoutItems, the
			// Guotrt1Ppo, TagLayoutItem and AmountLayoutItem rows, and the even items 06 to 14 with
			// separators 10 to 15. Each branch sets every item the other branch touches, so the
			// result does not depend on the previous state.
			if (this.GetModel()
				.LoadsAnchor.IsFlipped()) {
				// The group caption is rebuilt on every call from the current Length, Force and
				// Moment units, so calling this again after a unit change keeps the caption
				// current. The two branches differ in the caption key (20617 vs 20618) and the
				// decoded joining strings.
				this.ActionGroup.Text = string.Concat(this.presenter.GetState()
					.GetText(20617L),
					Resources2.StringTable.DecodeString(226030), this.GetModel()
					.Unit.Length,
					Resources2.StringTable.DecodeString(226038), this.GetModel()
					.Unit.Force,
					Resources2.StringTable.DecodeString(226046), this.GetModel()
					.Unit.Moment,
					Resources2.StringTable.DecodeString(226054));
				this.LayoutItem01.Visibility = LayoutVisibility.Never;
				this.LayoutItem03.Visibility = LayoutVisibility.Never;
				this.LayoutItem05.Visibility = LayoutVisibility.Never;
				this.LayoutItem07.Visibility = LayoutVisibility.Never;
				this.LayoutItem09.Visibility = LayoutVisibility.Never;
				this.LayoutItem11.Visibility = LayoutVisibility.Never;
				this.LayoutItem13.Visibility = LayoutVisibility.Never;
				this.Guotrt1Ppo.Visibility = LayoutVisibility.Never;
				this.TagLayoutItem.Visibility = LayoutVisibility.Never;
				this.LayoutItem06.Visibility = LayoutVisibility.Never;
				this.LayoutItem08.Visibility = LayoutVisibility.Never;
				this.AmountLayoutItem.Visibility = LayoutVisibility.Never;
				this.LayoutItem12.Visibility = LayoutVisibility.Never;
				this.LayoutItem14.Visibility = LayoutVisibility.Never;
				this.BindLayoutItem.Visibility = LayoutVisibility.Always;
				this.AnchorLayoutItem.Visibility = LayoutVisibility.Always;
				this.SecondaryLayoutItem.Visibility = LayoutVisibility.Always;
				this.LoadLayoutItem.Visibility = LayoutVisibility.Always;
				this.UnitLayoutItem.Visibility = LayoutVisibility.Always;
				this.LayoutItem17.Visibility = LayoutVisibility.Always;
				this.Separator10.Visibility = LayoutVisibility.Never;
				this.Separator11.Visibility = LayoutVisibility.Never;
				this.Separator12.Visibility = LayoutVisibility.Never;
				this.Separator13.Visibility = LayoutVisibility.Never;
				this.Separator14.Visibility = LayoutVisibility.Never;
				this.Separator15.Visibility = LayoutVisibility.Never;
				this.Separator18.Visibility = LayoutVisibility.Always;
				this.Separator19.Visibility = LayoutVisibility.Always;
				this.Separator20.Visibility = LayoutVisibility.Always;
			}
			else {
				this.ActionGroup.Text = string.Concat(this.presenter.GetState()
					.GetText(20618L),
					Resources2.StringTable.DecodeString(226060), this.GetModel()
					.Unit.Length,
					Resources2.StringTable.DecodeString(226068), this.GetModel()
					.Unit.Force,
					Resources2.StringTable.DecodeString(226076), this.GetModel()
					.Unit.Moment,
					Resources2.StringTable.DecodeString(226084));
				this.LayoutItem01.Visibility = LayoutVisibility.Always;
				this.LayoutItem03.Visibility = LayoutVisibility.Always;
				this.LayoutItem05.Visibility = LayoutVisibility.Always;
				this.LayoutItem07.Visibility = LayoutVisibility.Always;
				this.LayoutItem09.Visibility = LayoutVisibility.Always;
				this.LayoutItem11.Visibility = LayoutVisibility.Always;
				this.LayoutItem13.Visibility = LayoutVisibility.Always;
				this.Guotrt1Ppo.Visibility = LayoutVisibility.Always;
				this.TagLayoutItem.Visibility = LayoutVisibility.Always;
				this.LayoutItem06.Visibility = LayoutVisibility.Always;
				this.LayoutItem08.Visibility = LayoutVisibility.Always;
				this.AmountLayoutItem.Visibility = LayoutVisibility.Always;
				this.LayoutItem12.Visibility = LayoutVisibility.Always;
				this.LayoutItem14.Visibility = LayoutVisibility.Always;
				this.BindLayoutItem.Visibility = LayoutVisibility.Never;
				this.AnchorLayoutItem.Visibility = LayoutVisibility.Never;
				this.SecondaryLayoutItem.Visibility = LayoutVisibility.Never;
				this.LoadLayoutItem.Visibility = LayoutVisibility.Never;
				this.UnitLayoutItem.Visibility = LayoutVisibility.Never;
				this.LayoutItem17.Visibility = LayoutVisibility.Never;
				this.Separator10.Visibility = LayoutVisibility.Always;
				this.Separator11.Visibility = LayoutVisibility.Always;
				this.Separator12.Visibility = LayoutVisibility.Always;
				this.Separator13.Visibility = LayoutVisibility.Always;
				this.Separator14.Visibility = LayoutVisibility.Always;
				this.Separator15.Visibility = LayoutVisibility.Always;
				this.Separator18.Visibility = LayoutVisibility.Never;
				this.Separator19.Visibility = LayoutVisibility.Never;
				this.Separator20.Visibility = LayoutVisibility.Never;
			}

			// This runs after the branch above, so an AnchorplateFigure of 0 hides separators 12,
			// 13 and 19 whichever branch set them visible. Moving it before the branch would let
			// the branch show them again.
			if (this.GetModel()
			    .AnchorplateFigure == 0) {
				this.Separator12.Visibility = LayoutVisibility.Never;
				this.Separator13.Visibility = LayoutVisibility.Never;
				this.Separator19.Visibility = LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Exactly one of the three groups ends up expanded; the other two are collapsed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExpandFirstPanel() {
			this.PrimaryGroup.Expanded = true;
			this.AnchorplateGroup.Expanded = false;
			this.ActionGroup.Expanded = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExpandSecondPanel() {
			this.PrimaryGroup.Expanded = false;
			this.AnchorplateGroup.Expanded = true;
			this.ActionGroup.Expanded = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExpandThirdPanel() {
			this.PrimaryGroup.Expanded = false;
			this.AnchorplateGroup.Expanded = false;
			this.ActionGroup.Expanded = true;
		}

		/// <summary>
		/// All three groups are expanded, unlike the single-group methods above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExpandAllPanels() {
			this.PrimaryGroup.Expanded = true;
			this.AnchorplateGroup.Expanded = true;
			this.ActionGroup.Expanded = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ApplyControlBackColor() {
			this.TargetEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.HeaderEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.DestinationEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.AliasEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.OwnerEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ShapeEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.SourceEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ConfirmEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.DetailEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.OffsetEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ValueEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ChannelEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.OriginEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.SlotEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ZoneEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.CodeEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.RouteEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ModeEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.LevelEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.TimeEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.BackupEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ExtraEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.BindEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.AnchorEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.SecondaryEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.LoadEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.UnitEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.PreviewEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.RegionEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.LabelEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.KeyEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.FilterEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.StartEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ReferenceEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.ScopeEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.TagEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.GroupEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.EndEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.AmountEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
			this.NotesEdit.BackColor = this.layoutControl.Appearance.Control.BackColor;
		}

		/// <summary>
		/// Handlers are stored in presenterChangedHandler, so adding and removing go through that
		/// field rather than a field-like event.
		/// </summary>
		public event EventHandler<EventArgs> Changed {
			add { this.presenterChangedHandler += value; }
			remove { this.presenterChangedHandler -= value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnChanged(object sender, EventArgs e) {
			// The handler is copied to a local first, so a subscriber removed on another thread
			// between the null check and the call cannot cause a NullReferenceException.
			EventHandler<EventArgs> handler = this.presenterChangedHandler;
			if (handler != null) {
				handler(sender, e);
			}
		}

		/// <summary>
		/// A mouse press is forwarded as a change, passing the MouseEventArgs through as the
		/// EventArgs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RelayMouseDown(object sender,
			MouseEventArgs e) {
			OnChanged(sender, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetToolTipController(ToolTipController toolTipController) {
			this.layoutControl.ToolTipController = toolTipController;
			this.HeaderEdit.ToolTipController = toolTipController;
			this.AliasEdit.ToolTipController = toolTipController;
			this.TargetEdit.ToolTipController = toolTipController;
			this.DestinationEdit.ToolTipController = toolTipController;
			this.SourceEdit.ToolTipController = toolTipController;
			this.OwnerEdit.ToolTipController = toolTipController;
			this.ShapeEdit.ToolTipController = toolTipController;
			this.ConfirmEdit.ToolTipController = toolTipController;
			this.DetailEdit.ToolTipController = toolTipController;
			this.OffsetEdit.ToolTipController = toolTipController;
			this.ValueEdit.ToolTipController = toolTipController;
			this.ChannelEdit.ToolTipController = toolTipController;
			this.OriginEdit.ToolTipController = toolTipController;
			this.SlotEdit.ToolTipController = toolTipController;
			this.ZoneEdit.ToolTipController = toolTipController;
			this.CodeEdit.ToolTipController = toolTipController;
			this.RouteEdit.ToolTipController = toolTipController;
			this.ModeEdit.ToolTipController = toolTipController;
			this.LevelEdit.ToolTipController = toolTipController;
			this.TimeEdit.ToolTipController = toolTipController;
			this.BackupEdit.ToolTipController = toolTipController;
			this.ExtraEdit.ToolTipController = toolTipController;
			this.RegionEdit.ToolTipController = toolTipController;
			this.ScopeEdit.ToolTipController = toolTipController;
			this.LabelEdit.ToolTipController = toolTipController;
			this.TagEdit.ToolTipController = toolTipController;
			this.KeyEdit.ToolTipController = toolTipController;
			this.GroupEdit.ToolTipController = toolTipController;
			this.FilterEdit.ToolTipController = toolTipController;
			this.EndEdit.ToolTipController = toolTipController;
			this.StartEdit.ToolTipController = toolTipController;
			this.AmountEdit.ToolTipController = toolTipController;
			this.ReferenceEdit.ToolTipController = toolTipController;
			this.NotesEdit.ToolTipController = toolTipController;
			this.ThicknessEdit.ToolTipController = toolTipController;
			this.LimitEdit.ToolTipController = toolTipController;
			this.BindEdit.ToolTipController = toolTipController;
			this.AnchorEdit.ToolTipController = toolTipController;
			this.SecondaryEdit.ToolTipController = toolTipController;
			this.LoadEdit.ToolTipController = toolTipController;
			this.UnitEdit.ToolTipController = toolTipController;
			this.PreviewEdit.ToolTipController = toolTipController;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UndoRedoPanel GetNotifier() {
			// May be null; NotifyIfAllowed checks for null and writes nothing then.
			return this.translator;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetNotifier(UndoRedoPanel notifier) {
			this.translator = notifier;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsNotificationEnabled() {
			// Notification is gated by isLoaded, so SetNotificationEnabled(false) suppresses all
			// snapshots, including forced ones.
			return this.isLoaded;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetNotificationEnabled(bool enabled) {
			this.isLoaded = enabled;
		}
		
		/// <summary>
		/// Writes an undo snapshot only when a notifier is attached, notification is enabled, and
		/// the model's AnchorId is not -1. Even then it writes only while refreshCount is zero,
		/// unless force is true, so changes made during a refresh record no snapshot. If any guard
		/// fails, the call does nothing and returns no status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NotifyIfAllowed(string snapshotName,
			string snapshotData,
			bool force) {
			if (this.GetNotifier() == null) {
				return;
			}

			if (!this.IsNotificationEnabled()) {
				return;
			}

			// An AnchorId of -1 makes this return before any snapshot is written, so an anchor
			// with that id never gets undo entries.
			if (this.GetModel()
			    .AnchorId == -1L) {
				return;
			}

			// The non-short-circuit | evaluates both operands, but since both are plain reads the
			// result matches ||. Passing force writes the snapshot even while refreshCount is
			// non-zero.
			if (this.refreshCount == 0 | force) {
				this.GetNotifier()
					.WriteSnapshot(snapshotName, snapshotData);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectAllOnEnter(object sender,
			EventArgs e) {
			// The cast runs before the null check, so a sender that is not a ButtonEdit throws
			// InvalidCastException. A null sender passes the cast and is then skipped.
			ButtonEdit buttonEdit = (ButtonEdit)sender;
			if (sender != null) {
				buttonEdit.SelectAll();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed;
		/// otherwise, false.
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
			// The designer container is disposed only on an explicit Dispose, never from the
			// finalizer path.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
