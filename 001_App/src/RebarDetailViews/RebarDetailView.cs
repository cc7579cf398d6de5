/*
 * Renders a read-only rich-text detail sheet for a rebar design inside a user control. An RTF
 * template is read from the assembly's embedded resources. Its placeholders are filled with
 * localized captions from the resource source, unit labels from the rebar, and anchorage figures
 * computed from the catalog's matching bar family, and the result is assigned to the rich edit
 * control. The control re-renders whenever the assigned rebar raises PropertyChanged, while a
 * change on the source only updates the stored captions. SetDocument and SetSource should be
 * called before SetRebar, because rendering reads both the catalog and the captions.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RebarDetailViews {
  /// <summary>
  /// The control's whole area is one borderless, read-only rich edit control; the dock manager is
  /// created inside the components container and bound to this control.
  /// </summary>
  public class RebarDetailView: DevExpress.XtraEditors.XtraUserControl {
    #region Fields

    /// <summary>
    /// These caption fields are written only by ApplyLocalizedText and read only by
    /// RefreshDocument, and they stay null until a source is assigned.
    /// </summary>
    private string headerCaption;
    private string firstCaption;
    private string secondCaption;
    private string thirdCaption;
    private string fourthCaption;
    /// <summary>
    /// The catalog is searched for the rebar's family on every render without a null check, so it
    /// must be set before a non-null rebar is assigned.
    /// </summary>
    private RebarImport.ManufacturerCatalog catalog;
    private RebarDesign2.IRebarDesign rebar;
    private Sources.ResourceSource source;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraRichEdit.RichEditControl richEditControl;
    private DevExpress.XtraBars.Docking.DockManager dockManager;

    #endregion Fields

    #region Other

    #region Methods

    /// <summary>
    /// The container is disposed only on an explicit Dispose, when a is true; the base call then
    /// disposes the child controls, including the rich edit control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool a) {
      if (a && components != null) {
        components.Dispose();
      }

      base.Dispose(a);
    }

    /// <summary>
    /// BeginInit and SuspendLayout defer work until every property is set; EndInit and
    /// ResumeLayout(false) then apply it once, without forcing an immediate layout pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
      dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
      ((ISupportInitialize)dockManager).BeginInit();
      SuspendLayout();
      richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
      richEditControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      richEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
      richEditControl.Location = new System.Drawing.Point(0, 0);
      richEditControl.Margin = new System.Windows.Forms.Padding(2);
      richEditControl.Name = Resources2.StringTable.DecodeString(985796);
      this.richEditControl.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      this.richEditControl.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      richEditControl.ReadOnly = true;
      richEditControl.Size = new System.Drawing.Size(406, 573);
      richEditControl.TabIndex = 0;
      richEditControl.Text = Resources2.StringTable.DecodeString(985832);
      dockManager.Form = this;
      dockManager.TopZIndexControls.AddRange(new string[] {
            Resources2.StringTable.DecodeString(985868),
            Resources2.StringTable.DecodeString(985940),
            Resources2.StringTable.DecodeString(986032),
            Resources2.StringTable.DecodeString(986096),
            Resources2.StringTable.DecodeString(986160),
            Resources2.StringTable.DecodeString(986228),
            Resources2.StringTable.DecodeString(986316),
            Resources2.StringTable.DecodeString(986400),
            Resources2.StringTable.DecodeString(986504),
            Resources2.StringTable.DecodeString(986592)});
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(richEditControl);
      Margin = new System.Windows.Forms.Padding(2);
      Name = Resources2.StringTable.DecodeString(986664);
      Size = new System.Drawing.Size(406, 573);
      ((ISupportInitialize)dockManager).EndInit();
      ResumeLayout(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private string GetHeaderCaption() => headerCaption;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private void SetHeaderCaption(string a) => headerCaption = a;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private string GetFirstCaption() => firstCaption;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private void SetFirstCaption(string a) => firstCaption = a;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private string GetSecondCaption() => secondCaption;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private void SetSecondCaption(string a) => secondCaption = a;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private string GetThirdCaption() => thirdCaption;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private void SetThirdCaption(string a) => thirdCaption = a;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private string GetFourthCaption() => fourthCaption;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    private void SetFourthCaption(string a) => fourthCaption = a;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RebarDetailView() {
      InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public RebarImport.ManufacturerCatalog GetDocument() => catalog;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetDocument(RebarImport.ManufacturerCatalog a) => catalog = a;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public RebarDesign2.IRebarDesign GetRebar() => rebar;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetRebar(RebarDesign2.IRebarDesign a) {
      // Returning early for the same instance keeps the handler from being attached twice, which
      // would render the document twice per change.
      if (rebar == a) {
        return;
      }

      // Detaching from the previous rebar stops its later changes from redrawing this view after
      // it has been replaced.
      if (rebar != null) {
        ((PropertyNotification.IPropertyChangeSource)rebar).PropertyChanged -= RefreshDocument;
      }

      rebar = a;

      if (rebar != null) {
        ((PropertyNotification.IPropertyChangeSource)rebar).PropertyChanged += RefreshDocument;
      }

      // Renders the new rebar at once. For null, RefreshDocument returns early and the control
      // keeps its current text.
      RefreshDocument(null, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public Sources.ResourceSource GetSource() => source;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetSource(Sources.ResourceSource a) {
      // Only the new source gets a handler; a replaced source loses its Changed subscription.
      if (source == a) {
        return;
      }

      if (source != null) {
        source.Changed -= OnSourceChanged;
      }
      source = a;

      // A null source is stored, but it gets no handler and the captions keep their previous
      // values.
      if (source == null) {
        return;
      }

      source.Changed += OnSourceChanged;
      // This updates the captions but does not re-render the document, so the new texts appear at
      // the next RefreshDocument.
      ApplyLocalizedText();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSourceChanged(object a, EventArgs b) => ApplyLocalizedText();

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ApplyLocalizedText() {
      // Each caption is looked up by its numeric text id in the source's current state, so running
      // this again after a Changed event picks up the new texts.
      SetHeaderCaption(source.GetState().GetText(26142L));
      SetFirstCaption(source.GetState().GetText(26359L));
      SetSecondCaption(source.GetState().GetText(26386L));
      SetThirdCaption(source.GetState().GetText(26387L));
      SetFourthCaption(source.GetState().GetText(26244L));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RefreshDocument(object a, ChangeEvents.ChangeEventArgs b) {
      // Without a rebar there are no unit labels or anchorage values to fill in.
      if (GetRebar() == null) {
        return;
      }

      // The template is read afresh on every refresh, so each round of replacements starts from
      // unfilled placeholders.
      string text = ReadEmbeddedResource(Resources2.StringTable.DecodeString(985018));
      // These unit and caption placeholders are filled before any branch below. The length and
      // force entries wrap the rebar's unit names in fixed prefix and suffix text.
      text = text.Replace(Resources2.StringTable.DecodeString(985042), GetHeaderCaption())
              .Replace(Resources2.StringTable.DecodeString(985068), GetRebar().BauteilNeu.GetPrimaryUnit().GetLabel())
              .Replace(Resources2.StringTable.DecodeString(985086), GetFirstCaption())
              .Replace(Resources2.StringTable.DecodeString(985114), GetSecondCaption())
              .Replace(Resources2.StringTable.DecodeString(985138), GetThirdCaption())
              .Replace(Resources2.StringTable.DecodeString(985164), GetFourthCaption())
              .Replace(Resources2.StringTable.DecodeString(985190), GetRebar().BauteilNeu.GetSecondaryUnit().GetLabel())
              .Replace(Resources2.StringTable.DecodeString(985214), Resources2.StringTable.DecodeString(985226) + GetRebar().Unit.Length + Resources2.StringTable.DecodeString(985232))
              .Replace(Resources2.StringTable.DecodeString(985238), Resources2.StringTable.DecodeString(985250) + GetRebar().Unit.Force + Resources2.StringTable.DecodeString(985256));

      // A new designer is built from the current rebar on each refresh. UpdateAnchorages must
      // succeed before its extent and anchorage-length getters are used.
      var anchorageDesigner = new Calculation.AnchorageDesigner(GetRebar());
      var stockList = catalog.FindFamily(GetRebar().RebarFamId);

      // If the family is missing from the catalog or the anchorages cannot be updated, the else
      // branch blanks both blocks of four placeholders.
      if (stockList != null && anchorageDesigner.UpdateAnchorages(stockList)) {
        // The primary block is filled only when the primary unit reports ready and its base value
        // matches a bar diameter in the family; the matched item feeds the primary anchorage
        // length. The force goes through NormalizeToPoundForce and the lengths through
        // NormalizeToMetric, each formatted with the rebar unit's precision.
        if (GetRebar().BauteilNeu.GetPrimaryUnit().GetIsReady() && stockList.TryFindByDiameter(GetRebar().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out RebarDesign.RebarItem rebarItem)) {
          text = text.Replace(Resources2.StringTable.DecodeString(985262), Units.UnitConversions.NormalizeToPoundForce(anchorageDesigner.GetSecondaryExtentA(), GetRebar().Unit).ToString(GetRebar().Unit.PrecisionForce))
                  .Replace(Resources2.StringTable.DecodeString(985278), Units.UnitConversions.NormalizeToMetric(GetRebar().BauteilNeu.GetPrimaryUnit().GetBaseValue(), GetRebar().Unit).ToString(GetRebar().Unit.PrecisionLengthHef))
                  .Replace(Resources2.StringTable.DecodeString(985294), Units.UnitConversions.NormalizeToMetric(GetRebar().BauteilNeu.GetPrimaryUnit().GetRate(), GetRebar().Unit).ToString(GetRebar().Unit.PrecisionLength))
                  .Replace(Resources2.StringTable.DecodeString(985310), Units.UnitConversions.NormalizeToMetric(anchorageDesigner.GetPrimaryAnchorageLength(rebarItem), GetRebar().Unit).ToString(Resources2.StringTable.DecodeString(985326)));
        } else {
          // Blanking these placeholders keeps them from showing up as raw text in the rendered
          // document.
          text = text.Replace(Resources2.StringTable.DecodeString(985334), "")
                  .Replace(Resources2.StringTable.DecodeString(985350), "")
                  .Replace(Resources2.StringTable.DecodeString(985366), "")
                  .Replace(Resources2.StringTable.DecodeString(985382), "");
        }

        // Same test for the secondary unit. rebarItem is reused as the out target and is replaced
        // by the secondary match.
        if (GetRebar().BauteilNeu.GetSecondaryUnit().GetIsReady() && stockList.TryFindByDiameter(GetRebar().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out rebarItem)) {
          text = text.Replace(Resources2.StringTable.DecodeString(985398), Units.UnitConversions.NormalizeToPoundForce(anchorageDesigner.GetSecondaryExtentB(), GetRebar().Unit).ToString(GetRebar().Unit.PrecisionForce))
                  .Replace(Resources2.StringTable.DecodeString(985414), Units.UnitConversions.NormalizeToMetric(GetRebar().BauteilNeu.GetSecondaryUnit().GetBaseValue(), GetRebar().Unit).ToString(GetRebar().Unit.PrecisionLengthHef))
                  .Replace(Resources2.StringTable.DecodeString(985430), Units.UnitConversions.NormalizeToMetric(GetRebar().BauteilNeu.GetSecondaryUnit().GetRate(), GetRebar().Unit).ToString(GetRebar().Unit.PrecisionLength))
                  .Replace(Resources2.StringTable.DecodeString(985446), Units.UnitConversions.NormalizeToMetric(anchorageDesigner.GetSecondaryAnchorageLength(rebarItem), GetRebar().Unit).ToString(Resources2.StringTable.DecodeString(985462)));
        } else {
          text = text.Replace(Resources2.StringTable.DecodeString(985470), "")
                  .Replace(Resources2.StringTable.DecodeString(985486), "")
                  .Replace(Resources2.StringTable.DecodeString(985502), "")
                  .Replace(Resources2.StringTable.DecodeString(985518), "");
        }
      } else {
        // With no usable family or anchorage result, both the primary and secondary blocks are
        // cleared, so the sheet shows only captions and unit labels.
        text = text.Replace(Resources2.StringTable.DecodeString(985534), "")
                .Replace(Resources2.StringTable.DecodeString(985550), "")
                .Replace(Resources2.StringTable.DecodeString(985566), "")
                .Replace(Resources2.StringTable.DecodeString(985582), "");

        text = text.Replace(Resources2.StringTable.DecodeString(985598), "")
                .Replace(Resources2.StringTable.DecodeString(985614), "")
                .Replace(Resources2.StringTable.DecodeString(985630), "")
                .Replace(Resources2.StringTable.DecodeString(985646), "");
      }

      // Assigning the RTF replaces the entire content of the read-only control.
      richEditControl.RtfText = text;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string ReadEmbeddedResource(string a) {
      // The resource name is a fixed prefix plus the given name. The stream and the reader are
      // both disposed when reading finishes or throws.
      using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Resources2.StringTable.DecodeString(985662) + a)) {
        // A missing resource yields a null stream, which is reported as an ArgumentException
        // formatted with the requested name.
        if (stream == null) {
          throw new ArgumentException(string.Format(Resources2.StringTable.DecodeString(985718), a), Resources2.StringTable.DecodeString(985768));
        }

        using (TextReader reader = new StreamReader(stream)) {
          return reader.ReadToEnd();
        }
      }
    }
    
    #endregion Methods

    #endregion Other
  }
}
