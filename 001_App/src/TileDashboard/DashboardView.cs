/*
 * Shows a tile dashboard whose header and tile captions come from a resource source. SetProvider
 * attaches to the source's Changed event, and every change reruns UpdateTexts, which reads
 * numbered text entries from the source's current state. On Load the tile control fills the view,
 * and the status picture is moved into the tile control's lower right corner. Clicking the tile
 * tagged "CreateNewProject" hides the tiles and retitles the header. The theme methods restyle the
 * group text color and background inside a BeginUpdate/EndUpdate pair.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace TileDashboard
{
    public partial class DashboardView : XtraUserControl
    {
        /// <summary>
        /// Builds the designer controls only, so the field source stays null and the captions keep
        /// their designer text until SetProvider gets a non-null source.
        /// </summary>
        public DashboardView ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Returns the attached source, or null if none has been set or null was last passed to
        /// SetProvider.
        /// </summary>
        public Sources.ResourceSource Provider ()
        {
            return source;
        }

        /// <summary>
        /// Passing the same instance again returns early, which keeps Changed from being subscribed
        /// twice. The old source is detached before being replaced, so its later changes no longer
        /// rewrite these captions. Passing null detaches the old source and leaves the texts as
        /// they were.
        /// </summary>
        public void SetProvider (Sources.ResourceSource value)
        {
            if ( source == value )
                return;
            if ( source != null )
                source.Changed -= OnSourceChanged;
            source = value;
            if ( source == null )
                return;
            
            // Subscribes only after the null check, so a null provider never gets a handler.
            source.Changed += OnSourceChanged;
            UpdateTexts();
        }

        private void OnSourceChanged (object sender, EventArgs e)
        {
            UpdateTexts();
        }

        private void UpdateTexts ()
        {
            // Needs a non-null source. Both callers only reach this point after a provider has
            // been attached. GetState() is called again for each entry, so each caption reads
            // whatever state the source returns at that moment.
            titleLabel.Text = source.GetState().GetText(20679);
            resourcesLabel.Text = source.GetState().GetText(21727);
            actionButton.Text = source.GetState().GetText(20677);

            projectsGroup.Text = source.GetState().GetText(22201); 
            // Each tile caption is built by interleaving literal fragments with numbered entries
            // from the state. Changing a number changes which stored text lands between the
            // fragments.
            firstTile.Text = "OPEN A PROJECT " +  source.GetState().GetText(22200) + " BROWSE FOR, OR DRAG & DROP, OR Open from MRU (Recent) List OR Use Custom Panels (Asset Tracking? Flex Grid) (Open a)" +  source.GetState().GetText(22199) + "EXISTING" +  source.GetState().GetText(22197) + "MelvaRa (X..SQLITE/FUrr/LiveBIm)" +  source.GetState().GetText(22196) + "FILE" +  source.GetState().GetText(22195) + "NORMAL MODE";
            secondTile.Text =  "OPEN A DEMO PROJECT " +  source.GetState().GetText(22200) + "LOAD A SHORT DEMO( < 3M) FILE" +  source.GetState().GetText(22199) + "EXISTING" +  source.GetState().GetText(22198) + "MelvaRa (SQLITE/FURR/LIVE)" +  source.GetState().GetText(22197) + "FILE" +  source.GetState().GetText(22196) + "DEMO" +  source.GetState().GetText(22195) + "MODE";
            thirdTile.Text =  "STAIRS " +  source.GetState().GetText(22200) + "LOAD A SHORT SAMPLE FILE" +  source.GetState().GetText(22199) + "EXISTING" +  source.GetState().GetText(22197) + "MelvaRa (SQLITE/FURR/LIVE)" +  source.GetState().GetText(22196) + "FILE" +  source.GetState().GetText(22195) + " MODE";
            fourthTile.Text =  "PALLET STACKER " +  source.GetState().GetText(22200) + "LOAD A SHORT SAMPLE FILE" +  source.GetState().GetText(22199) + "EXISTING" +  source.GetState().GetText(22198) + "MelvaRa (SQLITE/FURR/LIVE)" +  source.GetState().GetText(22197) + "FILE" +  source.GetState().GetText(22196) + "PA" +  source.GetState().GetText(22195) + "MODE";
            fifthTile.Text =  "FACADE " +  source.GetState().GetText(22200) + "LOAD A SHORT SAMPLE FILE" +  source.GetState().GetText(22199) + "EXISTING" +  source.GetState().GetText(22198) + "MelvaRa (SQLITE/FURR/LIVE)" +  source.GetState().GetText(22197) + "FILE" +  source.GetState().GetText(22196) + "FA" +  source.GetState().GetText(22195) + "MODE";
            lastTile.Text =  "DEMO: ALUMINUM OBNORIX " +  source.GetState().GetText(28245) + "Load sample file with Aluminum Obnorix (PAL, L24mm) profile and welcome panels" +  source.GetState().GetText(22200) + "Modify by changing orientation, welvivex pictures, graphics, images, welcome text messages, custom colour." +  source.GetState().GetText(22199) + "EXISTING" +  source.GetState().GetText(21900) + "SAMPLE GLASS OBNORIX";
        }

        /// <summary>
        /// Replaces the designer's orange group text with white and makes the tiles fill the view.
        /// It then reparents the status picture into the tile control so it draws over the tiles.
        /// Its position comes from the current sizes: for example, a 1285-wide control and the
        /// 122-wide picture give Left 1163.
        /// </summary>
        private void DashboardView_Load(object sender, EventArgs e)
        {
            mainTileControl.AppearanceGroupText.ForeColor = Color.White;
            mainTileControl.Dock = DockStyle.Fill;
            mainTileControl.Controls.Add(statusPictureBox);
            statusPictureBox.Left = mainTileControl.Width - statusPictureBox.Width;
            statusPictureBox.Top = mainTileControl.Height - statusPictureBox.Height;
            statusPictureBox.Visible = true;

        }
        /// <summary>
        /// Reads entry 20680 from the source's state, so a provider must already be attached when
        /// the create tile is clicked.
        /// </summary>
        private void ShowCreateProject()
        {
            mainTileControl.Visible = false;
            mainTileControl.Dock = DockStyle.None;
            headerPictureBox.Image = global::MelvaRa.Properties.Resources.document_template_new48;
            titleLabel.Text = source.GetState().GetText(20680);
            developerModeCheckEdit.Visible = false;
        }

        /// <summary>
        /// Dispatches on the tile's Tag string. Tiles with any other tag fall through and do
        /// nothing here.
        /// </summary>
        private void MainTileControl_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if ( e.Item.Tag.ToString() == "CreateNewProject")
            {
                ShowCreateProject();
                return;
            }
        }

       
        /// <summary>
        /// Restores the designer's background image. UseForeColor must be true or the new ForeColor
        /// is ignored. BeginUpdate/EndUpdate groups both changes into one update.
        /// </summary>
        public void ApplyIntroTheme ()
        {
            mainTileControl.BeginUpdate();
            mainTileControl.BackgroundImage = global::MelvaRa.Properties.Resources.DFiX_Intro2022;
            mainTileControl.AppearanceGroupText.ForeColor = Color.White;
            mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            mainTileControl.EndUpdate();
        }

        /// <summary>
        /// Sets the same values as ApplyBlackTheme: black group text and no background image.
        /// </summary>
        public void ResetTheme ()
        {
            mainTileControl.BeginUpdate();
            mainTileControl.AppearanceGroupText.ForeColor = Color.Black;
            mainTileControl.BackgroundImage = null;
            mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            mainTileControl.EndUpdate();
        }
        
        public void ApplyBlackTheme ()
        {
            mainTileControl.BeginUpdate();
            mainTileControl.AppearanceGroupText.ForeColor = Color.Black;
            mainTileControl.BackgroundImage = null;
            mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            mainTileControl.EndUpdate();
        }
        
        /// <summary>
        /// Same as the other plain themes, except that the group text turns LawnGreen.
        /// </summary>
        public void ApplyGreenTheme ()
        {
            mainTileControl.BeginUpdate();
            mainTileControl.AppearanceGroupText.ForeColor = Color.LawnGreen;
            mainTileControl.BackgroundImage = null;
            mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            mainTileControl.EndUpdate();
        }
        
        /// <summary>
        /// ApplyLightTheme sets the same values as this method.
        /// </summary>
        public void ApplyWhiteTheme ()
        {
            mainTileControl.BeginUpdate();
            mainTileControl.AppearanceGroupText.ForeColor = Color.White;
            mainTileControl.BackgroundImage = null;
            mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            mainTileControl.EndUpdate();
        }
        
        public void ApplyLightTheme ()
        {
            mainTileControl.BeginUpdate();
            mainTileControl.AppearanceGroupText.ForeColor = Color.White;
            mainTileControl.BackgroundImage = null;
            mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            mainTileControl.EndUpdate();
        }
}
}
