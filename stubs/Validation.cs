// Stand-in for the Vcp framework.
namespace Ixtetor.Vcp.Validation
{
    public class VcpValidationModule : Modularity.VcpModule;
}

namespace Ixtetor.Vcp.Validation.Localization
{
    public class VcpValidationResource;
}
