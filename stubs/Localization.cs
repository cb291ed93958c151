// Stand-in for the Vcp framework.
namespace Ixtetor.Vcp.Localization;

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name => name;
}

public class VcpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = [];
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName) =>
        this[typeof(TResource)] = new(defaultCultureName);
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName => defaultCultureName;
    public List<Type> BaseResourceTypes { get; } = [];
    public string VirtualJsonPath { get; private set; }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPath = virtualPath;
        return this;
    }
}
