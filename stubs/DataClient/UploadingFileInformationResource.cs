// Stand-in for the data client's model of the same name, there so that the contracts compile.
// The real one comes with the product's data client assembly; no file of this project reads a member of it.

namespace caltevia.empower.DataClient.Client.Models.FileUpload;

/// <summary>
/// What IFileService.SaveFile returns for the file it uploads.
/// </summary>
public class UploadingFileInformationResource {
}
