/*
 * Gives a typed shortcut for configuring the branch entity's extensions under its fixed entity
 * name, returning this configuration.
 */
using System;
using Ixtetor.Vcp.ObjectExtending.Modularity;

namespace Ixtetor.Vcp.ObjectExtending;

public class BranchManagementModuleExtensionConfiguration : ModuleExtensionConfiguration
{
    public BranchManagementModuleExtensionConfiguration ConfigureBranch(
        Action<EntityExtensionConfiguration> configureAction)
    {
        return this.ConfigureEntity(BranchManagementModuleExtensionConsts.EntityNames.Branch, configureAction);
    }
}
