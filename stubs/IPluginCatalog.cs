// Stands in for the package Weikio.PluginFramework.Abstractions, which the registry here does not serve.
namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog
    {
    }
}
