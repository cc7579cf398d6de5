// Stand-in for the DejaVu undo/redo library: values changed inside a started command are
// recorded, and Undo/Redo step the history back and forth.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DejaVu
{
    public enum CommandDoneType { Commit, Undo, Redo }

    public class CommandDoneEventArgs : EventArgs
    {
        public CommandDoneEventArgs(CommandDoneType commandDoneType)
        {
            CommandDoneType = commandDoneType;
        }

        public CommandDoneType CommandDoneType { get; private set; }
    }

    /// <summary>A value whose changes inside a command can be undone.</summary>
    public class UndoRedo<T>
    {
        private T value;

        public T Value
        {
            get { return value; }
            set
            {
                T old = this.value;
                this.value = value;
                UndoRedoManager.Record(() => this.value = old, () => this.value = value);
            }
        }
    }

    public static class UndoRedoManager
    {
        private sealed class Command : IDisposable
        {
            public readonly string Caption;
            public readonly List<Action> Undos = new List<Action>();
            public readonly List<Action> Redos = new List<Action>();

            public Command(string caption)
            {
                Caption = caption;
            }

            /// <summary>A command left without Commit is rolled back.</summary>
            public void Dispose()
            {
                if (current != this) return;
                current = null;
                for (int i = Undos.Count - 1; i >= 0; i--) Undos[i]();
            }
        }

        private static readonly LinkedList<Command> undo = new LinkedList<Command>();
        private static readonly Stack<Command> redo = new Stack<Command>();
        private static Command current;
        private static int maxHistorySize;

        public static event EventHandler<CommandDoneEventArgs> CommandDone;

        /// <summary>0 keeps every command.</summary>
        public static int MaxHistorySize
        {
            get { return maxHistorySize; }
            set { maxHistorySize = value; Trim(); }
        }

        public static bool CanUndo { get { return undo.Count > 0; } }
        public static bool CanRedo { get { return redo.Count > 0; } }

        /// <summary>The captions, the most recent first.</summary>
        public static IEnumerable<string> UndoCommands { get { return undo.Select(c => c.Caption); } }
        public static IEnumerable<string> RedoCommands { get { return redo.Select(c => c.Caption); } }

        internal static void Record(Action undoAction, Action redoAction)
        {
            if (current == null) return;
            current.Undos.Add(undoAction);
            current.Redos.Add(redoAction);
        }

        public static IDisposable Start(string caption)
        {
            if (current != null) throw new InvalidOperationException("A command is already started.");
            current = new Command(caption);
            return current;
        }

        public static void Commit()
        {
            if (current == null) throw new InvalidOperationException("No command is started.");
            undo.AddFirst(current);
            current = null;
            redo.Clear();
            Trim();
            OnCommandDone(CommandDoneType.Commit);
        }

        public static void Undo()
        {
            if (!CanUndo) return;
            Command command = undo.First.Value;
            undo.RemoveFirst();
            for (int i = command.Undos.Count - 1; i >= 0; i--) command.Undos[i]();
            redo.Push(command);
            OnCommandDone(CommandDoneType.Undo);
        }

        public static void Redo()
        {
            if (!CanRedo) return;
            Command command = redo.Pop();
            foreach (Action action in command.Redos) action();
            undo.AddFirst(command);
            OnCommandDone(CommandDoneType.Redo);
        }

        public static void ClearHistory()
        {
            undo.Clear();
            redo.Clear();
        }

        private static void Trim()
        {
            while (maxHistorySize > 0 && undo.Count > maxHistorySize) undo.RemoveLast();
        }

        private static void OnCommandDone(CommandDoneType type)
        {
            EventHandler<CommandDoneEventArgs> handler = CommandDone;
            if (handler != null) handler(null, new CommandDoneEventArgs(type));
        }
    }
}
