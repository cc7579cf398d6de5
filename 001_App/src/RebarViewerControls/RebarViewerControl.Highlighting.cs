using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace RebarViewerControls
{
    public partial class RebarViewerControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Clears every earlier highlight, then colours the settings editors tied to the given name
        /// and selects the matching model entities. Names are matched exactly and are
        /// case-sensitive. Any name not listed throws, so each new tool or item needs a case here.
        /// </summary>
        public void HighlightByTag(string name)
        {
            // Clearing has to come first, so that only the editors for this name stay coloured.
            MainRibbon.ApplyEditorBackColors();
            switch (name)
            {
                case "BashModelTree":
                    MainRibbon.ColorRedSpin.BackColor = highlightColor;
                    // The index is used directly here, with no range check as SelectEntity has, so
                    // EntityIndexes must return a valid position in Viewport.Entities for every
                    // listed name.
                    this.Viewport.Entities[EntityIndexes.GetTimeout()].Selected = true;
                    break;

                case "GrandPartTree":
                    MainRibbon.ColorBlueSpin.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetRetries()].Selected = true;
                    break;

                case "ResultModelTree":
                    MainRibbon.ColorGreenSpin.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetBufferSize()].Selected = true;
                    break;

                case "BashResultTree":
                    MainRibbon.ColorAlphaSpin.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetLevel()].Selected = true;
                    break;

                case "BashFeatureTree":
                    MainRibbon.HueSpin.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetOffset()].Selected = true;
                    break;
                case "GrassFeatureTree":
                    MainRibbon.NumericInput18.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetPort()].Selected = true; break;


                case "GrassModel":
                    MainRibbon.NumericInput19.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetMaxConnections()].Selected = true;
                    break;

                case "BashResult":
                    MainRibbon.NumericInput20.BackColor = highlightColor;
                    this.Viewport.Entities[EntityIndexes.GetPriority()].Selected = true;
                    break;


                case "Design":
                    MainRibbon.CheckSupportA.BackColor = highlightColor;
                    this.MainRibbon.ShadowPresetEdit.BackColor = highlightColor;
                    // This editor is coloured only while its ribbon item is enabled, so a disabled
                    // option is not shown as part of the highlighted set.
                    if (this.MainRibbon.MarginTopItem.Enabled == true)
                    {
                        this.MainRibbon.NumericInput06.BackColor = highlightColor;
                    }
                    if (this.MainRibbon.MarginRightItem.Enabled == true)
                    {
                        this.MainRibbon.ShadowOffsetSpin.BackColor = highlightColor;
                    }
                    this.MainRibbon.FilterRadiusSpin.BackColor = highlightColor;
                    break;

                case "Click":
                    MainRibbon.CheckSupportB.BackColor = highlightColor;
                    MainRibbon.GlowPresetEdit.BackColor = highlightColor;
                    if (MainRibbon.MarginLeftItem.Enabled == true)
                    {
                        this.MainRibbon.BrightnessSpin.BackColor = highlightColor;
                    }
                    if (MainRibbon.MarginBottomItem.Enabled == true)
                    {
                        this.MainRibbon.BorderWidthSpin.BackColor = highlightColor;
                    }
                    this.MainRibbon.NumericInput17.BackColor = highlightColor;
                    break;
                case "Effort":
                    this.MainRibbon.BorderEnabledCheck.BackColor = highlightColor;
                    MainRibbon.BorderWeightCombo.BackColor = highlightColor;
                    if (MainRibbon.PaddingRightItem.Enabled == true)
                    {
                        this.MainRibbon.CornerColorEdit.BackColor = highlightColor;
                    }
                    if (MainRibbon.PaddingTopItem.Enabled == true)
                    {
                        this.MainRibbon.BorderInsetSpin.BackColor = highlightColor;
                    }
                    break;

                case "Health":
                    MainRibbon.BorderVisibleCheck.BackColor = highlightColor;
                    MainRibbon.BorderStyleCombo.BackColor = highlightColor;
                    if (MainRibbon.PaddingBottomItem.Enabled == true)
                    {
                        this.MainRibbon.CornerTintEdit.BackColor = highlightColor;
                    }
                    if (this.MainRibbon.PaddingLeftItem.Enabled == true)
                    {
                        this.MainRibbon.BorderRadiusSpin.BackColor = highlightColor;
                    }
                    break;
                // The sensor cases select every entity in a group instead of one entity. The
                // editors they colour are reset to default by ResetView.
                case "TypeselectedSensor": this.SelectGroup(EntityIndexes.GetMode()); this.colorButtonEditor.Appearance.BackColor = highlightColor; break;

                case "LoadselectedSensor": this.SelectGroup(EntityIndexes.GetFlags()); this.lengthEditC.Appearance.BackColor = highlightColor; break;


                case "GravityselectedSensor":
                    this.SelectGroup(EntityIndexes.GetChannel());
                    this.fontButtonEditor.Appearance.BackColor = highlightColor;

                    break;

                // This case only redraws the view and changes no selection or colour.
                case "TopView": this.Viewport.Invalidate(); break;

                default:
                    throw new ArgumentOutOfRangeException("unknown" + name);
            }
        }
        /// <summary>
        /// Handles a tool click: resets the view, then selects or reveals the entity linked to the
        /// sender's Tag. A sender that is not a Control leaves the value empty.
        /// </summary>
        private void OnToolClicked(object sender, EventArgs e)
        {
            // Reset runs before the switch, so only one tool's entity is shown or selected at a
            // time.
            ResetView();
            string value = "";
            if (sender is System.Windows.Forms.Control)
            {
                value = ((System.Windows.Forms.Control)sender).Tag.ToString();
            }
            switch (value)
            {
                // The cases from here to SummaryOverview select an entity that is already visible.
                // The cases after them reveal entities that ResetView hides.
                case "Design":
                    this.SelectEntity(EntityIndexes.GetTimeout());
                    break;

                case "Click":
                    this.SelectEntity(EntityIndexes.GetRetries());
                    break;

                case "Validation":
                    this.SelectEntity(EntityIndexes.GetBufferSize());
                    break;

                case "Health":
                    this.SelectEntity(EntityIndexes.GetLevel());
                    break;

                case "PartE":
                    this.SelectEntity(EntityIndexes.GetOffset());
                    break;

                case "SummaryScreen":
                    this.SelectEntity(EntityIndexes.GetPort());
                    break;
                case "SummaryClick":
                    this.SelectEntity(EntityIndexes.GetMaxConnections());
                    break;

                case "SummaryOverview":
                    this.SelectEntity(EntityIndexes.GetPriority());
                    break;

                // The numbered variants let several controls share one target entity. Each Tag
                // must match one of these strings exactly.
                case "SummaryProfile":
                case "SummaryProfile_2":
                case "SummaryProfile_3":
                case "SummaryProfile_4":
                case "SummaryProfile_5":
                    this.ShowEntity(EntityIndexes.GetThreshold());
                    break;

                case "SummaryEffort":
                case "SummaryEffort_2":
                case "SummaryEffort_3":
                case "SummaryEffort_4":
                case "SummaryEffort_5":
                    this.ShowEntity(EntityIndexes.GetCapacity());
                    break;

                case "StructuralAssesment":
                    this.ShowEntity(EntityIndexes.GetDelay());
                    break;

                case "Features":
                    this.ShowEntity(EntityIndexes.GetInterval());
                    break;

                case "Parts":
                    this.ShowEntity(EntityIndexes.GetLimit());
                    break;

                case "PartSuggestion":
                    this.ShowEntity(EntityIndexes.GetQuota());
                    break;

                case "AssemblyOPd":
                    this.ShowEntity(EntityIndexes.GetWeight());
                    break;

                case "ButtonAssembly":
                    this.ShowEntity(EntityIndexes.GetRatio());
                    break;

                case "SolverLogic":
                    this.ShowEntity(EntityIndexes.GetDepth());
                    break;

                case "Validation_":
                    this.ShowEntity(EntityIndexes.GetWindow());
                    break;

                case "ValidationIOGraph":
                    this.ShowEntity(EntityIndexes.GetStride());
                    break;

                case "FeatureValidationStructural":
                    this.ShowEntity(EntityIndexes.GetMargin());
                    break;
                case "FeatureValidationManufacturing":
                case "FeatureValidationManufacturing_2":
                case "FeatureValidationManufacturing_3":
                case "FeatureValidationManufacturing_4":
                case "FeatureValidationManufacturing_5":
                    this.ShowEntity(EntityIndexes.GetPadding());
                    break;

                case "ValidationLog":
                case "ValidationLog_2":
                case "ValidationLog_3":
                case "ValidationLog_4":
                case "ValidationLog_5":
                    this.ShowEntity(EntityIndexes.GetRank());
                    break;
                case "MaterialPartGrop":
                    this.ShowEntity(EntityIndexes.GetTier());
                    break;

                case "BaseType":
                    this.ShowEntity(EntityIndexes.GetScore());
                    break;

                case "OuterWT":
                    this.ShowEntity(EntityIndexes.GetBudget());
                    break;

                case "OuterUpperLower":
                    this.ShowEntity(EntityIndexes.GetCycle());
                    break;

                case "Grouping":
                    this.ShowEntity(EntityIndexes.GetPhase());
                    break;

                case "Cropping":
                    this.ShowEntity(EntityIndexes.GetGeneration());
                    break;

                case "Drilling":
                    this.ShowEntity(EntityIndexes.GetEpoch());
                    break;

                case "FencingGroup":
                    this.ShowEntity(EntityIndexes.GetRevision());
                    break;

                // This only repeats the reset already done above, so the view is left cleared.
                case "BottomPanel":
                    this.ResetView();
                    break;

                default:
                    if (sender is TextEdit)
                    {
                        (sender as TextEdit).Tag.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects one entity if the index is not negative and the entity is selectable. Otherwise
        /// the selection is left as it is. The view is redrawn in every case.
        /// </summary>
        public void SelectEntity(int p)
        {
            if (p >= 0)
            {
                devDept.Eyeshot.Entities.Entity il = this.Viewport.Entities[p];
                if (il.Selectable == true)
                {
                    il.Selected = true;
                }
            }
            // The redraw sits outside the check, so a skipped index still refreshes the view.
            this.Viewport.Invalidate();
        }

        /// <summary>
        /// Selects every entity whose GroupIndex equals the argument. If nothing matches, the
        /// selection is unchanged, but the view is still redrawn.
        /// </summary>
        private void SelectGroup(int pri)
        {
            foreach (devDept.Eyeshot.Entities.Entity entity in this.Viewport.Entities)
            {
                // The Selectable flag is not checked here, unlike in SelectEntity.
                if (entity.GroupIndex == pri)
                {
                    entity.Selected = true;
                }
            }
            this.Viewport.Invalidate();
        }


        /// <summary>
        /// Makes one entity visible. A negative index does nothing, and no redraw happens either.
        /// </summary>
        private void ShowEntity(int p)
        {
            if (p > -1)
            {
                this.Viewport.Entities[p].Visible = true;
                this.Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Sets visibility without redrawing, so ResetView can hide many entities and then redraw
        /// only once at the end.
        /// </summary>
        private void SetEntityVisible(int p, bool t)
        {
            if (p > -1)
            {
                this.Viewport.Entities[p].Visible = t;
            }
        }

        /// <summary>
        /// Returns the view to its base state: clears entity and label selections, hides every
        /// entity that OnToolClicked can reveal, and clears the sensor editor colours set by
        /// HighlightByTag.
        /// </summary>
        private void ResetView()
        {
            this.Viewport.Entities.ClearSelection();
            this.Viewport.Labels.ClearSelection();
            // This list must match the ShowEntity targets in OnToolClicked. An entity shown there
            // but missing here would stay visible after the next click.
            this.SetEntityVisible(EntityIndexes.GetThreshold(), false);
            this.SetEntityVisible(EntityIndexes.GetCapacity(), false);
            this.SetEntityVisible(EntityIndexes.GetDelay(), false);
            this.SetEntityVisible(EntityIndexes.GetInterval(), false);
            this.SetEntityVisible(EntityIndexes.GetLimit(), false);
            this.SetEntityVisible(EntityIndexes.GetQuota(), false);
            this.SetEntityVisible(EntityIndexes.GetWeight(), false);
            this.SetEntityVisible(EntityIndexes.GetRatio(), false);
            this.SetEntityVisible(EntityIndexes.GetDepth(), false);
            this.SetEntityVisible(EntityIndexes.GetWindow(), false);
            this.SetEntityVisible(EntityIndexes.GetStride(), false);
            this.SetEntityVisible(EntityIndexes.GetMargin(), false);
            this.SetEntityVisible(EntityIndexes.GetPadding(), false);
            this.SetEntityVisible(EntityIndexes.GetRank(), false);
            this.SetEntityVisible(EntityIndexes.GetTier(), false);
            this.SetEntityVisible(EntityIndexes.GetScore(), false);
            this.SetEntityVisible(EntityIndexes.GetBudget(), false);
            this.SetEntityVisible(EntityIndexes.GetCycle(), false);
            this.SetEntityVisible(EntityIndexes.GetPhase(), false);
            this.SetEntityVisible(EntityIndexes.GetGeneration(), false);
            this.SetEntityVisible(EntityIndexes.GetEpoch(), false);
            this.SetEntityVisible(EntityIndexes.GetRevision(), false);
            // Color.Empty returns the editor to its default appearance colour rather than setting
            // a fixed colour.
            colorButtonEditor.Appearance.BackColor = Color.Empty;
            fontButtonEditor.Appearance.BackColor = Color.Empty;
            lengthEditC.Appearance.BackColor = Color.Empty;
            // One redraw after all the visibility changes, since SetEntityVisible does not redraw.
            this.Viewport.Invalidate();
        }
    }
}
