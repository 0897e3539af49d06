/*
 * Read-only settings contracts grouped into core values and shared values, which cover profile
 * search, the help center address and ribbon color column counts; the root provider also exposes
 * an asynchronous Initialize.
 */
using System.Drawing;
using System.Threading.Tasks;

namespace caltevia.empower.Core.Contracts.Provider.SettingsProvider;
using System;

public interface ICoreSettings {
  /// <summary>
  /// Nullable, so having no branding color is a valid state distinct from any color value.
  /// </summary>
  Nullable<Color> BrandingColor { get; }
  string DatabaseId { get; }

  /// <summary>
  /// Gets the platform type.
  /// </summary>
  /// <value>The platform type.</value>
  string PlatformType { get; }
}
public interface IEavSettings {
  bool EnableProfileSearch { get; }
}
public interface ILinkButtonSettings {
  string Icon { get; }

  string Name { get; }

  string Url { get; }
}
public interface IRibbonSettings {
  int FillColorColumns { get; }
  int FontColorColumns { get; }
  int LineColorColumns { get; }
}
public interface ISettingsProviderCore {
  ICoreSettings Core { get; }
  ISharedSettings Shared { get; }
  Task Initialize();
}
public interface ISharedSettings {
  IEavSettings Eav { get; }
  string HelpCenterUrl { get; }
  IRibbonSettings Ribbon { get; }
}
