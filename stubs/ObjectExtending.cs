// Stand-in for the Vcp framework.
using System.Collections.Concurrent;

namespace Ixtetor.Vcp.ObjectExtending.Modularity;

public class EntityExtensionConfiguration;

public class ModuleExtensionConfiguration
{
    public ConcurrentDictionary<string, EntityExtensionConfiguration> Entities { get; } = [];
}

public static class ModuleExtensionConfigurationExtensions
{
    public static T ConfigureEntity<T>(this T module, string entityName,
        Action<EntityExtensionConfiguration> configureAction) where T : ModuleExtensionConfiguration
    {
        configureAction(module.Entities.GetOrAdd(entityName, _ => new()));
        return module;
    }
}

public class ModuleExtensionConfigurationDictionary : ConcurrentDictionary<string, ModuleExtensionConfiguration>
{
    public ModuleExtensionConfigurationDictionary ConfigureModule<T>(string moduleName, Action<T> configureAction)
        where T : ModuleExtensionConfiguration, new()
    {
        configureAction((T)GetOrAdd(moduleName, _ => new T()));
        return this;
    }
}
