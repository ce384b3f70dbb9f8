/*
 * Builds the experiment-information section of a report as an ordered list of label/value pairs
 * wrapped in a ReportDataSource. GetExperimentInformationDataSource checks each Show flag of the
 * report profile's ExperimentInformation and adds one row for each enabled flag. Several rows get
 * their value from helper methods that build multi-line text from the Experiment, the worklist
 * system settings, the current session mode and the stored begin and end times. Lines inside a
 * value are joined by the verbatim string @" \n ", which is a space, a literal backslash, the
 * letter n and a space, not a real newline character.
 */
namespace Ident.ReportExport.Services.ReportGenerator
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Ident.Infrastructure.Events.ReportViewer;
    using Ident.ObjectModel.DataTypes;
    using Ident.ObjectModel.Experiments;
    using Ident.ObjectModel.Profiles.Report;
    using Ident.ReportExport.Resources;
    using Unity;
    using Microsoft.Reporting.WinForms;
    using Qiagen.ApplicationFramework.Foundation.AsyncServices;
    using Qiagen.ApplicationFramework.Foundation.Security;
    using Qiagen.ApplicationFramework.Internationalization;

    public partial class ReportGenerationService
    {
        private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Rows are added in a fixed order: name, performed with, runtime, status, operator,
            /// finished by, comment, worklist, cycler, configuration. A disabled flag leaves out
            /// its row completely. An enabled flag with an empty value still adds a row, usually
            /// with lbl_Report_EmptyValue as the value, so the report shows a placeholder instead
            /// of dropping the line. The errorList argument is not read here and is only passed on
            /// to GetCyclerInformation.
            /// </summary>
            private ReportDataSource GetExperimentInformationDataSource(List<string> errorList)
            {
                // Item1 is the label shown in the report and Item2 is its value; the order of the
                // Add calls is the order of the rows.
                List<Tuple<string, string>> tuples = new List<Tuple<string, string>>();
                // Assigned only inside the Run Finished By branch.
                string releaseOperatorName;

                #region Property setting

                //Run Name
                if (this.ReportProfile.ExperimentInformation.ShowRunName)
                {
                    if (!string.IsNullOrEmpty(this.Experiment.Name))
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Name, this.Experiment.Name));
                    }
                    else
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Name, Labels.lbl_Report_EmptyValue));
                    }
                }

                //Run Performed With
                if (this.ReportProfile.ExperimentInformation.ShowRunPerformedWith)
                {
                    // Unlike most rows, there is no empty check here: the software version is
                    // always placed into the application-version template using the current
                    // culture.
                    tuples.Add(new Tuple<string, string>(Labels.lbl_RGQRunInformation_PerformedWith, StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_RGQRunInformation_ApplicationVersion, this.Experiment.RunOnSoftwareVersion)));
                }

                //Runtime
                if (this.ReportProfile.ExperimentInformation.ShowRuntime)
                {
                    // No placeholder check is needed because GetTimeInformation always starts with
                    // the run-start label, even when no time is known.
                    var runtime = this.GetTimeInformation();
                    tuples.Add(new Tuple<string, string>(Labels.Report_Time, runtime));
                }

                //Run Status
                if (this.ReportProfile.ExperimentInformation.ShowRunStatus)
                {
                    // The status enum is turned into its localized UI text; if that text is empty,
                    // the row shows the empty-value placeholder instead.
                    string runStatus = new EnumTranslator<ExperimentStatus>().Translate(this.Experiment.ExperimentStatus).Translation.ToStringUI();

                    if (!string.IsNullOrEmpty(runStatus))
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Run_Status, runStatus));
                    }
                    else
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Run_Status, Labels.lbl_Report_EmptyValue));
                    }
                }

                //Run Operator
                if (this.ReportProfile.ExperimentInformation.ShowRunOperator)
                {
                    // GetOperatorName already returns lbl_Report_EmptyValue when there is no
                    // operator name, so the result is added as it is.
                    var runOperator = this.GetOperatorName();
                    tuples.Add(new Tuple<string, string>(Labels.Report_Operator, runOperator));
                }

                //Run Finished By
                if (this.ReportProfile.ExperimentInformation.ShowRunFinishedBy)
                {
                    releaseOperatorName = this.GetReleaseOperatorName();

                    // An empty name means no releasing user was resolved; the run is then shown as
                    // finished by the system, not with the generic empty placeholder.
                    if (string.IsNullOrEmpty(releaseOperatorName))
                    {
                        releaseOperatorName = Labels.lbl_Report_Experiment_Run_FinshedBySystem;
                    }

                    tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Run_FinshedBy, releaseOperatorName));
                }

                //Comment
                if (this.ReportProfile.ExperimentInformation.ShowRunComment)
                {
                    if (!string.IsNullOrEmpty(this.Experiment.Comment))
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_ExperimentInformation_RunComment, this.Experiment.Comment));
                    }
                    else
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_ExperimentInformation_RunComment, Labels.lbl_Report_EmptyValue));
                    }
                }

                //Run Worklist
                if (this.ReportProfile.ExperimentInformation.ShowRunWorklist)
                {
                    var runWorklist = this.GetWorklistInformation();

                    if (!string.IsNullOrEmpty(runWorklist))
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Worklist, runWorklist));
                    }
                    else
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Worklist, Labels.lbl_Report_EmptyValue));
                    }
                }

                //Run rotor type and reaction volume
                if (this.ReportProfile.ExperimentInformation.ShowRunRotorTypeAndReactionVolume)
                {
                    // When ShowRunCyclerErrors is set and errorList has entries, those entries are
                    // appended to this value.
                    var cycler = this.GetCyclerInformation(errorList);

                    if (!string.IsNullOrEmpty(cycler))
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Cycler, cycler));
                    } 
                    else
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_Report_Experiment_Cycler, Labels.lbl_Report_EmptyValue));
                    }
                }

                //Run Configuration
                if (this.ReportProfile.ExperimentInformation.ShowRunConfiguration)
                {
                    // The content depends on the session mode at the time the report is generated,
                    // not only on the experiment.
                    var configuration = this.GetConfigurationInformation();

                    if (!string.IsNullOrEmpty(configuration))
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_WorklistReport_Configuration, configuration));
                    }
                    else
                    {
                        tuples.Add(new Tuple<string, string>(Labels.lbl_WorklistReport_Configuration, Labels.lbl_Report_EmptyValue));
                    }
                }

                #endregion

                // ReportDataSource is matched by name to a dataset in the report definition, so
                // this name must match the dataset name the report expects.
                return new ReportDataSource("ReportExtension/WorklistReport", tuples);
            }

            /// <summary>
            /// Always starts with the unclear-sample line. In Closed mode or UserDefinedTest mode
            /// it then adds three lines for material number, expiry date and lot number, read from
            /// that mode's settings. In any other mode the result is only the first line. The
            /// SignedAction and NotSignedAction audit-trail labels serve as the on/off wording
            /// after each setting label.
            /// </summary>
            private string GetConfigurationInformation()
            {
                string config = string.Empty;

                #region Property setting

                if (this.Experiment.IsProcessingOfUnclearSampleAllowed)
                {
                    config += Labels.lbl_WorklistReport_EnableProcessingOfUnclearSamples + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                }
                else
                {
                    config += Labels.lbl_WorklistReport_EnableProcessingOfUnclearSamples + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                }

                // The session controller is resolved from the Unity container on every call, and
                // only the current session's Mode decides which group of settings is reported.
                var sessionHandler = this._container.Resolve<ISessionController>();

                if (sessionHandler.CurrentSession.Mode == ApplicationModes.Closed)
                {
                    // The separator is added before each setting line, so the result never ends
                    // with a separator.
                    config += @" \n ";
                    if (this.worklistSystemSettings.WorklistSystemSettings.RequireMaterialNumberInClosedMode)
                    {
                        config += Labels.lbl_WorklistReport_MaterialNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                    }
                    else
                    {
                        config += Labels.lbl_WorklistReport_MaterialNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                    }

                    config += @" \n ";
                    if (this.worklistSystemSettings.WorklistSystemSettings.RequireExpiryDateInClosedMode)
                    {
                        config += Labels.lbl_WorklistReport_ValidExpirationDateRequired + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                    }
                    else
                    {
                        config += Labels.lbl_WorklistReport_ValidExpirationDateRequired + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                    }

                    config += @" \n ";
                    if (this.worklistSystemSettings.WorklistSystemSettings.RequireLotNumberInClosedMode)
                    {
                        config += Labels.lbl_WorklistReport_LotNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                    }
                    else
                    {
                        config += Labels.lbl_WorklistReport_LotNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                    }
                }
                else if (sessionHandler.CurrentSession.Mode == ApplicationModes.UserDefinedTest)
                {
                    // Same three checks as the Closed branch, but using the user-defined-test
                    // flags of the worklist settings.
                    config += @" \n ";
                        if (this.worklistSystemSettings.WorklistSystemSettings.RequireMaterialNumberInUserDefinedTestMode)
                        {
                            config += Labels.lbl_WorklistReport_MaterialNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                        }
                        else
                        {
                            config += Labels.lbl_WorklistReport_MaterialNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                        }

                        config += @" \n ";
                        if (this.worklistSystemSettings.WorklistSystemSettings.RequireExpiryDateInUserDefinedTestMode)
                        {
                            config += Labels.lbl_WorklistReport_ValidExpirationDateRequired + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                        }
                        else
                        {
                            config += Labels.lbl_WorklistReport_ValidExpirationDateRequired + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                        }

                        config += @" \n ";
                    if (this.worklistSystemSettings.WorklistSystemSettings.RequireLotNumberInUserDefinedTestMode)
                        {
                            config += Labels.lbl_WorklistReport_LotNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_SignedAction;
                        }
                        else
                        {
                            config += Labels.lbl_WorklistReport_LotNoRequired + @" " + Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                        }
                    }

                #endregion

                // Example: Closed mode, unclear processing allowed, only lot number required gives
                // "unclear Signed \n material NotSigned \n expiry NotSigned \n lot Signed", with
                // each word standing for its label.
                return config;
            }

            /// <summary>
            /// Returns an empty string when the release record has no UserId; the caller then shows
            /// the finished-by-system label. Otherwise the result is whatever GetUserName returns
            /// for that id.
            /// </summary>
            private string GetReleaseOperatorName()
            {
                string releaseOperatorName = string.Empty;
                if (this.Experiment.RunRelease.UserId != null)
                {
                    releaseOperatorName = this.GetUserName(this.Experiment.RunRelease.UserId);
                }

                return releaseOperatorName;
            }

            /// <summary>
            /// Produces two lines: the run-start label, optionally followed by the formatted start
            /// time, then the run-finished label, optionally followed by the formatted end time.
            /// For example, an unset beginTime (DateTime.MinValue) and a past endTime give the
            /// start label alone, the separator, then the finish label with the end date, time and
            /// time zone.
            /// </summary>
            private string GetTimeInformation()
            {
                string timeInformation = string.Empty;

                #region Property setting

                timeInformation += Labels.lbl_Report_Experiment_EmptyRunStartTime;

                // A time is shown only if it is strictly after DateTime.MinValue and before the
                // current local time. An unset value or a future value leaves only the label. The
                // comparison uses the stored value before ToLocalTime is applied.
                if (this.beginTime > DateTime.MinValue && this.beginTime < DateTime.Now)
                {
                    // Three pieces go into the date template: the current culture's short date,
                    // the time in Labels.Report_TimeFormat, and the zone text in
                    // Labels.Report_TimeZoneFormat. The pieces are formatted in the current
                    // culture, while the outer template uses the invariant culture.
                    timeInformation += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Date, this.beginTime.ToLocalTime().ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture),
                        this.beginTime.ToLocalTime().ToString(Labels.Report_TimeFormat, CultureInfo.CurrentCulture),
                        this.beginTime.ToLocalTime().ToString(Labels.Report_TimeZoneFormat, CultureInfo.CurrentCulture));
                }

                // Ensures the separator only follows non-empty text; since the start label was
                // just appended, this holds whenever that label is not empty.
                if (!string.IsNullOrEmpty(timeInformation)) 
                {
                    timeInformation += @" \n ";
                }

                timeInformation += Labels.lbl_Report_Experiment_EmptyRunFinishedTime;

                if (this.endTime > DateTime.MinValue && this.endTime < DateTime.Now)
                {
                    timeInformation += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Date, this.endTime.ToLocalTime().ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture),
                         this.endTime.ToLocalTime().ToString(Labels.Report_TimeFormat, CultureInfo.CurrentCulture),
                         this.endTime.ToLocalTime().ToString(Labels.Report_TimeZoneFormat, CultureInfo.CurrentCulture));
                }

                #endregion 

                return timeInformation;
            }

            /// <summary>
            /// Starts from the empty-value placeholder and replaces it only when the experiment has
            /// an operator name, using GetUserName to turn it into the displayed user name.
            /// </summary>
            private string GetOperatorName()
            {
                string operatorName = Labels.lbl_Report_EmptyValue;
                if (!string.IsNullOrEmpty(this.Experiment.OperatorName))
                {
                    operatorName = this.GetUserName(this.Experiment.OperatorName);
                }

                return operatorName;
            }

            /// <summary>
            /// Builds up to three lines: worklist name with locked marker and source; created by
            /// and on; last changed by and on. Any missing name or user falls back to the
            /// not-defined label, so the line layout is the same whether or not data is present.
            /// </summary>
            private string GetWorklistInformation()
            {
                string worklistInfomration = string.Empty;

                #region Property setting

                // Stays empty when the worklist is not locked, so the locked slot of the name
                // template prints nothing.
                var locked = string.Empty;

                if (this.Experiment.WorklistLocked)
                {
                    locked = Labels.lbl_Report_Experiment_WorklistLocked;
                }

                var worklistName = Labels.lbl_Report_Experiment_NotDefined;
                if (!string.IsNullOrEmpty(this.Experiment.WorklistName))
                {
                    worklistName = this.Experiment.WorklistName;
                }

                // A manual worklist gets the manual label. Any other source gets the imported-from
                // label followed by the translated name of the WorklistSource value.
                if (this.Experiment.WorklistSource == WorklistSource.Manual)
                {
                    worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorklistName, worklistName, locked, Labels.lbl_Report_Manual + @" ");
                }
                else
                {
                    worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorklistName, worklistName, locked, Labels.lbl_Report_ImportedFrom + @" ");
                    var worklistSourceTranslator = new EnumTranslator<WorklistSource>();
                    var translatedWorklistSource = worklistSourceTranslator.Translate(this.Experiment.WorklistSource).Translation.ToStringUI();
                    worklistInfomration += translatedWorklistSource;
                }

                if (!string.IsNullOrEmpty(worklistInfomration))
                {
                    worklistInfomration += @" \n ";
                }

                worklistInfomration += Labels.lbl_Report_Experiment_WorklistCreated;
                worklistInfomration += @" ";

                var creatorName = Labels.lbl_Report_Experiment_NotDefined;
                if (!string.IsNullOrEmpty(this.Experiment.WorklistCreatorName))
                {
                    creatorName = this.GetUserName(this.Experiment.WorklistCreatorName);
                }

                // is only imported
                if (this.importedAssayCount > 0)
                {
                    // When any assays were imported, the creator name is first wrapped in the
                    // imported-status template and the result is put into the created-by template.
                    // Otherwise the plain creator name is used.
                    var excelString = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.Report_AssayStatus_Imported, creatorName);
                    worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorkListCreatedBy, excelString);
                }
                else
                {
                    worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorkListCreatedBy, creatorName);
                }

                worklistInfomration += @" ";

                // "d" gives the short date and "T" the long time. "%K" is the single custom K
                // specifier; the % is needed because "K" alone would be read as a standard format
                // string. After ToLocalTime the Kind is Local, so K prints the local UTC offset.
                worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorkListCreatedOn, this.Experiment.WorklistCreationDate.ToLocalTime().ToString(@"d", CultureInfo.CurrentCulture), this.Experiment.WorklistCreationDate.ToLocalTime().ToString(@"T", CultureInfo.CurrentCulture), this.Experiment.WorklistCreationDate.ToLocalTime().ToString(@"%K", CultureInfo.CurrentCulture));

                // Always true at this point because text was appended above; the separator starts
                // the changed-by line.
                if (!string.IsNullOrEmpty(worklistInfomration))
                {
                    worklistInfomration += @" \n ";
                }

                worklistInfomration += Labels.lbl_Report_Experiment_WorklistChanged;
                worklistInfomration += @" ";

                // Like the creator, the last modifier falls back to the not-defined label and is
                // otherwise resolved through GetUserName.
                var lastModifiedBy = Labels.lbl_Report_Experiment_NotDefined;
                if (!string.IsNullOrEmpty(this.Experiment.WorklistLastModifiedBy))
                {
                    lastModifiedBy = this.GetUserName(this.Experiment.WorklistLastModifiedBy);
                }

                worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorkListLastChangedBy, lastModifiedBy);

                worklistInfomration += @" ";

                // Uses the same "d", "T" and "%K" formatting as the creation date, so both lines
                // show date, time and offset in the same layout.
                worklistInfomration += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_WorkListLastChangedOn, this.Experiment.WorklistLastModified.ToLocalTime().ToString(@"d", CultureInfo.CurrentCulture), this.Experiment.WorklistLastModified.ToLocalTime().ToString(@"T", CultureInfo.CurrentCulture), this.Experiment.WorklistLastModified.ToLocalTime().ToString(@"%K", CultureInfo.CurrentCulture));

                #endregion

                return worklistInfomration;
            }

            /// <summary>
            /// Lists the serial number with the translated cycler type, the rotor type, and the
            /// reaction volume on separate lines. When the profile enables cycler errors and
            /// errorList is not empty, the errors follow as further lines.
            /// </summary>
            private string GetCyclerInformation(List<string> errorList)
            {
                string cyclerInformation = string.Empty;

                #region Property setting

                var cyclerTypeTranslator = new EnumTranslator<CyclerType>();
                var translatedCyclerType = cyclerTypeTranslator.Translate(this.Experiment.CyclerType).Translation.ToStringUI();
                // The serial number and the localized CyclerType text fill the template; the
                // template is formatted with the invariant culture.
                cyclerInformation += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_SerialNumberWithCyclerType, this.Experiment.InstrumentSerialNumber, translatedCyclerType);

                if (!string.IsNullOrEmpty(cyclerInformation))
                {
                    cyclerInformation += @" \n ";
                }

                cyclerInformation += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_RotorTypeName, this.Experiment.RotorTypeName);

                if (!string.IsNullOrEmpty(cyclerInformation))
                {
                    cyclerInformation += @" \n ";
                }

                // The reaction volume is converted to text in the current culture, so its decimal
                // separator follows the user's locale before it is inserted into the template.
                cyclerInformation += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Experiment_ReactionVolume, this.Experiment.ReactionVolume.ToString(CultureInfo.CurrentCulture));

                // The separator before the errors is added only when errors will really be
                // appended, so the text never ends with a dangling separator.
                if (!string.IsNullOrEmpty(cyclerInformation) && this.ReportProfile.ExperimentInformation.ShowRunCyclerErrors && errorList.Count > 0)
                {
                    cyclerInformation += @" \n ";
                }

                if (this.ReportProfile.ExperimentInformation.ShowRunCyclerErrors && errorList.Count > 0)
                {
                    // Errors use the same separator as the other lines; for example, two entries
                    // E1 and E2 add "E1 \n E2".
                    cyclerInformation += string.Join(@" \n ", errorList);
                }

                #endregion

                return cyclerInformation;
            }
        }
    }
}
