/*
 * Reflection tests that load the contract interfaces from the built assembly and assert their
 * signatures, property types, setters, inheritance and generic constraints, without creating any
 * instance. The tests share no state and may run in any order; several use the ReadOnly helper.
 * The extern alias binds the attribute alias to the type in the contracts reference, so the
 * assembly-level attribute below is that type and not one of the same name elsewhere.
 */
extern alias contracts;

using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using caltevia.empower.Core.Contracts.Activation;
using caltevia.empower.Core.Contracts.CorporateDesign;
using caltevia.empower.Core.Contracts.Enums;
using caltevia.empower.Core.Contracts.FileTypes;
using caltevia.empower.Core.Contracts.General;
using caltevia.empower.Core.Contracts.Permissions;
using caltevia.empower.Core.Contracts.Principal;
using caltevia.empower.Core.Contracts.Provider.SettingsProvider;
using caltevia.empower.Core.Contracts.Services;
using caltevia.empower.Core.Contracts.Services.ProductLanguage;
using caltevia.empower.Core.Contracts.Undo;
using caltevia.empower.Core.Contracts.Upload;
using Xunit;
using SuppressIldasm = contracts::System.Runtime.CompilerServices.SuppressIldasmAttribute;

[assembly: SuppressIldasm]

namespace caltevia.empower.Core.Contracts.Tests;

/// <summary>
/// Checks, on the built assembly, the shape that each contract area's comments promise a caller.
/// </summary>
public class ContractTests {
  /// <summary>
  /// True when no public property has a setter, and also when the type has none. On an interface
  /// this sees only properties declared there, not those of base interfaces.
  /// </summary>
  private static bool ReadOnly(Type type) => type.GetProperties().All(p => !p.CanWrite);

  [Fact]
  public void ActivateTakesTheWindowShownTaskAndAnswersTrueOrFalse() {
    var activate = typeof(IActivationHandler).GetMethod(nameof(IActivationHandler.Activate));
    // Single throws unless there is exactly one parameter, so adding a parameter also fails this
    // test.
    Assert.Equal(typeof(Task), activate.GetParameters().Single().ParameterType);
    Assert.Equal(typeof(Task<bool>), activate.ReturnType);
  }

  [Fact]
  public void ColorTypesNameColorFlagsAndTheProviderCannotChangeTheCache() {
    // Maps each enum name to a flag property name, e.g. "FillColors" becomes "IsFill".
    var flags = Enum.GetNames(typeof(ColorType)).Select(n => "Is" + n.Replace("Colors", "")).ToList();
    // Sorting makes the enum's declaration order irrelevant; only the set of three names counts.
    Assert.Equal(new[] { "IsFill", "IsFont", "IsLine" }, flags.OrderBy(f => f));
    Assert.All(flags, f => Assert.Equal(typeof(bool), typeof(IColor).GetProperty(f).PropertyType));
    var cacheMembers = typeof(ICorporateDesignCache).GetMembers().Select(m => m.ToString()).ToList();
    // Members are compared by their ToString signature, so every provider member must also exist,
    // with the same signature, on the cache.
    Assert.All(typeof(ICorporateDesignProvider).GetMembers(), m => Assert.Contains(m.ToString(), cacheMembers));
    Assert.True(ReadOnly(typeof(ICorporateDesignProvider)));
    // GetMethod returns null when the provider declares no such method, which keeps these
    // cache-only methods off it.
    Assert.Null(typeof(ICorporateDesignProvider).GetMethod(nameof(ICorporateDesignCache.InitializeCache)));
    Assert.Null(typeof(ICorporateDesignProvider).GetMethod(nameof(ICorporateDesignCache.SetCurrectCorporateDesignId)));
  }

  [Fact]
  public void ScanAsyncReadsAStreamAndMayFindAFileType() {
    var scan = typeof(IFileTypeScanner).GetMethod(nameof(IFileTypeScanner.ScanAsync));
    Assert.Equal(typeof(Stream), scan.GetParameters().Single().ParameterType);
    Assert.Equal(typeof(Task<IFileTypeInfo>), scan.ReturnType);
  }

  [Fact]
  public void BulkCollectionsTakeNonGenericRangesAndCallersSetIsDirty() {
    // Every method must take exactly one parameter, of the non-generic IEnumerable type.
    Assert.All(typeof(IBulkCollection).GetMethods(), m => Assert.Equal(typeof(IEnumerable), m.GetParameters().Single().ParameterType));
    Assert.True(typeof(IMutable).GetProperty(nameof(IMutable.IsDirty)).CanWrite);
  }

  [Fact]
  public void PermissionsAreReadOnlyAndSavingMayLeaveInheritanceUnchanged() {
    Assert.True(ReadOnly(typeof(IPermission)));
    Assert.True(ReadOnly(typeof(IPermissionRole)));
    var doesNotInherit = typeof(ISaveFolderPermissionRoleAssignments).GetProperty(nameof(ISaveFolderPermissionRoleAssignments.DoesNotInherit));
    Assert.Equal(typeof(bool?), doesNotInherit.PropertyType);
  }

  [Fact]
  public void PrincipalsAreReadOnlyWhileUsersAreSettable() {
    Assert.True(typeof(IPrincipal).IsAssignableFrom(typeof(IPrincipalUser)));
    Assert.True(typeof(IPrincipal).IsAssignableFrom(typeof(IPrincipalGroup)));
    Assert.True(ReadOnly(typeof(IPrincipal)) && ReadOnly(typeof(IPrincipalUser)) && ReadOnly(typeof(IPrincipalGroup)));
    // The property name is the failure message, so a failing run names the property without a
    // setter.
    Assert.All(typeof(IUser).GetProperties(), p => Assert.True(p.CanWrite, p.Name));
  }

  [Fact]
  public void BrandingColorMayBeMissing() {
    Assert.Equal(typeof(Color?), typeof(ICoreSettings).GetProperty(nameof(ICoreSettings.BrandingColor)).PropertyType);
  }

  [Fact]
  public void GetAllUsersWarnsAndUserSettingsNeedAClassWithADefaultConstructor() {
    // If the attribute were missing, GetCustomAttribute would return null and the next line would
    // throw, failing the test.
    var obsolete = typeof(IUserService).GetMethod("GetAllUsersAsync").GetCustomAttribute<ObsoleteAttribute>();
    Assert.False(obsolete.IsError);
    var settingsType = typeof(IUserPreferenceService).GetMethod(nameof(IUserPreferenceService.GetUserSettings)).GetGenericArguments().Single();
    // Plain equality, not a flag test, so any further constraint flag also fails.
    Assert.Equal(GenericParameterAttributes.ReferenceTypeConstraint | GenericParameterAttributes.DefaultConstructorConstraint,
      settingsType.GenericParameterAttributes);
  }

  [Fact]
  public void ProductLanguageServiceInitializesAndHostsTheLanguage() {
    Assert.True(typeof(IProductLanguageInitializer).IsAssignableFrom(typeof(IProductLanguageService)));
    Assert.True(typeof(IProductLanguageHost).IsAssignableFrom(typeof(IProductLanguageService)));
  }

  [Fact]
  public void SuppressIldasmMarksTheAssemblyItIsAppliedTo() {
    // Exactly one instance must be found, from the assembly-level attribute above.
    Assert.Single(typeof(ContractTests).Assembly.GetCustomAttributes<SuppressIldasm>());
  }

  [Fact]
  public void UndoRecordTokensAreDisposable() {
    var token = typeof(IUndoProvider).GetMethod(nameof(IUndoProvider.StartNewUndoRecord)).ReturnType;
    Assert.True(typeof(IDisposable).IsAssignableFrom(token));
  }

  [Fact]
  public void UploadsMayNameNoCorporateDesign() {
    // The nullable type lets an upload carry no corporate design id.
    Assert.Equal(typeof(Guid?), typeof(IUploadFileMetadata).GetProperty(nameof(IUploadFileMetadata.CorporateDesignId)).PropertyType);
  }
}
