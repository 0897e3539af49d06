/*
 * Describes principals returned by search: users and groups that share a Guid and name/value
 * additional data, plus a separate editable user record. IUser does not derive from IPrincipal; it
 * adds a display name, a deleted flag and a last-modified time.
 */
using System.Collections.Generic;
using System;

namespace  caltevia.empower.Core.Contracts.Principal;
#region IPrincipal
public interface IPrincipal {
  Guid Id { get; }
  IEnumerable<IPrincipalAdditionalData> AdditionalData { get; }
}
public interface IPrincipalAdditionalData {
  Guid PrincipalId { get; set; }
  string FieldName { get; set; }
  string FieldValue { get; set; }
}
public interface IPrincipalGroup:IPrincipal {
  string Name { get; }
}
public interface IPrincipalSearchResult {
  IEnumerable<IPrincipalUser> Users { get; }
  IEnumerable<IPrincipalGroup> PrincipalGroups { get; }
}
public interface IPrincipalUser:IPrincipal {
  string FirstName { get; }
  string LastName { get; }
  string LoginName { get; }
  string EmailAddress { get; }
  bool IsDisabled { get; }
}
#endregion


#region User
/// <summary>
/// Its AdditionalData reuses the principal name/value type, and each entry carries its own
/// PrincipalId.
/// </summary>
public interface IUser {
  Guid Id { get; set; }
  string FirstName { get; set; }
  string LastName { get; set; }
  string LoginName { get; set; }
  string DisplayName { get; set; }
  bool IsDisabled { get; set; }
  bool IsDeleted { get; set; }
  DateTimeOffset LastModifiedOn { get; set; }
  IEnumerable<IPrincipalAdditionalData> AdditionalData { get; set; }
}
#endregion
