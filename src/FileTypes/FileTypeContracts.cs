/*
 * Contracts for finding a file's type from a stream, matched against registered entries that each
 * have an extension, a description and signature bytes.
 */
using System.IO;
using System.Threading.Tasks;

namespace caltevia.empower.Core.Contracts.FileTypes;
using System.Collections.Generic;

public interface IFileTypeInfo {
  bool IsXmlOrSvg { get; }
  string Description { get; }
  string Extension { get; }
  byte[] SignatureBytes { get; }
}
public interface IFileTypeScanner {
  void RegisterFileTypes(IEnumerable<IFileTypeInfo> fileTypeInfos);
  Task<IFileTypeInfo>ScanAsync(Stream fileStream);
}
