/*
 * Asynchronous service contracts for files, the user's language preference, principal search,
 * per-collection user settings and user lookup. File operations address files by element id, and
 * saving takes a local path plus upload metadata.
 */
using caltevia.empower.Core.Contracts.Principal;
using System.Globalization;

namespace caltevia.empower.Core.Contracts.Services;
using global::caltevia.empower.Core.Contracts.Upload;
using global::caltevia.empower.DataClient.Client.Models.FileUpload;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

public interface IFileService
{
  Task<string> GetFileByElementId(string elementId);

  Task<UploadingFileInformationResource> SaveFile(
    string filePath,
    IUploadFileMetadata metadata,
    bool requireImmediateMetadataSave);

  Task DeleteFile(string elementId);
}
public interface ILanguageUserPreferenceService
{
  Task<CultureInfo> GetEmpowerLanguage();

  Task SetEmpowerLanguage(CultureInfo language);
}

public interface IPrincipalService {
  Task<IPrincipalSearchResult> SearchPrincipal(string searchString);
}
public interface IUserPreferenceService {
  Task SetUserSettings<T>(T userSettings, string collectionName) where T : class;

  /// <summary>
  /// The class and new() constraints mean T is a reference type that an implementation can create
  /// with new T().
  /// </summary>
  Task<T> GetUserSettings<T>(string collectionName)
      where T : class, new();
}

public interface IUserService {
  Task<IUser> GetMyUserAsync();

  /// <summary>
  /// Marked obsolete without the error flag, so callers still compile but get a warning.
  /// </summary>
  [Obsolete("Do not use this! This will not work with huge amounts of users!")]
  Task<IEnumerable<IUser>> GetAllUsersAsync();

  Task<IEnumerable<IUser>> GetUsersByPrincipalIds(
      IEnumerable<Guid> principalIds);

  Task<IUser> GetUserByPrincipalIdAsync(Guid principalId);

  /// <summary>
  /// Returns if the currently logged in user is a member of the corporate design admin group
  /// </summary>
  Task<bool> IsCurrentUserCDAdmin();
}
