/*
 * Holds a settable maximum branch name length, defaulting to 64.
 */
namespace Ixtetor.Vcp.BranchManagement;

public static class BranchConsts
{
    public static int MaxNameLength { get; set; } = 64;
}
