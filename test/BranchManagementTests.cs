/*
 * Checks the branch management module's wiring with two xUnit tests. The first runs the module's
 * ConfigureServices on an empty service collection and reads the resulting options back from a
 * built provider. The second calls the configuration extensions twice on one dictionary and
 * records each Branch entity they hand out.
 */
using Ixtetor.Vcp.BranchManagement;
using Ixtetor.Vcp.BranchManagement.Localization;
using Ixtetor.Vcp.Localization;
using Ixtetor.Vcp.Localization.ExceptionHandling;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.ObjectExtending;
using Ixtetor.Vcp.ObjectExtending.Modularity;
using Ixtetor.Vcp.Validation.Localization;
using Ixtetor.Vcp.VirtualFileSystem;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

public class BranchManagementTests
{
    [Fact]
    public void ConfigureServicesRegistersResourceJsonAndErrorCodes()
    {
        var context = new ServiceConfigurationContext(new ServiceCollection());
        // Only this module is configured, not the modules it depends on, so the options read below
        // hold this module's entries alone.
        new VcpBranchManagementDomainSharedModule { ServiceConfigurationContext = context }.ConfigureServices(context);
        var provider = context.Services.BuildServiceProvider();
        T Options<T>() where T : class => provider.GetRequiredService<IOptions<T>>().Value;

        var resource = Options<VcpLocalizationOptions>().Resources[typeof(VcpBranchManagementResource)];
        Assert.Equal("en", resource.DefaultCultureName);
        Assert.Equal([typeof(VcpValidationResource)], resource.BaseResourceTypes);
        Assert.Contains(Options<VcpVirtualFileSystemOptions>().FileSets,
            files => files.GetFileInfo(resource.VirtualJsonPath + "/en.json").Exists);
        // Assert.Single fails unless there is exactly one mapping, then returns that one entry for
        // comparison with the expected pair.
        Assert.Equal(KeyValuePair.Create("Ixtetor.Vcp.BranchManagement", typeof(VcpBranchManagementResource)),
            Assert.Single(Options<VcpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings));
    }

    [Fact]
    public void ConfigureBranchManagementHandsEveryCallTheSameBranch()
    {
        var modules = new ModuleExtensionConfigurationDictionary();
        var branches = new List<EntityExtensionConfiguration>();
        modules.ConfigureBranchManagement(m => m.ConfigureBranch(branches.Add))
            .ConfigureBranchManagement(m => m.ConfigureBranch(branches.Add));
        // The expected list is the stored entity followed by the first recorded one. The check
        // passes only if there are exactly two recordings and both are the object stored under
        // BranchManagement and Branch. The entity type has no equality override, so references are
        // compared.
        Assert.Equal([modules["BranchManagement"].Entities["Branch"], branches[0]], branches);
    }
}
