/*
 * Language contracts: the service combines setting a culture and reading it back with listing the
 * available cultures.
 */
using System.Collections.Generic;
using System.Globalization;

namespace caltevia.empower.Core.Contracts.Services.ProductLanguage;
public interface IProductLanguageHost
{
    CultureInfo GetProductLanguage();
}
public interface IProductLanguageInitializer
{
  void Initialize(CultureInfo culture);
}
public interface IProductLanguageService : IProductLanguageInitializer, IProductLanguageHost
{
  IEnumerable<CultureInfo> GetAvailableCultures();
}
