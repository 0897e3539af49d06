using System;
using System.Collections.Generic;

namespace caltevia.empower.Core.Contracts.Upload; 
public interface IUploadFileMetadata {
  /// <summary>
  /// Element ID of file
  /// </summary>
  string ElementId { get; set; }

  /// <summary>
  /// Name of file
  /// </summary>        
  string ElementName { get; set; }

  /// <summary>
  /// Id of parent folder
  /// </summary>
  string FolderId { get; set; }

  /// <summary>
  /// Version of the Office application 
  /// </summary>
  byte OfficeVersion { get; set; }

  /// <summary>
  /// Your client version (should you be interested in such information)
  /// </summary>
  string ClientVersion { get; set; }

  /// <summary>
  /// The name of your product (should you be interested in such information)
  /// </summary>
  string ClientProduct { get; set; }

  IEnumerable<string> TypeNames { get; set; }

  /// <summary>
  /// UploadId groups the calls that belong to one upload.
  /// </summary>
  string UploadId { get; set; }

  /// <summary>
  /// The corporate design that should be assigned to the file object
  /// </summary>
  Nullable<Guid> CorporateDesignId { get; set; }

  /// <summary>
  /// The Id of the current client
  /// </summary>
  string ConnectionId { get; set; }

  /// <summary>
  /// Flag that indicates whether the translated files of the own language group should also receive the updates
  /// </summary>
  bool PushIsOutdatedToOwnLanguageGroup { get; set; }

  /// <summary>
  /// Flag that indicates whether the translated files of a transitive child-folders that already is an own update unit (and which should not be updated with this update process)
  /// should receive the updates.
  /// </summary>
  bool PushIsOutdatedToLanguageGroupsOfUpdateGroupChildren { get; set; }
}
