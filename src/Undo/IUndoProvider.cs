namespace caltevia.empower.Core.Contracts.Undo;
/// <summary>
/// This defines a contract for the undo operation provider.
/// </summary>
public interface IUndoProvider {
  /// <summary>
  /// Call this method when a new undo has to be started/added. This method will return
  /// an undo record token. This token has to be disposed for the undo to work properly.
  /// </summary>
  /// <param name="name">Name of the undo/record within the undo stack that will be added.</param>
  IUndoRecordToken StartNewUndoRecord(string name);
}
