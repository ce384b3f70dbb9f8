// Stand-in for Prism v2's module contract (Microsoft.Practices.Composite.Modularity), which no registry serves.
namespace Microsoft.Practices.Composite.Modularity
{
    /// <summary>A module that the host loads and then initializes.</summary>
    public interface IModule
    {
        void Initialize();
    }
}
