/*
 * Describes folder permission data, split into user and group entries that share a principal id, a
 * list of role assignments and an inheritance flag. A role bundles permissions with display data,
 * and an assignment can record the folder it was inherited from. A separate read-only request
 * carries the role ids to save for one principal on one folder.
 */
using System.Collections.Generic;
using System;

namespace caltevia.empower.Core.Contracts.Permissions;
public interface IFolderPermissionRoleAssignmentSet {
  IEnumerable<IFolderUserPermissionRoleAssignments> UserPermissions { get; set; }
  IEnumerable<IFolderGroupPermissionRoleAssignments> GroupPermissions { get; set; }
}
public interface IFolderPermissionRoleAssignmentsBase {
  Guid PrincipalId { get; set; }
  IEnumerable<IPermissionRoleAssignment> PermissionRoleAssignments { get; set; }
  bool DoesNotInherit { get; set; }
}
public interface IFolderGroupPermissionRoleAssignments:IFolderPermissionRoleAssignmentsBase {
  string Name { get; set; }
}
public interface IFolderUserPermissionRoleAssignments:IFolderPermissionRoleAssignmentsBase {
  string FirstName { get; set; }
  string LastName { get; set; }
  string LogonName { get; set; }
}

public interface IPermission {
  Guid Id { get; }
  string Name { get; }
}
public interface IPermissionRole {
  Guid Id { get; }
  string Name { get; }
  bool IsGrantable { get; }
  int DisplayOrder { get; }
  string Description { get; }
  IEnumerable<IPermission> Permissions { get; }
}
public interface IPermissionRoleAssignment {
  IPermissionRole PermissionRole { get; set; }
  bool IsInherited { get; set; }
  string InheritedFromFolder { get; set; }
}
public interface ISaveFolderPermissionRoleAssignments {
  string FolderId { get; }
  Guid PrincipalId { get; }
  IEnumerable<Guid> PermissionRoleIds { get; }
  /// <summary>
  /// Nullable, so a save request can leave the inheritance setting out, which is a different state
  /// from setting it to false.
  /// </summary>
  Nullable<bool> DoesNotInherit { get; }
}
