/*
 * Keeps an undo/redo history of one text value through the DejaVu UndoRedoManager and drives two
 * DevExpress toolbar buttons, each with a drop-down popup that holds a list of commands and a
 * label. Initialize stores the controls and calls AttachHandlers, which wires the UI events and
 * subscribes twice to the manager's static CommandDone event: once to rebind the lists and button
 * states, and once to run SaveSnapshot. An undo or redo click sets isRecording and pendingSteps
 * before stepping the manager, so SaveSnapshot can count the steps down, write the text to a temp
 * file on the last one, and raise HistoryExhausted with that path. RestoreFromFile or DiscardFile
 * then consumes that file and switches recording off. Initialize must run before any handler
 * fires, and DetachHandlers nulls every control reference, so the panel cannot be used after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TextLookup;
using DejaVu;
using System.Runtime.CompilerServices;
using Localization3;
using Resources2;

namespace Notifications
{
  public class UndoRedoPanel
  {
    /// <summary>
    /// Event data for both events: a message and a file path. HistoryExhausted always sends an
    /// empty message, and SnapshotSaved sends a formatted one.
    /// </summary>
    public class SnapshotEventArgs : EventArgs
    {
      [CompilerGenerated]
      private string message;

      [CompilerGenerated]
      private string path;

      [MethodImpl(MethodImplOptions.NoInlining)]
      [CompilerGenerated]
      public string GetMessage()
      {
        return message;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [CompilerGenerated]
      public void SetMessage(string value)
      {
        message = value;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [CompilerGenerated]
      public string GetPath()
      {
        return path;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [CompilerGenerated]
      public void SetPath(string value)
      {
        path = value;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public SnapshotEventArgs(string message, string filename)
      {
        SetMessage(message);
        SetPath(filename);
      }
    }

    [CompilerGenerated]
    private EventHandler<SnapshotEventArgs> snapshotSaved;

    [CompilerGenerated]
    private EventHandler<SnapshotEventArgs> historyExhausted;

    /// <summary>
    /// Fixed pixel height for list rows, set to 23 in the constructor. AttachHandlers turns auto
    /// height off so the popup height formulas can rely on it.
    /// </summary>
    private readonly int itemHeight;

    /// <summary>
    /// Popup width, set to 250 in the constructor. Every caller reads .Value, so it must not be
    /// cleared.
    /// </summary>
    private int? popupWidth;

    /// <summary>
    /// Number of undo or redo steps still expected from the current click. SaveSnapshot decrements
    /// it, writes the file when it is 1, and raises HistoryExhausted when it reaches 0.
    /// </summary>
    private int pendingSteps;

    /// <summary>
    /// The user's last dragged popup size. A value of (0,0) means no size is remembered, and the
    /// next opening computes a height from the command count.
    /// </summary>
    private Size undoPopupSize;

    private Size redoPopupSize;

    /// <summary>
    /// True only inside Initialize, so Resize events caused by the initial sizing are not stored as
    /// user sizes.
    /// </summary>
    private bool initializing;

    /// <summary>
    /// Undoable holder of the current text. Reads and writes go through GetCurrentText and
    /// SetCurrentText.
    /// </summary>
    private readonly UndoRedo<string> state;

    private BarButtonItem undoButton;

    private BarButtonItem redoButton;

    private PopupControlContainer undoPopup;

    private PopupControlContainer redoPopup;

    private ListBoxControl undoList;

    private ListBoxControl redoList;

    private LabelControl undoLabel;

    private LabelControl redoLabel;

    /// <summary>
    /// Gate for SaveSnapshot. The click handlers set it before each step, and RestoreFromFile and
    /// DiscardFile clear it.
    /// </summary>
    private bool isRecording;

    private bool isSuspended;

    private int maxHistorySize;

    private int visibleItemCount;

    private List<string> undoItems;

    private List<string> redoItems;

    private bool canUndo;

    private bool canRedo;

    private ITextProvider texts;

    /// <summary>
    /// Path of the most recently chosen snapshot file, either the .mcb written by SaveSnapshot or
    /// the .tmp announced by WriteSnapshot.
    /// </summary>
    private string snapshotPath;

    public event EventHandler<SnapshotEventArgs> SnapshotSaved
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        // Lock-free add: the handler is combined into a copy, and CompareExchange publishes it
        // only if the field still holds the copied value. Otherwise the loop retries with the
        // newer value, so concurrent subscriptions are not lost.
        EventHandler<SnapshotEventArgs> eventHandler = this.snapshotSaved;
        EventHandler<SnapshotEventArgs> eventHandler2;
        do
        {
          eventHandler2 = eventHandler;
          EventHandler<SnapshotEventArgs> value2 = (EventHandler<SnapshotEventArgs>)Delegate.Combine(eventHandler2, value);
          eventHandler = Interlocked.CompareExchange(ref snapshotSaved, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        // Same compare-and-swap retry loop as add, but using Delegate.Remove.
        EventHandler<SnapshotEventArgs> eventHandler = this.snapshotSaved;
        EventHandler<SnapshotEventArgs> eventHandler2;
        do
        {
          eventHandler2 = eventHandler;
          EventHandler<SnapshotEventArgs> value2 = (EventHandler<SnapshotEventArgs>)Delegate.Remove(eventHandler2, value);
          eventHandler = Interlocked.CompareExchange(ref snapshotSaved, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnSnapshotSaved(object sender, SnapshotEventArgs e)
    {
      // The sender argument is ignored; subscribers always receive this panel as sender.
      this.snapshotSaved?.Invoke(this, e);
    }

    public event EventHandler<SnapshotEventArgs> HistoryExhausted
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        EventHandler<SnapshotEventArgs> eventHandler = this.historyExhausted;
        EventHandler<SnapshotEventArgs> eventHandler2;
        do
        {
          eventHandler2 = eventHandler;
          EventHandler<SnapshotEventArgs> value2 = (EventHandler<SnapshotEventArgs>)Delegate.Combine(eventHandler2, value);
          eventHandler = Interlocked.CompareExchange(ref historyExhausted, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        EventHandler<SnapshotEventArgs> eventHandler = this.historyExhausted;
        EventHandler<SnapshotEventArgs> eventHandler2;
        do
        {
          eventHandler2 = eventHandler;
          EventHandler<SnapshotEventArgs> value2 = (EventHandler<SnapshotEventArgs>)Delegate.Remove(eventHandler2, value);
          eventHandler = Interlocked.CompareExchange(ref historyExhausted, value2, eventHandler2);
        }
        while (eventHandler != eventHandler2);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnHistoryExhausted(object sender, SnapshotEventArgs e)
    {
      historyExhausted?.Invoke(this, e);
    }

    /// <summary>
    /// The text lives in the DejaVu-tracked holder, so setting it inside a manager transaction
    /// becomes an undoable step.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public string GetCurrentText()
    {
      return state.Value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetCurrentText(string value)
    {
      state.Value = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public BarButtonItem GetUndoButton()
    {
      return undoButton;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetUndoButton(BarButtonItem value)
    {
      undoButton = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public BarButtonItem GetRedoButton()
    {
      return redoButton;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetRedoButton(BarButtonItem value)
    {
      redoButton = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public PopupControlContainer GetUndoPopup()
    {
      return undoPopup;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetUndoPopup(PopupControlContainer value)
    {
      undoPopup = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public PopupControlContainer GetRedoPopup()
    {
      return redoPopup;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetRedoPopup(PopupControlContainer value)
    {
      redoPopup = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public ListBoxControl GetUndoList()
    {
      return undoList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetUndoList(ListBoxControl value)
    {
      undoList = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public ListBoxControl GetRedoList()
    {
      return redoList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetRedoList(ListBoxControl value)
    {
      redoList = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public LabelControl GetUndoLabel()
    {
      return undoLabel;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetUndoLabel(LabelControl value)
    {
      undoLabel = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public LabelControl GetRedoLabel()
    {
      return redoLabel;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetRedoLabel(LabelControl value)
    {
      redoLabel = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public bool GetIsRecording()
    {
      return isRecording;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetIsRecording(bool value)
    {
      isRecording = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public bool GetIsSuspended()
    {
      return isSuspended;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetIsSuspended(bool value)
    {
      isSuspended = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public int GetMaxHistorySize()
    {
      return maxHistorySize;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetMaxHistorySize(int value)
    {
      maxHistorySize = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public int GetVisibleItemCount()
    {
      return visibleItemCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetVisibleItemCount(int value)
    {
      visibleItemCount = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public List<string> GetUndoItems()
    {
      return undoItems;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetUndoItems(List<string> value)
    {
      undoItems = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public List<string> GetRedoItems()
    {
      return redoItems;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetRedoItems(List<string> value)
    {
      redoItems = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public bool GetCanUndo()
    {
      return canUndo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetCanUndo(bool value)
    {
      canUndo = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public bool GetCanRedo()
    {
      return canRedo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetCanRedo(bool value)
    {
      canRedo = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public ITextProvider GetTexts()
    {
      return texts;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetTexts(ITextProvider value)
    {
      texts = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public string GetSnapshotPath()
    {
      return snapshotPath;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CompilerGenerated]
    public void SetSnapshotPath(string value)
    {
      snapshotPath = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoPopupBeforePopup(object sender, CancelEventArgs e)
    {
      // Example of the height calculation: with 3 undo commands, 10 visible items, 23px rows and a
      // 20px label, the height is 3*23+4+20=93; with 15 commands it is capped at 10*23+4+20=254.
      if (undoPopupSize.Width == 0 && undoPopupSize.Height == 0)
      {
        // Minimums are zeroed first because a Size below the current MinimumSize would be clamped,
        // which would stop the popup from shrinking for a shorter list.
        GetUndoPopup().FormMinimumSize = new Size(0, 0);
        GetUndoPopup().MinimumSize = new Size(0, 0);
        int num = Enumerable.Count(DejaVu.UndoRedoManager.UndoCommands);
        int num2 = ((num < GetVisibleItemCount()) ? num : GetVisibleItemCount()) * GetUndoList().ItemHeight + 4 + GetUndoLabel().Height;
        GetUndoPopup().MinimumSize = new Size(popupWidth.Value, num2);
        GetUndoPopup().FormMinimumSize = new Size(popupWidth.Value, num2);
        GetUndoPopup().Size = new Size(popupWidth.Value, num2);
        // Setting Size above may have raised Resize and stored this computed size. Clearing it
        // keeps the popup auto-sized on each opening until the user drags it.
        undoPopupSize = new Size(0, 0);
      }
      else
      {
        // The user dragged this popup to a size earlier, and that size is reused unchanged.
        GetUndoPopup().Size = undoPopupSize;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoPopupBeforePopup(object sender, CancelEventArgs e)
    {
      // Mirrors the undo popup sizing, but counts RedoCommands.
      if (redoPopupSize.Width == 0 && redoPopupSize.Height == 0)
      {
        GetRedoPopup().FormMinimumSize = new Size(0, 0);
        GetRedoPopup().MinimumSize = new Size(0, 0);
        int num = Enumerable.Count(DejaVu.UndoRedoManager.RedoCommands);
        int num2 = ((num < GetVisibleItemCount()) ? num : GetVisibleItemCount()) * GetRedoList().ItemHeight + 4 + GetRedoLabel().Height;
        GetRedoPopup().MinimumSize = new Size(popupWidth.Value, num2);
        GetRedoPopup().FormMinimumSize = new Size(popupWidth.Value, num2);
        GetRedoPopup().Size = new Size(popupWidth.Value, num2);
        redoPopupSize = new Size(0, 0);
      }
      else
      {
        GetRedoPopup().Size = redoPopupSize;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoLabelClick(object sender, EventArgs e)
    {
      // Clicking the label closes the popup without undoing anything.
      GetUndoPopup().HidePopup();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoLabelClick(object sender, EventArgs e)
    {
      GetRedoPopup().HidePopup();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoListMouseLeave(object sender, EventArgs e)
    {
      // The loop is bounded by the manager's command count, which matches the list bound in
      // OnCommandDone, so every row is deselected before the label text is reset.
      for (int i = 0; i < Enumerable.Count(DejaVu.UndoRedoManager.UndoCommands); i++)
      {
        GetUndoList().SetSelected(i, false);
      }
      GetUndoLabel().Text = GetTexts().GetText(20494L);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoListMouseLeave(object sender, EventArgs e)
    {
      for (int i = 0; i < Enumerable.Count(DejaVu.UndoRedoManager.RedoCommands); i++)
      {
        GetRedoList().SetSelected(i, false);
      }
      // Uses the same text id as the undo label reset in OnUndoListMouseLeave and in Initialize.
      GetRedoLabel().Text = GetTexts().GetText(20494L);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoListMouseMove(object sender, MouseEventArgs e)
    {
      // A negative index means the pointer is not over a row, and nothing changes.
      int num = GetUndoList().IndexFromPoint(e.Location);
      if (num >= 0)
      {
        int num2 = Enumerable.Count(DejaVu.UndoRedoManager.UndoCommands);
        for (int i = 0; i < num2; i++)
        {
          // Selects the hovered row and every row above it, because undoing row i requires undoing
          // rows 0..i first. Hovering index 2 selects three rows.
          GetUndoList().SetSelected(i, i <= num);
        }
        // Format arguments are the number of rows covered, one of two suffix texts chosen by
        // whether more than one row is covered, and the total count. Hovering index 2 of 5 gives
        // 3, the 28467 suffix, and 5.
        GetUndoLabel().Text = string.Format(GetTexts().GetText(28466L), num + 1, (num > 0) ? (".\n" + GetTexts().GetText(28467L)) : (".\n" + GetTexts().GetText(28468L)), num2);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoListMouseMove(object sender, MouseEventArgs e)
    {
      int num = GetRedoList().IndexFromPoint(e.Location);
      if (num >= 0)
      {
        int num2 = Enumerable.Count(DejaVu.UndoRedoManager.RedoCommands);
        for (int i = 0; i < num2; i++)
        {
          GetRedoList().SetSelected(i, i <= num);
        }
        // Uses the same suffix texts as the undo label, with the redo format text.
        GetRedoLabel().Text = string.Format(GetTexts().GetText(28469L), num + 1, (num > 0) ? (".\n" + GetTexts().GetText(28467L)) : (".\n" + GetTexts().GetText(28468L)), num2);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoListMouseDown(object sender, MouseEventArgs e)
    {
      int num = GetUndoList().IndexFromPoint(e.Location);
      if (num >= 0)
      {
        // Clicking index 2 means three steps: pendingSteps becomes 3, so SaveSnapshot writes the
        // file on the third step and then raises HistoryExhausted.
        pendingSteps = num + 1;
        // The loop bound is copied because SaveSnapshot decrements pendingSteps during the loop.
        // Reading the field directly would end the loop early.
        int num2 = pendingSteps;
        // The popup is hidden before stepping, so the list is not showing while its data source is
        // rebound.
        GetUndoPopup().HidePopup();
        for (int i = 0; i < num2; i++)
        {
          // Set again on each step because a HistoryExhausted handler may call RestoreFromFile or
          // DiscardFile, which clear the flag.
          SetIsRecording(true);
          DejaVu.UndoRedoManager.Undo();
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoListMouseDown(object sender, MouseEventArgs e)
    {
      int num = GetRedoList().IndexFromPoint(e.Location);
      if (num >= 0)
      {
        // Same step counting as the undo list: clicking index k performs k+1 redo steps.
        pendingSteps = num + 1;
        int num2 = pendingSteps;
        GetRedoPopup().HidePopup();
        for (int i = 0; i < num2; i++)
        {
          SetIsRecording(true);
          DejaVu.UndoRedoManager.Redo();
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoClick(object sender, ItemClickEventArgs e)
    {
      // A single button click is a one-step sequence, so SaveSnapshot writes the file and raises
      // HistoryExhausted on that step.
      SetIsRecording(true);
      pendingSteps = 1;
      DejaVu.UndoRedoManager.Undo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoClick(object sender, ItemClickEventArgs e)
    {
      SetIsRecording(true);
      pendingSteps = 1;
      DejaVu.UndoRedoManager.Redo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UndoRedoPanel()
    {
      itemHeight = 23;
      popupWidth = 250;
      state = new UndoRedo<string>();
      SetIsRecording(true);
      SetIsSuspended(false);
      SetMaxHistorySize(30);
      SetVisibleItemCount(10);
      SetCanUndo(false);
      SetCanRedo(false);
      SetUndoItems(new List<string>());
      SetRedoItems(new List<string>());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Initialize(int maxHistorySize, BarButtonItem undoButton, PopupControlContainer undoPopup, ListBoxControl undoList, LabelControl undoLabel, BarButtonItem redoButton, PopupControlContainer redoPopup, ListBoxControl redoList, LabelControl redoLabel, ITextProvider texts)
    {
      // Set before anything can resize a popup. AttachHandlers sets initial popup sizes, and
      // OnUndoPopupResize and OnRedoPopupResize skip storing them while this flag is true.
      initializing = true;
      SetMaxHistorySize(maxHistorySize);
      // Texts must be set before the label text lookups below, and every control must be stored
      // before AttachHandlers dereferences them.
      SetTexts(texts);
      SetUndoButton(undoButton);
      SetUndoPopup(undoPopup);
      GetUndoPopup().Resize += OnUndoPopupResize;
      // Starts with no remembered size, so the first opening computes a height from the command
      // count.
      undoPopupSize = new Size(0, 0);
      SetUndoList(undoList);
      SetUndoLabel(undoLabel);
      GetUndoLabel().Text = GetTexts().GetText(20494L);
      SetRedoButton(redoButton);
      SetRedoPopup(redoPopup);
      GetRedoPopup().Resize += OnRedoPopupResize;
      redoPopupSize = new Size(0, 0);
      SetRedoList(redoList);
      SetRedoLabel(redoLabel);
      GetRedoLabel().Text = GetTexts().GetText(20494L);
      // Hooks are attached last, when every getter they use returns a stored control.
      AttachHandlers();
      initializing = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUndoPopupResize(object sender, EventArgs e)
    {
      if (!initializing)
      {
        // Remembers the size the user dragged, so OnUndoPopupBeforePopup reuses it instead of
        // recomputing.
        undoPopupSize = GetUndoPopup().Size;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRedoPopupResize(object sender, EventArgs e)
    {
      if (!initializing)
      {
        redoPopupSize = GetRedoPopup().Size;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearStorage()
    {
      AppPaths.ClearTempFolder();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteStorageFolder()
    {
      // The existence check avoids the exception Directory.Delete throws for a missing folder.
      // Recursive deletion removes any snapshot files left inside.
      if (Directory.Exists(AppPaths.GetTempFolder()))
      {
        Directory.Delete(AppPaths.GetTempFolder(), recursive: true);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteOldSessions(int days)
    {
      string[] directories = Directory.GetDirectories(AppPaths.GetBaseFolder());
      if (directories.Length != 0)
      {
        string[] array = directories;
        foreach (string text in array)
        {
          // Only folders whose name contains "MCTemp" and that were created before now minus the
          // given days are removed. With days=1, a folder created 30 hours ago is deleted and one
          // created 10 hours ago is kept.
          if (text.Contains("MCTemp") && Directory.GetCreationTime(text) < DateTime.Now.AddDays(-days))
          {
            try
            {
              // Failures are swallowed so that one folder that cannot be deleted does not stop the
              // rest of the loop.
              Directory.Delete(text, recursive: true);
            }
            catch (Exception)
            {
            }
          }
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WriteSnapshot(string kind, string source)
    {
      // Only a path is chosen and announced here; no file is written by this method, so creating
      // the .tmp file is left to SnapshotSaved subscribers.
      string message = string.Format(StringTable.DecodeString(505796), kind, source);
      SetSnapshotPath(AppPaths.GetTempFolder() + Guid.NewGuid().ToString() + ".tmp");
      OnSnapshotSaved(this, new SnapshotEventArgs(message, GetSnapshotPath()));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestoreFromFile(string path, string description)
    {
      // Loading the file inside a named manager transaction makes the restored text one undoable
      // step with the given description.
      using (DejaVu.UndoRedoManager.Start(description))
      {
        SetCurrentText(File.ReadAllText(path));
        DejaVu.UndoRedoManager.Commit();
        // The file is deleted after the commit, so a failed read leaves it in place.
        File.Delete(path);
      }
      // The cached lists and flags are refreshed from the manager, then recording is switched off
      // until the next undo or redo click sets it again.
      UpdateState();
      SetIsRecording(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DiscardFile(string path)
    {
      // A missing file is tolerated, so this can follow RestoreFromFile, which has already deleted
      // the file.
      if (File.Exists(path))
      {
        File.Delete(path);
      }
      UpdateState();
      SetIsRecording(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DetachHandlers()
    {
      // Both CommandDone handlers are removed from the static manager, which would otherwise keep
      // this panel alive and call into its nulled controls.
      DejaVu.UndoRedoManager.CommandDone -= OnCommandDone;
      DejaVu.UndoRedoManager.CommandDone -= OnCommandDoneSnapshot;
      // Data sources are released while the lists are still reachable, before the fields below are
      // nulled.
      GetUndoList().DataSource = null;
      GetRedoList().DataSource = null;
      GetUndoButton().ItemClick -= OnUndoClick;
      GetUndoPopup().BeforePopup -= OnUndoPopupBeforePopup;
      GetUndoList().MouseDown -= OnUndoListMouseDown;
      GetUndoList().MouseMove -= OnUndoListMouseMove;
      GetUndoList().MouseLeave -= OnUndoListMouseLeave;
      GetUndoLabel().Click -= OnUndoLabelClick;
      GetRedoButton().ItemClick -= OnRedoClick;
      GetRedoPopup().BeforePopup -= OnRedoPopupBeforePopup;
      GetRedoList().MouseDown -= OnRedoListMouseDown;
      GetRedoList().MouseMove -= OnRedoListMouseMove;
      GetRedoList().MouseLeave -= OnRedoListMouseLeave;
      GetRedoLabel().Click -= OnRedoLabelClick;
      // Control references are cleared only after every unsubscribe, because those lines use the
      // getters. Any handler or second call after this point would find null controls.
      SetUndoButton(null);
      SetUndoPopup(null);
      SetUndoList(null);
      SetUndoLabel(null);
      SetRedoButton(null);
      SetRedoPopup(null);
      SetRedoList(null);
      SetRedoLabel(null);
      // The temp folder, including any unconsumed snapshot files, is removed as the last step.
      DeleteStorageFolder();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AttachHandlers()
    {
      GetUndoButton().ItemClick += OnUndoClick;
      GetUndoPopup().BeforePopup += OnUndoPopupBeforePopup;
      GetUndoList().MouseDown += OnUndoListMouseDown;
      GetUndoList().MouseMove += OnUndoListMouseMove;
      GetUndoList().MouseLeave += OnUndoListMouseLeave;
      GetUndoLabel().Click += OnUndoLabelClick;
      GetRedoButton().ItemClick += OnRedoClick;
      GetRedoPopup().BeforePopup += OnRedoPopupBeforePopup;
      GetRedoList().MouseDown += OnRedoListMouseDown;
      GetRedoList().MouseMove += OnRedoListMouseMove;
      GetRedoList().MouseLeave += OnRedoListMouseLeave;
      GetRedoLabel().Click += OnRedoLabelClick;
      // Fixed row height makes ItemHeight predictable for the popup height formulas.
      GetUndoList().ItemAutoHeight = false;
      GetUndoList().ItemHeight = itemHeight;
      GetUndoPopup().FormMinimumSize = new Size(0, 0);
      GetUndoPopup().MinimumSize = new Size(0, 0);
      // Initial size: width 250 and room for all visible rows plus the label. With 23px rows, 10
      // rows and a 20px label this is 250x250. Initialize's flag keeps this size from being stored
      // as a user size.
      GetUndoPopup().Size = new Size(popupWidth.Value, GetUndoList().ItemHeight * GetVisibleItemCount() + GetUndoLabel().Height);
      GetRedoList().ItemAutoHeight = false;
      GetRedoList().ItemHeight = itemHeight;
      GetRedoPopup().FormMinimumSize = new Size(0, 0);
      GetRedoPopup().MinimumSize = new Size(0, 0);
      GetRedoPopup().Size = new Size(popupWidth.Value, GetRedoList().ItemHeight * GetVisibleItemCount() + GetRedoLabel().Height);
      // OnCommandDone is subscribed before OnCommandDoneSnapshot, and an event invokes handlers in
      // subscription order, so the lists are rebound before SaveSnapshot runs.
      DejaVu.UndoRedoManager.CommandDone += OnCommandDone;
      DejaVu.UndoRedoManager.MaxHistorySize = GetMaxHistorySize();
      DejaVu.UndoRedoManager.CommandDone += OnCommandDoneSnapshot;
      // Session folders older than one day are removed each time the panel is wired up.
      DeleteOldSessions(1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reset()
    {
      // The pending snapshot path is announced before the history is cleared.
      WriteSnapshot("MC", "MillBox");
      DejaVu.UndoRedoManager.ClearHistory();
      // Items are cleared directly, and the button states are then read back from the manager
      // after ClearHistory.
      GetUndoList().Items.Clear();
      GetRedoList().Items.Clear();
      GetUndoButton().Enabled = DejaVu.UndoRedoManager.CanUndo;
      GetRedoButton().Enabled = DejaVu.UndoRedoManager.CanRedo;
      UpdateState();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveSnapshot()
    {
      // Does nothing when no text has been set yet or recording is off, so commands performed
      // outside an undo or redo click leave pendingSteps unchanged.
      if (GetCurrentText() != null && GetIsRecording())
      {
        // Example with pendingSteps 3: the calls go 3→2, 2→1, and then 1 writes the .mcb file,
        // drops to 0 and raises HistoryExhausted. If the value was 0 before a call, it drops to -1
        // and no event fires.
        if (pendingSteps == 1)
        {
          SetSnapshotPath(AppPaths.GetTempFolder() + Guid.NewGuid().ToString() + ".mcb");
          File.WriteAllText(GetSnapshotPath(), GetCurrentText());
        }
        pendingSteps--;
        if (pendingSteps == 0)
        {
          // Subscribers receive the path just written and are expected to pass it to
          // RestoreFromFile or DiscardFile.
          OnHistoryExhausted(this, new SnapshotEventArgs(string.Empty, GetSnapshotPath()));
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateState()
    {
      // Copies the manager's state into the panel's own fields, including its MaxHistorySize, so
      // the getters reflect the manager after a restore or reset.
      SetMaxHistorySize(DejaVu.UndoRedoManager.MaxHistorySize);
      SetUndoItems(Enumerable.ToList(DejaVu.UndoRedoManager.UndoCommands));
      SetRedoItems(Enumerable.ToList(DejaVu.UndoRedoManager.RedoCommands));
      SetCanUndo(DejaVu.UndoRedoManager.CanUndo);
      SetCanRedo(DejaVu.UndoRedoManager.CanRedo);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCommandDone(object sender, CommandDoneEventArgs e)
    {
      // Each binding uses a new List copy, so the list controls hold a snapshot of the commands
      // rather than the manager's live sequence.
      GetUndoList().DataSource = new List<string>(DejaVu.UndoRedoManager.UndoCommands);
      GetRedoList().DataSource = new List<string>(DejaVu.UndoRedoManager.RedoCommands);
      GetUndoButton().Enabled = DejaVu.UndoRedoManager.CanUndo;
      GetRedoButton().Enabled = DejaVu.UndoRedoManager.CanRedo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCommandDoneSnapshot(object sender, CommandDoneEventArgs e)
    {
      // Kept as a separate handler so DetachHandlers can unsubscribe it independently of the list
      // refresh.
      SaveSnapshot();
    }
  }

}
