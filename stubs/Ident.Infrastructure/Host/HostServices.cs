// Stand-in for the host application's start-up: fills a container with the host's services the way the
// host does before it loads the module. Used by the example and the tests.
using System;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services;
using Ident.Infrastructure.Services.LIMSExport;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Presentation.Dialogs;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Progress;
using Qiagen.QiaAuth.Services;
using Unity;
using Unity.Lifetime;

namespace Ident.Infrastructure.Host
{
    public static class HostServices
    {
        public static IUnityContainer Register(IUnityContainer container)
        {
            container.RegisterInstance<IUnityContainer>(container);
            container.RegisterType<IEventAggregator, EventAggregator>(new ContainerControlledLifetimeManager());
            container.RegisterType<IQiagenLoggerFacade, LoggerFacade>(new ContainerControlledLifetimeManager());
            container.RegisterType<IDispatcher, Dispatcher>(new ContainerControlledLifetimeManager());
            container.RegisterType<IUnitOfWorkFactory, UnitOfWorkFactory>(new ContainerControlledLifetimeManager());
            container.RegisterType<IIdentAuditTrailLogger, AuditTrailLogger>(new ContainerControlledLifetimeManager());
            container.RegisterType<IReportProfileRepository, InMemoryReportProfileRepository>(new ContainerControlledLifetimeManager());
            container.RegisterType<IXmlSerializationService, XmlSerializationService>(new ContainerControlledLifetimeManager());
            var settings = new InMemorySettingsRepository();
            container.RegisterInstance<ISystemSettingsRepository>(settings);
            container.RegisterInstance<ILocalSettingsRepository>(settings);
            container.RegisterInstance<IApplicationVersionRepository>(settings);
            container.RegisterType<ISessionController, SessionController>(new ContainerControlledLifetimeManager());
            var experimentData = new InMemoryExperimentData();
            container.RegisterInstance<IAssayProfileRepository>(experimentData);
            container.RegisterInstance<IAuditTrailRepository>(experimentData);
            container.RegisterInstance<IInstrumentRepository>(experimentData);
            container.RegisterInstance<IExperimentRepositoryProxy>(experimentData);
            container.RegisterType<IRunProfileCompatibilityCheckService, RunProfileCompatibilityCheckService>();
            container.RegisterType<IPluginBehaviorService, PluginBehaviorService>();
            container.RegisterType<IPluginReportDetailsService, PluginReportDetailsService>();
            container.RegisterType<IExperimentPlotDataService, ExperimentPlotDataService>();
            var users = new UserManagementService();
            users.Users.Add(container.Resolve<ISessionController>().CurrentSession.CurrentUser);
            container.RegisterInstance<IUserManagementService>(users);
            container.RegisterType<ISystemConstantsService, SystemConstantsService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IQiasymphonySignerService, QiasymphonySignerService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IPluginManager, PluginManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<ILimsExportDetailsService, LimsExportDetailsService>();
            container.RegisterType<IIdentEditionService, IdentEditionService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IMostRecentlyUsedService, MostRecentlyUsedService>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISecurityConfiguration, SecurityConfiguration>(new ContainerControlledLifetimeManager());
            container.RegisterType<IComponentDispatcher, ComponentDispatcher>(new ContainerControlledLifetimeManager());
            return container;
        }

        /// <summary>Registers the host's WPF dialogs and its user interface thread's dispatcher; only a WPF host calls
        /// this, on that thread.</summary>
        public static IUnityContainer RegisterDialogs(IUnityContainer container)
        {
            container.RegisterInstance<IDispatcher>(new UserInterfaceDispatcher(System.Windows.Threading.Dispatcher.CurrentDispatcher));
            container.RegisterType<IConfirmationDialogViewModel, ConfirmationDialogViewModel>();
            container.RegisterType<IErrorDialogViewModel, ErrorDialogViewModel>();
            container.RegisterType<IInformationDialogViewModel, InformationDialogViewModel>();
            container.RegisterType<IOpenFileDialogViewModel, OpenFileDialogViewModel>();
            container.RegisterType<ISaveFileDialogViewModel, SaveFileDialogViewModel>();
            container.RegisterType<IBusyDialogViewModel, BusyDialogViewModel>(new ContainerControlledLifetimeManager());
            return container;
        }
    }

    /// <summary>The host's message loop; a modal WPF window keeps it running by itself.</summary>
    public class ComponentDispatcher : IComponentDispatcher
    {
    }

    /// <summary>Runs each action on the calling thread, for a host without a user interface thread.</summary>
    public class Dispatcher : IDispatcher
    {
        public void Invoke(Action action)
        {
            action();
        }
    }
}
