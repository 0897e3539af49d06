using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using caltevia.empower.Core.Contracts.FileTypes;

namespace caltevia.empower.Core.Contracts.Example;

/// <summary>
/// A caller of the file-type contracts: registers a few types, then names the type of each file given.
/// </summary>
public static class Program {
  public static async Task<int> Main(string[] args) {
    if (args.Length == 0) {
      Console.WriteLine("usage: dotnet run --project example -- FILE...");
      return 1;
    }
    IFileTypeScanner scanner = new SignatureScanner();
    scanner.RegisterFileTypes(new IFileTypeInfo[] {
      new FileTypeInfo("png", "PNG image", new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }),
      new FileTypeInfo("pdf", "PDF document", Encoding.ASCII.GetBytes("%PDF-")),
      new FileTypeInfo("zip", "ZIP archive", new byte[] { 0x50, 0x4B, 0x03, 0x04 }),
      new FileTypeInfo("xml", "XML document", Encoding.ASCII.GetBytes("<?xml"), IsXmlOrSvg: true),
    });
    foreach (var path in args) {
      using var stream = File.OpenRead(path);
      var type = await scanner.ScanAsync(stream);
      Console.WriteLine(type == null ? $"{path}: unknown type" : $"{path}: .{type.Extension} ({type.Description})");
    }
    return 0;
  }
}

/// <summary>
/// A file type told by its leading bytes.
/// </summary>
public record FileTypeInfo(string Extension, string Description, byte[] SignatureBytes, bool IsXmlOrSvg = false) : IFileTypeInfo;

/// <summary>
/// Returns the registered type whose signature the stream starts with, or null when none does.
/// </summary>
public class SignatureScanner : IFileTypeScanner {
  private readonly List<IFileTypeInfo> fileTypes = new();

  public void RegisterFileTypes(IEnumerable<IFileTypeInfo> fileTypeInfos) => fileTypes.AddRange(fileTypeInfos);

  public async Task<IFileTypeInfo> ScanAsync(Stream fileStream) {
    var head = new byte[fileTypes.Select(t => t.SignatureBytes.Length).DefaultIfEmpty(0).Max()];
    var read = await fileStream.ReadAtLeastAsync(head, head.Length, throwOnEndOfStream: false);
    return fileTypes.FirstOrDefault(t => t.SignatureBytes.Length <= read && head.Take(t.SignatureBytes.Length).SequenceEqual(t.SignatureBytes));
  }
}
