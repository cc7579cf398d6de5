/*
 * Keeps a string value under DejaVu undo/redo tracking and drives a pair of DevExpress toolbar
 * buttons and drop-down lists that undo or redo one or many steps. InitializeControls must run
 * first: it stores the controls and localizer, then AttachHandlers wires the UI events and
 * subscribes two handlers to the static UndoRedoManager.CommandDone event. After each command, one
 * handler rebinds both lists and the button states, and the other writes the current Content to a
 * GUID-named file in the history folder and raises SnapshotCompleted. SnapshotPending and
 * m_NumberOfOperations are shared between the click handlers and that snapshot step, so a
 * multi-step undo writes a single file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace App.UndoRedoUi
{
    public class UndoRedoPanel
    {
        /// <summary>
        /// Carries a message and a file path to SnapshotCreated and SnapshotCompleted subscribers;
        /// the completed event always sends an empty message.
        /// </summary>
        public class SnapshotEventArgs : EventArgs
        {
            public string Message
            {
                get;
                set;
            }
            public string Path
            {
                get; set;
            }
            public SnapshotEventArgs(string message, string path)
            {
                this.Message = message;
                this.Path = path;
            }
        }

        /// <summary>
        /// Used as the fixed list item height (23 pixels) once AttachHandlers turns off automatic
        /// item height.
        /// </summary>
        private int m_MaximumItemsSpacing;
        private int preferedPopupWidth;
        /// <summary>
        /// Counts the undo/redo steps still expected from the current click;
        /// SaveSnapshotAfterCommand decrements it once per CommandDone and writes a file only when
        /// it is 1.
        /// </summary>
        private int m_NumberOfOperations;
        /// <summary>
        /// The popup size the user last dragged to; (0,0) means none, so BeforePopup computes a
        /// height from the item count instead.
        /// </summary>
        private Size m_UndoSize;
        private Size m_RedoSize;
        /// <summary>
        /// True while InitializeControls runs, so size changes made during setup are not stored as
        /// user sizes by the Resize handlers.
        /// </summary>
        private bool m_ChangingStyle;
        /// <summary>
        /// Holds the tracked string behind Content.
        /// </summary>
        private readonly DejaVu.UndoRedo<string> m_UndoRedo;
        private DevExpress.XtraBars.BarButtonItem m_UndoListBootonItem;
        private DevExpress.XtraBars.BarButtonItem m_RedoListBootonItem;
        private DevExpress.XtraBars.PopupControlContainer m_UndoPopupContainerControl;
        private DevExpress.XtraBars.PopupControlContainer m_RedoPopupContainerControl;
        private DevExpress.XtraEditors.ListBoxControl m_UndoListBox;
        private DevExpress.XtraEditors.ListBoxControl m_RedoListBox;
        private DevExpress.XtraEditors.LabelControl m_UndoLabel;
        private DevExpress.XtraEditors.LabelControl m_RedoLabel;
        /// <summary>
        /// Must be true for SaveSnapshotAfterCommand to write anything; the click handlers set it
        /// before each step, and RestoreSnapshot and DiscardSnapshot clear it.
        /// </summary>
        private bool m_SnapshotPending;
        private bool m_IsDirty;
        private int m_MaxHistory;
        private int m_VisibleItemCount;
        /// <summary>
        /// Copies of the manager's command names, refreshed only by UpdateHistoryState, so they can
        /// lag behind the lists shown in the popups.
        /// </summary>
        private List<string> m_UndoHistory;
        private List<string> m_RedoHistory;
        private bool m_CanHistoryUndo;
        private bool m_CanHistoryRedo;
        private LookupText.ILookupTextProvider m_CurrentLanguage;
        private string m_FilePath;

        public event EventHandler<SnapshotEventArgs> SnapshotCreated;
        /// <summary>
        /// The sender argument is ignored; subscribers always receive the panel itself as sender.
        /// </summary>
        protected void OnSnapshotCreated(Object sender, SnapshotEventArgs e)
        {
            SnapshotCreated?.Invoke(this, e);
        }

        public event EventHandler<SnapshotEventArgs> SnapshotCompleted;
        protected void OnSnapshotCompleted( Object sender, SnapshotEventArgs e )
        {
            SnapshotCompleted?.Invoke( this, e );
        }
        /// <summary>
        /// Reads and writes the tracked value; RestoreSnapshot assigns it inside a Start/Commit
        /// block, and SaveSnapshotAfterCommand writes it to disk.
        /// </summary>
        public string Content
        {
            get
            {
                return m_UndoRedo.Value;
            }
            set
            {
                m_UndoRedo.Value = value;
            }
        }
        public DevExpress.XtraBars.BarButtonItem UndoButton
        {
            get
            {
                return m_UndoListBootonItem;
            }
            set
            {
                m_UndoListBootonItem = value;
            }
        }
        public DevExpress.XtraBars.BarButtonItem RedoButton
        {
            get
            {
                return m_RedoListBootonItem;
            }
            set
            {
                m_RedoListBootonItem = value;
            }
        }
        public DevExpress.XtraBars.PopupControlContainer UndoPopup
        {
            get
            {
                return m_UndoPopupContainerControl;
            }
            set
            {
                m_UndoPopupContainerControl = value;
            }
        }
        public DevExpress.XtraBars.PopupControlContainer RedoPopup
        {
            get
            {
                return m_RedoPopupContainerControl;
            }
            set
            {
                m_RedoPopupContainerControl = value;
            }
        }
        public DevExpress.XtraEditors.ListBoxControl UndoList
        {
            get
            {
                return m_UndoListBox;
            }
            set
            {
                m_UndoListBox = value;
            }
        }
        public DevExpress.XtraEditors.ListBoxControl RedoList
        {
            get
            {
                return m_RedoListBox;
            }
            set
            {
                m_RedoListBox = value;
            }
        }
        public DevExpress.XtraEditors.LabelControl UndoLabel
        {
            get
            {
                return m_UndoLabel;
            }
            set
            {
                m_UndoLabel = value;
            }
        }
        public DevExpress.XtraEditors.LabelControl RedoLabel
        {
            get
            {
                return m_RedoLabel;
            }
            set
            {
                m_RedoLabel = value;
            }
        }
        /// <summary>
        /// Part of the handshake with SaveSnapshotAfterCommand; starts true from the constructor.
        /// </summary>
        public bool SnapshotPending
        {
            get
            {
                return m_SnapshotPending;
            }
            set
            {
                m_SnapshotPending = value;
            }
        }
        public bool IsDirty
        {
            get
            {
                return m_IsDirty;
            }
            set
            {
                m_IsDirty = value;
            }
        }
        public int MaxHistory
        {
            get
            {
                return m_MaxHistory;
            }
            set
            {
                m_MaxHistory = value;
            }
        }
        public int VisibleItemCount
        {
            get
            {
                return m_VisibleItemCount;
            }
            set
            {
                m_VisibleItemCount = value;
            }
        }
        public List<string> UndoCommands
        {
            get
            {
                return m_UndoHistory;
            }
            set
            {
                m_UndoHistory = value;
            }
        }
        public List<string> RedoCommands
        {
            get
            {
                return m_RedoHistory;
            }
            set
            {
                m_RedoHistory = value;
            }
        }
        /// <summary>
        /// Set only from UpdateHistoryState or by callers; the toolbar button states come from
        /// UndoRedoManager directly.
        /// </summary>
        public bool CanUndo
        {
            get
            {
                return m_CanHistoryUndo;
            }
            set
            {
                m_CanHistoryUndo = value;
            }
        }
        public bool CanRedo
        {
            get
            {
                return m_CanHistoryRedo;
            }
            set
            {
                m_CanHistoryRedo = value;
            }
        }
        public LookupText.ILookupTextProvider Localizer
        {
            get
            {
                return m_CurrentLanguage;
            }
            set
            {
                m_CurrentLanguage = value;
            }
        }
        public string SnapshotPath
        {
            get
            {
                return m_FilePath;
            }
            set
            {
                m_FilePath = value;
            }
        }
        /// <summary>
        /// Sizes the undo popup just before it opens, either from the number of undo commands or
        /// from the size the user last dragged it to.
        /// </summary>
        private void UndoPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // No stored user size, so compute one: with 3 commands, VisibleItemCount 10, item
            // height 23 and a 20-pixel label the height is 3*23+4+20 = 93.
            if (m_UndoSize.Width == 0 && m_UndoSize.Height == 0)
            {
                // The minimums are zeroed first so a popup that held more items last time can
                // shrink to the new, smaller height.
                UndoPopup.FormMinimumSize = new System.Drawing.Size(0, 0);
                UndoPopup.MinimumSize = new Size(0, 0);
                int itemsCount = DejaVu.UndoRedoManager.UndoCommands.Count();
                // Caps the rows at VisibleItemCount; with 25 commands and the default 10, only 10
                // rows fit and the list scrolls.
                int maxItemsVisible = itemsCount < VisibleItemCount ? itemsCount : VisibleItemCount;
                int height = maxItemsVisible * UndoList.ItemHeight + 4 + UndoLabel.Height;
                UndoPopup.MinimumSize = new Size(preferedPopupWidth, height);
                UndoPopup.FormMinimumSize = new System.Drawing.Size(preferedPopupWidth, height);
                UndoPopup.Size = new System.Drawing.Size(preferedPopupWidth, height);
                // Assigning Size above can raise Resize, which would store the computed size as a
                // user size; clearing it keeps the next opening computed from the item count.
                m_UndoSize = new System.Drawing.Size(0, 0);
            }
            else // user has resized the popup control - set it size to be the one he resized it to on this indexChanged-like event
            {
                UndoPopup.Size = m_UndoSize;
            }
        }
        /// <summary>
        /// Same sizing rules as the undo popup, using the redo command count and the redo list and
        /// label.
        /// </summary>
        private void RedoPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (m_RedoSize.Width == 0 && m_RedoSize.Height == 0)
            {
                RedoPopup.FormMinimumSize = new System.Drawing.Size(0, 0);
                RedoPopup.MinimumSize = new Size(0, 0);
                int itemsCount = DejaVu.UndoRedoManager.RedoCommands.Count();
                int maxItemsVisible = itemsCount < VisibleItemCount ? itemsCount : VisibleItemCount;
                int height = maxItemsVisible * RedoList.ItemHeight + 4 + RedoLabel.Height;
                RedoPopup.MinimumSize = new Size(preferedPopupWidth, height);
                RedoPopup.FormMinimumSize = new System.Drawing.Size(preferedPopupWidth, height);
                RedoPopup.Size = new System.Drawing.Size(preferedPopupWidth, height);
                m_RedoSize = new System.Drawing.Size(0, 0);
            }
            else // user has resized the popup control - set it size to be the one he resized it to on this indexChanged-like event
            {
                RedoPopup.Size = m_RedoSize;
            }
        }
        /// <summary>
        /// Clicking the label closes the popup without undoing anything.
        /// </summary>
        private void UndoLabel_Click(object sender, System.EventArgs e)
        {
            UndoPopup.HidePopup();
        }
        private void RedoLabel_Click(object sender, System.EventArgs e)
        {
            RedoPopup.HidePopup();
        }
        /// <summary>
        /// When the pointer leaves the list, the hover selection is cleared and the label goes back
        /// to the same localized text InitializeControls set.
        /// </summary>
        private void UndoList_MouseLeave(object sender, System.EventArgs e)
        {
            // deselect all
            for (int i = 0; i < DejaVu.UndoRedoManager.UndoCommands.Count(); ++i)
                UndoList.SetSelected(i, false);
            UndoLabel.Text = Localizer.GetText( 20494L );
        }
        private void RedoList_MouseLeave(object sender, System.EventArgs e)
        {
            // deselect all
            for (int i = 0; i < DejaVu.UndoRedoManager.RedoCommands.Count(); ++i)
                RedoList.SetSelected(i, false);
            RedoLabel.Text = Localizer.GetText( 20494L );


        }
        /// <summary>
        /// Shows which steps a click would undo: every item from the top down to the hovered one is
        /// selected, since undoing an item also undoes everything above it.
        /// </summary>
        private void UndoList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // select all items from the top to mouse hover place
            int index = UndoList.IndexFromPoint(e.Location);

            // IndexFromPoint gives a negative index when the pointer is not over an item, so the
            // selection and label are left as they were.
            if (index < 0) // invalid item or panel outside item region
                return;
            int count = DejaVu.UndoRedoManager.UndoCommands.Count();
            for (int i = 0; i < count; ++i)
                UndoList.SetSelected(i, i <= index ? true : false);
            // The label gets the number of covered steps (index + 1) and the total count; a
            // different pair of text pieces is picked when more than one item is covered (index >
            // 0).
            UndoLabel.Text = string.Format(Localizer.GetText( 28466L),
                index + 1, index > 0 ? Resources2.StringTable.DecodeString( 519906 ) + Localizer.GetText( 28467L ) : Resources2.StringTable.DecodeString( 519900 ) + Localizer.GetText( 28468L ), count);
        }
        /// <summary>
        /// Same hover selection and label update as the undo list, using the redo texts.
        /// </summary>
        private void RedoList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // select all items from the top to mouse hover place
            int index = RedoList.IndexFromPoint(e.Location);

            if (index < 0) // invalid item or panel outside item region
                return;
            int count = DejaVu.UndoRedoManager.RedoCommands.Count();
            for (int i = 0; i < count; ++i)
                RedoList.SetSelected(i, i <= index ? true : false);
            RedoLabel.Text = string.Format(Localizer.GetText( 28469L),
                index + 1, index > 0 ? Resources2.StringTable.DecodeString( 519918 ) + Localizer.GetText( 28467L ) : Resources2.StringTable.DecodeString( 519912 ) + Localizer.GetText( 28468L ), count);
        }
        /// <summary>
        /// Undoes every step from the top of the list down to the clicked item, one Undo call per
        /// step.
        /// </summary>
        private void UndoList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int index = UndoList.IndexFromPoint(e.Location);

            if (index < 0) // invalid item or panel outside item region
                return;
            // Clicking the third item gives 3 operations; CommandDone decrements the field 3 to 2
            // to 1, writes one file at 1, then reaches 0 and raises SnapshotCompleted.
            m_NumberOfOperations = index + 1;
            // The loop bound is fixed in a local because the field is decremented by
            // SaveSnapshotAfterCommand while the loop runs.
            int mNumberOfOperations = m_NumberOfOperations;
            // The popup is closed before the steps run, so the list is not left open while
            // CommandDone rebinds it.
            UndoPopup.HidePopup();
            for (int i = 0; i < mNumberOfOperations; ++i)
            {
                // Set on each pass so SaveSnapshotAfterCommand runs for every step of the batch,
                // not only the first.
                SnapshotPending = true;
                DejaVu.UndoRedoManager.Undo();
            }
        }
        /// <summary>
        /// Redo counterpart of UndoList_MouseDown, with the same counting and single snapshot
        /// write.
        /// </summary>
        private void RedoList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int index = RedoList.IndexFromPoint(e.Location);

            if (index < 0) // invalid item or panel outside item region
                return;
            m_NumberOfOperations = index + 1;
            int mNumberOfOperations = m_NumberOfOperations;
            RedoPopup.HidePopup();
            for (int i = 0; i < mNumberOfOperations; ++i)
            {
                SnapshotPending = true;
                DejaVu.UndoRedoManager.Redo();
            }
        }
        /// <summary>
        /// A single-step undo: with the count at 1, the next CommandDone writes a snapshot file and
        /// raises SnapshotCompleted.
        /// </summary>
        private void UndoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SnapshotPending = true;
            m_NumberOfOperations = 1;
            DejaVu.UndoRedoManager.Undo();
        }
        private void RedoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SnapshotPending = true;
            m_NumberOfOperations = 1;
            DejaVu.UndoRedoManager.Redo();
        }
        /// <summary>
        /// Sets defaults that InitializeControls and AttachHandlers rely on: 23-pixel items,
        /// 250-pixel popup width, 30 history entries and 10 visible rows.
        /// </summary>
        public UndoRedoPanel()
        {
            m_MaximumItemsSpacing = 23;
            preferedPopupWidth = 250;
            m_UndoRedo = new DejaVu.UndoRedo<string>();
            SnapshotPending = true;
            IsDirty = false;
            MaxHistory = 30;
            VisibleItemCount = 10;
            CanUndo = false;
            CanRedo = false;
            UndoCommands = new List<string>();
            RedoCommands = new List<string>();
        }
        /// <summary>
        /// Must be called before the panel is used, because every event handler dereferences the
        /// stored controls and Localizer; maxHistory replaces the constructor's default of 30.
        /// </summary>
        public void InitializeControls(int maxHistory, DevExpress.XtraBars.BarButtonItem undoButton, DevExpress.XtraBars.PopupControlContainer undoPopup, DevExpress.XtraEditors.ListBoxControl undoList, DevExpress.XtraEditors.LabelControl undoLabel, DevExpress.XtraBars.BarButtonItem redoButton, DevExpress.XtraBars.PopupControlContainer redoPopup, DevExpress.XtraEditors.ListBoxControl redoList, DevExpress.XtraEditors.LabelControl redoLabel, LookupText.ILookupTextProvider localizer)
        {

            // Resize is hooked before AttachHandlers sets the popup sizes, so the flag stops those
            // programmatic sizes from being stored as user sizes.
            m_ChangingStyle = true;
            MaxHistory = maxHistory;
            // Localizer is assigned before the label texts, which read from it.
            Localizer = localizer;
            UndoButton = undoButton;
            UndoPopup = undoPopup;
            UndoPopup.Resize += UndoPopup_Resize;
            m_UndoSize = new System.Drawing.Size(0, 0);
            UndoList = undoList;
            UndoLabel = undoLabel;
            UndoLabel.Text = Localizer.GetText(20494L);
            RedoButton = redoButton;
            RedoPopup = redoPopup;
            RedoPopup.Resize += RedoPopup_Resize;
            m_RedoSize = new System.Drawing.Size(0, 0);
            RedoList = redoList;
            RedoLabel = redoLabel;
            RedoLabel.Text = Localizer.GetText(20494L);
            AttachHandlers();
            m_ChangingStyle = false;
        }
        /// <summary>
        /// Stores the current undo popup size so later openings reuse it instead of the computed
        /// height.
        /// </summary>
        private void UndoPopup_Resize(object sender, System.EventArgs e)
        {
            if( m_ChangingStyle )
                return;

            m_UndoSize = UndoPopup.Size; // remember the size only if the user resized it
        }
        private void RedoPopup_Resize(object sender, System.EventArgs e)
        {
            if( m_ChangingStyle )
                return;

            m_RedoSize = RedoPopup.Size; // remember the size only if the user resized it
        }
        public void ReleaseResources()
        {
            Localization3.AppPaths.Cleanup();
        }
        /// <summary>
        /// Deletes the whole history folder recursively, including every snapshot file left in it.
        /// </summary>
        public void DeleteSnapshotFolder()
        {
            if( Directory.Exists( Localization3.AppPaths.GetHistoryPath() ) )
                Directory.Delete( Localization3.AppPaths.GetHistoryPath(), true );
        }
        /// <summary>
        /// Removes folders directly under the base data path whose path contains a string-table
        /// value and that were created more than the given number of days ago.
        /// </summary>
        public void DeleteOldSnapshots(int days)
        {
            
            var folders = Directory.GetDirectories( Localization3.AppPaths.GetBaseDataPath() );
            if( folders.Length != 0 )
            {
                foreach( string folderName in folders )
                {
                    // Contains tests the full path that GetDirectories returns, not only the last
                    // folder name.
                    if( folderName.Contains( Resources2.StringTable.DecodeString( 519942 ) ) )
                    {
                        // With days = 1, any matching folder created more than 24 hours before now
                        // is removed.
                        if( Directory.GetCreationTime( folderName ) < DateTime.Now.AddDays( -days ) )
                        {
                            // A failed delete is skipped silently, so one locked folder does not
                            // stop the loop from handling the rest.
                            try
                            {
                                Directory.Delete( folderName, true );
                            }
                            catch( Exception )
                            {
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does not write a file itself: it builds a message and a fresh path, then hands both to
        /// SnapshotCreated subscribers.
        /// </summary>
        public void CreateSnapshot(string action, string description)
        {
            string message = string.Format( Resources2.StringTable.DecodeString( 519960 ), action, description );
            // The history path, a new GUID and a string-table suffix are joined by plain
            // concatenation, so each call yields a different path.
            SnapshotPath = Localization3.AppPaths.GetHistoryPath() + Guid.NewGuid().ToString() + Resources2.StringTable.DecodeString( 519984 );
            OnSnapshotCreated( this, new SnapshotEventArgs( message, SnapshotPath ) );
        }
        /// <summary>
        /// Loads a snapshot file back into Content as one committed DejaVu command named by key,
        /// then deletes the file.
        /// </summary>
        public void RestoreSnapshot(string filePath, string key)
        {
            // Content must be assigned between Start and Commit so the change is recorded as a
            // single undoable step.
            using( DejaVu.UndoRedoManager.Start( key ) )
            {
                Content = File.ReadAllText( filePath );
                DejaVu.UndoRedoManager.Commit();
                File.Delete( filePath );
            }
            // The file is already gone by this point; the mirrored lists and flags are refreshed
            // and SnapshotPending is cleared so no new snapshot is expected.
            UpdateHistoryState();
            SnapshotPending = false;
        }
        /// <summary>
        /// Drops a snapshot file without restoring it, then refreshes the mirrored state and clears
        /// SnapshotPending as RestoreSnapshot does.
        /// </summary>
        public void DiscardSnapshot(string filePath)
        {
            if( File.Exists( filePath ) )
                File.Delete( filePath );

            UpdateHistoryState();
            SnapshotPending = false;
        }
        /// <summary>
        /// This unbinds the lists and removes every handler AttachHandlers added, then clears the
        /// control references and deletes the history folder. The two CommandDone handlers on
        /// UndoRedoManager are removed as well.
        /// </summary>
        public void DetachHandlers()
        {
            m_UndoListBox.DataSource = null;
            m_RedoListBox.DataSource = null;
            m_UndoListBootonItem.ItemClick -= UndoButton_ItemClick;
            m_UndoPopupContainerControl.BeforePopup -= UndoPopup_BeforePopup;
            m_UndoListBox.MouseDown -= UndoList_MouseDown;
            m_UndoListBox.MouseMove -= UndoList_MouseMove;
            m_UndoListBox.MouseLeave -= UndoList_MouseLeave;
            m_UndoLabel.Click -= UndoLabel_Click;
            m_RedoListBootonItem.ItemClick -= RedoButton_ItemClick;
            m_RedoPopupContainerControl.BeforePopup -= RedoPopup_BeforePopup;
            m_RedoListBox.MouseDown -= RedoList_MouseDown;
            m_RedoListBox.MouseMove -= RedoList_MouseMove;
            m_RedoListBox.MouseLeave -= RedoList_MouseLeave;
            m_RedoLabel.Click -= RedoLabel_Click;
            DejaVu.UndoRedoManager.CommandDone -= UndoRedoManager_CommandDone_UpdateLists;
            DejaVu.UndoRedoManager.CommandDone -= UndoRedoManager_CommandDone_Snapshot;
            UndoButton = null;
            UndoPopup = null;
            UndoList = null;
            UndoLabel = null;
            RedoButton = null;
            RedoPopup = null;
            RedoList = null;
            RedoLabel = null;
            DeleteSnapshotFolder();
        }
        /// <summary>
        /// Called only from InitializeControls, after every control field is set; it subscribes the
        /// UI handlers, fixes the list geometry and joins the static UndoRedoManager.
        /// </summary>
        private void AttachHandlers()
        {
            m_UndoListBootonItem.ItemClick += UndoButton_ItemClick;
            m_UndoPopupContainerControl.BeforePopup += UndoPopup_BeforePopup;
            m_UndoListBox.MouseDown += UndoList_MouseDown;
            m_UndoListBox.MouseMove += UndoList_MouseMove;
            m_UndoListBox.MouseLeave += UndoList_MouseLeave;
            m_UndoLabel.Click += UndoLabel_Click;
            m_RedoListBootonItem.ItemClick += RedoButton_ItemClick;
            m_RedoPopupContainerControl.BeforePopup += RedoPopup_BeforePopup;
            m_RedoListBox.MouseDown += RedoList_MouseDown;
            m_RedoListBox.MouseMove += RedoList_MouseMove;
            m_RedoListBox.MouseLeave += RedoList_MouseLeave;
            m_RedoLabel.Click += RedoLabel_Click;
            // Automatic item height is turned off so every row is 23 pixels, which the height math
            // in BeforePopup and below assumes.
            m_UndoListBox.ItemAutoHeight = false;
            m_UndoListBox.ItemHeight = m_MaximumItemsSpacing;
            UndoPopup.FormMinimumSize = new System.Drawing.Size(0, 0);
            UndoPopup.MinimumSize = new Size(0, 0);
            // Starting size fits VisibleItemCount rows plus the label: 23*10 + label height, so
            // 250 by 250 with a 20-pixel label.
            UndoPopup.Size = new Size(preferedPopupWidth, m_UndoListBox.ItemHeight * VisibleItemCount + UndoLabel.Height);
            m_RedoListBox.ItemAutoHeight = false;
            m_RedoListBox.ItemHeight = m_MaximumItemsSpacing;
            RedoPopup.FormMinimumSize = new System.Drawing.Size(0, 0);
            RedoPopup.MinimumSize = new Size(0, 0);
            RedoPopup.Size = new Size(preferedPopupWidth, m_RedoListBox.ItemHeight * VisibleItemCount + RedoLabel.Height);
            // UpdateLists is subscribed before Snapshot, so after each command the lists and
            // buttons refresh before the snapshot file is written.
            DejaVu.UndoRedoManager.CommandDone += UndoRedoManager_CommandDone_UpdateLists;
            DejaVu.UndoRedoManager.MaxHistorySize = MaxHistory;
            DejaVu.UndoRedoManager.CommandDone += UndoRedoManager_CommandDone_Snapshot;
            // Clears leftover snapshot folders older than one day each time the controls are set
            // up.
            DeleteOldSnapshots(1);
        }
        /// <summary>
        /// Raises SnapshotCreated with string-table action and description texts before the
        /// manager's history is cleared, then empties both lists and syncs the buttons and mirrored
        /// state.
        /// </summary>
        public void ResetHistory()
        {
            CreateSnapshot( Resources2.StringTable.DecodeString( 519996 ), Resources2.StringTable.DecodeString( 520008 ) );
            DejaVu.UndoRedoManager.ClearHistory();
            m_UndoListBox.Items.Clear();
            m_RedoListBox.Items.Clear();
            m_UndoListBootonItem.Enabled = DejaVu.UndoRedoManager.CanUndo;
            m_RedoListBootonItem.Enabled = DejaVu.UndoRedoManager.CanRedo;
            UpdateHistoryState();
        }
        /// <summary>
        /// Runs after every CommandDone; writes Content to a new file only on the last step of a
        /// batch and raises SnapshotCompleted once the count reaches zero.
        /// </summary>
        private void SaveSnapshotAfterCommand()
        {
            // Skips everything while Content is null or no snapshot is pending; the count is not
            // decremented in that case.
            if (Content != null && SnapshotPending)
            {
                if (m_NumberOfOperations == 1) // multiple undo/redo operations should not store history more than once
                {
                    SnapshotPath = Localization3.AppPaths.GetHistoryPath() + Guid.NewGuid().ToString() + Resources2.StringTable.DecodeString( 520026 );
                    File.WriteAllText(SnapshotPath, Content);
                }
                // After a single-step button click the count goes from 1 to 0, so one file is
                // written and SnapshotCompleted fires in the same call.
                m_NumberOfOperations--;
                if (m_NumberOfOperations == 0)
                    OnSnapshotCompleted(this, new SnapshotEventArgs(string.Empty, SnapshotPath));
            }
        }
        /// <summary>
        /// Copies the manager's history size, command names and undo/redo flags into the panel's
        /// own properties.
        /// </summary>
        private void UpdateHistoryState()
        {
            MaxHistory = DejaVu.UndoRedoManager.MaxHistorySize;
            // ToList takes a copy, so these lists keep their contents when the manager's history
            // later changes.
            UndoCommands = DejaVu.UndoRedoManager.UndoCommands.ToList();
            RedoCommands = DejaVu.UndoRedoManager.RedoCommands.ToList();
            CanUndo = DejaVu.UndoRedoManager.CanUndo;
            CanRedo = DejaVu.UndoRedoManager.CanRedo;
        }
        /// <summary>
        /// Rebinds both lists and enables each button only when the manager has something to undo
        /// or redo.
        /// </summary>
        private void UndoRedoManager_CommandDone_UpdateLists(object sender, DejaVu.CommandDoneEventArgs e)
        {
            // A new list object is assigned each time, so the list box receives a different data
            // source after every command and rebinds.
            m_UndoListBox.DataSource = new List<string>(DejaVu.UndoRedoManager.UndoCommands);
            m_RedoListBox.DataSource = new List<string>(DejaVu.UndoRedoManager.RedoCommands);
            m_UndoListBootonItem.Enabled = DejaVu.UndoRedoManager.CanUndo;
            m_RedoListBootonItem.Enabled = DejaVu.UndoRedoManager.CanRedo;
        }
        /// <summary>
        /// Forwards every CommandDone to SaveSnapshotAfterCommand; this runs after the list refresh
        /// because of the order in which AttachHandlers subscribes them.
        /// </summary>
        private void UndoRedoManager_CommandDone_Snapshot(object sender, DejaVu.CommandDoneEventArgs e)
        {
            SaveSnapshotAfterCommand();
        }
    }
}
