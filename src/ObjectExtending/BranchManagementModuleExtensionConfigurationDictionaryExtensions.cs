/*
 * Adds an extension method on the module dictionary that configures branch management extensions
 * under the fixed "BranchManagement" module name and returns the dictionary.
 */
using System;
using Ixtetor.Vcp.ObjectExtending.Modularity;

namespace Ixtetor.Vcp.ObjectExtending;

public static class BranchManagementModuleExtensionConfigurationDictionaryExtensions
{
    public static ModuleExtensionConfigurationDictionary ConfigureBranchManagement(
        this ModuleExtensionConfigurationDictionary modules,
        Action<BranchManagementModuleExtensionConfiguration> configureAction)
    {
        return modules.ConfigureModule(BranchManagementModuleExtensionConsts.ModuleName, configureAction);
    }
}
