/*
 * Empty marker type naming the "VcpBranchManagement" localization resource.
 */
using Ixtetor.Vcp.Localization;

namespace Ixtetor.Vcp.BranchManagement.Localization;

[LocalizationResourceName("VcpBranchManagement")]
public class VcpBranchManagementResource
{
}
