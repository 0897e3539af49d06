/*
 * Small shared contracts for bulk add and remove over untyped sequences, a Guid identity, a
 * last-modified time and a dirty flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace caltevia.empower.Core.Contracts.General;
public interface IBulkCollection {
  void AddRange(IEnumerable range);
  void RemoveRange(IEnumerable range);
}
public interface IIdentity {
  Guid Id { get; set; }
}
public interface IModificationDateTracking {
  DateTime LastModified { get; set; }
}
public interface IMutable {
  bool IsDirty { get; set; }
}
