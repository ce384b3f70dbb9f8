/*
 * Builds the data sources and layout for a report on one experiment and one selected assay
 * profile. PopulateData loads the experiment by name inside a unit of work and fills the assay
 * profile cache, which also sets showGraphics and workflowExportCapability from each plugin. It
 * then drops the assays that do not match the selected key and loads settings, audit trail,
 * release, sample, plugin and QIAsymphony details into worker fields. After the unit of work ends,
 * it appends ReportDataSource entries to the caller's list, one for each enabled section.
 * DisplayGraphicsData lays out the graphics section in the report body, using _currentHeight as a
 * vertical cursor in centimetres.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportRegions;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ReportExport.Report_Generation.ReportGenerator;
using Unity;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;
using Qiagen.QiaAuth.Services;

namespace Ident.ReportExport.Services.ReportGenerator
{
    using Constants = Ident.ReportExport.Constants.Constants;

    public partial class ReportGenerationService :
        AsyncServiceBase,
        IReportGenerationService
    {

        #region worker

        private partial class ReportWorker :
            WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Initializes the assay profile cache (if necessary)
            /// </summary>
            private void InitializeAssayProfileCache(Experiment Experiment)
            {
                // Keys already in _assayProfiles are skipped, so each profile is loaded and its
                // plugin checked at most once while it stays cached.
                foreach (Assay assay in Experiment.Assays)
                {
                    if (!_assayProfiles.ContainsKey(assay.AssayProfileKey))
                    {
                        AssayProfile loadedAssayProfile = _assayProfileRepository.GetByNameVersionAndMode(assay.AssayProfileKey);
                        // The cache holds a deep clone without persistence information, while the
                        // plugin key below is read from the loaded instance.
                        _assayProfiles.Add(assay.AssayProfileKey, loadedAssayProfile.DeepCloneWithoutPersistenceInformation());

                        IPluginBehaviorService pluginBehaviorService = _container.Resolve<IPluginManager>().Resolve<IPluginBehaviorService>(loadedAssayProfile.PluginKey);

                        // This method only ever clears showGraphics; once a newly loaded profile's
                        // plugin lacks curve visualization, the flag stays false here.
                        if (!pluginBehaviorService.IsCurveVisualizationSupported)
                        {
                            showGraphics = false;
                        }

                        // The AND keeps the flag true only while every newly loaded plugin
                        // supports workflow export; for example true, true, false gives false.
                        workflowExportCapability &= pluginBehaviorService.IsWorkflowExportSupported;
                    }
                }
            }

            /// <summary>
            /// Displays the graphics section of the report.
            /// </summary>  
            private void DisplayGraphicsData()
            {
                // Counts only entries with a non-empty value; it names the report variable and
                // image and selects the standard curve target.
                int variableIndex = 0;

                double imageWidth = IMG_WIDTH_IN_CM;
                QiaReportRectangle qreportgraphicsrectangle;
                QiaReportImage graphicsvariableImg;

                double graphicsImageWidth = IMG_WIDTH_IN_CM;
                double graphicsImageHeight = 7.0;
                // The standard curve entries are taken to be the last ones in
                // _reportParametersList, so this is the first index that maps to a target below.
                int totalGraphicsCount = _reportParametersList.Count - _standardCurveTargets.Count;

                // With an empty parameter list no section is added at all, not even the headline.
                if (_reportParametersList.Count > 0)
                {
                    double sectionHeadlineHeight = 0.8;
                    // The section rectangle is 1.5 cm tall at the current cursor; KeepTogether
                    // keeps the headline and its underline on one page.
                    QiaReportRectangle graphicsReportSectionRectangle = new QiaReportRectangle(leftPositionOfSectiononPage, _currentHeight, imageWidth, 1.5, Color.Transparent);
                    graphicsReportSectionRectangle.Style.KeepTogether = true;

                    //Create the Headline.
                    QiaReportLabel graphicsHeadline = ReportHelper.CreateStandardHeadline(0.0, 0.0, imageWidth, sectionHeadlineHeight, Ident.ReportExport.Resources.Labels.lbl_Graphics);
                    // Setting DocumentMapLabel gives the graphics section its own entry in the
                    // report's document map.
                    graphicsHeadline.DocumentMapLabel = Ident.ReportExport.Resources.Labels.lbl_Graphics;
                    graphicsReportSectionRectangle.ReportItems.Add(graphicsHeadline);

                    //Create a line right under the Headline..
                    QiaReportRectangle graphicsHeadLineUnderline = new QiaReportRectangle(0.0, sectionHeadlineHeight, imageWidth, 0.01, ReportHelper.DarkBlue);
                    graphicsReportSectionRectangle.ReportItems.Add(graphicsHeadLineUnderline);

                    BasicReportRegion reportBody = _qiaReport.Body;
                    reportBody.Items.Add(graphicsReportSectionRectangle);

                    // The net move is 2.1 cm minus VERTICAL_DISTANCE_IN_CM, applied before the
                    // first target block.
                    _currentHeight -= VERTICAL_DISTANCE_IN_CM;
                    _currentHeight += 2.1;

                    foreach (KeyValuePair<string, string> curPair in _reportParametersList)
                    {
                        // An entry with an empty value is skipped without using up a variable
                        // index, so the indexes stay contiguous over the drawn images.
                        if (!string.IsNullOrEmpty(curPair.Value))
                        {
                            // Each target gets its own 10 cm wide container; its Extent.Height is
                            // read after the children are added, to move the cursor.
                            QiaReportRectangle qGraphicsTable = new QiaReportRectangle(leftPositionOfSectiononPage, _currentHeight, 10.0, 1.0, Color.Transparent);
                            double curPositionInTable = 0.0;
                            qGraphicsTable.Style.Border.Default.Style = BorderStyle.None;
                            qGraphicsTable.Style.KeepTogether = true;

                            //Target graphics headline
                            qGraphicsTable.ReportItems.Add(ReportHelper.CreateStandardHeadline(0.0, curPositionInTable, 10.0, sectionHeadlineHeight, curPair.Key));

                            // The image frame starts 0.5 cm below the 0.8 cm headline, at 1.3 cm
                            // inside the container.
                            curPositionInTable += sectionHeadlineHeight + 0.5;

                            //Graphic image
                            _qiaReport.AddVariable(Constants.VariableGraphicsPrefix + variableIndex, curPair.Value);
                            // The image source is an expression string built from the same
                            // variableIndex as the variable added just before, so both must use
                            // the same index for the image to find its value.
                            graphicsvariableImg = new QiaReportImage(0.0, 0.0, graphicsImageWidth, graphicsImageHeight, MIMEType.png, Constants.VariableParameter + variableIndex + Constants.VariableParameterClosingBrackets)
                            {
                                Name = Constants.VariableGraphicsPrefix + Convert.ToString(variableIndex, CultureInfo.CurrentCulture),
                                Style = { Sizing = Sizing.Fit }
                            };

                            // A frame the size of the image carries the thin light gray border, so
                            // the image itself keeps only its fit sizing.
                            qreportgraphicsrectangle = new QiaReportRectangle(0.0, curPositionInTable, graphicsImageWidth, graphicsImageHeight, Color.Transparent);
                            qreportgraphicsrectangle.ReportItems.Add(graphicsvariableImg);
                            qreportgraphicsrectangle.Style.Border.Default.Style = BorderStyle.Solid;
                            qreportgraphicsrectangle.Style.Border.Default.Color = Color.FromName("LightGray");
                            qreportgraphicsrectangle.Style.Border.Default.Width = 0.25;

                            qGraphicsTable.ReportItems.Add(qreportgraphicsrectangle);

                            _qiaReport.Body.Items.Add(qGraphicsTable);
                            // The cursor moves past the whole target block plus the standard
                            // spacing, so the next block or the standard curve table starts below
                            // it.
                            _currentHeight = _currentHeight + qGraphicsTable.Extent.Height + VERTICAL_DISTANCE_IN_CM;

                            // The last entries with a non-empty value are matched in order to
                            // _standardCurveTargets, and each gets a standard curve details
                            // table. With 5 pairs and 2 targets without graphics,
                            // totalGraphicsCount is 3, so indexes 3 and 4 map to elements 0 and 1.
                            if (variableIndex >= totalGraphicsCount)
                            {
                                // ElementAt maps the index onto the ordered targets; the standard
                                // curve table is created after the image block, so it follows the
                                // cursor.
                                TargetProfile standardCurveTarget = _standardCurveTargets.ElementAt(variableIndex - totalGraphicsCount);
                                CreateStandardCurveDetailsTable(standardCurveTarget.Name);
                            }

                            // Incremented only after the target mapping, so the comparison above
                            // uses this entry's own index.
                            variableIndex += 1;
                        }
                    }
                }
            }

            /// <summary>
            /// Fills dataSources in a fixed order: assay information, run information, upstream
            /// details, sample and control sets, audit trail, then the comment set, which is always
            /// last when the experiment exists.
            /// </summary>
            private void PopulateData(string experimentName, AssayProfileKey assayKey, List<SampleIdentifierTO> samples, List<ReportDataSource> dataSources)
            {
                Assay selAssay = null;

                //Initial release details will be set as the minimum date of DateTime.
                SetInitialReleaseDetails();
                // The generation time is local time, taken once per call before any data is
                // loaded.
                ReportGenerationTime = DateTime.Now;

                List<string> errorList = new List<string>();
                List<string> warningList = new List<string>();
                List<ReportSample> externalControlRows
                    = new List<ReportSample>();
                List<ReportSample> testSampleRows
                    = new List<ReportSample>();
                List<System.Tuple<string, string, string, string>> auditTrailInfo = new List<Tuple<string, string, string, string>>();
                List<Sample> auditSamples = new List<Sample>();
                string parameterSetName = string.Empty;
                List<SPLoadedKitExperiment> spLoadedKitExperiment = new List<SPLoadedKitExperiment>();

                // The sample collections are replaced with new instances, so this call never works
                // on samples or column headers left in them before.
                InitializeSampleList();

                PluginKey pluginKey = null;
                QiagenVersion pluginVersion = null;

                // The user list is fetched before the unit of work, for later use through the
                // Adusers property.
                Adusers = _container.Resolve<IUserManagementService>().AllUsers;

                // All repository loading happens inside this unit of work; everything after the
                // block works only on objects already loaded.
                using (_container.Resolve<IUnitOfWorkFactory>().Create())
                {
                    Experiment = _container.Resolve<IExperimentRepositoryProxy>().GetByNamePrefetched(experimentName);

                    // If no Experiment has this name, the method returns without adding any data
                    // source to dataSources.
                    if (Experiment == null)
                    {
                        return;
                    }

                    Experiment.DeepCloneWithoutPersistenceInformation();

                    // Check if there are Assays with status "ImportSucceded", get the number of items.
                    CheckAssayImportStatus();

                    // The cache must be filled before the selected profile is read from it.
                    // assayKey must belong to one of the Experiment's assays, or the dictionary
                    // lookup throws.
                    InitializeAssayProfileCache(Experiment);


                    // Get the PluginKey and PluginVersion of the selected assay profile.
                    Profile = _assayProfiles[assayKey];
                    // Plugin key and version are captured here because
                    // GetAssayInformationDataSource runs after the unit of work has closed.
                    pluginKey = Profile.PluginKey;
                    pluginVersion = Profile.OriginalPluginVersion;

                    // Assays not matching assayKey are dropped only after the profile cache is
                    // built. showGraphics therefore reflects the plugins of every assay in the
                    // Experiment, while later steps, including the comment check, see only the
                    // selected assay.
                    List<Assay> assaysToDelete = Experiment.Assays.Where(a => !assayKey.Equals(a.AssayProfileKey)).ToList();
                    // RemoveRange changes Experiment.Assays in place, so every later step and the
                    // comment data source see only the selected assay.
                    Experiment.Assays.RemoveRange(assaysToDelete);

                    // Get the report and worklist system settings
                    GetReportWorklistSystemSettings();

                    //Load the AuditTrail Data
                    PopulateAuditTrailMessages(experimentName, auditTrailInfo);

                    // Check if the file already has been released. 
                    CheckRunReleaseResult();

                    // Get the MergedRunProfile for the report view
                    PopulateMergedRunProfile();

                    // Only errorList is passed on, to the run information data source.
                    errorList.AddRange(Experiment.Errors);
                    warningList.AddRange(Experiment.Warnings);


                    // This reads the assay list after the removal above, so only assays with the
                    // selected key can match.
                    selAssay = Experiment.Assays.Where(a => assayKey.Equals(a.AssayProfileKey)).FirstOrDefault();
                    ReportSelectedSampleSet = selAssay;

                    //Load the Sample data
                    PopulateSamplesAndControls(selAssay, samples, auditSamples);

                    // This step needs Profile, which is set above, because the plugin is
                    // resolved from its PluginKey.
                    SetPluginSpecificSetting(selAssay);

                    // Check if the file is QIAsymphony Experiment.
                    parameterSetName = CheckQIAsymphonyInformation(spLoadedKitExperiment);

                    // Reads the volumes from Profile, which was set from the cache earlier in this
                    // method.
                    CheckSampleElutionVolume();
                }

                //Create the Report File
                if (ShowAssayInformationSection())
                {
                    // The assay information source also needs the kit list filled by
                    // CheckQIAsymphonyInformation.
                    dataSources.Add(GetAssayInformationDataSource(selAssay, pluginKey, pluginVersion, spLoadedKitExperiment));
                }

                if (ShowRGQRunInformationSection())
                {
                    dataSources.Add(GetExperimentInformationDataSource(errorList));
                }

                if (ShowUpstreamProcessDetailsSection())
                {
                    // parameterSetName is empty when the experiment has no QIAsymphony information
                    // or the profile has no parameter set names.
                    dataSources.Add(GetUpstreamProcessDetailsDataSource(Experiment.QIAsymphonyInformation, parameterSetName));
                }

                // The two empty row lists are filled inside the helper, and only for the sections
                // that are enabled.
                AddSampleControlDataSource(samples, dataSources, selAssay, externalControlRows, testSampleRows);

                AddAuditTrailDataSource(dataSources, auditTrailInfo);

                // Get graphical criteria and plot data.   
                if (ReportProfile.ShowGraphics)
                {
                    // Graphics are built only when the report profile asks for them and no cached
                    // plugin has disabled curve visualization.
                    if (showGraphics)
                    {
                        PopulateGraphicalData();
                    }
                }

                // The comment data source is added in every call that gets past the experiment
                // lookup, whatever the section settings are.
                dataSources.Add(GetCommentInformationDataSource());
            }

            private void SetInitialReleaseDetails()
            {
                // DateTime.MinValue marks a time that was not found; CheckRunReleaseResult
                // overwrites these values only when the experiment has the data.
                beginTime = DateTime.MinValue;
                endTime = DateTime.MinValue;
                dateOfRelease = DateTime.MinValue;
                releaseUserId = String.Empty;
            }

            private void AddAuditTrailDataSource(List<ReportDataSource> dataSources, List<Tuple<string, string, string, string>> auditTrailInfo)
            {
                //Load the AuditTrail data into Datastore if AuditTrail filter is set to Yes.
                if (ShowAuditTrailInformationSection())
                {
                    // The audit trail rows are filled earlier by PopulateAuditTrailMessages, but
                    // are added only when the section is shown.
                    dataSources.Add(new ReportDataSource(AuditTrailDataSetName, auditTrailInfo));
                }
            }

            private void AddSampleControlDataSource(List<SampleIdentifierTO> samples, List<ReportDataSource> dataSources, Assay assay, List<ReportSample> externalControlsTo, List<ReportSample> testSamplesTo)
            {
                //Get the external controls data.
                if (ShowExternalControlResultsSection())
                {
                    // The list from the caller is filled and then used as the data set itself, so
                    // its rows end up in the report.
                    PopulateExternalControlsTO(externalControlsTo);
                    dataSources.Add(new ReportDataSource("DataSetExternalControl", externalControlsTo));
                }

                //Get the sample data.
                if (ShowTestSampleResultsSection())
                {
                    PopulateTestSamplesTO(testSamplesTo);
                    dataSources.Add(new ReportDataSource("DataSetTestSample", testSamplesTo));
                }

                //Get the flag data.
                if (ShowFlagSection())
                {
                    PopulateFlagUpstreamMessages(assay, samples);
                    // PopulateFlagUpstreamMessages fills UpstreamMessages, which is then used as
                    // the flag data set.
                    dataSources.Add(new ReportDataSource("DataSetFlag", UpstreamMessages));
                }
            }

            private void GetReportWorklistSystemSettings()
            {
                // Report settings and worklist settings are two separate prefetched queries on the
                // same repository.
                SystemSettings = _container.Resolve<ISystemSettingsRepository>().GetSystemSettingsByReportSettingsPrefetched();
                worklistSystemSettings = _container.Resolve<ISystemSettingsRepository>().GetSystemSettingsByWorklistSettingsPrefetched();
            }

            private void InitializeSampleList()
            {
                selectedSamples = new List<Sample>();
                flaggedSamples = new List<Sample>();
                sortedMerkmalFields = new Dictionary<int, string>();
                targetIdsForColumnHeaders = new Dictionary<int, string>();
            }

            private void CheckAssayImportStatus()
            {
                foreach (Assay assay in Experiment.Assays)
                {
                    // Assays without an analysis result are not counted; importedAssayCount is
                    // only increased here, never reset.
                    if (assay.AnalysisResult != null && assay.AnalysisResult.AssayStatus == AssayStatus.ImportSucceeded)
                    {
                        importedAssayCount++;
                    }
                }
            }

            // Set PluginSpecificSettings
            // Get the source Experiment for Reused information
            private void SetPluginSpecificSetting(Assay assay)
            {
                // A new settings object carries the display format and concentration source to the
                // plugin's report service.
                PluginSpecificSettings pluginSpecificSetting = new PluginSpecificSettings();
                pluginSpecificSetting.SelectedDisplayFormat = ConcentrationDisplayFormat;
                pluginSpecificSetting.SelectedConcentrationSource = _concentrationSource;
                // The report service is resolved from the selected profile's plugin key, so
                // Profile must already be set.
                ReportService = _container.Resolve<IPluginManager>().Resolve<IPluginReportDetailsService>(Profile.PluginKey);
                ReportService.PluginSpecificSetting = pluginSpecificSetting;

                // Called after PluginSpecificSetting is assigned, so the plugin sees the current
                // settings.
                ReportService.GetSourceExperimentForReusedInformation(assay);
            }

            private void CheckRunReleaseResult()
            {
                if (Experiment.RunResult != null)
                {
                    // Start and end are converted to local time; without a run result they keep
                    // DateTime.MinValue.
                    beginTime = Experiment.RunResult.StartTime.ToLocalTime();
                    endTime = Experiment.RunResult.EndTime.ToLocalTime();
                }

                //Check to see if Experiment has been released.
                if (Experiment.RunRelease != null)
                {
                    // A release without a date sets dateOfRelease to null, while no release at all
                    // leaves it at DateTime.MinValue.
                    dateOfRelease = (Experiment.RunRelease.DateofRelease != null) ? Experiment.RunRelease.DateofRelease.Value.ToLocalTime() : (DateTime?)null;
                    releaseUserId = Experiment.RunRelease.UserId;
                }
            }

            private void CheckSampleElutionVolume()
            {
                // Each volume is written only when it has a value; otherwise the field keeps
                // whatever it held before.
                if (Profile.SampleInputVolume.HasValue)
                {
                    m_sampleInputVolume = Profile.SampleInputVolume.ToString();
                }

                if (Profile.EluateVolume.HasValue)
                {
                    m_eluateVolume = Profile.EluateVolume.ToString();
                }
            }

            // Check if the file is QIAsymphony Experiment. 
            private string CheckQIAsymphonyInformation(List<SPLoadedKitExperiment> spLoadedKitExperiment)
            {
                string parameterSetName = string.Empty;

                if (Experiment.QIAsymphonyInformation != null)
                {
                    // Only the first parameter set name is used. The result is empty when there
                    // are none, or when the Experiment has no QIAsymphony information.
                    if (Profile.AssayParameterSetNames.Count > 0)
                    {
                        parameterSetName = Profile.AssayParameterSetNames.First().Name;
                    }

                    // The kits are appended to the caller's list, which PopulateData passes on to
                    // the assay information data source.
                    spLoadedKitExperiment.AddRange(Experiment.QIAsymphonyInformation.SPLoadedKitExperiments);
                    _instrumentSerialNo = Experiment.QIAsymphonyInformation.QSASSerialNumber;
                    // The null-conditional gives a null device serial when there is no sample
                    // preparation track.
                    _spDeviceSerialNumber = Experiment.QIAsymphonyInformation.SamplePreparationTrack?.SPDeviceSerial;
                }

                return parameterSetName;
            }

            //Create the Comments at the end of the report
            private ReportDataSource GetCommentInformationDataSource()
            {
                List<System.Tuple<string>> comment = new List<System.Tuple<string>>();
                // The warning and approver lines end with an HTML line break, so each following
                // line starts on a new line.
                string internalMaterialsUsedString = Ident.ReportExport.Resources.Labels.lbl_Report_CommentTable_WarningLine + " " + HtmlNewLine;
                string approvedComment = Ident.ReportExport.Resources.Labels.lbl_Report_CommentTable_ApproverLine + " " + HtmlNewLine;
                string closedModeComment = Ident.ReportExport.Resources.Labels.lbl_Report_CommentTable_OnlyCloseModeLine;

                string commentString = string.Empty;
                // The internal materials line is added only when unclear samples may be processed
                // and at least one sample of the remaining assays has the status Cleared.
                if (Experiment.IsProcessingOfUnclearSampleAllowed &&
                        Experiment.Assays.SelectMany(a => a.Samples).Any(s => s.UpstreamStatus == UpstreamStatus.Cleared))
                {
                    commentString += internalMaterialsUsedString;
                }

                // The approver line is always part of the comment.
                commentString += approvedComment;
                // The closed mode line comes last and has no trailing line break.
                if (_container.Resolve<ISessionController>().CurrentSession.Mode == ApplicationModes.Closed)
                {
                    commentString += closedModeComment;
                }

                // The data set holds a single row with the whole combined comment text.
                comment.Add(new Tuple<string>(commentString));
                return new ReportDataSource(Constants.ReportDataSourceCommentDataSet, comment);
            }
        }
        #endregion

    }
}
