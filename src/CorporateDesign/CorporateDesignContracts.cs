/*
 * Defines the corporate design model and the contracts that load, cache and edit it. A design
 * groups allowed colors, font sizes, font names and product names. Each color carries RGB
 * components, usage flags and ordering data, and can convert itself to a System.Drawing.Color. The
 * cache and the provider offer the same per-design lookups by Guid, while the service returns and
 * stores whole designs asynchronously.
 */
namespace caltevia.empower.Core.Contracts.CorporateDesign;

/// <summary>
/// Components are short values, and ToColor is the bridge to System.Drawing; as an ICloneable, an
/// implementation must supply a Clone that returns object.
/// </summary>
public interface IColor : System.ICloneable {
  short R { get; set; }
  short B { get; set; }
  short G { get; set; }
  System.Guid Id { get; set; }
  bool IsFill { get; set; }
  bool IsFont { get; set; }
  bool IsLine { get; set; }
  string Name { get; set; }
  int DisplayOrder { get; set; }
  bool AllowTransparency { get; set; }
  bool IsVisible { get; set; }
  string Heading { get; set; }
  bool IsPlaceholder { get; set; }
  System.Drawing.Color ToColor();
}
public interface ICorporateDesign {
  System.Guid Id { get; set; }
  string Name { get; set; }
  int DisplayOrder { get; set; }
  System.Collections.Generic.IEnumerable<IColor> AllowedColors { get; set; }
  System.Collections.Generic.IEnumerable<float> AllowedFontSizes { get; set; }
  System.Collections.Generic.IEnumerable<string> AllowedFontNames { get; set; }
  System.Collections.Generic.IEnumerable<string> Products { get; set; }
  /// <summary>
  /// Held as a single string rather than a collection, unlike the other allowed-value members.
  /// </summary>
  string DeactivatedDesignChecks { get; set; }
}
/// <summary>
/// Repeats the provider's current id and its three lookups, and adds a setter for the current
/// design id and a method that takes a full set of designs; it does not derive from
/// ICorporateDesignProvider.
/// </summary>
public interface ICorporateDesignCache {
  System.Guid CurrentCorporateDesignId { get; }
  void SetCurrectCorporateDesignId(System.Guid corporateDesignId);
  void InitializeCache(System.Collections.Generic.IEnumerable<ICorporateDesign> corporateDesigns);
  System.Collections.Generic.IEnumerable<IColor> GetAllowedColors(System.Guid corporateDesignId);
  System.Collections.Generic.IEnumerable<string> GetAllowedFontNames(System.Guid corporateDesignId);
  System.Collections.Generic.IEnumerable<float> GetAllowedFontSizes(System.Guid corporateDesignId);
}
public interface ICorporateDesignContainer {
  ICorporateDesign CorporateDesign { get; set; }
  System.Collections.Generic.IEnumerable<IColor> AllowedColors { get; set; }
  System.Collections.Generic.IEnumerable<float> AllowedFontSizes { get; set; }
  System.Collections.Generic.IEnumerable<string> AllowedFontNames { get; set; }
  System.Collections.Generic.IEnumerable<string> Products { get; set; }
}
public interface ICorporateDesignProvider {
  System.Guid CurrentCorporateDesignId { get; }
  System.Collections.Generic.IEnumerable<IColor> GetAllowedColors(System.Guid corporateDesignId);
  System.Collections.Generic.IEnumerable<string> GetAllowedFontNames(System.Guid corporateDesignId);
  System.Collections.Generic.IEnumerable<float> GetAllowedFontSizes(System.Guid corporateDesignId);
}
public interface IDisplaySortableViewModel {
  void MoveDisplayOrder(int fromIndex, int toIndex);
}
public interface ICorporateDesignService {
  System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<ICorporateDesign>> GetAllCorporateDesigns(string productFilter);
  /// <summary>
  /// Update and insert take an optional cancellation token and return a design object, while the
  /// fetch and delete calls take no token.
  /// </summary>
  System.Threading.Tasks.Task<ICorporateDesign> UpdateCorporateDesign(ICorporateDesign design, System.Threading.CancellationToken cancellationToken = default);
  System.Threading.Tasks.Task<ICorporateDesign> InsertCorporateDesign(ICorporateDesign design, System.Threading.CancellationToken cancellationToken = default);
  System.Threading.Tasks.Task DeleteCorporateDesign(ICorporateDesign design);
}
