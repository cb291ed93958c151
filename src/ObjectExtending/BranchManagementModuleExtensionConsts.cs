/*
 * Names used as keys for the branch module and entity extension settings.
 */
namespace Ixtetor.Vcp.ObjectExtending;

public class BranchManagementModuleExtensionConsts
{
    public const string ModuleName = "BranchManagement";

    public static class EntityNames
    {
        public const string Branch = "Branch";
    }
}
