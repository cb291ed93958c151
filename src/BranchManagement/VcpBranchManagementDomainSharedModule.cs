/*
 * Sets up branch management's shared configuration once the validation module it depends on is in
 * place. It embeds this assembly's files in the virtual file system and registers the localization
 * resource with "en". It also maps exception codes to that resource.
 */
using Ixtetor.Vcp.BranchManagement.Localization;
using Ixtetor.Vcp.Localization;
using Ixtetor.Vcp.Localization.ExceptionHandling;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.Validation;
using Ixtetor.Vcp.Validation.Localization;
using Ixtetor.Vcp.VirtualFileSystem;

namespace Ixtetor.Vcp.BranchManagement;

[DependsOn(
    typeof(VcpValidationModule)
)]
public class VcpBranchManagementDomainSharedModule : VcpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<VcpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<VcpBranchManagementDomainSharedModule>();
        });

        Configure<VcpLocalizationOptions>(options =>
        {
            // Validation texts are inherited through the base type, and the JSON texts are read
            // from this virtual path, which is served by the embedded file set added above.
            options.Resources
                .Add<VcpBranchManagementResource>("en")
                .AddBaseTypes(
                    typeof(VcpValidationResource)
                )
                .AddVirtualJson("/Ixtetor/Vcp/BranchManagement/Localization/Resources");
        });

        Configure<VcpExceptionLocalizationOptions>(options =>
        {
            // Error codes under this namespace take their messages from the branch resource.
            options.MapCodeNamespace("Ixtetor.Vcp.BranchManagement", typeof(VcpBranchManagementResource));
        });
    }
}
