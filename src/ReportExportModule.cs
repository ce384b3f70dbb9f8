/*
 * Wires the report and export feature into a Unity container. When the module framework calls
 * Initialize, each report option page gets its view and view model mapped to interfaces and paired
 * with each other. The profile, report generation, rendering and LIMS export services are also
 * mapped to their implementations. Nothing is built here: the container creates instances only
 * when something later resolves one of these interfaces, so Initialize must run before any such
 * resolution. Registrations without a lifetime manager use Unity's default of a new instance per
 * resolve, while those given a ContainerControlledLifetimeManager share one instance per
 * container.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.Infrastructure.BaseClasses;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.Services.LIMSExport;
using Ident.ReportExport.ReportProfileManagement.Dialogs.ReportPages.OptionPages;
using Ident.ReportExport.Dialogs.ReportPages;
using Ident.ReportExport.Dialogs.ReportPages.OptionPages;
using Ident.ReportExport.Dialogs;
using Ident.ReportExport.Report_Generation.SettingsReportGenerator;
using Ident.ReportExport.Report_Generation.SystemSettingsReportGeneration;
using Ident.ReportExport.Services.AuditTrailReportGenerator;
using Ident.ReportExport.Services.LIMSExport;
using Ident.ReportExport.Services.ReportGenerator;
using Ident.ReportExport.Services.ReportProfileImportExport;
using Ident.ReportExport.Services;
using Microsoft.Practices.Composite.Modularity;
using Unity;
using Unity.Lifetime;
using Qiagen.ApplicationFramework.Presentation.Utility;

namespace Ident.ReportExport
{
  /// <summary>
  /// Loaded as a Prism module: the module framework constructs it with the container and then calls
  /// Initialize.
  /// </summary>
  public class ReportExportModule : ModuleBase, IModule
  {
    /// <summary>
    /// The same container handed to the base class, kept so Initialize can add registrations to it.
    /// </summary>
    private IUnityContainer _container;

    public ReportExportModule(IUnityContainer container)
      : base(container)
    {
      _container = container;
    }
    /// <summary>
    /// Initializes this instance.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Module initialization as per the PRISM approach.")]
    public void Initialize()
    {
      #region Dialogs
      // Each option page below follows the same three steps: map the view interface, map the view
      // model interface, then pair the view model type with its view type so the view can be found
      // from the view model. A new page needs all three.
      _container.RegisterType<IReportProfilePageView, ReportProfilePageView>();
      _container.RegisterType<IReportProfilePageViewModel, ReportProfilePageViewModel>();
      _container.InjectAssociatedViewType<ReportProfilePageViewModel, ReportProfilePageView>();

      _container.RegisterType<IReportContentSelectionView, ReportContentSelectionView>();
      _container.RegisterType<IReportContentSelectionViewModel, ReportContentSelectionViewModel>();
      _container.InjectAssociatedViewType<ReportContentSelectionViewModel, ReportContentSelectionView>();

      // The profile service goes through the base-class helper with a
      // ContainerControlledLifetimeManager, so every resolve in this container gets the same
      // instance and any state it keeps is shared by every page that uses it.
      RegisterLoggableClass<IReportProfileService, ReportProfileService>(new ContainerControlledLifetimeManager());
      _container.RegisterType<IReportHelperService, ReportHelperService>();

      // The save dialog is mapped straight to its view model; its view has no interface mapping
      // and is reached only through the view model pairing further down.
      _container.RegisterType<ISaveReportProfileDialog, SaveReportProfileDialogViewModel>();
      RegisterLoggableClass<IReportProfileImportService, ReportProfileImportService>();
      _container.RegisterType<IReportProfileExportService, ReportProfileExportService>();

      _container.InjectAssociatedViewType<SaveReportProfileDialogViewModel, SaveReportProfileDialogView>();

      _container.RegisterType<IReportAssayInformationOptionsView, ReportAssayInformationOptionsView>();
      _container.RegisterType<IReportAssayInformationOptionsViewModel, ReportAssayInformationOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportAssayInformationOptionsViewModel, ReportAssayInformationOptionsView>();

      _container.RegisterType<IReportExperimentInformationOptionsView, ReportExperimentInformationOptionsView>();
      _container.RegisterType<IReportExperimentInformationOptionsViewModel, ReportExperimentInformationOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportExperimentInformationOptionsViewModel, ReportExperimentInformationOptionsView>();

      _container.RegisterType<IReportUpstreamProcessDetailsOptionsView, ReportUpstreamProcessDetailsOptionsView>();
      _container.RegisterType<IReportUpstreamProcessDetailsOptionsViewModel, ReportUpstreamProcessDetailsOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportUpstreamProcessDetailsOptionsViewModel, ReportUpstreamProcessDetailsOptionsView>();

      _container.RegisterType<IReportGraphicsOptionsView, ReportGraphicsOptionsView>();
      _container.RegisterType<IReportGraphicsOptionsViewModel, ReportGraphicsOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportGraphicsOptionsViewModel, ReportGraphicsOptionsView>();

      _container.RegisterType<IReportExternalControlsOverviewOptionsView, ReportExternalControlsOverviewOptionsView>();
      _container.RegisterType<IReportExternalControlsOverviewOptionsViewModel, ReportExternalControlsOverviewOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportExternalControlsOverviewOptionsViewModel, ReportExternalControlsOverviewOptionsView>();

      _container.RegisterType<IReportTestResultsOverviewOptionsView, ReportTestResultsOverviewOptionsView>();
      _container.RegisterType<IReportTestResultsOverviewOptionsViewModel, ReportTestResultsOverviewOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportTestResultsOverviewOptionsViewModel, ReportTestResultsOverviewOptionsView>();

      _container.RegisterType<IReportUpstreamMessageOptionsView, ReportUpstreamMessageOptionsView>();
      _container.RegisterType<IReportUpstreamMessageOptionsViewModel, ReportUpstreamMessageOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportUpstreamMessageOptionsViewModel, ReportUpstreamMessageOptionsView>();

      _container.RegisterType<IReportAuditTrailOptionsView, ReportAuditTrailOptionsView>();
      _container.RegisterType<IReportAuditTrailOptionsViewModel, ReportAuditTrailOptionsViewModel>();
      _container.InjectAssociatedViewType<ReportAuditTrailOptionsViewModel, ReportAuditTrailOptionsView>();
      #endregion

      _container.RegisterType<IReportGenerationService, ReportGenerationService>();
      _container.RegisterType<IAuditTrailReportGenerationService, AuditTrailReportGenerationService>();
      // Settings report generation and the report renderer below are single instances per
      // container, while the other generation services here are created fresh on each resolve.
      _container.RegisterType<ISettingsReportGenerationService, SettingsReportGenerationService>(new ContainerControlledLifetimeManager());
      _container.RegisterType<IDisplayedDataService, DisplayedDataService>();

      _container.RegisterType<IReportRenderer, ReportRenderer>(new ContainerControlledLifetimeManager());

      // Unity resolves lazily, so the order of registrations within Initialize does not matter for
      // resolution. Registering the same interface again would replace this mapping.
      RegisterLoggableClass<ILIMSResultExportService, LIMSResultExportService>();
    }
  }
}
