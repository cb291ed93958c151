// Stand-in for the Vcp framework.
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Vcp.Modularity;

public record ServiceConfigurationContext(IServiceCollection Services);

public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes => dependedTypes;
}

public abstract class VcpModule
{
    public ServiceConfigurationContext ServiceConfigurationContext { get; set; }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class =>
        ServiceConfigurationContext.Services.Configure(configureOptions);
}
