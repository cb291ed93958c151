#:project ../src
#:property PublishAot=false
using System.Reflection;
using Ixtetor.Vcp.BranchManagement;
using Ixtetor.Vcp.Localization.ExceptionHandling;
using Ixtetor.Vcp.Modularity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

var context = new ServiceConfigurationContext(new ServiceCollection());
Load(typeof(VcpBranchManagementDomainSharedModule));
var mappings = context.Services.BuildServiceProvider()
    .GetRequiredService<IOptions<VcpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
foreach (var code in args)
    Console.WriteLine($"{code}: {mappings.GetValueOrDefault(code.Split(':')[0])?.Name ?? "no resource"}");

void Load(Type moduleType)
{
    foreach (var dependency in moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
        Load(dependency);
    var module = (VcpModule)Activator.CreateInstance(moduleType)!;
    module.ServiceConfigurationContext = context;
    module.ConfigureServices(context);
    Console.WriteLine($"Loaded {moduleType.Name}");
}
