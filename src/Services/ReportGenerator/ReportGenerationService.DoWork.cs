/*
 * Builds a report definition on a worker thread from a ReportPayload and hands the result back
 * through events. DoWork stores the payload's settings on the worker and creates a QiaReport with
 * its data sources. It adds one data set for each section that is switched on, then generates the
 * header, body and footer, and writes the definition as RDLC into a memory stream. ShouldStop is
 * checked between the stages, and progress is reported at 5, 25 and 75. The graphics helpers turn
 * control and test samples into plot images per target and add them to the report parameter list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Threading;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.Reporting;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ReportExport.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Unity;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ReportExport.Services.ReportGenerator
{
    /// <summary>
    /// The ReportGenerationService is used to asynchronously generate reports.
    /// </summary>
    public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
    {
        /// <summary>
        /// The ReportWorker is used to do a to do the actual work of the service on a 
        /// separate thread.
        /// </summary>
        private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent,
                                                      ReportGenerationCompletedArgs,
                                                      ReportGenerationProgressEvent,
                                                      ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Builds the report definition from the given payload and sends the result.
            /// </summary>
            public override void DoWork(object data)
            {
                // The data argument must be a ReportPayload; its values are stored on the worker
                // so the later Generate and Show methods can read them without taking parameters.
                ReportPayload payload = data as ReportPayload;
                string experimentName = payload.ExperimentName;
                AssayProfileKey assayKey = payload.AssayKey;
                List<SampleIdentifierTO> sampleIdentifiers = payload.Samples;
                ReportProfile = payload.ReportProfile;
                _reportFileName = payload.ReportFileName;
                _takeAllTestSamples = payload.TakeAllTestSamples;
                ReportSelectedUnit = payload.ReportSelectedUnit;
                ConcentrationDisplayFormat = payload.SelectedDisplayFormat;
                _concentrationSource = payload.SelectedConcentrationSource;
                // Clears any report kept from an earlier run, so a stop before the next block
                // leaves no old definition behind.
                _qiaReport = null;
                // PopulateData receives this list, and the same list is passed to every completed
                // event at the end, even when the run stops early.
                List<ReportDataSource> reportDataSources = new List<ReportDataSource>();

                if (!ShouldStop())
                {
                    // Eight data sources are registered up front, before PopulateData runs and
                    // before any section data set is added.
                    _qiaReport = new QiaReport(ReportHelper.PageSize, ReportHelper.PrintMargins);
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");
                    _qiaReport.AddDataSource("", "");

                    if (!ShouldStop())
                    {
                        // PopulateData is skipped if a stop was requested, but the section data
                        // sets below are still added because they are outside this check.
                        PopulateData(experimentName, assayKey, sampleIdentifiers, reportDataSources);
                    }

                    // Each section data set is added only when its Show method returns true, so
                    // the definition holds data sets just for the sections that will be rendered.
                    if (ShowAssayInformationSection())
                    {
                        DataSet assayInformationDataSet = _qiaReport.AddDataSet("", "");
                        assayInformationDataSet.AddField("", "");
                        assayInformationDataSet.AddField("", "");
                    }

                    if (ShowRGQRunInformationSection())
                    {
                        DataSet runInformationDataSet = _qiaReport.AddDataSet("", "");
                        runInformationDataSet.AddField("", "");
                        runInformationDataSet.AddField("", "");
                    }

                    if (ShowUpstreamProcessDetailsSection())
                    {
                        DataSet upstreamProcessDataSet = _qiaReport.AddDataSet("", "");
                        upstreamProcessDataSet.AddField("", "");
                        upstreamProcessDataSet.AddField("", "");
                    }

                    if (ShowExternalControlResultsSection())
                    {
                        // This section's data set gets thirteen fields, the same count as the test
                        // sample section below.
                        DataSet externalControlDataSet = _qiaReport.AddDataSet("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                        externalControlDataSet.AddField("", "");
                    }

                    if (ShowTestSampleResultsSection())
                    {
                        DataSet testSampleDataSet = _qiaReport.AddDataSet("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                        testSampleDataSet.AddField("", "");
                    }

                    if (ShowFlagSection())
                    {
                        // The flag section data set gets seven fields, and the audit trail section
                        // below gets four.
                        DataSet flagDataSet = _qiaReport.AddDataSet("", "");
                        flagDataSet.AddField("", "");
                        flagDataSet.AddField("", "");
                        flagDataSet.AddField("", "");
                        flagDataSet.AddField("", "");
                        flagDataSet.AddField("", "");
                        flagDataSet.AddField("", "");
                        flagDataSet.AddField("", "");
                    }

                    if (ShowAuditTrailInformationSection())
                    {
                        DataSet auditTrailDataSet = _qiaReport.AddDataSet("", "");
                        auditTrailDataSet.AddField("", "");
                        auditTrailDataSet.AddField("", "");
                        auditTrailDataSet.AddField("", "");
                        auditTrailDataSet.AddField("", "");
                    }

                    // Unlike the section data sets above, this one is always added, whatever the
                    // section settings.
                    _qiaReport.AddDataSet("", "").AddField("", "");
                    // The 5 percent step is reported once the report object and its data sets
                    // exist, before the custom code is set and before any content is generated.
                    SendProgressEvent(new ReportGenerationProgressArgs(5, Handle));
                    GenerateCodeForReport();
                }

                // This decides how the run ends: with a sample set, the report is built and
                // returned; without one, the run fails with an OptimisticLockException unless a
                // stop was requested.
                if (ReportSelectedSampleSet != null)
                {
                    if (!ShouldStop())
                    {
                        // Header, body and footer are generated in this order, each behind its own
                        // stop check, so a stop between stages skips the later ones; progress
                        // reaches 25 after the header and 75 after the body.
                        GenerateReportHeader();
                        SendProgressEvent(new ReportGenerationProgressArgs(25, Handle));
                    }

                    if (!ShouldStop())
                    {
                        GenerateReportBody();
                        SendProgressEvent(new ReportGenerationProgressArgs(75, Handle));
                    }

                    if (!ShouldStop())
                    {
                        GenerateReportFooter();
                    }

                    if (!ShouldStop())
                    {
                        // A new stream is made for each run that gets this far; rewinding it to
                        // position 0 lets the receiver read the RDLC from the start.
                        _memoryStream = new MemoryStream();
                        _qiaReport.TransformToRdlc(_memoryStream);
                        _memoryStream.Position = 0;
                    }

                    // The stop state is read again here, so a stop requested during the footer or
                    // transform step is still reported in the completed arguments.
                    SendCompletedEvent(new ReportGenerationCompletedArgs(null, ShouldStop(), Handle, null, reportDataSources, _memoryStream));
                    return;
                }

                if (!ShouldStop())
                {
                    // Without a sample set the run ends as an error through
                    // CreateExceptionArguments rather than as a normal completion.
                    SendCompletedEvent(CreateExceptionArguments(new OptimisticLockException()));
                    return;
                }

                // Reached only when there is no sample set and a stop was requested; it reports
                // the cancelled run with the data source list and whatever stream the worker
                // holds.
                SendCompletedEvent(new ReportGenerationCompletedArgs(null, ShouldStop(), Handle, null, reportDataSources, _memoryStream));
            }

            /// <summary>
            /// Sets the custom code used by the report definition.
            /// </summary>
            private void GenerateCodeForReport()
            {
                // The custom code is assigned once per run, after the data sets exist and before
                // the header, body and footer are generated.
                _qiaReport.Code = "";
            }

            /// <summary>
            /// Adds the raw, processed and standard-curve images in that order, so their parameter
            /// entries follow the same order; the dispatcher shutdown comes only after all three.
            /// </summary>
            private void PopulateGraphicalData()
            {
                SetRawData();
                SetProcessedData();
                SetStandardCurveData();
               
                // ExitAllFrames asks every nested dispatcher frame to exit, and InvokeShutdown
                // then shuts down the dispatcher of the thread running this method, so that
                // dispatcher runs no more work afterwards.
                System.Windows.Threading.Dispatcher.ExitAllFrames();
                
               System.Windows.Threading.Dispatcher.CurrentDispatcher.InvokeShutdown();
            }
            /// <summary>
            ///  This function will extract RawData Image and add to ReportParametersList
            /// </summary>
            private void SetRawData()
            {
                // The plot service is given control samples first, then test samples, and is
                // initialised again in each of the three image methods with the same inputs.
                List<Sample> sampleList = new List<Sample>();
                sampleList.AddRange(ControlSample);
                sampleList.AddRange(TestSample);
               _experimentPlotDataService.Initialize(ReportSelectedSampleSet, Profile, sampleList, false, ReportSelectedUnit);

               foreach (TargetProfile targetProfile in Profile.TargetProfiles)
               {
                   // Only internal, external and alternate targets get a raw data image; targets
                   // of any other type are skipped.
                   if (targetProfile.TargetType == TargetType.Internal || targetProfile.TargetType == TargetType.External || targetProfile.TargetType == TargetType.Alternate)
                   {
                       if (ReportProfile.Graphics.ShowRawData)
                       {
                           // The parameter key is the localized raw data label formatted with the
                           // target name, and its value is the image the plot service returns for
                           // that target.
                           _reportParametersList.Add(StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_Graphics_RawData, targetProfile.Name), _experimentPlotDataService.GetRawDataImage(Profile, targetProfile.Name));
                       }
                   }
               }
               
            }

            /// <summary>
            /// This function will extract ProcessedData Image and add to ReportParametersList
            /// </summary>
            private void SetProcessedData()
            {
                List<Sample> sampleList = new List<Sample>();
                sampleList.AddRange(ControlSample);
                sampleList.AddRange(TestSample);
               _experimentPlotDataService.Initialize(ReportSelectedSampleSet, Profile, sampleList, false, ReportSelectedUnit);
               
               foreach (TargetProfile targetProfile in Profile.TargetProfiles)
               {
                   // The same target type filter as the raw data images, so both image kinds cover
                   // the same targets.
                   if (targetProfile.TargetType == TargetType.Internal || targetProfile.TargetType == TargetType.External || targetProfile.TargetType == TargetType.Alternate)
                   {
                       if (ReportProfile.Graphics.ShowProcessedData)
                       {
                           // Keys use the processed data label, so they stay separate from the raw
                           // data keys for the same target name.
                           _reportParametersList.Add(StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_Graphics_ProcessedData, targetProfile.Name), _experimentPlotDataService.GetProcessedDataImage(Profile, targetProfile.Name));
                       }
                   }
               }
                
            }
            /// <summary>
            /// This function will extract StandardCurveData Image and add to ReportParametersList
            /// </summary>
            private void SetStandardCurveData()
            {
                List<Sample> sampleList = new List<Sample>();
                sampleList.AddRange(ControlSample);
                sampleList.AddRange(TestSample);
               _experimentPlotDataService.Initialize(ReportSelectedSampleSet, Profile, sampleList, false, ReportSelectedUnit);
               
               foreach (TargetProfile targetProfile in Profile.TargetProfiles)
               {
                   // Standard curves are added only for alternate targets, a narrower filter than
                   // the raw and processed images.
                   if (targetProfile.TargetType == TargetType.Alternate)
                   {
                       if (ReportProfile.Graphics.ShowStandardCurve)
                       {

                           // Unlike the other two image methods, this call takes the selected
                           // sample set rather than the profile, and returns an image path that is
                           // stored as the parameter value.
                           string standardCurveDataImagePath = _experimentPlotDataService.GetStandardCurveDataImage(ReportSelectedSampleSet, targetProfile.Name);
                           
                           _reportParametersList.Add(StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_Graphics_StandardCurve, targetProfile.Name), standardCurveDataImagePath);
                           // The target is recorded alongside its image, so _standardCurveTargets lists
                           // exactly the targets that got a standard-curve entry.
                           _standardCurveTargets .Add(targetProfile);


                       }
                   }
               }
              
            }

        }

   }
}
