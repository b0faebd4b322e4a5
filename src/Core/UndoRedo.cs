namespace torneTec.ZalmeRa.Core.UndoRedo
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// One step of an undo or a redo. Running it restores a state and registers the opposite step
  /// at the given command.
  /// </summary>
  public interface IUndoOrRedoCommand
  {
    /// <summary>
    /// Runs the step.
    /// </summary>
    /// <param name="redoCommand">Collects the opposite steps; may be null.</param>
    void Run(IUndoRedoCommand redoCommand);
  }

  /// <summary>
  /// An entry of the undo history.
  /// </summary>
  public interface IUndoRedoCommand
  {
    /// <summary>
    /// Registers the step that reverts what is being run.
    /// </summary>
    void AddRedoAction(IUndoOrRedoCommand redoAction);
  }

  /// <summary>
  /// An entry of the undo history: the steps that undo a change and the steps that redo it. Each run
  /// collects the steps of the opposite direction.
  /// </summary>
  public class UndoRedoCommand : IUndoRedoCommand
  {
    private List<IUndoOrRedoCommand> undoActions = new List<IUndoOrRedoCommand>();

    private List<IUndoOrRedoCommand> redoActions = new List<IUndoOrRedoCommand>();

    private readonly List<Action> updateActions = new List<Action>();

    private List<IUndoOrRedoCommand> collected;

    /// <summary>
    /// Initializes a new instance of the <see cref="UndoRedoCommand"/> class.
    /// </summary>
    /// <param name="undo">The step that undoes the change.</param>
    /// <param name="redo">The step that redoes it, if the undo step does not register one.</param>
    public UndoRedoCommand(IUndoOrRedoCommand undo, IUndoOrRedoCommand redo = null)
    {
      if (undo != null)
      {
        undoActions.Add(undo);
      }

      if (redo != null)
      {
        redoActions.Add(redo);
      }
    }

    /// <inheritdoc />
    public void AddRedoAction(IUndoOrRedoCommand redoAction)
    {
      if (redoAction != null)
      {
        (collected ?? redoActions).Add(redoAction);
      }
    }

    internal void AddUpdateAction(Action action)
    {
      updateActions.Add(action);
    }

    /// <summary>
    /// Takes the steps of a command recorded later into this one (they are undone before the steps of this one).
    /// </summary>
    internal void Join(UndoRedoCommand command)
    {
      undoActions.AddRange(command.undoActions);
      redoActions.InsertRange(0, command.redoActions);
      updateActions.AddRange(command.updateActions);
    }

    internal void Undo()
    {
      redoActions = Run(undoActions, redoActions);
    }

    internal void Redo()
    {
      undoActions = Run(redoActions, undoActions);
    }

    private List<IUndoOrRedoCommand> Run(List<IUndoOrRedoCommand> actions, List<IUndoOrRedoCommand> opposite)
    {
      collected = new List<IUndoOrRedoCommand>();
      try
      {
        // The last change is reverted first.
        for (int i = actions.Count - 1; i >= 0; i--)
        {
          actions[i].Run(this);
        }

        updateActions.ForEach(a => a());
        return collected.Count > 0 ? collected : opposite;
      }
      finally
      {
        collected = null;
      }
    }
  }

  /// <summary>
  /// Keeps the undo and the redo stack of the model.
  /// </summary>
  public class UndoRedoManager
  {
    private static int ignoreCount;

    private static int recordingCount;

    private UndoRedoCommand recording;

    private readonly Stack<UndoRedoCommand> undoStack = new Stack<UndoRedoCommand>();

    private readonly Stack<UndoRedoCommand> redoStack = new Stack<UndoRedoCommand>();

    /// <summary>Gets the manager.</summary>
    public static UndoRedoManager Instance { get; } = new UndoRedoManager();

    /// <summary>Gets or sets a value indicating whether changes are recorded.</summary>
    public static bool DoTracking { get; set; }

    /// <summary>Gets a value indicating whether recording is suspended (<see cref="IgnoreUndoRedoTracking"/>).</summary>
    public static bool IsUndoRedoTrackingIgnored => ignoreCount > 0;

    /// <summary>Gets a value indicating whether an undo or a redo is running.</summary>
    public static bool IsUndoRedoInProgress { get; private set; }

    /// <summary>Gets a value indicating whether there is something to undo.</summary>
    public bool CanUndo => undoStack.Count > 0;

    /// <summary>Gets a value indicating whether there is something to redo.</summary>
    public bool CanRedo => redoStack.Count > 0;

    /// <summary>
    /// Suspends recording until the returned object is disposed.
    /// </summary>
    public static IDisposable IgnoreUndoRedoTracking()
    {
      ignoreCount++;
      return new Scope(() => ignoreCount--);
    }

    /// <summary>
    /// Records the commands added until the returned object is disposed as one undo step (a change
    /// made of several descriptor changes); nested calls join the outermost.
    /// </summary>
    public static IDisposable RecordAsOneStep()
    {
      recordingCount++;
      return new Scope(() =>
      {
        if (--recordingCount == 0)
        {
          Instance.recording = null;
        }
      });
    }

    /// <summary>
    /// Records a command; the redo stack is dropped. Inside <see cref="RecordAsOneStep"/> the
    /// command joins the first one recorded there.
    /// </summary>
    public void AddCommand(UndoRedoCommand command)
    {
      if (command == null || IsUndoRedoInProgress || IsUndoRedoTrackingIgnored)
      {
        return;
      }

      if (recording != null)
      {
        recording.Join(command);
        return;
      }

      undoStack.Push(command);
      redoStack.Clear();
      if (recordingCount > 0)
      {
        recording = command;
      }
    }

    /// <summary>
    /// Runs the action after every undo or redo of the last recorded command.
    /// </summary>
    public void AddUpdateAction(Action action)
    {
      if (action != null && undoStack.Count > 0)
      {
        undoStack.Peek().AddUpdateAction(action);
      }
    }

    /// <summary>
    /// Undoes the last recorded command.
    /// </summary>
    /// <returns>False if there was nothing to undo.</returns>
    public bool Undo()
    {
      return Move(undoStack, redoStack, c => c.Undo());
    }

    /// <summary>
    /// Redoes the last undone command.
    /// </summary>
    /// <returns>False if there was nothing to redo.</returns>
    public bool Redo()
    {
      return Move(redoStack, undoStack, c => c.Redo());
    }

    /// <summary>
    /// Drops the history.
    /// </summary>
    public void Clear()
    {
      undoStack.Clear();
      redoStack.Clear();
      recording = null;
    }

    private static bool Move(Stack<UndoRedoCommand> from, Stack<UndoRedoCommand> to, Action<UndoRedoCommand> run)
    {
      if (from.Count == 0 || IsUndoRedoInProgress)
      {
        return false;
      }

      var command = from.Pop();
      IsUndoRedoInProgress = true;
      try
      {
        run(command);
      }
      finally
      {
        IsUndoRedoInProgress = false;
      }

      to.Push(command);
      return true;
    }

    private sealed class Scope : IDisposable
    {
      private Action onDispose;

      internal Scope(Action onDispose)
      {
        this.onDispose = onDispose;
      }

      public void Dispose()
      {
        onDispose?.Invoke();
        onDispose = null;
      }
    }
  }
}
