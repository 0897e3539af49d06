using System;

namespace caltevia.empower.Core.Contracts.Undo;

/// <summary>
/// Returned by IUndoProvider.StartNewUndoRecord; dispose it to close the undo record.
/// </summary>
public interface IUndoRecordToken : IDisposable {
}
