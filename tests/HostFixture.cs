using Ident.Infrastructure.Host;
using Unity;

namespace Ident.ReportExport.Tests
{
    /// <summary>A container filled the way the host fills it before it loads the module.</summary>
    public static class HostFixture
    {
        public static IUnityContainer CreateContainer()
        {
            return HostServices.Register(new UnityContainer());
        }
    }
}
