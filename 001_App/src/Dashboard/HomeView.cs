using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using Sources;
using TextLookup;

using Resources2;
using Localization3;
using Properties = MelvaRa.Properties;

namespace Dashboard
{
    /// <summary>
    /// All panels, the logo picture, the label and the tile control start as direct children of
    /// this view; only the picture and the label are moved into the tile control, in the Load
    /// handler.
    /// </summary>
    public class HomeView : XtraUserControl
    {

        /// <summary>
        /// Source of localized texts, null until SetLocalizer receives one; UpdateTexts
        /// dereferences it, so captions are only refreshed while a source is attached.
        /// </summary>
        private ResourceSource localizer;
        /// <summary>
        /// Backing flag for IsHighlighted and SetHighlighted; false until SetHighlighted is called,
        /// and read by the hover handler to keep pnButtonCalculateStud hidden while it is true.
        /// </summary>
        private bool _GrundModernisierung;

        /// <summary>
        /// Container created first in InitializeComponent; it owns imageCollection and is disposed
        /// in Dispose.
        /// </summary>
        private IContainer components;
        private TileGroup tgModernising;
        private TileItem btnApproximatedItem;
        /// <summary>
        /// Wide tile whose frames every theme method clears and rebuilds; InitializeComponent gives
        /// it five frames and CurrentFrameIndex 3 until a theme runs.
        /// </summary>
        private TileItem brandTile;
        private TileGroup tgNew;
        /// <summary>
        /// Only the Normal appearance of this tile is changed at run time, by SetHighlighted; its
        /// Hovered appearance keeps the InitializeComponent values.
        /// </summary>
        protected internal TileItem highlightTile;
        private TileItem tlReinforcement;
        private TileGroup tgDB;
        /// <summary>
        /// Wide tile with five frames, each with its own animation and interval; UpdateTexts writes
        /// into elements of all five frames.
        /// </summary>
        private TileItem slideTile;
        private TileItem tlAccuracy;
        private PictureBox picApp;
        /// <summary>
        /// The seven button-panel fields act as hover overlays: each starts hidden, and the
        /// mouse-move handler shows one at a time over a tile; themePanel is also restyled by every
        /// theme method.
        /// </summary>
        protected internal WindowsUIButtonPanel filePanel;
        protected internal WindowsUIButtonPanel toolPanel;
        protected internal WindowsUIButtonPanel themePanel;
        protected internal WindowsUIButtonPanel reportPanel;
        /// <summary>
        /// Shared 32×32 image list; panel buttons pick their icon from it by ImageIndex, for
        /// example indices 62 and 12 for the two file-panel buttons.
        /// </summary>
        private ImageCollection imageCollection;
        /// <summary>
        /// Five frames, indexed 0 to 4 by UpdateTexts, so the frame count here and those indices
        /// must stay in step.
        /// </summary>
        protected internal TileItem designTile;
        protected internal TileItem pageTile;
        protected internal TileItem helpTile;
        protected internal TileItem railTile;
        /// <summary>
        /// Reparented into the tile control on Load, placed by PositionCopyrightLabel, and shown or
        /// hidden by the backdrop presets.
        /// </summary>
        private LabelControl lblCopyrightCompanyName;
        /// <summary>
        /// Docked to fill the view and added to Controls last, so it lies beneath every panel in
        /// z-order and the panels paint on top of its tiles.
        /// </summary>
        protected internal TileControl tileControl;
        protected internal WindowsUIButtonPanel linkPanel;
        protected internal WindowsUIButtonPanel helpPanel;
        /// <summary>
        /// Unlike the other overlays, this one is only shown on hover while the highlight flag is
        /// false.
        /// </summary>
        protected internal WindowsUIButtonPanel pnButtonCalculateStud;
        /// <summary>
        /// The four small tiles helpTile, infoTile, newsTile and touchTile get no Tag in
        /// InitializeComponent, and UpdateTexts wraps their localized text between decoded strings.
        /// </summary>
        protected internal TileItem infoTile;
        protected internal TileItem newsTile;
        protected internal TileItem touchTile;

        #region " Konstruktoren "

        /// <summary>
        /// InitializeComponent must run first because every control field is null until it returns.
        /// </summary>
        public HomeView()
        {
            InitializeComponent();

            // Replaces the gradient that InitializeComponent gave railTile with gray to silver;
            // the same colours SetHighlighted(false) applies to highlightTile.
            railTile.AppearanceItem.Normal.BackColor = Color.Gray;
            railTile.AppearanceItem.Normal.BackColor2 = Color.Silver;
            railTile.AppearanceItem.Normal.BorderColor = Color.Gray;

            // tlReinforcement receives the same gray gradient, replacing its teal colours from
            // InitializeComponent.
            tlReinforcement.AppearanceItem.Normal.BackColor = Color.Gray;
            tlReinforcement.AppearanceItem.Normal.BackColor2 = Color.Silver;
            tlReinforcement.AppearanceItem.Normal.BorderColor = Color.Gray;
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// Returns the flag last passed to SetHighlighted, or false if it was never called.
        /// </summary>
        public bool IsHighlighted()
        {
            return _GrundModernisierung;
        }

        /// <summary>
        /// Stores the flag and recolours the tile's Normal state; calling it again with the same
        /// value just reapplies the same colours.
        /// </summary>
        public void SetHighlighted(bool value)
        {
            _GrundModernisierung = value;
            // True restores the orange-red gradient and border that InitializeComponent set; false
            // switches to the gray and silver scheme used for the two tiles recoloured in the
            // constructor.
            if (_GrundModernisierung == true)
            {
                highlightTile.AppearanceItem.Normal.BackColor = Color.FromArgb(210, 71, 38);
                highlightTile.AppearanceItem.Normal.BackColor2 = Color.FromArgb(220, 87, 46);
                highlightTile.AppearanceItem.Normal.BorderColor = Color.FromArgb(215, 90, 60);
            }
            else
            {
                highlightTile.AppearanceItem.Normal.BackColor = Color.Gray;
                highlightTile.AppearanceItem.Normal.BackColor2 = Color.Silver;
                highlightTile.AppearanceItem.Normal.BorderColor = Color.Gray;
            }
        }

        /// <summary>
        /// Returns the current source, or null before SetLocalizer has been given one.
        /// </summary>
        public ResourceSource GetLocalizer()
        {
            return localizer;
        }

        /// <summary>
        /// Keeps exactly one Changed subscription on the current source, so only the current source
        /// can trigger UpdateTexts on this view.
        /// </summary>
        public void SetLocalizer(ResourceSource value)
        {
            // Passing the source already held returns early, which avoids subscribing the handler
            // a second time and firing a redundant text refresh.
            if (localizer == value) { return; }
            // The handler is removed from the old source before the field is overwritten;
            // otherwise the old source would keep rewriting this view's captions.
            if (localizer != null) { localizer.Changed -= new ResourceSource.ChangedHandler(CallbackAtProjectLanguageChanged); }
            localizer = value;
            // A null source detaches and stops here; captions keep whatever text they last had,
            // because UpdateTexts cannot run without a source.
            if (localizer == null) { return; }
            localizer.Changed += new ResourceSource.ChangedHandler(CallbackAtProjectLanguageChanged);
            // Refreshes captions at once so the view shows the new source's language without
            // waiting for a Changed event.
            UpdateTexts();
        }

        #endregion

        #region " Events u. Methoden "

        /// <summary>
        /// Invoked by the attached source's Changed event; it rebuilds every caption from the
        /// current texts.
        /// </summary>
        private void CallbackAtProjectLanguageChanged(object sender, EventArgs e)
        {
            UpdateTexts();

        }

        /// <summary>
        /// Texts are looked up by numeric key: the three group titles call GetText on the source
        /// itself, and the other captions call GetText on the object returned by GetState(). Many
        /// captions join one or two decoded strings with a localized text. Every index used here
        /// follows the structure built in InitializeComponent, so adding or removing frames,
        /// elements or buttons there requires matching changes here, or the indexers fail.
        /// </summary>
        private void UpdateTexts()
        {
            tgModernising.Text = GetLocalizer().GetText(21225);
            // Group title is a decoded prefix followed by the localized text, so key 21224's text
            // is never shown on its own.
            tgNew.Text = StringTable.DecodeString(307110) + GetLocalizer().GetText(21224);
            tgDB.Text = GetLocalizer().GetText(21223);

            // From here on, each line calls GetState() again instead of holding one result; every
            // call reads the same field.
            btnApproximatedItem.Text = localizer.GetState().GetText(20665);
            pageTile.Text = StringTable.DecodeString(307134) + localizer.GetState().GetText(20664);
            designTile.Text = localizer.GetState().GetText(20663);
            railTile.Text = localizer.GetState().GetText(20662);
            highlightTile.Text = localizer.GetState().GetText(20661);
            tlReinforcement.Text = localizer.GetState().GetText(20660);

            // linkPanel and helpPanel each have a single button, and both use key 20659, so they
            // always show the same caption.
            linkPanel.Buttons[0].Properties.Caption = localizer.GetState().GetText(20659);
            // The stud-calculation button's caption wraps key 26488's text between two decoded
            // strings.
            pnButtonCalculateStud.Buttons[0].Properties.Caption = StringTable.DecodeString(307180) + localizer.GetState().GetText(26488) + StringTable.DecodeString(307190);
            helpPanel.Buttons[0].Properties.Caption = localizer.GetState().GetText(20659);
            // filePanel and toolPanel have two buttons each, and each of those four buttons gets
            // its own key.
            filePanel.Buttons[0].Properties.Caption = localizer.GetState().GetText(20658);
            filePanel.Buttons[1].Properties.Caption = localizer.GetState().GetText(20657);
            toolPanel.Buttons[0].Properties.Caption = localizer.GetState().GetText(20656);
            toolPanel.Buttons[1].Properties.Caption = localizer.GetState().GetText(20655);
            reportPanel.Buttons[0].Properties.Caption = localizer.GetState().GetText(20654);
            reportPanel.Buttons[1].Properties.Caption = localizer.GetState().GetText(20653);
            // reportPanel has four buttons; button 2 takes only a decoded string with no localized
            // part, and button 3 joins a decoded prefix with key 20652's text.
            reportPanel.Buttons[2].Properties.Caption = StringTable.DecodeString(307202);
            reportPanel.Buttons[3].Properties.Caption = StringTable.DecodeString(307248) + localizer.GetState().GetText(20652);
            // Only frames 0 and 1 of pageTile are rewritten; its third frame keeps the text set in
            // InitializeComponent.
            pageTile.Frames[0].Elements[0].Text = StringTable.DecodeString(307298) + localizer.GetState().GetText(20664);

            pageTile.Frames[1].Elements[0].Text = StringTable.DecodeString(307344) + localizer.GetState().GetText(21810);
            // Frames 0 to 3 of designTile all show key 20663, the same key as the tile's own text;
            // only frame 4 uses 20666.
            designTile.Frames[0].Elements[0].Text = localizer.GetState().GetText(20663);

            designTile.Frames[1].Elements[0].Text = localizer.GetState().GetText(20663);

            designTile.Frames[2].Elements[0].Text = localizer.GetState().GetText(20663);

            designTile.Frames[3].Elements[0].Text = localizer.GetState().GetText(20663);

            designTile.Frames[4].Elements[0].Text = localizer.GetState().GetText(20666);

            // tlReinforcement has two frames; frame 1 repeats the tile's own key 20660, while
            // frame 0 uses 21226.
            tlReinforcement.Frames[0].Elements[0].Text = localizer.GetState().GetText(21226);

            tlReinforcement.Frames[1].Elements[0].Text = localizer.GetState().GetText(20660);

            // slideTile frames 0 and 3 hold two elements each, so element index 1 is valid only
            // for those two frames.
            slideTile.Frames[0].Elements[0].Text = localizer.GetState().GetText(20651);
            slideTile.Frames[0].Elements[1].Text = localizer.GetState().GetText(20650);

            // Frames 1 and 2 share key 20647, and frame 4 wraps the same key in decoded text.
            slideTile.Frames[1].Elements[0].Text = localizer.GetState().GetText(20647);

            slideTile.Frames[2].Elements[0].Text = localizer.GetState().GetText(20647);

            slideTile.Frames[3].Elements[0].Text = localizer.GetState().GetText(20649);
            slideTile.Frames[3].Elements[1].Text = localizer.GetState().GetText(20648);

            slideTile.Frames[4].Elements[0].Text = StringTable.DecodeString(307390) + localizer.GetState().GetText(20647) + StringTable.DecodeString(307412);

            tlAccuracy.Text = localizer.GetState().GetText(20646);

            helpTile.Text = StringTable.DecodeString(307560) + localizer.GetState().GetText(20645) + StringTable.DecodeString(307580);
            infoTile.Text = StringTable.DecodeString(307598) + localizer.GetState().GetText(21797) + StringTable.DecodeString(307618);
            // newsTile gets only a decoded string, so its text does not change when the language
            // changes.
            newsTile.Text = StringTable.DecodeString(307636);
            touchTile.Text = StringTable.DecodeString(307692) + localizer.GetState().GetText(20643) + StringTable.DecodeString(307712);

            // Only buttons 0 and 2 of themePanel are localized here; button 1's caption comes from
            // whichever theme method ran last.
            themePanel.Buttons[0].Properties.Caption = localizer.GetState().GetText(20642);
            themePanel.Buttons[2].Properties.Caption = localizer.GetState().GetText(22159);

        }

        /// <summary>
        /// Each mouse move over the tile control hides all seven panels first, so a panel shown for
        /// an earlier tile disappears as soon as the pointer reaches another tile or empty space.
        /// While the pointer rests on a shown panel, the tile control receives no mouse moves, so
        /// the panel stays until the pointer leaves it onto the tiles.
        /// </summary>
        private void Handler_btnTileGroupOpenClose_MouseMove(object sender, MouseEventArgs e)
        {
            filePanel.Visible = false;
            themePanel.Visible = false;
            reportPanel.Visible = false;
            toolPanel.Visible = false;
            linkPanel.Visible = false;
            pnButtonCalculateStud.Visible = false;
            helpPanel.Visible = false;

            // The hit test uses tile-control coordinates; because the tile control fills the view
            // from (0, 0), the item bounds it returns are also valid coordinates for the panels,
            // which are children of the view.
            TileControlHitInfo hitInfo = tileControl.CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.InItem)
            {
                // A tile without a Tag yields an empty string instead of a null, so ToString is
                // never called on null.
                string sTag = (hitInfo.ItemInfo.Item.Tag ?? string.Empty).ToString();


                // Every match is tested with its own if rather than else-if, and each branch
                // copies the hovered tile's size and position onto one panel before showing it.
                if (sTag == StringTable.DecodeString(307730))
                {
                    // Example: the tile bounds 120×120 at (304, 177) give the panel that size and
                    // location, the same values InitializeComponent gives filePanel.
                    filePanel.Size = hitInfo.ItemInfo.Bounds.Size;
                    filePanel.Left = hitInfo.ItemInfo.Bounds.Left;
                    filePanel.Top = hitInfo.ItemInfo.Bounds.Top;
                    filePanel.Visible = true;
                }
                if (sTag == StringTable.DecodeString(307748))
                {
                    reportPanel.Size = hitInfo.ItemInfo.Bounds.Size;
                    reportPanel.Left = hitInfo.ItemInfo.Bounds.Left;
                    reportPanel.Top = hitInfo.ItemInfo.Bounds.Top;
                    reportPanel.Visible = true;
                }
                if (sTag == StringTable.DecodeString(307768))
                {
                    themePanel.Size = hitInfo.ItemInfo.Bounds.Size;
                    themePanel.Left = hitInfo.ItemInfo.Bounds.Left;
                    themePanel.Top = hitInfo.ItemInfo.Bounds.Top;
                    themePanel.Visible = true;
                }
                if (sTag == StringTable.DecodeString(307786))
                {
                    toolPanel.Size = hitInfo.ItemInfo.Bounds.Size;
                    toolPanel.Left = hitInfo.ItemInfo.Bounds.Left;
                    toolPanel.Top = hitInfo.ItemInfo.Bounds.Top;
                    toolPanel.Visible = true;
                }
                if (sTag == StringTable.DecodeString(307806))
                {
                    linkPanel.Size = hitInfo.ItemInfo.Bounds.Size;
                    linkPanel.Left = hitInfo.ItemInfo.Bounds.Left;
                    linkPanel.Top = hitInfo.ItemInfo.Bounds.Top;
                    linkPanel.Visible = true;
                }
                if (sTag == StringTable.DecodeString(307830))
                {
                    helpPanel.Size = hitInfo.ItemInfo.Bounds.Size;
                    helpPanel.Left = hitInfo.ItemInfo.Bounds.Left;
                    helpPanel.Top = hitInfo.ItemInfo.Bounds.Top;
                    helpPanel.Visible = true;
                }
                // The highlight flag is checked before the tag, so while it is true this panel
                // stays hidden even when its tile is hovered.
                if (!IsHighlighted() && sTag == StringTable.DecodeString(307860))
                {
                    pnButtonCalculateStud.Size = hitInfo.ItemInfo.Bounds.Size;
                    pnButtonCalculateStud.Left = hitInfo.ItemInfo.Bounds.Left;
                    pnButtonCalculateStud.Top = hitInfo.ItemInfo.Bounds.Top;
                    pnButtonCalculateStud.Visible = true;
                }

            }

        }

        /// <summary>
        /// Adding the picture and the label to the tile control's Controls moves them out of the
        /// view's own Controls, so they paint over the tile control's background and their
        /// coordinates become relative to it.
        /// </summary>
        private void Handler_UserControl_Load(object sender, EventArgs e)
        {
            tileControl.Controls.Add(picApp);
            // Places the logo at (15, 18) inside the tile control, replacing the location (22, 22)
            // set in InitializeComponent.
            picApp.Left = 15;
            picApp.Top = 18;
            picApp.Visible = true;

            // Only the label's parent changes here; its position is set by PositionCopyrightLabel,
            // which runs on Resize and from StartTileAnimation.
            tileControl.Controls.Add(lblCopyrightCompanyName);
        }

        internal void StartTileAnimation()
        {
            brandTile.StartAnimation();
            PositionCopyrightLabel();
        }

        /// <summary>
        /// Every Apply...Theme method follows this pattern. Clearing first drops the five frames
        /// from InitializeComponent or the previous theme's frames, so switching themes never adds
        /// to them. The first new frame leaves Animation at its default and later frames pick a
        /// transition. The method then sets the theme panel's background image and ForeColor and
        /// the caption of button 1; buttons 0 and 2 are captioned by UpdateTexts. StartAnimation
        /// comes last so that the tile cycles through the new frames. The methods share no state,
        /// so the last call wins.
        /// </summary>
        public void ApplyPeltaFenTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.PeltaFen01AT;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.PeltaFen00ItemAT;
            // The red ForeColor here is the same value InitializeComponent gives themePanel, while
            // its background image differs from the one set there.
            themePanel.ForeColor = Color.FromArgb(224, 36, 32);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(307912);
            brandTile.StartAnimation();
        }

        public void ApplyMelneviaTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.MELNEVIA00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.MELNEVIA00Item;
            themePanel.ForeColor = Color.FromArgb(0, 74, 149);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(307968);
            brandTile.StartAnimation();
        }

        public void ApplyUpatTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Upat00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.Upat01;
            themePanel.ForeColor = Color.FromArgb(0, 74, 149);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308022);
            brandTile.StartAnimation();
        }

        public void ApplyGalnoniaTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.GALNONIA00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.GALNONIA00Item;
            themePanel.ForeColor = Color.FromArgb(0, 74, 149);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308070);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Uses the same two images that InitializeComponent gives brandTile and themePanel, but a
        /// different ForeColor for the panel.
        /// </summary>
        public void ApplyYourCompanyTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.YourCompany00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.YourCompany01;
            themePanel.ForeColor = Color.FromArgb(24, 129, 198);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308132);
            brandTile.StartAnimation();
        }

        public void ApplyDraneRixTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.DraneRix00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.DraneRix00Item;
            themePanel.ForeColor = Color.FromArgb(24, 129, 198);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308196);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Builds four brand frames: the second and third fade in random segments, and the fourth,
        /// like the first, leaves Animation unset.
        /// </summary>
        public void ApplyDorsarelTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.DORSAREL00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.DORSAREL01Item;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.DORSAREL02Item;
            frame3.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame3);

            TileItemFrame frame4 = new TileItemFrame();
            frame4.BackgroundImage = Properties.Resources.DORSAREL03Item;
            brandTile.Frames.Add(frame4);

            themePanel.BackgroundImage = Properties.Resources.DORSAREL00Item;
            themePanel.ForeColor = Color.FromArgb(254, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308260);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// The second brand frame and the theme panel background use the same image.
        /// </summary>
        public void ApplyHardTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.HARD00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.HARD00Item;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            themePanel.BackgroundImage = Properties.Resources.HARD00Item;
            themePanel.ForeColor = Color.FromArgb(254, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308410);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Three brand frames: a segmented fade into the second frame and a plain fade into the
        /// third.
        /// </summary>
        public void ApplyBelvolioTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.BelvoLio00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.BelvoLio01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.BelvoLio02;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            themePanel.BackgroundImage = Properties.Resources.BelvoLio00Item;
            themePanel.ForeColor = Color.FromArgb(0, 140, 204);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308498);
            brandTile.StartAnimation();
        }

        public void ApplyIconsTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.NORTEVEX00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.NORTEVEX00Item;
            themePanel.ForeColor = Color.FromArgb(62, 62, 62);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308590);
            brandTile.StartAnimation();
        }

        public void ApplyPrinelorTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.PRINELOR00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.PRINELOR01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            themePanel.BackgroundImage = Properties.Resources.PRINELOR00Item;
            themePanel.ForeColor = Color.FromArgb(88, 89, 91);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308686);
            brandTile.StartAnimation();
        }

        public void ApplyJaltariaTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.JALTARIA_CS00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.JALTARIA_CS00Item;
            themePanel.ForeColor = Color.Black;

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308740);
            brandTile.StartAnimation();
        }

        public void ApplyConstructionAnchorsTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.ConstructionAnchors00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.ConstructionAnchors01;
            themePanel.ForeColor = Color.FromArgb(204, 51, 2);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308792);
            brandTile.StartAnimation();
        }

        public void ApplyFenmetoMetTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Fenmeto_met00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.Fenmeto_met01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            themePanel.BackgroundImage = Properties.Resources.Fenmeto_met00Item;
            themePanel.ForeColor = Color.FromArgb(238, 28, 36);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308864);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Four brand frames, with a segmented fade into the second and plain fades into the third
        /// and fourth.
        /// </summary>
        public void ApplyMideroTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Midero00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.Midero01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.Midero02;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            TileItemFrame frame4 = new TileItemFrame();
            frame4.BackgroundImage = Properties.Resources.Midero03;
            frame4.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame4);

            themePanel.BackgroundImage = Properties.Resources.Midero00Item;
            themePanel.ForeColor = Color.FromArgb(226, 34, 39);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(308970);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Six brand frames, the most any theme here builds; segmented fades lead into frames 2 and
        /// 5, and plain fades into frames 3, 4 and 6.
        /// </summary>
        public void ApplyMitarioTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Mitario00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.Mitario01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.Mitario02;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            TileItemFrame frame4 = new TileItemFrame();
            frame4.BackgroundImage = Properties.Resources.Mitario03;
            frame4.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame4);

            TileItemFrame frame5 = new TileItemFrame();
            frame5.BackgroundImage = Properties.Resources.Mitario04;
            frame5.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame5);

            TileItemFrame frame6 = new TileItemFrame();
            frame6.BackgroundImage = Properties.Resources.Mitario05;
            frame6.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame6);

            themePanel.BackgroundImage = Properties.Resources.Mitario00Item;
            themePanel.ForeColor = Color.Black;

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309074);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Three brand frames, with the first two built from the same image.
        /// </summary>
        public void ApplyLorlatraTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Lorlatra00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.Lorlatra00;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.Lorlatra01;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            themePanel.BackgroundImage = Properties.Resources.Lorlatra00Item;
            themePanel.ForeColor = Color.Black;

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309174);
            brandTile.StartAnimation();
        }

        public void ApplyBradanoTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.BRADANO00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.BRADANO01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            themePanel.BackgroundImage = Properties.Resources.BRADANO00Item;
            themePanel.ForeColor = Color.Black;

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309276);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Four brand frames, with segmented and plain fades alternating after the first.
        /// </summary>
        public void ApplySolmelixTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.SOLMELIX00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.SOLMELIX01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.SOLMELIX02;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            TileItemFrame frame4 = new TileItemFrame();
            frame4.BackgroundImage = Properties.Resources.SOLMELIX03;
            frame4.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame4);

            themePanel.BackgroundImage = Properties.Resources.SOLMELIX00Item;
            themePanel.ForeColor = Color.FromArgb(29, 34, 81);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309384);
            brandTile.StartAnimation();
        }

        public void ApplyNorsavanTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Welrito00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.Norsavan00Item;
            themePanel.ForeColor = Color.FromArgb(29, 34, 81);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309494);
            brandTile.StartAnimation();
        }

        public void ApplyElteRiaTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Elteria00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.Elteria00Item;
            themePanel.ForeColor = Color.White;

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309600);
            brandTile.StartAnimation();
        }

        public void ApplyLinkTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.LINK00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.LINK00Item;
            themePanel.ForeColor = Color.Black;

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309714);
            brandTile.StartAnimation();
        }

        public void ApplySyvedorTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.SYVEDOR00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.SYVEDOR00Item;
            themePanel.ForeColor = Color.FromArgb(31, 98, 173);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309824);
            brandTile.StartAnimation();
        }

        public void ApplyFisTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.FIS00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.FIS00Item;
            themePanel.ForeColor = Color.FromArgb(32, 65, 124);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(309932);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Sets a yellow ForeColor (255, 255, 0) on the theme panel; the next method uses the same
        /// colour with its own images.
        /// </summary>
        public void ApplyTormetroEuTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.TormetroEU00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.TormetroEU00Item;
            themePanel.ForeColor = Color.FromArgb(255, 255, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310054);
            brandTile.StartAnimation();
        }

        public void ApplyTormetroImeaTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.TormetroIMEA00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.TormetroIMEA00Item;
            themePanel.ForeColor = Color.FromArgb(255, 255, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310166);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Uses the same images and colour as ApplyTormetroEuTheme. Only the button caption key
        /// differs.
        /// </summary>
        public void ApplyTormetroEuAltTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.TormetroEU00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.TormetroEU00Item;
            themePanel.ForeColor = Color.FromArgb(255, 255, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310286);
            brandTile.StartAnimation();
        }

        public void ApplySelranexTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.SELRANEX00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.SELRANEX00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310396);
            brandTile.StartAnimation();
        }

        public void ApplyUipTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.UIP00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.UIP00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310488);
            brandTile.StartAnimation();
        }

        public void ApplyXLorrarexTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.X_Lorrarex00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.X_Lorrarex00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310598);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Three brand frames and a white ForeColor on the theme panel.
        /// </summary>
        public void ApplyTeltavioTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.TELTAVIO00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.TELTAVIO01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.TELTAVIO02;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            themePanel.BackgroundImage = Properties.Resources.TELTAVIO00Item;
            themePanel.ForeColor = Color.FromArgb(255, 255, 255);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310702);
            brandTile.StartAnimation();
        }

        public void ApplyQuabebexTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.QUABEBEX00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.QUABEBEX00Item;
            themePanel.ForeColor = Color.FromArgb(16, 107, 174);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310818);
            brandTile.StartAnimation();
        }

        public void ApplyTogeTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.TOGE00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.TOGE00Item;
            themePanel.ForeColor = Color.FromArgb(51, 51, 51);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(310924);
            brandTile.StartAnimation();
        }

        public void ApplyAldanexTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.Aldanex00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.Aldanex00Item;
            themePanel.ForeColor = Color.FromArgb(254, 254, 254);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(311020);
            brandTile.StartAnimation();
        }

        public void ApplyJokerTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.JOKER00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.JOKER00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(311138);
            brandTile.StartAnimation();
        }

        public void ApplyAnchorMarkTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.AnchorMark00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.AnchorMark00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(311254);
            brandTile.StartAnimation();
        }

        public void ApplyWeltedorTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.WELTEDOR00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.WELTEDOR00Item;
            themePanel.ForeColor = Color.FromArgb(255, 255, 255);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(311352);
            brandTile.StartAnimation();
        }

        /// <summary>
        /// Three brand frames, with a segmented fade then a plain fade.
        /// </summary>
        public void ApplyToxTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.TOX00;
            brandTile.Frames.Add(frame1);

            TileItemFrame frame2 = new TileItemFrame();
            frame2.BackgroundImage = Properties.Resources.TOX01;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            brandTile.Frames.Add(frame2);

            TileItemFrame frame3 = new TileItemFrame();
            frame3.BackgroundImage = Properties.Resources.TOX02;
            frame3.Animation = TileItemContentAnimationType.Fade;
            brandTile.Frames.Add(frame3);

            themePanel.BackgroundImage = Properties.Resources.TOX00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(311462);
            brandTile.StartAnimation();
        }

        public void ApplyMelredexTheme()
        {
            brandTile.Frames.Clear();
            TileItemFrame frame1 = new TileItemFrame();
            frame1.BackgroundImage = Properties.Resources.MELREDEX00;
            brandTile.Frames.Add(frame1);

            themePanel.BackgroundImage = Properties.Resources.MELREDEX00Item;
            themePanel.ForeColor = Color.FromArgb(0, 0, 0);

            themePanel.Buttons[1].Properties.Caption = StringTable.DecodeString(311546);
            brandTile.StartAnimation();
        }

        public void ApplyBackdropPreset1()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311644));
            lblCopyrightCompanyName.Visible = true;
            tileControl.AppearanceGroupText.ForeColor = Color.WhiteSmoke;
        }

        public void ApplyBackdropPreset2()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311680));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.Black;
        }

        public void ApplyBackdropPreset3()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311714));
            lblCopyrightCompanyName.Visible = true;
            tileControl.AppearanceGroupText.ForeColor = Color.WhiteSmoke;
        }

        public void ApplyBackdropPreset4()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311750));
            lblCopyrightCompanyName.Visible = true;
            tileControl.AppearanceGroupText.ForeColor = Color.WhiteSmoke;
        }

        public void ApplyBackdropPreset5()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311786));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.Black;
        }

        public void ApplyBackdropPreset6()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311822));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.White;
        }

        public void ApplyBackdropPreset7()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311858));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.White;
        }

        /// <summary>
        /// The only preset that hides the label but keeps WhiteSmoke titles.
        /// </summary>
        public void ApplyBackdropPreset8()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311894));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.WhiteSmoke;
        }

        public void ApplyBackdropPreset9()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311930));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.White;
        }

        public void ApplyBackdropPreset10()
        {
            tileControl.BackgroundImage = AppPaths.LoadImage(StringTable.DecodeString(311966));
            lblCopyrightCompanyName.Visible = false;
            tileControl.AppearanceGroupText.ForeColor = Color.White;
        }

        /// <summary>
        /// Places the label horizontally at width divided by 3.3, rounded to an integer. Example:
        /// width 1020 gives 309.09, so Left is 309; width 660 gives exactly 200. Math.Round rounds
        /// exact halves to the even neighbour. Top is fixed at 25 within the tile control once the
        /// label has been moved there on Load.
        /// </summary>
        private void PositionCopyrightLabel()
        {
            lblCopyrightCompanyName.Left = Convert.ToInt32(Math.Round(base.Width / 3.3));
            lblCopyrightCompanyName.Top = 25;
        }

        /// <summary>
        /// Runs on every resize of the view so the label's horizontal position keeps following the
        /// width formula.
        /// </summary>
        private void Handler_UserControl_Resize(object sender, EventArgs e)
        {
            PositionCopyrightLabel();
        }

        /// <summary>
        /// Der Dateiname wird als Tooltip auf die zweite Schaltfläche gebracht.
        /// </summary>
        /// <param name="FileName">Name der Datei</param>
        public void ShowSelectedFile(string FileName)
        {
            // Null or empty input disables the second file button; any other value enables it and
            // sets its tooltip.
            if (!string.IsNullOrEmpty(FileName))
            {
                filePanel.Buttons[1].Properties.Enabled = true;
                // FileInfo.Name keeps only the last path segment, for example "projects\\beam.dat"
                // becomes "beam.dat"; the file does not have to exist for this.
                FileInfo fi = new FileInfo(FileName);
                filePanel.Buttons[1].Properties.ToolTip = fi.Name;
            }
            else
            {
                // The tooltip is left as it was, so a disabled button still carries the name of
                // the last file shown.
                filePanel.Buttons[1].Properties.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the container and the image collection it owns only when called from code, then
        /// lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole control tree. All seven button panels are created hidden, with their
        /// own button count, image indices and HTML captions. Three tile groups hold the tiles, and
        /// the Id values 0 to 12 stay below MaxId 13. Each panel that the hover handler shows has a
        /// Tag that the handler compares against. The controls are added so that the tile control
        /// ends up beneath every panel. MouseMove, Load and Resize are wired here, and layout stays
        /// suspended until the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            WindowsUIButtonImageOptions imageOptions1 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions2 = new WindowsUIButtonImageOptions();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(HomeView));
            WindowsUIButtonImageOptions imageOptions3 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions4 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions5 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions6 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions7 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions8 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions9 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions10 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions11 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions12 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions13 = new WindowsUIButtonImageOptions();
            WindowsUIButtonImageOptions imageOptions14 = new WindowsUIButtonImageOptions();
            TileItemElement element1 = new TileItemElement();
            TileItemElement element2 = new TileItemElement();
            TileItemFrame frame1 = new TileItemFrame();
            TileItemElement element3 = new TileItemElement();
            TileItemFrame frame2 = new TileItemFrame();
            TileItemElement element4 = new TileItemElement();
            TileItemFrame frame3 = new TileItemFrame();
            TileItemElement element5 = new TileItemElement();
            TileItemFrame frame4 = new TileItemFrame();
            TileItemElement element6 = new TileItemElement();
            TileItemFrame frame5 = new TileItemFrame();
            TileItemFrame frame6 = new TileItemFrame();
            TileItemFrame frame7 = new TileItemFrame();
            TileItemFrame frame8 = new TileItemFrame();
            TileItemElement element7 = new TileItemElement();
            TileItemElement element8 = new TileItemElement();
            TileItemFrame frame9 = new TileItemFrame();
            TileItemElement element9 = new TileItemElement();
            TileItemFrame frame10 = new TileItemFrame();
            TileItemElement element10 = new TileItemElement();
            TileItemFrame frame11 = new TileItemFrame();
            TileItemElement element11 = new TileItemElement();
            TileItemFrame frame12 = new TileItemFrame();
            TileItemElement element12 = new TileItemElement();
            TileItemFrame frame13 = new TileItemFrame();
            TileItemElement element13 = new TileItemElement();
            TileItemElement element14 = new TileItemElement();
            TileItemElement element15 = new TileItemElement();
            TileItemElement element16 = new TileItemElement();
            TileItemFrame frame14 = new TileItemFrame();
            TileItemElement element17 = new TileItemElement();
            TileItemFrame frame15 = new TileItemFrame();
            TileItemElement element18 = new TileItemElement();
            TileItemElement element19 = new TileItemElement();
            TileItemFrame frame16 = new TileItemFrame();
            TileItemElement element20 = new TileItemElement();
            TileItemElement element21 = new TileItemElement();
            TileItemFrame frame17 = new TileItemFrame();
            TileItemElement element22 = new TileItemElement();
            TileItemFrame frame18 = new TileItemFrame();
            TileItemElement element23 = new TileItemElement();
            TileItemFrame frame19 = new TileItemFrame();
            TileItemElement element24 = new TileItemElement();
            TileItemElement element25 = new TileItemElement();
            TileItemFrame frame20 = new TileItemFrame();
            TileItemElement element26 = new TileItemElement();
            TileItemElement element27 = new TileItemElement();
            TileItemElement element28 = new TileItemElement();
            TileItemElement element29 = new TileItemElement();
            TileItemElement element30 = new TileItemElement();
            TileItemElement element31 = new TileItemElement();
            filePanel = new WindowsUIButtonPanel();
            imageCollection = new ImageCollection(components);
            toolPanel = new WindowsUIButtonPanel();
            reportPanel = new WindowsUIButtonPanel();
            lblCopyrightCompanyName = new LabelControl();
            linkPanel = new WindowsUIButtonPanel();
            helpPanel = new WindowsUIButtonPanel();
            pnButtonCalculateStud = new WindowsUIButtonPanel();
            themePanel = new WindowsUIButtonPanel();
            picApp = new PictureBox();
            tileControl = new TileControl();
            tgModernising = new TileGroup();
            btnApproximatedItem = new TileItem();
            pageTile = new TileItem();
            brandTile = new TileItem();
            tgNew = new TileGroup();
            designTile = new TileItem();
            railTile = new TileItem();
            highlightTile = new TileItem();
            tlReinforcement = new TileItem();
            tgDB = new TileGroup();
            slideTile = new TileItem();
            tlAccuracy = new TileItem();
            helpTile = new TileItem();
            infoTile = new TileItem();
            newsTile = new TileItem();
            touchTile = new TileItem();
            ((ISupportInitialize)imageCollection).BeginInit();
            ((ISupportInitialize)picApp).BeginInit();
            SuspendLayout();
            // 
            // filePanel
            // 
            filePanel.AllowHtmlDraw = true;
            filePanel.AppearanceButton.Hovered.ForeColor = Color.WhiteSmoke;
            filePanel.AppearanceButton.Hovered.Options.UseForeColor = true;
            filePanel.AppearanceButton.Hovered.Options.UseTextOptions = true;
            filePanel.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            filePanel.AppearanceButton.Normal.Options.UseTextOptions = true;
            filePanel.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            filePanel.AppearanceButton.Pressed.Options.UseTextOptions = true;
            filePanel.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            filePanel.BackColor = Color.FromArgb(255, 128, 0);
            filePanel.ButtonInterval = 15;
            imageOptions1.ImageIndex = 62;
            imageOptions2.ImageIndex = 12;
            filePanel.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(312002), true, imageOptions1, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(312062), -1, false),
                new WindowsUIButton(StringTable.DecodeString(312088), true, imageOptions2, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(312154), -1, false)});
            filePanel.Cursor = Cursors.Hand;
            filePanel.ForeColor = Color.Black;
            filePanel.Images = imageCollection;
            filePanel.Location = new Point(304, 177);
            filePanel.Name = StringTable.DecodeString(312188);
            filePanel.Size = new Size(120, 120);
            filePanel.TabIndex = 35;
            filePanel.Text = StringTable.DecodeString(312246);
            filePanel.Visible = false;
            filePanel.WrapButtons = true;
            // 
            // imageCollection
            // 
            imageCollection.ImageSize = new Size(32, 32);
            imageCollection.ImageStream = (ImageCollectionStreamer)resourceManager.GetObject(StringTable.DecodeString(312292));
            imageCollection.Images.SetKeyName(0, StringTable.DecodeString(312348));
            imageCollection.Images.SetKeyName(1, StringTable.DecodeString(312386));
            imageCollection.Images.SetKeyName(2, StringTable.DecodeString(312416));
            imageCollection.Images.SetKeyName(3, StringTable.DecodeString(312464));
            imageCollection.Images.SetKeyName(4, StringTable.DecodeString(312502));
            imageCollection.Images.SetKeyName(5, StringTable.DecodeString(312530));
            imageCollection.Images.SetKeyName(6, StringTable.DecodeString(312588));
            imageCollection.Images.SetKeyName(7, StringTable.DecodeString(312624));
            imageCollection.Images.SetKeyName(8, StringTable.DecodeString(312668));
            imageCollection.Images.SetKeyName(9, StringTable.DecodeString(312700));
            imageCollection.Images.SetKeyName(10, StringTable.DecodeString(312724));
            imageCollection.Images.SetKeyName(11, StringTable.DecodeString(312754));
            imageCollection.Images.SetKeyName(12, StringTable.DecodeString(312808));
            imageCollection.Images.SetKeyName(13, StringTable.DecodeString(312850));
            imageCollection.Images.SetKeyName(14, StringTable.DecodeString(312900));
            imageCollection.Images.SetKeyName(15, StringTable.DecodeString(312952));
            imageCollection.Images.SetKeyName(16, StringTable.DecodeString(312972));
            imageCollection.Images.SetKeyName(17, StringTable.DecodeString(313016));
            imageCollection.Images.SetKeyName(18, StringTable.DecodeString(313038));
            imageCollection.Images.SetKeyName(19, StringTable.DecodeString(313112));
            imageCollection.Images.SetKeyName(20, StringTable.DecodeString(313158));
            imageCollection.Images.SetKeyName(21, StringTable.DecodeString(313188));
            imageCollection.Images.SetKeyName(22, StringTable.DecodeString(313220));
            imageCollection.Images.SetKeyName(27, StringTable.DecodeString(313266));
            imageCollection.Images.SetKeyName(28, StringTable.DecodeString(313294));
            imageCollection.Images.SetKeyName(29, StringTable.DecodeString(313310));
            imageCollection.Images.SetKeyName(30, StringTable.DecodeString(313326));
            imageCollection.Images.SetKeyName(31, StringTable.DecodeString(313346));
            imageCollection.Images.SetKeyName(32, StringTable.DecodeString(313362));
            imageCollection.Images.SetKeyName(33, StringTable.DecodeString(313382));
            imageCollection.Images.SetKeyName(34, StringTable.DecodeString(313402));
            imageCollection.Images.SetKeyName(35, StringTable.DecodeString(313418));
            imageCollection.Images.SetKeyName(36, StringTable.DecodeString(313438));
            imageCollection.Images.SetKeyName(37, StringTable.DecodeString(313464));
            imageCollection.Images.SetKeyName(38, StringTable.DecodeString(313490));
            imageCollection.Images.SetKeyName(39, StringTable.DecodeString(313506));
            imageCollection.Images.SetKeyName(40, StringTable.DecodeString(313526));
            imageCollection.Images.SetKeyName(41, StringTable.DecodeString(313546));
            imageCollection.Images.SetKeyName(42, StringTable.DecodeString(313566));
            imageCollection.Images.SetKeyName(43, StringTable.DecodeString(313590));
            imageCollection.Images.SetKeyName(44, StringTable.DecodeString(313606));
            imageCollection.Images.SetKeyName(45, StringTable.DecodeString(313626));
            imageCollection.Images.SetKeyName(46, StringTable.DecodeString(313646));
            imageCollection.Images.SetKeyName(47, StringTable.DecodeString(313670));
            imageCollection.Images.SetKeyName(48, StringTable.DecodeString(313686));
            imageCollection.Images.SetKeyName(49, StringTable.DecodeString(313706));
            imageCollection.Images.SetKeyName(50, StringTable.DecodeString(313726));
            imageCollection.Images.SetKeyName(51, StringTable.DecodeString(313758));
            imageCollection.Images.SetKeyName(52, StringTable.DecodeString(313790));
            imageCollection.Images.SetKeyName(53, StringTable.DecodeString(313816));
            imageCollection.Images.SetKeyName(54, StringTable.DecodeString(313848));
            imageCollection.Images.SetKeyName(55, StringTable.DecodeString(313880));
            imageCollection.Images.SetKeyName(56, StringTable.DecodeString(313904));
            imageCollection.Images.SetKeyName(57, StringTable.DecodeString(313936));
            imageCollection.Images.SetKeyName(58, StringTable.DecodeString(313962));
            imageCollection.Images.SetKeyName(59, StringTable.DecodeString(313980));
            imageCollection.Images.SetKeyName(60, StringTable.DecodeString(314006));
            imageCollection.Images.SetKeyName(61, StringTable.DecodeString(314112));
            imageCollection.Images.SetKeyName(62, StringTable.DecodeString(314156));
            // 
            // toolPanel
            // 
            toolPanel.AllowHtmlDraw = true;
            toolPanel.AppearanceButton.Hovered.ForeColor = Color.WhiteSmoke;
            toolPanel.AppearanceButton.Hovered.Options.UseForeColor = true;
            toolPanel.AppearanceButton.Hovered.Options.UseTextOptions = true;
            toolPanel.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            toolPanel.AppearanceButton.Normal.Options.UseTextOptions = true;
            toolPanel.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            toolPanel.AppearanceButton.Pressed.Options.UseTextOptions = true;
            toolPanel.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            toolPanel.BackColor = Color.FromArgb(255, 128, 0);
            toolPanel.ButtonInterval = 3;
            imageOptions3.ImageIndex = 60;
            imageOptions4.ImageIndex = 18;
            toolPanel.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(314220), true, imageOptions3, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(314280), -1, false),
                new WindowsUIButton(StringTable.DecodeString(314300), true, imageOptions4, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(314362), -1, false)});
            toolPanel.Cursor = Cursors.Hand;
            toolPanel.ForeColor = Color.Black;
            toolPanel.Images = imageCollection;
            toolPanel.Location = new Point(443, 177);
            toolPanel.Name = StringTable.DecodeString(314380);
            toolPanel.Size = new Size(120, 120);
            toolPanel.TabIndex = 36;
            toolPanel.Text = StringTable.DecodeString(314440);
            toolPanel.Visible = false;
            toolPanel.WrapButtons = true;
            // 
            // reportPanel
            // 
            reportPanel.AllowHtmlDraw = true;
            reportPanel.AppearanceButton.Hovered.ForeColor = Color.WhiteSmoke;
            reportPanel.AppearanceButton.Hovered.Options.UseForeColor = true;
            reportPanel.AppearanceButton.Hovered.Options.UseTextOptions = true;
            reportPanel.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            reportPanel.AppearanceButton.Normal.Options.UseTextOptions = true;
            reportPanel.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            reportPanel.AppearanceButton.Pressed.Options.UseTextOptions = true;
            reportPanel.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            reportPanel.BackColor = Color.FromArgb(255, 128, 0);
            imageOptions5.ImageIndex = 14;
            imageOptions6.ImageIndex = 15;
            imageOptions7.ImageIndex = 16;
            imageOptions8.ImageIndex = 19;
            reportPanel.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(314486), true, imageOptions5, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(314562), -1, false),
                new WindowsUIButton(StringTable.DecodeString(314586), true, imageOptions6, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(314652), -1, false),
                new WindowsUIButton(StringTable.DecodeString(314678), true, imageOptions7, ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1, false),
                new WindowsUIButton(StringTable.DecodeString(314722), true, imageOptions8, ButtonStyle.PushButton, "", -1, true, null, true, false, false, StringTable.DecodeString(314786), -1, false)});
            reportPanel.Cursor = Cursors.Hand;
            reportPanel.ForeColor = Color.Black;
            reportPanel.Images = imageCollection;
            reportPanel.Location = new Point(587, 177);
            reportPanel.Name = StringTable.DecodeString(314806);
            reportPanel.Size = new Size(248, 120);
            reportPanel.TabIndex = 38;
            reportPanel.Text = StringTable.DecodeString(314866);
            reportPanel.Visible = false;
            reportPanel.WrapButtons = true;
            // 
            // lblCopyrightCompanyName
            // 
            lblCopyrightCompanyName.AllowHtmlString = true;
            lblCopyrightCompanyName.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblCopyrightCompanyName.Appearance.BackColor = Color.Transparent;
            lblCopyrightCompanyName.Appearance.Font = new Font(StringTable.DecodeString(314912), 14f);
            lblCopyrightCompanyName.Appearance.ForeColor = Color.FromArgb(255, 188, 74);
            lblCopyrightCompanyName.Appearance.Options.UseBackColor = true;
            lblCopyrightCompanyName.Appearance.Options.UseFont = true;
            lblCopyrightCompanyName.Appearance.Options.UseForeColor = true;
            lblCopyrightCompanyName.Appearance.Options.UseTextOptions = true;
            lblCopyrightCompanyName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblCopyrightCompanyName.Location = new Point(232, 22);
            lblCopyrightCompanyName.Name = StringTable.DecodeString(314928);
            lblCopyrightCompanyName.Size = new Size(241, 46);
            lblCopyrightCompanyName.TabIndex = 39;
            lblCopyrightCompanyName.Text = StringTable.DecodeString(314978);
            // 
            // linkPanel
            // 
            linkPanel.AllowHtmlDraw = true;
            linkPanel.AppearanceButton.Hovered.ForeColor = Color.WhiteSmoke;
            linkPanel.AppearanceButton.Hovered.Options.UseForeColor = true;
            linkPanel.AppearanceButton.Hovered.Options.UseTextOptions = true;
            linkPanel.AppearanceButton.Hovered.TextOptions.HAlignment = HorzAlignment.Center;
            linkPanel.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            linkPanel.AppearanceButton.Normal.Options.UseTextOptions = true;
            linkPanel.AppearanceButton.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            linkPanel.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            linkPanel.AppearanceButton.Pressed.Options.UseTextOptions = true;
            linkPanel.AppearanceButton.Pressed.TextOptions.HAlignment = HorzAlignment.Center;
            linkPanel.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            linkPanel.BackColor = Color.FromArgb(255, 128, 0);
            linkPanel.ButtonInterval = 3;
            imageOptions9.ImageIndex = 20;
            linkPanel.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(315100), true, imageOptions9, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(315214), -1, false)});
            linkPanel.Cursor = Cursors.Hand;
            linkPanel.ForeColor = Color.Black;
            linkPanel.Images = imageCollection;
            linkPanel.Location = new Point(854, 211);
            linkPanel.Name = StringTable.DecodeString(315234);
            linkPanel.Size = new Size(120, 120);
            linkPanel.TabIndex = 40;
            linkPanel.Text = StringTable.DecodeString(315298);
            linkPanel.Visible = false;
            linkPanel.WrapButtons = true;
            // 
            // helpPanel
            // 
            helpPanel.AllowHtmlDraw = true;
            helpPanel.AppearanceButton.Hovered.ForeColor = Color.WhiteSmoke;
            helpPanel.AppearanceButton.Hovered.Options.UseForeColor = true;
            helpPanel.AppearanceButton.Hovered.Options.UseTextOptions = true;
            helpPanel.AppearanceButton.Hovered.TextOptions.HAlignment = HorzAlignment.Center;
            helpPanel.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            helpPanel.AppearanceButton.Normal.Options.UseTextOptions = true;
            helpPanel.AppearanceButton.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            helpPanel.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            helpPanel.AppearanceButton.Pressed.Options.UseTextOptions = true;
            helpPanel.AppearanceButton.Pressed.TextOptions.HAlignment = HorzAlignment.Center;
            helpPanel.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            helpPanel.BackColor = Color.FromArgb(255, 128, 0);
            helpPanel.ButtonInterval = 3;
            imageOptions10.ImageIndex = 61;
            helpPanel.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(315362), true, imageOptions10, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(315460), -1, false)});
            helpPanel.Cursor = Cursors.Hand;
            helpPanel.ForeColor = Color.Black;
            helpPanel.Images = imageCollection;
            helpPanel.Location = new Point(571, 575);
            helpPanel.Name = StringTable.DecodeString(315480);
            helpPanel.Size = new Size(120, 120);
            helpPanel.TabIndex = 41;
            helpPanel.Text = StringTable.DecodeString(315550);
            helpPanel.Visible = false;
            helpPanel.WrapButtons = true;
            // 
            // pnButtonCalculateStud
            // 
            pnButtonCalculateStud.AllowHtmlDraw = true;
            pnButtonCalculateStud.AppearanceButton.Hovered.ForeColor = Color.WhiteSmoke;
            pnButtonCalculateStud.AppearanceButton.Hovered.Options.UseForeColor = true;
            pnButtonCalculateStud.AppearanceButton.Hovered.Options.UseTextOptions = true;
            pnButtonCalculateStud.AppearanceButton.Hovered.TextOptions.HAlignment = HorzAlignment.Center;
            pnButtonCalculateStud.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            pnButtonCalculateStud.AppearanceButton.Normal.Options.UseTextOptions = true;
            pnButtonCalculateStud.AppearanceButton.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            pnButtonCalculateStud.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            pnButtonCalculateStud.AppearanceButton.Pressed.Options.UseTextOptions = true;
            pnButtonCalculateStud.AppearanceButton.Pressed.TextOptions.HAlignment = HorzAlignment.Center;
            pnButtonCalculateStud.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            pnButtonCalculateStud.BackColor = Color.FromArgb(255, 128, 0);
            pnButtonCalculateStud.ButtonInterval = 3;
            imageOptions11.ImageIndex = 21;
            pnButtonCalculateStud.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(315596), true, imageOptions11, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(315694), -1, false)});
            pnButtonCalculateStud.Cursor = Cursors.Hand;
            pnButtonCalculateStud.ForeColor = Color.Black;
            pnButtonCalculateStud.Images = imageCollection;
            pnButtonCalculateStud.Location = new Point(338, 575);
            pnButtonCalculateStud.Name = StringTable.DecodeString(315714);
            pnButtonCalculateStud.Size = new Size(120, 120);
            pnButtonCalculateStud.TabIndex = 41;
            pnButtonCalculateStud.Text = StringTable.DecodeString(315806);
            pnButtonCalculateStud.Visible = false;
            pnButtonCalculateStud.WrapButtons = true;
            // 
            // themePanel
            // 
            themePanel.AllowHtmlDraw = true;
            themePanel.AppearanceButton.Hovered.Options.UseTextOptions = true;
            themePanel.AppearanceButton.Hovered.TextOptions.HAlignment = HorzAlignment.Center;
            themePanel.AppearanceButton.Hovered.TextOptions.WordWrap = WordWrap.Wrap;
            themePanel.AppearanceButton.Normal.Options.UseTextOptions = true;
            themePanel.AppearanceButton.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            themePanel.AppearanceButton.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            themePanel.AppearanceButton.Pressed.Options.UseTextOptions = true;
            themePanel.AppearanceButton.Pressed.TextOptions.HAlignment = HorzAlignment.Center;
            themePanel.AppearanceButton.Pressed.TextOptions.WordWrap = WordWrap.Wrap;
            themePanel.BackgroundImage = Properties.Resources.YourCompany01;
            themePanel.ButtonInterval = 15;
            imageOptions12.ImageIndex = 8;
            imageOptions13.ImageIndex = 9;
            imageOptions14.ImageIndex = 13;
            themePanel.Buttons.AddRange(new IBaseButton[] {
                new WindowsUIButton(StringTable.DecodeString(315852), true, imageOptions12, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(315916), -1, false),
                new WindowsUIButton(StringTable.DecodeString(315948), true, imageOptions13, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(315984), -1, false),
                new WindowsUIButton(StringTable.DecodeString(316022), true, imageOptions14, ButtonStyle.PushButton, "", -1, true, null, true, false, true, StringTable.DecodeString(316090), -1, false)});
            themePanel.ContentAlignment = ContentAlignment.BottomCenter;
            themePanel.Cursor = Cursors.Hand;
            themePanel.EnableImageTransparency = true;
            themePanel.ForeColor = Color.FromArgb(224, 36, 32);
            themePanel.Images = imageCollection;
            themePanel.Location = new Point(22, 211);
            themePanel.Name = StringTable.DecodeString(316130);
            themePanel.Padding = new Padding(0, 0, 0, 3);
            themePanel.Size = new Size(248, 120);
            themePanel.TabIndex = 37;
            themePanel.Text = StringTable.DecodeString(316188);
            themePanel.Visible = false;
            themePanel.WrapButtons = true;
            // 
            // picApp
            // 
            picApp.BackColor = Color.Transparent;
            picApp.Image = Properties.Resources.MelvaRa_Offline;
            picApp.Location = new Point(22, 22);
            picApp.Name = StringTable.DecodeString(316246);
            picApp.Size = new Size(122, 31);
            picApp.SizeMode = PictureBoxSizeMode.AutoSize;
            picApp.TabIndex = 34;
            picApp.TabStop = false;
            // 
            // tileControl
            // 
            tileControl.AllowDrag = false;
            tileControl.AllowGroupHighlighting = true;
            tileControl.AllowHtmlText = DefaultBoolean.True;
            tileControl.AllowItemHover = true;
            tileControl.AppearanceGroupText.ForeColor = Color.WhiteSmoke;
            tileControl.AppearanceGroupText.Options.UseForeColor = true;
            tileControl.AppearanceText.Font = new Font(StringTable.DecodeString(316278), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            tileControl.AppearanceText.ForeColor = Color.FromArgb(235, 236, 239);
            tileControl.AppearanceText.Options.UseFont = true;
            tileControl.AppearanceText.Options.UseForeColor = true;
            tileControl.AppearanceText.Options.UseTextOptions = true;
            tileControl.AppearanceText.TextOptions.WordWrap = WordWrap.Wrap;
            tileControl.BackgroundImage = Properties.Resources.DFiX_Intro2022;
            tileControl.BackgroundImageLayout = ImageLayout.Stretch;
            tileControl.Cursor = Cursors.Default;
            tileControl.Dock = DockStyle.Fill;
            tileControl.Groups.Add(tgModernising);
            tileControl.Groups.Add(tgNew);
            tileControl.Groups.Add(tgDB);
            tileControl.Location = new Point(0, 0);
            tileControl.MaxId = 13;
            tileControl.Name = StringTable.DecodeString(316294);
            tileControl.Padding = new Padding(18, 18, 18, 50);
            tileControl.RowCount = 2;
            tileControl.ScrollMode = TileControlScrollMode.ScrollButtons;
            tileControl.ShowGroupText = true;
            tileControl.Size = new Size(1020, 698);
            tileControl.TabIndex = 22;
            tileControl.VerticalContentAlignment = VertAlignment.Bottom;
            tileControl.MouseMove += new MouseEventHandler(Handler_btnTileGroupOpenClose_MouseMove);
            // 
            // tgModernising
            // 
            tgModernising.Items.Add(btnApproximatedItem);
            tgModernising.Items.Add(pageTile);
            tgModernising.Items.Add(brandTile);
            tgModernising.Name = StringTable.DecodeString(316328);
            tgModernising.Text = StringTable.DecodeString(316360);
            // 
            // btnApproximatedItem
            // 
            btnApproximatedItem.AppearanceItem.Hovered.BackColor = Color.FromArgb(38, 114, 236);
            btnApproximatedItem.AppearanceItem.Hovered.BackColor2 = Color.FromArgb(46, 141, 239);
            btnApproximatedItem.AppearanceItem.Hovered.BorderColor = Color.FromArgb(67, 153, 241);
            btnApproximatedItem.AppearanceItem.Hovered.GradientMode = LinearGradientMode.Vertical;
            btnApproximatedItem.AppearanceItem.Hovered.Options.UseBackColor = true;
            btnApproximatedItem.AppearanceItem.Hovered.Options.UseBorderColor = true;
            btnApproximatedItem.AppearanceItem.Normal.BackColor = Color.FromArgb(38, 114, 236);
            btnApproximatedItem.AppearanceItem.Normal.BackColor2 = Color.FromArgb(46, 141, 239);
            btnApproximatedItem.AppearanceItem.Normal.BorderColor = Color.FromArgb(67, 153, 241);
            btnApproximatedItem.AppearanceItem.Normal.Options.UseBackColor = true;
            btnApproximatedItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            element1.ImageOptions.Image = Properties.Resources.Construction_arrow_right64;
            element1.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element1.Text = StringTable.DecodeString(316376);
            btnApproximatedItem.Elements.Add(element1);
            btnApproximatedItem.Id = 0;
            btnApproximatedItem.Name = StringTable.DecodeString(316420);
            btnApproximatedItem.Tag = StringTable.DecodeString(316468);
            // 
            // pageTile
            // 
            pageTile.AllowAnimation = false;
            pageTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            pageTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(180, 48, 81);
            pageTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            pageTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            pageTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            pageTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            pageTile.AppearanceItem.Normal.BackColor = Color.FromArgb(172, 25, 61);
            pageTile.AppearanceItem.Normal.BackColor2 = Color.FromArgb(191, 30, 75);
            pageTile.AppearanceItem.Normal.BorderColor = Color.FromArgb(180, 48, 81);
            pageTile.AppearanceItem.Normal.Options.UseBackColor = true;
            pageTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            element2.ImageOptions.Image = Properties.Resources.LU64;
            element2.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element2.Text = StringTable.DecodeString(316486);
            pageTile.Elements.Add(element2);
            frame1.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            element3.ImageOptions.Image = Properties.Resources.LU64;
            element3.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element3.Text = StringTable.DecodeString(316604);
            frame1.Elements.Add(element3);
            frame1.Image = Properties.Resources.LU64;
            frame2.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            element4.ImageOptions.Image = Properties.Resources.LU64B;
            element4.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element4.Text = StringTable.DecodeString(316722);
            frame2.Elements.Add(element4);
            frame2.Image = Properties.Resources.LU64B;
            frame3.Animation = TileItemContentAnimationType.ScrollLeft;
            element5.ImageOptions.Image = Properties.Resources.LU64C;
            element5.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element5.Text = StringTable.DecodeString(316830);
            frame3.Elements.Add(element5);
            frame3.Image = Properties.Resources.LU64C;
            pageTile.Frames.Add(frame1);
            pageTile.Frames.Add(frame2);
            pageTile.Frames.Add(frame3);
            pageTile.Id = 1;
            pageTile.Name = StringTable.DecodeString(316938);
            pageTile.Tag = StringTable.DecodeString(316978);
            // 
            // brandTile
            // 
            brandTile.BackgroundImage = Properties.Resources.YourCompany00;
            brandTile.BackgroundImageScaleMode = TileItemImageScaleMode.NoScale;
            brandTile.CurrentFrameIndex = 3;
            frame4.BackgroundImage = Properties.Resources.YourCompany00;
            element6.Text = "";
            element6.TextAlignment = TileItemContentAlignment.BottomLeft;
            frame4.Elements.Add(element6);
            frame5.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            frame5.BackgroundImage = Properties.Resources.YourCompany00;
            frame6.Animation = TileItemContentAnimationType.RandomSegmentedFade;
            frame6.BackgroundImage = Properties.Resources.YourCompany00;
            frame7.BackgroundImage = Properties.Resources.YourCompany00;
            frame8.BackgroundImage = Properties.Resources.YourCompany00;
            element7.Text = "";
            element7.TextAlignment = TileItemContentAlignment.BottomLeft;
            frame8.Elements.Add(element7);
            brandTile.Frames.Add(frame4);
            brandTile.Frames.Add(frame5);
            brandTile.Frames.Add(frame6);
            brandTile.Frames.Add(frame7);
            brandTile.Frames.Add(frame8);
            brandTile.Id = 9;
            brandTile.ItemSize = TileItemSize.Wide;
            brandTile.Name = StringTable.DecodeString(317002);
            brandTile.Tag = StringTable.DecodeString(317036);
            // 
            // tgNew
            // 
            tgNew.Items.Add(designTile);
            tgNew.Items.Add(railTile);
            tgNew.Items.Add(highlightTile);
            tgNew.Items.Add(tlReinforcement);
            tgNew.Name = StringTable.DecodeString(317054);
            tgNew.Text = StringTable.DecodeString(317086);
            // 
            // designTile
            // 
            designTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            designTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(81, 47, 190);
            designTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            designTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            designTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            designTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            designTile.AppearanceItem.Normal.BackColor = Color.FromArgb(60, 23, 182);
            designTile.AppearanceItem.Normal.BackColor2 = Color.FromArgb(74, 27, 199);
            designTile.AppearanceItem.Normal.BorderColor = Color.FromArgb(81, 47, 190);
            designTile.AppearanceItem.Normal.Options.UseBackColor = true;
            designTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            designTile.CurrentFrameIndex = 3;
            element8.ImageOptions.Image = Properties.Resources.DesignMethodCSAA24;
            element8.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element8.Text = StringTable.DecodeString(317124);
            designTile.Elements.Add(element8);
            element9.ImageOptions.Image = Properties.Resources.ModAnker64;
            element9.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element9.Text = StringTable.DecodeString(317236);
            frame9.Elements.Add(element9);
            frame9.Image = Properties.Resources.ModAnker64;
            frame10.Animation = TileItemContentAnimationType.ScrollLeft;
            element10.ImageOptions.Image = Properties.Resources.DesignMethodEOTA24;
            element10.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element10.Text = StringTable.DecodeString(317348);
            frame10.Elements.Add(element10);
            frame10.Image = Properties.Resources.DesignMethodEOTA24;
            frame11.Animation = TileItemContentAnimationType.ScrollLeft;
            element11.ImageOptions.Image = Properties.Resources.DesignMethodACI24;
            element11.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element11.Text = StringTable.DecodeString(317460);
            frame11.Elements.Add(element11);
            frame11.Image = Properties.Resources.DesignMethodACI24;
            frame12.Animation = TileItemContentAnimationType.ScrollLeft;
            element12.ImageOptions.Image = Properties.Resources.DesignMethodCSAA24;
            element12.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element12.Text = StringTable.DecodeString(317572);
            frame12.Elements.Add(element12);
            frame12.Image = Properties.Resources.DesignMethodCSAA24;
            frame13.Animation = TileItemContentAnimationType.ScrollLeft;
            element13.ImageOptions.Image = Properties.Resources.ModEinlegeteile64;
            element13.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element13.Text = StringTable.DecodeString(317684);
            frame13.Elements.Add(element13);
            frame13.Image = Properties.Resources.ModEinlegeteile64;
            designTile.Frames.Add(frame9);
            designTile.Frames.Add(frame10);
            designTile.Frames.Add(frame11);
            designTile.Frames.Add(frame12);
            designTile.Frames.Add(frame13);
            designTile.Id = 3;
            designTile.Name = StringTable.DecodeString(317788);
            designTile.Padding = new Padding(6);
            designTile.Tag = StringTable.DecodeString(317846);
            // 
            // railTile
            // 
            railTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            railTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(152, 26, 160);
            railTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            railTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            railTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            railTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            railTile.AppearanceItem.Normal.BackColor = Color.FromArgb(140, 0, 149);
            railTile.AppearanceItem.Normal.BackColor2 = Color.FromArgb(167, 0, 174);
            railTile.AppearanceItem.Normal.BorderColor = Color.FromArgb(152, 26, 160);
            railTile.AppearanceItem.Normal.Options.UseBackColor = true;
            railTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            element14.ImageOptions.Image = Properties.Resources.ModRail64;
            element14.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element14.Text = StringTable.DecodeString(317878);
            railTile.Elements.Add(element14);
            railTile.Id = 4;
            railTile.Name = StringTable.DecodeString(317920);
            railTile.Padding = new Padding(6);
            railTile.Tag = StringTable.DecodeString(317976);
            // 
            // highlightTile
            // 
            highlightTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            highlightTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(215, 90, 60);
            highlightTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            highlightTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            highlightTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            highlightTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            highlightTile.AppearanceItem.Normal.BackColor = Color.FromArgb(210, 71, 38);
            highlightTile.AppearanceItem.Normal.BackColor2 = Color.FromArgb(220, 87, 46);
            highlightTile.AppearanceItem.Normal.BorderColor = Color.FromArgb(215, 90, 60);
            highlightTile.AppearanceItem.Normal.Options.UseBackColor = true;
            highlightTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            element15.ImageOptions.Image = Properties.Resources.ModRebar64;
            element15.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
            element15.Text = StringTable.DecodeString(318000);
            highlightTile.Elements.Add(element15);
            highlightTile.Id = 5;
            highlightTile.Name = StringTable.DecodeString(318074);
            highlightTile.Padding = new Padding(6);
            highlightTile.Tag = StringTable.DecodeString(318142);
            // 
            // tlReinforcement
            // 
            tlReinforcement.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            tlReinforcement.AppearanceItem.Hovered.BorderColor = Color.FromArgb(26, 143, 163);
            tlReinforcement.AppearanceItem.Hovered.ForeColor = Color.Black;
            tlReinforcement.AppearanceItem.Hovered.Options.UseBackColor = true;
            tlReinforcement.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tlReinforcement.AppearanceItem.Hovered.Options.UseForeColor = true;
            tlReinforcement.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 130, 153);
            tlReinforcement.AppearanceItem.Normal.BackColor2 = Color.FromArgb(0, 160, 177);
            tlReinforcement.AppearanceItem.Normal.BorderColor = Color.FromArgb(26, 143, 163);
            tlReinforcement.AppearanceItem.Normal.Options.UseBackColor = true;
            tlReinforcement.AppearanceItem.Normal.Options.UseBorderColor = true;
            element16.ImageOptions.Image = Properties.Resources.firewall64;
            element16.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element16.Text = StringTable.DecodeString(318194);
            tlReinforcement.Elements.Add(element16);
            element17.ImageOptions.Image = Properties.Resources.firewall64;
            element17.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element17.Text = StringTable.DecodeString(318240);
            frame14.Elements.Add(element17);
            frame14.Image = Properties.Resources.firewall64;
            frame15.Animation = TileItemContentAnimationType.ScrollLeft;
            element18.ImageOptions.Image = Properties.Resources.firewall_flame64;
            element18.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            element18.Text = StringTable.DecodeString(318286);
            frame15.Elements.Add(element18);
            frame15.Image = Properties.Resources.firewall_flame64;
            tlReinforcement.Frames.Add(frame14);
            tlReinforcement.Frames.Add(frame15);
            tlReinforcement.Id = 6;
            tlReinforcement.Name = StringTable.DecodeString(318370);
            tlReinforcement.Padding = new Padding(6);
            tlReinforcement.Tag = StringTable.DecodeString(318416);
            // 
            // tgDB
            // 
            tgDB.Items.Add(slideTile);
            tgDB.Items.Add(tlAccuracy);
            tgDB.Items.Add(helpTile);
            tgDB.Items.Add(infoTile);
            tgDB.Items.Add(newsTile);
            tgDB.Items.Add(touchTile);
            tgDB.Name = StringTable.DecodeString(318446);
            tgDB.Text = StringTable.DecodeString(318484);
            // 
            // slideTile
            // 
            slideTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(38, 114, 236);
            slideTile.AppearanceItem.Hovered.BackColor2 = Color.FromArgb(46, 141, 239);
            slideTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(60, 128, 238);
            slideTile.AppearanceItem.Hovered.GradientMode = LinearGradientMode.Vertical;
            slideTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            slideTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            slideTile.AppearanceItem.Normal.BackColor = Color.FromArgb(38, 114, 236);
            slideTile.AppearanceItem.Normal.BackColor2 = Color.FromArgb(46, 141, 239);
            slideTile.AppearanceItem.Normal.BorderColor = Color.FromArgb(60, 128, 238);
            slideTile.AppearanceItem.Normal.Options.UseBackColor = true;
            slideTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            slideTile.BackgroundImage = Properties.Resources.TileIsLarge03;
            slideTile.CurrentFrameIndex = 2;
            element19.Appearance.Normal.ForeColor = Color.Black;
            element19.Appearance.Normal.Options.UseForeColor = true;
            element19.Text = StringTable.DecodeString(318528);
            slideTile.Elements.Add(element19);
            slideTile.FrameAnimationInterval = 5000;
            element20.ImageOptions.Image = Properties.Resources.slideshow_internet64;
            element20.Text = StringTable.DecodeString(318606);
            element21.Text = StringTable.DecodeString(318690);
            element21.TextAlignment = TileItemContentAlignment.MiddleRight;
            frame16.Elements.Add(element20);
            frame16.Elements.Add(element21);
            frame16.Image = Properties.Resources.slideshow_internet64;
            frame17.Animation = TileItemContentAnimationType.ScrollRight;
            frame17.BackgroundImage = Properties.Resources.TileIsLarge02;
            element22.Appearance.Normal.ForeColor = Color.Black;
            element22.Appearance.Normal.Options.UseForeColor = true;
            element22.Text = StringTable.DecodeString(318934);
            frame17.Elements.Add(element22);
            frame17.Interval = 2500;
            frame18.Animation = TileItemContentAnimationType.ScrollRight;
            frame18.BackgroundImage = Properties.Resources.TileIsLarge03;
            element23.Appearance.Normal.ForeColor = Color.Black;
            element23.Appearance.Normal.Options.UseForeColor = true;
            element23.Text = StringTable.DecodeString(319012);
            frame18.Elements.Add(element23);
            frame18.Interval = 4000;
            frame19.Animation = TileItemContentAnimationType.ScrollLeft;
            frame19.BackgroundImage = Properties.Resources.TileIsLarge01;
            element24.Text = StringTable.DecodeString(319090);
            element24.TextAlignment = TileItemContentAlignment.Manual;
            element24.TextLocation = new Point(48, 58);
            element25.Appearance.Normal.ForeColor = Color.Black;
            element25.Appearance.Normal.Options.UseForeColor = true;
            element25.Text = StringTable.DecodeString(319126);
            element25.TextAlignment = TileItemContentAlignment.Manual;
            element25.TextLocation = new Point(128, 50);
            frame19.Elements.Add(element24);
            frame19.Elements.Add(element25);
            frame19.Interval = 4000;
            frame20.BackgroundImage = Properties.Resources.TileIsLarge04;
            element26.Appearance.Normal.ForeColor = Color.Black;
            element26.Appearance.Normal.Options.UseForeColor = true;
            element26.Text = StringTable.DecodeString(319180);
            frame20.Elements.Add(element26);
            frame20.Interval = 4000;
            slideTile.Frames.Add(frame16);
            slideTile.Frames.Add(frame17);
            slideTile.Frames.Add(frame18);
            slideTile.Frames.Add(frame19);
            slideTile.Frames.Add(frame20);
            slideTile.Id = 2;
            slideTile.ItemSize = TileItemSize.Wide;
            slideTile.Name = StringTable.DecodeString(319258);
            slideTile.Tag = StringTable.DecodeString(319294);
            // 
            // tlAccuracy
            // 
            tlAccuracy.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            tlAccuracy.AppearanceItem.Hovered.BorderColor = Color.FromArgb(251, 208, 135);
            tlAccuracy.AppearanceItem.Hovered.ForeColor = Color.Black;
            tlAccuracy.AppearanceItem.Hovered.Options.UseBackColor = true;
            tlAccuracy.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tlAccuracy.AppearanceItem.Hovered.Options.UseForeColor = true;
            tlAccuracy.AppearanceItem.Normal.BackColor = Color.FromArgb(231, 146, 3);
            tlAccuracy.AppearanceItem.Normal.BackColor2 = Color.FromArgb(250, 163, 14);
            tlAccuracy.AppearanceItem.Normal.BorderColor = Color.FromArgb(251, 208, 135);
            tlAccuracy.AppearanceItem.Normal.Options.UseBackColor = true;
            tlAccuracy.AppearanceItem.Normal.Options.UseBorderColor = true;
            element27.ImageOptions.Image = Properties.Resources.manufacturing_process_3_gears_properties64;
            element27.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            element27.Text = StringTable.DecodeString(319314);
            tlAccuracy.Elements.Add(element27);
            tlAccuracy.Id = 7;
            tlAccuracy.Name = StringTable.DecodeString(319350);
            tlAccuracy.Tag = StringTable.DecodeString(319386);
            // 
            // helpTile
            // 
            helpTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            helpTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(255, 128, 0);
            helpTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            helpTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            helpTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            helpTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            element28.ImageOptions.Image = Properties.Resources.Construction_help24;
            element28.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            element28.Text = StringTable.DecodeString(319406);
            element28.TextAlignment = TileItemContentAlignment.BottomCenter;
            helpTile.Elements.Add(element28);
            helpTile.Id = 8;
            helpTile.ItemSize = TileItemSize.Small;
            helpTile.Name = StringTable.DecodeString(319436);
            // 
            // infoTile
            // 
            infoTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            infoTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(255, 128, 0);
            infoTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            infoTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            infoTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            infoTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            element29.ImageOptions.Image = Properties.Resources.bridge_info24;
            element29.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            element29.Text = StringTable.DecodeString(319464);
            element29.TextAlignment = TileItemContentAlignment.BottomCenter;
            infoTile.Elements.Add(element29);
            infoTile.Id = 10;
            infoTile.ItemSize = TileItemSize.Small;
            infoTile.Name = StringTable.DecodeString(319492);
            // 
            // newsTile
            // 
            newsTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            newsTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(255, 128, 0);
            newsTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            newsTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            newsTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            newsTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            element30.ImageOptions.Image = Properties.Resources.News32;
            element30.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            element30.Text = StringTable.DecodeString(319520);
            element30.TextAlignment = TileItemContentAlignment.BottomCenter;
            newsTile.Elements.Add(element30);
            newsTile.Id = 11;
            newsTile.ItemSize = TileItemSize.Small;
            newsTile.Name = StringTable.DecodeString(319580);
            // 
            // touchTile
            // 
            touchTile.AppearanceItem.Hovered.BackColor = Color.FromArgb(255, 128, 0);
            touchTile.AppearanceItem.Hovered.BorderColor = Color.FromArgb(255, 128, 0);
            touchTile.AppearanceItem.Hovered.ForeColor = Color.Black;
            touchTile.AppearanceItem.Hovered.Options.UseBackColor = true;
            touchTile.AppearanceItem.Hovered.Options.UseBorderColor = true;
            touchTile.AppearanceItem.Hovered.Options.UseForeColor = true;
            element31.ImageOptions.Image = Properties.Resources.Finger32px;
            element31.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            element31.Text = StringTable.DecodeString(319618);
            element31.TextAlignment = TileItemContentAlignment.BottomCenter;
            touchTile.Elements.Add(element31);
            touchTile.Id = 12;
            touchTile.ItemSize = TileItemSize.Small;
            touchTile.Name = StringTable.DecodeString(319678);
            // 
            // HomeView
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnButtonCalculateStud);
            Controls.Add(helpPanel);
            Controls.Add(linkPanel);
            Controls.Add(lblCopyrightCompanyName);
            Controls.Add(reportPanel);
            Controls.Add(themePanel);
            Controls.Add(toolPanel);
            Controls.Add(filePanel);
            Controls.Add(picApp);
            Controls.Add(tileControl);
            Name = StringTable.DecodeString(319712);
            Size = new Size(1020, 698);
            Load += new EventHandler(Handler_UserControl_Load);
            Resize += new EventHandler(Handler_UserControl_Resize);
            ((ISupportInitialize)imageCollection).EndInit();
            ((ISupportInitialize)picApp).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
