using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Profiles.Geometry;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Localization;
using Contracts;
using EditorHelpers;
using SparseSampling;
using ThemePalette;
using Units;
using Units2;
namespace App.Ribbon
{
    public partial class MainForm :
        DevExpress.XtraBars.Ribbon.RibbonForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        ///     Evento che viene scatenato alla conferma del valore
        ///     di un singolo passo della piastra
        /// </summary>
        /// <param name="a">
        ///     Parametro non utilizzato
        /// </param>
        /// <param name="b">
        ///     Parametro non utilizzato
        /// </param>
        private void ApplySpacingValue(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // A seconda dell'unità di misura utilizzata
            // converto il valore che l'utente ha inserito
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                // Values typed in the alternate unit system are converted to metric here, so the
                // stored spacing works in one unit; the limit checks read the typed value. Otherwise
                // the typed value is used as it is.
                currentValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(lineSpacingEdit),
                  UnitSystem.CreateAlternateUnits());
            }
            else
            {
                currentValue = EditorUtilities.GetEditValueAsDouble(lineSpacingEdit);
            }

            // Each rule throws, so the first rule that fails is the only one reported. The catch
            // shows it and leaves the model unchanged.
            try
            {
                // Se non è stato immesso nessun valore
                if (string.IsNullOrEmpty(lineSpacingEdit.EditValue.ToString()))
                {
                    // The value is converted before this check runs, so this only decides which
                    // message is shown for an empty box.
                    throw new Exception(emptyValueMessage);
                }

                // Se il valore inserito è minore del minimo consentito
                if (EditorUtilities.GetEditValueAsDouble(lineSpacingEdit) < minValue)
                {
                    throw new Exception(string.Format(belowMinimumMessage, minValue));
                }

                // Se il valore inserito è maggiore del massimo consentito
                if (EditorUtilities.GetEditValueAsDouble(lineSpacingEdit) > maxValue)
                {
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));
                }

                // inputValid is a field, not a local, so both the success path and the catch set
                // it. A result left over from an earlier call can then never decide this one.
                inputValid = true;
            }
            catch (Exception error)
            {
                // Mostro l'errore puntuale
                XtraMessageBox.Show(string.Format(errorFormat, error.Message), errorCaption,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            // Se l'oggetto rispetta tutte le regole
            if (inputValid)
            {
                // The switch fills this in, and the recorded change text uses it.
                var description = string.Empty;

                // edgeIndex is set when a spacing panel is opened. It picks which one of the ten
                // spacing slots the typed value replaces.
                switch (edgeIndex)
                {
                    case AnchorplateStyle.XSpacing1:
                        // Spacings is rebuilt from all ten values, with only the chosen slot
                        // replaced. Slots one to five are the X spacings and six to ten the Y
                        // spacings, in the order the XSpacing and YSpacing cases follow.
                        GetCurrentModel().Spacings = SparseSample.CreateAll(currentValue,
                          GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                          GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                          GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                          GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                          GetCurrentModel().Spacings.TenthValue());

                        // The label text becomes part of the change description recorded by
                        // TrySaveState.
                        description = layoutHost.dataController.LayoutItem26.Text;
                        break;

                    case AnchorplateStyle.XSpacing2:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            currentValue, GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                            GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                            GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem28.Text;
                        break;

                    case AnchorplateStyle.XSpacing3:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), currentValue,
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(),
                            GetCurrentModel().Spacings.SeventhValue(), GetCurrentModel().Spacings.EighthValue(),
                            GetCurrentModel().Spacings.NinthValue(), GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem30.Text;
                        break;

                    case AnchorplateStyle.XSpacing4:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            currentValue, GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(),
                            GetCurrentModel().Spacings.SeventhValue(), GetCurrentModel().Spacings.EighthValue(),
                            GetCurrentModel().Spacings.NinthValue(), GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem34.Text;
                        break;

                    case AnchorplateStyle.XSpacing5:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), currentValue,
                            GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                            GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                            GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem36.Text;
                        break;

                    case AnchorplateStyle.YSpacing1:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            currentValue, GetCurrentModel().Spacings.SeventhValue(),
                            GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                            GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem27.Text;
                        break;

                    case AnchorplateStyle.YSpacing2:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(), currentValue,
                            GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                            GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem29.Text;
                        break;

                    case AnchorplateStyle.YSpacing3:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                            currentValue, GetCurrentModel().Spacings.NinthValue(), GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem31.Text;
                        break;

                    case AnchorplateStyle.YSpacing4:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                            GetCurrentModel().Spacings.EighthValue(), currentValue, GetCurrentModel().Spacings.TenthValue());

                        description = layoutHost.dataController.LayoutItem35.Text;
                        break;

                    case AnchorplateStyle.YSpacing5:
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(), GetCurrentModel().Spacings.FifthValue(),
                            GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                            GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                            currentValue);

                        description = layoutHost.dataController.LayoutItem37.Text;
                        break;

                    // Only the ten spacing identifiers are handled. Any other edgeIndex reaching
                    // this point throws instead of saving an unchanged model.
                    default:
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(52772));
                }

                // Nascondo il mini toolbar
                sideToolbar.Hide();

                // Salvo il nuovo passo
                TrySaveState(localizer.GetState().GetText(21306L) + Resources2.StringTable.DecodeString(52782) + description,
                  string.Format(layoutHost.dataController.ValueEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(lineSpacingEdit)),
                  true);
            }
        }

        /// <summary>
        ///     Evento che viene scatenato alla conferma di un valore
        ///     da applicare a tutti i passi di una direzione
        /// </summary>
        /// <param name="a">
        ///     Parametro non utilizzato
        /// </param>
        /// <param name="b">
        ///     Parametro non utilizzato
        /// </param>
        private void ApplySpacingPreset(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // A seconda dell'unità di misura utilizzata
            // converto il valore che l'utente ha inserito
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                // The same unit handling as for a single spacing. The typed value is converted to
                // metric only when the model uses the alternate units.
                currentValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(lineSpacingEdit),
                  UnitSystem.CreateAlternateUnits());
            }
            else
            {
                currentValue = EditorUtilities.GetEditValueAsDouble(lineSpacingEdit);
            }

            // These are the same empty, minimum and maximum rules as for a single spacing. One
            // value that passes is then copied to five slots.
            try
            {
                // Se non è stato immesso nessun valore
                if (string.IsNullOrEmpty(lineSpacingEdit.EditValue.ToString()))
                {
                    throw new Exception(emptyValueMessage);
                }

                // Se il valore inserito è minore del minimo consentito
                if (EditorUtilities.GetEditValueAsDouble(lineSpacingEdit) < minValue)
                {
                    throw new Exception(string.Format(belowMinimumMessage, minValue));
                }

                // Se il valore inserito è maggiore del massimo consentito
                if (EditorUtilities.GetEditValueAsDouble(lineSpacingEdit) > maxValue)
                {
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));
                }

                // The field is set on both paths, so the outcome of an earlier confirmation cannot
                // leak into this one.
                inputValid = true;
            }
            catch (Exception error)
            {
                // Mostro l'errore puntuale
                XtraMessageBox.Show(string.Format(errorFormat, error.Message), errorCaption,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            // Se l'oggetto rispetta tutte le regole
            if (inputValid)
            {
                var description = string.Empty;

                // Any X identifier resets all X spacings, and any Y identifier resets all Y
                // spacings. The panel that was opened only chooses the direction.
                switch (edgeIndex)
                {
                    // Passi in direzione X
                    case AnchorplateStyle.XSpacing1:
                    case AnchorplateStyle.XSpacing2:
                    case AnchorplateStyle.XSpacing3:
                    case AnchorplateStyle.XSpacing4:
                    case AnchorplateStyle.XSpacing5:
                        // Slots one to five get the same value. The five Y spacings are carried
                        // over unchanged.
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(currentValue, currentValue, currentValue, currentValue,
                            currentValue, GetCurrentModel().Spacings.SixthValue(), GetCurrentModel().Spacings.SeventhValue(),
                            GetCurrentModel().Spacings.EighthValue(), GetCurrentModel().Spacings.NinthValue(),
                            GetCurrentModel().Spacings.TenthValue());

                        // A fixed text describes the whole X group, since no single label applies.
                        description = Resources2.StringTable.DecodeString(52788);
                        break;

                    // Passi in direzione Y
                    case AnchorplateStyle.YSpacing1:
                    case AnchorplateStyle.YSpacing2:
                    case AnchorplateStyle.YSpacing3:
                    case AnchorplateStyle.YSpacing4:
                    case AnchorplateStyle.YSpacing5:
                        // Slots six to ten get the same value. The five X spacings are carried
                        // over unchanged.
                        GetCurrentModel().Spacings =
                          SparseSample.CreateAll(GetCurrentModel().Spacings.FirstValue(),
                            GetCurrentModel().Spacings.SecondValue(), GetCurrentModel().Spacings.ThirdValue(),
                            GetCurrentModel().Spacings.FourthValue(),
                            GetCurrentModel().Spacings.FifthValue(), currentValue, currentValue, currentValue, currentValue,
                            currentValue);

                        description = Resources2.StringTable.DecodeString(52796);
                        break;

                    // Identifiers outside the spacing set throw rather than leaving the spacings
                    // half updated.
                    default:
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(52804));
                }

                // Nascondo il mini toolbar
                sideToolbar.Hide();

                // Salvo i nuovi passi
                TrySaveState(description + Resources2.StringTable.DecodeString(52814),
                  string.Format(layoutHost.dataController.ValueEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(lineSpacingEdit)), true);
            }
        }

        /// <summary>
        ///     Metodo scatenato alla pressione di qualunque tasto sul menu dei passi
        /// </summary>
        /// <param name="a">
        ///     Parametro non utilizzato
        /// </param>
        /// <param name="b">
        ///     Parametro non utilizzato
        /// </param>
        private void OnValueEnterKey(object a, ItemClickEventArgs b)
        {
            // Se il tasto premuto è l'invio
            if (lastKey == Keys.Return)
            {
                // Salvo con un click sul pulsante OK
                alignTopButton.PerformClick();
            }
        }

        /// <summary>
        ///     Metodo richiamato dall'evento che scatena il comando
        ///     per la modifica dell'eccentricità degli ancoraggi
        /// </summary>
        /// <param name="id">Identificativo del bottone cliccato</param>
        /// <param name="Alignment">Allineamento del riquadro della mini toolbar</param>
        private void ShowSpacingPanel(AnchorplateStyle id, ContentAlignment Alignment)
        {
            // Memorizzo il tipo di scelta fatta dall'utente
            edgeIndex = id;

            // Reimposto l'ultimo tasto premuto
            lastKey = Keys.Space;

            // Imposto le descrizioni principali
            leftCountItem.Caption = Resources2.StringTable.DecodeString(52842) + GetCurrentModel().Unit.Length +
            Resources2.StringTable.DecodeString(52882);

            // The captions include the model's length unit, so the user sees which unit the boxes
            // expect.
            rightCountItem.Caption = Resources2.StringTable.DecodeString(52904) + GetCurrentModel().Unit.Length +
            Resources2.StringTable.DecodeString(52944);

            // The limits set below keep the anchor group inside the plate. The slack on each side
            // is half of what is left of the width (or height) once the spacing total is taken
            // out, and it never goes below zero. Example: width 300 and a total of 200 give limits
            // of -50 and +50. If the spacings already fill or exceed the plate, both limits are 0,
            // so only zero is accepted.
            anchorXEdit.Caption = Resources2.StringTable.DecodeString(52966);
            anchorYEdit.Caption = Resources2.StringTable.DecodeString(53042);

            // Imposto la posizione del menu contestuale
            alignmentToolbar.Alignment = Alignment;

            // Imposto i valori massimi e minimi consentiti

            // Valore minimo in direzione X
            minValue = UnitConversions.NormalizeToMetric(
              -Math.Max(0, (GetCurrentModel().Anchorplate.X() - GetCurrentModel().Spacings.FirstHalfTotal()) / 2),
              GetCurrentModel().Unit);

            // Valore massimo in direzione X
            maxValue = UnitConversions.NormalizeToMetric(
              Math.Max(0, (GetCurrentModel().Anchorplate.X() - GetCurrentModel().Spacings.FirstHalfTotal()) / 2),
              GetCurrentModel().Unit);

            // Valore minimo in direzione Y
            secondMinValue = UnitConversions.NormalizeToMetric(
              -Math.Max(0, (GetCurrentModel().Anchorplate.Y() - GetCurrentModel().Spacings.SecondHalfTotal()) / 2),
              GetCurrentModel().Unit);

            // Valore massimo in direzione Y
            secondMaxValue = UnitConversions.NormalizeToMetric(
              Math.Max(0, (GetCurrentModel().Anchorplate.Y() - GetCurrentModel().Spacings.SecondHalfTotal()) / 2),
              GetCurrentModel().Unit);

            // A seconda dell'unità di misura utilizzata
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                // Imposto l'unità di misura dell'input
                ApplyMomentMask(anchorXRepository, minValue, maxValue);
                // In alternate units the stored metric eccentricity is converted for display. The
                // edit masks receive the same limits that later validate the input.
                anchorXEdit.EditValue = UnitConversions.NormalizeToMetric(GetCurrentModel().EccentricityAnchors.GetX(),
                  UnitSystem.CreateAlternateUnits());

                // Imposto l'unità di misura dell'input
                ApplyMomentMask(anchorYRepository, secondMinValue, secondMaxValue);
                anchorYEdit.EditValue = UnitConversions.NormalizeToMetric(GetCurrentModel().EccentricityAnchors.GetY(),
                  UnitSystem.CreateAlternateUnits());
            }
            else
            {
                // Imposto l'unità di misura dell'input
                ApplyForceMask(anchorXRepository, minValue, maxValue);
                // In the default units the stored value is shown rounded to a whole number.
                // Confirming without changes stores that rounded value.
                anchorXEdit.EditValue = Math.Round(GetCurrentModel().EccentricityAnchors.GetX());

                // Imposto l'unità di misura dell'input
                ApplyForceMask(anchorYRepository, secondMinValue, secondMaxValue);
                anchorYEdit.EditValue = Math.Round(GetCurrentModel().EccentricityAnchors.GetY());
            }

            // Mostro il mini-toolbar
            anchorToolbar.Show(MousePosition);

            // Se la casella è spuntata
            if (keepOpenCheck.Checked)
            {
                // Attivo il focus dell'editor corrispondente
                switch (id)
                {
                    // Focus moves to an editor only when the keep-open box is checked. Any other
                    // identifier opens the toolbar without focusing a box.
                    case AnchorplateStyle.AnchorEccentricityX:
                        StartEditItemTimer(anchorXEdit);

                        break;

                    case AnchorplateStyle.AnchorEccentricityY:
                        StartEditItemTimer(anchorYEdit);

                        break;
                }
            }
        }

        /// <summary>
        ///     Comando scatenato alla pressione del pulsante OK nella finestra per il settaggio
        ///     dell'eccentricità degli ancoraggi
        /// </summary>
        /// <param name="a">
        ///     Parametro non utilizzato
        /// </param>
        /// <param name="b">
        ///     Parametro non utilizzato
        /// </param>
        private void ApplyAnchorEccentricity(object a, ItemClickEventArgs b)
        {
            // Both values are read in the unit the boxes show. They are compared directly with the
            // limits computed when the panel was opened, using the same unit conversion.
            currentValue = EditorUtilities.GetEditValueAsDouble(anchorXEdit);
            secondValue = EditorUtilities.GetEditValueAsDouble(anchorYEdit);

            // Both boxes must be filled. An empty box in either direction rejects the whole
            // change.
            try
            {
                // Errore se l'input non è stato compilato
                if (string.IsNullOrEmpty(anchorXEdit.EditValue.ToString()) ||
                    string.IsNullOrEmpty(anchorYEdit.EditValue.ToString()))
                {
                    throw new Exception(emptyValueMessage);
                }

                // Errore se l'input che rappresenta l'eccentricità
                // in direzione x è minore della minima consentita
                // o in direzione y
                if (currentValue < minValue ||
                  secondValue < secondMinValue)
                {
                    // The X and Y rules are combined, so one failing direction blocks both from
                    // being saved.
                    throw new Exception(string.Format(belowMinimumMessage, minValue));
                }

                // Errore se l'input che rappresenta l'eccentricità
                // in direzone x è maggiore della massima consentita
                // o in direzione y
                if (currentValue > maxValue ||
                  secondValue > secondMaxValue)
                {
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));
                }

                // Set on both paths so a previous result cannot leak into this call.
                inputValid = true;
            }
            catch (Exception error)
            {
                // Messaggio d'errore
                XtraMessageBox.Show(string.Format(errorFormat, error.Message),
                  errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            // Se l'input rispetta tutte le regole
            if (inputValid)
            {
                // Only after validation are both values converted to metric and stored together as
                // one vector, so X and Y never change separately.
                GetCurrentModel().EccentricityAnchors = new Vector2(
                  UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(anchorXEdit), GetCurrentModel().Unit),
                  UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(anchorYEdit), GetCurrentModel().Unit));

                // Nascondo il mini toolbar
                anchorToolbar.Hide();

                // The recorded change text shows the values as the user typed them, formatted with
                // the display format of the eccentricity editor.
                var format = layoutHost.dataController.DetailEdit.Properties.DisplayFormat.FormatString;

                // Salvo la nuova eccentricità
                TrySaveState(localizer.GetState().GetText(28508L) + Resources2.StringTable.DecodeString(53118) +
                  layoutHost.dataController.LayoutItem32.Text + Resources2.StringTable.DecodeString(53124) +
                  layoutHost.dataController.LayoutItem33.Text, string.Concat(string.Format(format,
                currentValue), Resources2.StringTable.DecodeString(53134), string.Format(format,
                secondValue)), true);
            }
        }

        /// <summary>
        ///     Evento che viene scatenato nella casella per l'eccentricità degli ancoraggi
        /// </summary>
        /// <param name="a">
        ///     Parametro non utilizzato
        /// </param>
        /// <param name="b">
        ///     Parametro non utilizzato
        /// </param>
        private void OnAnchorYEnterKey(object a, ItemClickEventArgs b)
        {
            // Se il tasto premuto è l'invio
            if (lastKey == Keys.Return)
            {
                // Eseguo il focus nella seconda casella di input
                StartEditItemTimer(anchorYEdit);
            }
        }

        /// <summary>
        ///     Evento che viene scatenato premendo un tasto nella seconda
        ///     casella di input per il settaggio dell'eccentricità
        /// </summary>
        /// <param name="a">
        ///     Parametro non utilizzato
        /// </param>
        /// <param name="b">
        ///     Parametro non utilizzato
        /// </param>
        private void OnAnchorApplyEnterKey(object a, ItemClickEventArgs b)
        {
            // Se il tasto premuto è l'invio
            if (lastKey == Keys.Return)
            {
                // Salvo la nuova eccentricità con un clic sul pulsante OK
                anchorApplyItem.PerformClick();
            }
        }

        /// <summary>
        ///     Metodo richiamato dall'evento che scatena il comando
        ///     per la modifica dell'eccentricità della piastra
        /// </summary>
        /// <param name="id">Identificativo del bottone cliccato</param>
        /// <param name="Alignment">Allineamento del riquadro della mini toolbar</param>
        private void ShowEccentricityPanel(AnchorplateStyle id, ContentAlignment Alignment)
        {
            // Memorizzo il tipo di scelta fatta dall'utente
            edgeIndex = id;

            // Reimposto l'ultimo tasto premuto
            lastKey = Keys.Space;

            // Imposto le descrizioni principali
            leftCountItem.Caption = Resources2.StringTable.DecodeString(53144) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(53184);

            // The captions carry the current length unit, as in the anchor panel.
            rightCountItem.Caption = Resources2.StringTable.DecodeString(53206) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(53246);
            // The plate eccentricity limits below are plus or minus half the plate size in each
            // direction, with no spacing subtracted. Example: a width of 400 allows X from -200 to
            // +200.
            eccentricityXEdit.Caption = Resources2.StringTable.DecodeString(53268);
            eccentricityYEdit.Caption = Resources2.StringTable.DecodeString(53344);

            // Imposto la posizione del menu contestuale
            alignmentToolbar.Alignment = Alignment;

            // Imposto i valori massimi e minimi consentiti
            // Valore minimo in direzione X
            minValue = UnitConversions.NormalizeToMetric(-GetCurrentModel().Anchorplate.X() / 2, GetCurrentModel().Unit);

            // Valore massimo in direzione X
            maxValue = UnitConversions.NormalizeToMetric(GetCurrentModel().Anchorplate.X() / 2, GetCurrentModel().Unit);

            // Valore minimo in direzione Y
            secondMinValue = UnitConversions.NormalizeToMetric(-GetCurrentModel().Anchorplate.Y() / 2, GetCurrentModel().Unit);

            // Valore massimo in direzione Y
            secondMaxValue = UnitConversions.NormalizeToMetric(GetCurrentModel().Anchorplate.Y() / 2, GetCurrentModel().Unit);

            // A seconda dell'unità di misura utilizzata
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                // Imposto l'unità di misura dell'input
                ApplyMomentMask(eccentricityXRepository, minValue, maxValue);

                // In alternate units the stored metric value is converted for display, and the
                // mask uses the limits just computed.
                eccentricityXEdit.EditValue = UnitConversions.NormalizeToMetric(GetCurrentModel().Eccentricity.GetX(),
                  UnitSystem.CreateAlternateUnits());

                // Imposto l'unità di misura dell'input
                ApplyMomentMask(eccentricityYRepository, secondMinValue, secondMaxValue);

                eccentricityYEdit.EditValue = UnitConversions.NormalizeToMetric(GetCurrentModel().Eccentricity.GetY(),
                  UnitSystem.CreateAlternateUnits());
            }
            else
            {
                // Imposto l'unità di misura dell'input
                ApplyForceMask(eccentricityXRepository, minValue, maxValue);

                // In the default units the value is rounded to a whole number for display.
                eccentricityXEdit.EditValue = Math.Round(GetCurrentModel().Eccentricity.GetX());

                // Imposto l'unità di misura dell'input
                ApplyForceMask(eccentricityYRepository, secondMinValue, secondMaxValue);

                eccentricityYEdit.EditValue = Math.Round(GetCurrentModel().Eccentricity.GetY());
            }

            // Mostro il mini-toolbar
            eccentricityToolbar.Show(MousePosition);

            // Se la casella è spuntata
            if (keepOpenCheck.Checked)
            {
                // Attivo il focus dell'editor corrispondente
                switch (id)
                {
                    // With keep-open checked, focus goes to the box for the direction that was
                    // clicked. Other identifiers only show the toolbar.
                    case AnchorplateStyle.EccentricityX:
                        // Eseguo il focus nella casella in cui va inserito il valore
                        // in direzione x
                        StartEditItemTimer(eccentricityXEdit);
                        break;

                    case AnchorplateStyle.EccentricityY:
                        // Eseguo il focus nella casella in cui va inserito il valore
                        // in direzione y
                        StartEditItemTimer(eccentricityYEdit);
                        break;
                }
            }
        }
    }
}
