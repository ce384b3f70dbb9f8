using System;
using System.Windows;
using Ident.Infrastructure.Host;
using Ident.ReportExport.Dialogs.ReportPages;
using Qiagen.ApplicationFramework.Presentation.Regions;
using Unity;

namespace Ident.ReportExport.Example
{
    /// <summary>
    /// The host's part: fills a container with the host's services, loads the module and shows the report profile page.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var application = new Application();
            var container = HostServices.RegisterDialogs(HostServices.Register(new UnityContainer()));

            new ReportExportModule(container).Initialize();

            var page = container.Resolve<IReportProfilePageViewModel>();
            page.Prepare(new RegionManager(), "MainRegion");
            page.Activate();

            var window = new Window { Title = "Report profiles", Width = 900, Height = 600, Content = page.View };
            application.Run(window);
        }
    }
}
