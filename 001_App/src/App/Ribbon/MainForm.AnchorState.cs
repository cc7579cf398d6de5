/*
 * Reacts to anchor state change events in two independent stages selected by flags in the event's
 * change kinds. When the selection changes while accessChecker reports a highlight, the current
 * model's RebarFamId is resolved to a catalog record. That record's id picks a logo resource,
 * which is put on both alertTimeoutEdit and htmlViewer.HelpTopicItem together with an owner tag
 * and a super tip. When the selection is confirmed, the handler shows a wait cursor and reapplies
 * plate settings and failure modes, then re-evaluates the anchor through calculator and loads the
 * report. It then enables commands from a set of model conditions, updates the ribbon and 3D
 * viewer interaction, and consumes the pending Operations3D request. A finally block restores the
 * cursor and hides the general tab however the second stage ends.
 */
using System;
using System.Windows.Forms;
using ActionFlags;
using Analysis;
using Catalog;
using CodeKinds;
using Contracts;
using MelvaRa.Properties;
using ChangeEvents;
using Filtering;
using Fixings;
using Ledger;
using Resources2;
using Viewer3D;
using App.Localization;
using dy;

namespace App.Ribbon
{
    /// <summary>
    /// Zentrale Klasse der MelvaRa Anwendung.
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Both stages are tested separately on the same event, so an event carrying both
        /// SelectionChanged and SelectionConfirmed updates the logos first and then runs the
        /// confirmation stage.
        /// </summary>
        private void OnAnchorStateChanged(object sender, ChangeEventArgs e)
        {

            // The mask test only asks whether the SelectionChanged bits are present, so other
            // flags set in the same event do not block this branch.
            if ((e.GetChangeKinds() & ChangeKind.SelectionChanged) == ChangeKind.SelectionChanged)
            {
                // Logo and tip updates happen only while accessChecker reports a highlight;
                // otherwise the handler goes straight to the confirmation check.
                if (accessChecker.IsHighlighted())
                {
                    // An empty or null property name is treated as a change of any property, so
                    // the logo refresh also runs when no specific property is named.
                    if (string.IsNullOrEmpty(e.GetPropertyName()) || e.GetPropertyName() == StringTable.DecodeString(40894))
                    {
                        // A RebarFamId of zero or below skips the lookup entirely, and the null
                        // check on htmlViewer guards both item updates below, not only the help
                        // topic item.
                        if (GetCurrentModel().RebarFamId > 0L && htmlViewer != null)
                        {
                            // LocateFamily fills oCat and oProd through out parameters; the switch
                            // and the tip text below read only oCat.
                            GetSelectedIds().LocateFamily(GetCurrentModel().RebarFamId, out RecordList oCat, out StockList oProd);
                            // The catalog record's numeric id is cast to GalleryItemCode, and each
                            // case assigns the same logo resource to both editors so the two items
                            // always show one picture.
                            switch ((GalleryItemCode) oCat.Id())
                            {
                                case GalleryItemCode.GAD:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonGADR01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonGADR01;
                                    break;
                                case GalleryItemCode.TF:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonPeltaFen01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonPeltaFen01;
                                    break;
                                case GalleryItemCode.TK:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonMELNEVIA;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonMELNEVIA;
                                    break;
                                case GalleryItemCode.CC:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonCELO;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonCELO;
                                    break;
                                case GalleryItemCode.UH:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonUpat;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonUpat;
                                    break;
                                case GalleryItemCode.EC:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonDORSAREL;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonDORSAREL;
                                    break;
                                case GalleryItemCode.HR:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonHARD01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonHARD01;
                                    break;
                                // Yourcompany_1, Yourcompany_2 and Yourcompany_3 all resolve to
                                // the same logo resource, so a new code of this kind needs its own
                                // case here.
                                case GalleryItemCode.Yourcompany_1:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonYourCompany01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonYourCompany01;
                                    break;
                                case GalleryItemCode.Yourcompany_2:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonYourCompany01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonYourCompany01;
                                    break;
                                case GalleryItemCode.Yourcompany_3:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonYourCompany01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonYourCompany01;
                                    break;
                                case GalleryItemCode.BT:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonBelvoLio;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonBelvoLio;
                                    break;
                                case GalleryItemCode.IL:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonNORTEVEX;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonNORTEVEX;
                                    break;
                                case GalleryItemCode.UF:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonEFCO01;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonEFCO01;
                                    break;
                                case GalleryItemCode.KAA:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonConstructionAnchors;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonConstructionAnchors;
                                    break;
                                case GalleryItemCode.UCE:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonESSVE_CS;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonESSVE_CS;
                                    break;
                                case GalleryItemCode.WK:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonFenmeto_met;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonFenmeto_met;
                                    break;
                                case GalleryItemCode.UETK:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonMidero;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonMidero;
                                    break;
                                case GalleryItemCode.SF:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonMitario;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonMitario;
                                    break;
                                case GalleryItemCode.Yourcompany:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonLorlatra;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonLorlatra;
                                    break;
                                case GalleryItemCode.VJT:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonVJT;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonVJT;
                                    break;
                                case GalleryItemCode.SOLMELIX:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonSOLMELIX;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonSOLMELIX;
                                    break;
                                case GalleryItemCode.Norsavan:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonNorsavan;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonNorsavan;
                                    break;
                                case GalleryItemCode.SCL:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonScell_it;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonScell_it;
                                    break;
                                case GalleryItemCode.LINK:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonLINK;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonLINK;
                                    break;
                                case GalleryItemCode.PFAST:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonPROFAST;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonPROFAST;
                                    break;
                                case GalleryItemCode.FIS:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonFIS;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonFIS;
                                    break;
                                case GalleryItemCode.WAV:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonTormetroEU;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonTormetroEU;
                                    break;
                                case GalleryItemCode.WAVIMEA:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonTormetroIMEA;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonTormetroIMEA;
                                    break;
                                // WAV and WAVEU map to the same logo resource, while WAVIMEA uses
                                // a different one.
                                case GalleryItemCode.WAVEU:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonTormetroEU;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonTormetroEU;
                                    break;
                                case GalleryItemCode.MK:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonMKT;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonMKT;
                                    break;
                                case GalleryItemCode.UIP:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonUIP;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonUIP;
                                    break;
                                case GalleryItemCode.XCL:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonX_Lorrarex;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonX_Lorrarex;
                                    break;
                                case GalleryItemCode.GRFP:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonGFC;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonGFC;
                                    break;
                                case GalleryItemCode.QUABEBEX:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonQUABEBEX;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonQUABEBEX;
                                    break;
                                case GalleryItemCode.AC:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonTOGE;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonTOGE;
                                    break;
                                case GalleryItemCode.FHBL:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonAldanex;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonAldanex;
                                    break;
                                case GalleryItemCode.TFIX:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonJOKER;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonJOKER;
                                    break;
                                case GalleryItemCode.ANKERMARK:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonAnchorMark;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonAnchorMark;
                                    break;
                                case GalleryItemCode.WELTEDOR:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonWELTEDOR;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonWELTEDOR;
                                    break;
                                case GalleryItemCode.TOX:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonTOX;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonTOX;
                                    break;
                                case GalleryItemCode.MELREDEX:
                                    alertTimeoutEdit.EditValue = Resources.LogoRibbonMELREDEX;
                                    htmlViewer.HelpTopicItem.EditValue = Resources.LogoRibbonMELREDEX;
                                    break;

                                // A catalog id with no case here throws before the tags and super
                                // tips are set. The exception leaves the handler, so the
                                // confirmation stage is not reached for that event.
                                default:
                                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(40914));
                            }
                            // The Tag carries the catalog owner, the same value that is embedded
                            // twice in the tip body built on the next line.
                            alertTimeoutEdit.Tag = oCat.Owner();
                            // The super tip uses the catalog description as its title and builds
                            // its body from localized text 20638 joined with decoded fragments and
                            // the owner. It builds the footer from localized text 20862, and
                            // passes the help icon with the remaining fixed arguments.
                            activeContext.SetSuperTip(alertTimeoutEdit, oCat.Description(), localizer.GetText(20638L) + StringTable.DecodeString(40954) + oCat.Owner() + StringTable.DecodeString(40996) + oCat.Owner() + StringTable.DecodeString(41002), StringTable.DecodeString(41020) + localizer.GetText(20862L) + StringTable.DecodeString(41090), string.Empty, StringTable.DecodeString(41108), Resources.helpHi16, true, 310);
                            
                            // The help topic item gets the same owner tag and a tip built the same
                            // way but from different decoded fragments, so changes to one tip
                            // usually need matching changes to the other.
                            htmlViewer.HelpTopicItem.Tag = oCat.Owner();
                            activeContext.SetSuperTip(htmlViewer.HelpTopicItem, oCat.Description(), localizer.GetText(20638L) + StringTable.DecodeString(41146) + oCat.Owner() + StringTable.DecodeString(41188) + oCat.Owner() + StringTable.DecodeString(41194), StringTable.DecodeString(41212) + localizer.GetText(20862L) + StringTable.DecodeString(41282), string.Empty, StringTable.DecodeString(41300), Resources.helpHi16, true, 310);
                        }
                    }
                }
            }
            // Everything below runs only for a confirmed selection; by this point the logo stage
            // has already finished or been skipped.
            if ((e.GetChangeKinds() & ChangeKind.SelectionConfirmed) != ChangeKind.SelectionConfirmed) { return; }

            // The wait cursor is switched on before the try block so that the finally block always
            // switches it off again, even when evaluation throws.
            Application.UseWaitCursor = true;
            try
            {
                // RefreshAnchor runs only when no property is named or the named property matches
                // this decoded name. The plate settings and failure mode steps after it run on
                // every confirmation.
                if (string.IsNullOrEmpty(e.GetPropertyName()) || e.GetPropertyName() == StringTable.DecodeString(41338))
                {
                    RefreshAnchor();
                }
                ApplyAnchorplateSettings();
                // Failure modes are first applied with false here and reapplied with true only
                // after a successful evaluation below.
                ApplyFailureModes(false);
                // Without a calculator no evaluation, report, command or ribbon update happens;
                // only the finally block runs.
                if (calculator != null)
                {
                    // ResetFlags runs before the new evaluation, and the report's page name is
                    // taken from the configured report author each time.
                    calculator.ResetFlags();
                    calculator.PageName = settings.GetReportAuthor();
                    // The current AnchorId is looked up in the primary binding, and oBB comes back
                    // null when no element is found for it.
                    GetItemSource().GetPrimaryBinding().LocateItem(GetCurrentModel().AnchorId, out FilterGroup oParent, out FixingGroup oCat, out FireProtectedElement oBB);
                    if (oBB is not null)
                    {
                        // EvaluateAnchor receives the element and the fixing group id. The load
                        // list is rebuilt and failure modes reapplied with true only when it
                        // returns true, but the report below is loaded in either case.
                        if (calculator.EvaluateAnchor(oBB, oCat.Id))
                        {
                            RebuildLoadList();
                            calculator.HasWarnings();
                            ApplyFailureModes(true);
                        }
                        layoutHost.dataBinder.LoadReport(calculator);
                        // Commands are enabled only when every condition holds: zero critical
                        // errors, a set base, a nonzero plate shape, Attachment equal to zero, a
                        // Profil present, a positive AnchorplateFyk and SeismicCategorie equal to
                        // zero. For example, an AnchorplateFyk of 0.0 disables the commands even
                        // when there are no errors.
                        SetCommandsEnabled(calculator.Messages.CountCriticalErrors() == 0 && calculator.TextSource.IsBaseSet() && (int) GetCurrentModel().AnchorplateShape != 0 && (int) GetCurrentModel().Attachment == 0 && GetCurrentModel().Profil != null && GetCurrentModel().AnchorplateFyk > 0.0 && (int) GetCurrentModel().SeismicCategorie == 0);

                    }
                    else
                    {
                        // With no element found, the calculator is evaluated with null and an id
                        // of -1. The report is still reloaded from it, and commands are always
                        // disabled in this branch.
                        calculator.EvaluateAnchor(null, -1L);
                        layoutHost.dataBinder.LoadReport(calculator);
                        SetCommandsEnabled(false);
                    }
                    // The ribbon is updated after both branches, so it reflects the command state
                    // just set.
                    UpdateRibbon();

                    // Keep leaves viewer interactivity unchanged, Add makes the viewer
                    // interactive, and any other value makes it non-interactive.
                    if (GetCurrentModel().Operations3D != Operations3DMode.Keep)
                    {
                        layoutHost.SetViewerInteractive(GetCurrentModel().Operations3D == Operations3DMode.Add);
                    }
                    // The request is consumed after each confirmation. For example, Add sets
                    // interactive to true and is then replaced by NoAction, so a later
                    // confirmation that finds NoAction calls SetViewerInteractive(false).
                    GetCurrentModel().Operations3D = Operations3DMode.NoAction;

                }
            }
            finally
            {
                Application.UseWaitCursor = false;
                // The general tab is hidden on every confirmation, whether evaluation succeeded,
                // found no element or threw.
                layoutHost.GeneralTab.PageVisible = false;

                // Tab header visibility is recalculated after hiding the general tab, so the
                // headers match the new page visibility.
                layoutHost.UpdateTabHeaderVisibility();
            }


        }
    }
}
