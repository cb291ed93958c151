// Stand-in for the Vcp framework.
namespace Ixtetor.Vcp.Localization.ExceptionHandling;

public class VcpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

    public void MapCodeNamespace(string errorCodeNamespace, Type type) =>
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
}
