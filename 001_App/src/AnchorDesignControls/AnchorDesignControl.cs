using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace AnchorDesignControls
{
	public partial class AnchorDesignControl : DevExpress.XtraEditors.XtraUserControl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnBeamCoverChanged(object a, System.EventArgs b)
		{
			// The edited value is converted with the model's current unit and then stored. The
			// message pairs the layout item's caption with the value formatted by the editor's own
			// display format, so it shows what the user typed, not the converted number.
			unitLoader.LoadsAnchor.SetRotation(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224904) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem17).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)PreviewEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnBeamSpanChanged(object a, System.EventArgs b)
		{
			// The value is converted from the model unit before being stored. The report shows the
			// unconverted value.
			unitLoader.LoadsAnchor.SetLength(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(28513L) + Resources2.StringTable.DecodeString(224910) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem01).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)RegionEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnSlabCoverChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetHeight(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(224916) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem03).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)LabelEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnSlabSpanChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetDepth(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(224922) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem05).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)KeyEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnColumnCoverChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetOffsetX(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224928) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem07).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)FilterEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnColumnSpanChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetOffsetY(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224934) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem09).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)StartEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnWallCoverChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetRotation(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224940) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem11).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)ReferenceEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnWallThicknessChanged(object a, System.EventArgs b)
		{
			// The thickness is stored exactly as entered, with no unit conversion, unlike the
			// cover and span handlers.
			unitLoader.LoadsAnchor.SetScale(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a));
			NotifyIfAllowed(presenter.GetState().GetText(28514L) + Resources2.StringTable.DecodeString(224946) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem13).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)ThicknessEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFootingCoverChanged(object a, System.EventArgs b)
		{
			// The value is converted with the model's current unit, so a change of unit between
			// edits changes the stored number for the same typed value.
			unitLoader.LoadsAnchor.SetLoadX(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(28513L) + Resources2.StringTable.DecodeString(224952) + ((DevExpress.XtraLayout.BaseLayoutItem)Guotrt1Ppo).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)ScopeEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFootingSpanChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetLoadY(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(224958) + ((DevExpress.XtraLayout.BaseLayoutItem)TagLayoutItem).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)TagEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnPileCoverChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetMoment(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(224964) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem06).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)GroupEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnPileSpanChanged(object a, System.EventArgs b)
		{
			// Each handler reads the editor value twice, once to store it and once to report it.
			// Both reads happen with no edit in between, so they agree.
			unitLoader.LoadsAnchor.SetShear(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224970) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem08).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)EndEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnBracketCoverChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetTwist(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224976) + ((DevExpress.XtraLayout.BaseLayoutItem)AmountLayoutItem).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)AmountEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnBracketSpanChanged(object a, System.EventArgs b)
		{
			unitLoader.LoadsAnchor.SetWarp(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), GetModel().Unit));
			NotifyIfAllowed(presenter.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(224982) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem12).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)NotesEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnRaftThicknessChanged(object a, System.EventArgs b)
		{
			// The raft thickness is likewise stored without conversion. This is the same field the
			// 1.5 button sets.
			unitLoader.LoadsAnchor.SetFactor(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a));
			NotifyIfAllowed(presenter.GetState().GetText(28514L) + Resources2.StringTable.DecodeString(224988) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem14).Text, string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)LimitEdit.Properties).DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(a)), false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnAdjustButtonPressed(object a, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs b)
		{
			// Buttons without a Tag are ignored. Tags are matched in order and only the first
			// match acts, so each tag string must stay unique.
			if (b.Button.Tag != null)
			{
				string tag = b.Button.Tag.ToString();
				if (tag == Resources2.StringTable.DecodeString(224994))
				{
					// The value is read through the editor helper and written back negated into
					// the editor. Setting EditValue is expected to raise the editor's change
					// handler, which then stores and reports the new value.
					var value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
					((DevExpress.XtraEditors.ButtonEdit)a).EditValue = (-value);
				}
				else if (tag == Resources2.StringTable.DecodeString(225010))
				{
					((DevExpress.XtraEditors.ButtonEdit)a).EditValue = 0;
				}
				else if (tag == Resources2.StringTable.DecodeString(225022))
				{
					// The flag on edge distance slot 2 is flipped by reading it and writing back
					// its negation. Pressing twice restores the original state.
					unitLoader.EdgeDistances[2].SetChecked(!unitLoader.EdgeDistances[2].GetChecked());
				}
				else if (tag == Resources2.StringTable.DecodeString(225054))
				{
					var dr = Options.Messages.GetSingleKindTwoError();
					if (dr != null)
					{
						// Math.Max only ever raises the stored edge distance to the validated
						// minimum and never lowers it. For example, 50 with a minimum of 75
						// becomes 75, while 100 stays 100. When the minimum is null, nothing
						// changes.
						unitLoader.EdgeDistances[2].SetWeight(Math.Max(unitLoader.EdgeDistances[2].GetWeight(), dr.GetValue()));
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225070))
				{
					// The same toggle, applied to edge distance slot 0.
					unitLoader.EdgeDistances[0].SetChecked(!unitLoader.EdgeDistances[0].GetChecked());
				}
				else if (tag == Resources2.StringTable.DecodeString(225104))
				{
					var dr = Options.Messages.GetSingleKindZeroError();
					if (dr != null)
					{
						// Same raise-to-minimum rule, applied to edge distance slot 0.
						unitLoader.EdgeDistances[0].SetWeight(Math.Max(unitLoader.EdgeDistances[0].GetWeight(), dr.GetValue()));
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225122))
				{
					// The same toggle, applied to edge distance slot 1.
					unitLoader.EdgeDistances[1].SetChecked(!unitLoader.EdgeDistances[1].GetChecked());
				}
				else if (tag == Resources2.StringTable.DecodeString(225154))
				{
					var dr = Options.Messages.GetSingleKindOneError();
					if (dr != null)
					{
						// Same raise-to-minimum rule, applied to edge distance slot 1.
						unitLoader.EdgeDistances[1].SetWeight(Math.Max(unitLoader.EdgeDistances[1].GetWeight(), dr.GetValue()));
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225170))
				{
					// The same toggle, applied to edge distance slot 3.
					unitLoader.EdgeDistances[3].SetChecked(!unitLoader.EdgeDistances[3].GetChecked());
				}
				else if (tag == Resources2.StringTable.DecodeString(225204))
				{
					var dr = Options.Messages.GetSingleKindThreeError();
					if (dr != null)
					{
						// Same raise-to-minimum rule, applied to edge distance slot 3.
						unitLoader.EdgeDistances[3].SetWeight(Math.Max(unitLoader.EdgeDistances[3].GetWeight(), dr.GetValue()));
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225222))
				{
					var dr = Options.Messages.GetSingleFlag64Error();
					if (dr != null)
					{
						// The concrete thickness is raised to the minimum and never reduced. It is
						// left as is when no minimum is available.
						unitLoader.ConcreteThickness = (Math.Max(unitLoader.ConcreteThickness, dr.GetValue()));
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225234))
				{
					var dr = Options.Messages.GetSingleFlag2048KindOneError();
					// A null minimum from Options leaves the spacings untouched rather than
					// clearing them.
					if (dr != null)
					{
						// The spacing set is rebuilt as a whole, never edited in place. Only the
						// first value is raised and the other three are passed through unchanged.
						// Keep the argument order, because swapping two of them would silently
						// move values between slots.
						unitLoader.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(Math.Max(unitLoader.Spacings.FirstValue(), dr.GetValue()), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue());
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225244))
				{
					var dr = Options.Messages.GetSingleFlag2048KindTwoError();
					if (dr != null)
					{
						// Same rebuild as above, but only the second value is raised toward the
						// minimum.
						unitLoader.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(unitLoader.Spacings.FirstValue(), Math.Max(unitLoader.Spacings.SecondValue(), dr.GetValue()), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue());
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225254))
				{
					var dr = Options.Messages.GetSingleFlag2048NegativeOneError();
					if (dr != null)
					{
						// Same rebuild, but only the sixth value is raised.
						unitLoader.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), Math.Max(unitLoader.Spacings.SixthValue(), dr.GetValue()), unitLoader.Spacings.SeventhValue());
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225264))
				{
					var dr = Options.Messages.GetSingleFlag2048NegativeTwoError();
					if (dr != null)
					{
						// Same rebuild, but only the seventh value is raised.
						unitLoader.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.SixthValue(), Math.Max(unitLoader.Spacings.SeventhValue(), dr.GetValue()));
					}
				}
				else if (tag == Resources2.StringTable.DecodeString(225274))
				{
					// A fixed 1.35 is written directly into the model, bypassing the editor. It is
					// not unit-converted, which matches how the thickness handler above stores its
					// raw value.
					unitLoader.LoadsAnchor.SetScale(1.35);
				}
				else if (tag == Resources2.StringTable.DecodeString(225300))
				{
					// A fixed 1.5 is written directly and unconverted, in the same way as the raft
					// thickness handler.
					unitLoader.LoadsAnchor.SetFactor(1.5);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnEdgeDistance2Edited(object a, System.EventArgs b)
		{
			// An empty or unparsable edit gives NaN instead of throwing. That case sets the slot's
			// flag to true and leaves the stored distance as it was.
			double value = EditorHelpers.EditorUtilities.GetEditDoubleOrNaN(a);
			// This default text is reported only when the edit is empty. A valid number replaces
			// it below.
			string text = presenter.GetState().GetText(28470L);
			if (double.IsNaN(value))
			{
				unitLoader.EdgeDistances[2].SetChecked(true);
			}
			else
			{
				// The value is converted from the model's current unit before storing. The
				// notification instead formats the raw entered value, so it is shown in the user's
				// unit.
				unitLoader.EdgeDistances[2].SetWeight(Units.UnitConversions.ToMetric(value, GetModel().Unit));
				text = string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)HeaderEdit.Properties).DisplayFormat.FormatString, value);
			}
			// The report is sent on both paths, so clearing a field is reported as well.
			NotifyIfAllowed(presenter.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(225324) + ((DevExpress.XtraLayout.BaseLayoutItem)nDEYD6flbc).Text, text, false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnEdgeDistance0Edited(object a, System.EventArgs b)
		{
			// NaN marks an empty edit. It sets slot 0's flag and keeps the previous distance.
			double value = EditorHelpers.EditorUtilities.GetEditDoubleOrNaN(a);
			string text = presenter.GetState().GetText(28470L);
			if (double.IsNaN(value))
			{
				unitLoader.EdgeDistances[0].SetChecked(true);
			}
			else
			{
				// The value is converted to the working unit before storing in slot 0. The
				// displayed text keeps the entered unit.
				unitLoader.EdgeDistances[0].SetWeight(Units.UnitConversions.ToMetric(value, GetModel().Unit));
				text = string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)AliasEdit.Properties).DisplayFormat.FormatString, value);
			}
			NotifyIfAllowed(presenter.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(225330) + ((DevExpress.XtraLayout.BaseLayoutItem)AliasLayoutItem).Text, text, false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnEdgeDistance1Edited(object a, System.EventArgs b)
		{
			// NaN marks an empty edit. It sets slot 1's flag and keeps the previous distance.
			double value = EditorHelpers.EditorUtilities.GetEditDoubleOrNaN(a);
			string text = presenter.GetState().GetText(28470L);
			if (double.IsNaN(value))
			{
				unitLoader.EdgeDistances[1].SetChecked(true);
			}
			else
			{
				// The value is converted to the working unit before storing in slot 1. The
				// displayed text keeps the entered unit.
				unitLoader.EdgeDistances[1].SetWeight(Units.UnitConversions.ToMetric(value, GetModel().Unit));
				text = string.Format(((DevExpress.XtraEditors.Repository.RepositoryItem)TargetEdit.Properties).DisplayFormat.FormatString, value);
			}
			NotifyIfAllowed(presenter.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(225336) + ((DevExpress.XtraLayout.BaseLayoutItem)LayoutItem18).Text, text, false);
		}
	}
}
