/*
 * Builds the two label/value tables that feed a report's assay-information and upstream-process
 * sections, each returned as a ReportDataSource. Each table is a list of string pairs filled by a
 * chain of Check methods, so the order of the calls fixes the order of the rows. Every Check
 * method first reads a flag from ReportProfile, and many also require workflowExportCapability,
 * before it adds a row. Missing data mostly becomes the shared empty-value label. The kit, batch
 * and operator rows are filtered by whether any sample of the experiment's first assay refers to
 * them, and the volume rows read ConcFactorPayload, m_sampleInputVolume and m_eluateVolume from
 * the worker's shared state.
 */
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.Reporting;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ReportExport.Resources;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Internationalization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Ident.ReportExport.Services.ReportGenerator
{
    public partial class ReportGenerationService : AsyncServiceBase
        , IReportGenerationService
    {
        private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Fills the "AssayInformation" table in a fixed row order: assay profile, plugin, kit,
            /// status, reuse and comment. Each Check method appends at most one row, so a row whose
            /// flag is off is simply absent. The name passed to ReportDataSource has to match the
            /// dataset name the report definition expects.
            /// </summary>
            private ReportDataSource GetAssayInformationDataSource(Assay assay, PluginKey pluginKey, QiagenVersion originalPluginVersion, List<SPLoadedKitExperiment> spLoadedKitExperiment)
            {
                // Each row is a pair: Item1 is the localized label shown on the left, and Item2 is
                // the value text, which may contain line breaks.
                List<Tuple<string, string>> assayInformation = new List<Tuple<string, string>>();

                CheckAssayName(assay, assayInformation);
                CheckAssayPluginInformation(pluginKey, originalPluginVersion, assayInformation);

                CheckAssayKitInformation(assay, spLoadedKitExperiment, assayInformation);
                CheckAssayStatus(assay, assayInformation);
                CheckAssayReuseInformation(assay, assayInformation);
                CheckAssayComment(assay, assayInformation);

                return new ReportDataSource("AssayInformation", assayInformation);
            }

            private void CheckAssayComment(Assay assay, List<Tuple<string, string>> assayInformation)
            {
                // Gated only by the profile flag, not by workflowExportCapability. The empty-value
                // label is used when there is no analysis result or its comment is null or empty.
                if (ReportProfile.AssayInformation.ShowAssayComment)
                {
                    string result = Labels.lbl_Report_EmptyValue;
                    if (assay.AnalysisResult != null && !string.IsNullOrEmpty(assay.AnalysisResult.Comment))
                    {
                        result = assay.AnalysisResult.Comment;
                    }
                    assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_Comment, result));
                }
            }

            private void CheckAssayReuseInformation(Assay assay, List<Tuple<string, string>> assayInformation)
            {
                // Unlike most rows, no placeholder is written here: when the reuse text is null or
                // empty, the row is left out entirely.
                if (ReportProfile.AssayInformation.ShowReuseInformation)
                {
                    string result = ReportService.GetReusedStandardCurveInformation(assay);
                    if (!string.IsNullOrEmpty(result))
                    {
                        assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_ReuseInformation, result));
                    }
                }
            }

            private void CheckAssayStatus(Assay assay, List<Tuple<string, string>> assayInformation)
            {
                // When the flag passes, a status row is always written; the empty-value label is
                // used when the assay has no analysis result.
                if (workflowExportCapability && ReportProfile.AssayInformation.ShowStatus)
                {
                    if (assay.AnalysisResult != null)
                    {
                        // The enum value is turned into its localized display text through
                        // EnumTranslator.
                        var assayStatusTranslator = new EnumTranslator<AssayStatus>();
                        string status = assayStatusTranslator.Translate(assay.AnalysisResult.AssayStatus).Translation.ToStringUI();
                        // The enum values are compared through their names. An ImportSucceeded
                        // status gets a second line, the "imported" label, below the translated
                        // status text.
                        if (assay.AnalysisResult.AssayStatus.ToString() == AssayStatus.ImportSucceeded.ToString())
                        {
                            status += Environment.NewLine;
                            status += Labels.lbl_Report_AssayInformation_AssayStatus_Imported;
                            assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_AssayStatus, status));
                        }
                        else
                        {
                            assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_AssayStatus, status));
                        }
                    }
                    else
                    {
                        assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_AssayStatus, Labels.lbl_Report_EmptyValue));
                    }
                }
            }

            private void CheckAssayPluginInformation(PluginKey pluginKey, QiagenVersion originalPluginVersion, List<Tuple<string, string>> assayInformation)
            {
                if (ReportProfile.AssayInformation.ShowAssayPluginInformation)
                {
                    // The template receives three arguments in this order: plugin name, original
                    // plugin version and application mode. It is formatted with the invariant
                    // culture.
                    string assayPluginInformation = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_AssayInformation_AssayPluginNameAndVersion, pluginKey.Name, originalPluginVersion.ToString(), pluginKey.ApplicationMode.ToString());

                    // The empty-value label is used only when the formatted text comes out null or
                    // empty.
                    if (!string.IsNullOrEmpty(assayPluginInformation))
                    {
                        assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_Plugin, assayPluginInformation));
                    }
                    else
                    {
                        assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_Plugin, Labels.lbl_Report_EmptyValue));
                    }
                }
            }

            private void CheckAssayName(Assay assay, List<Tuple<string, string>> assayInformation)
            {
                if (workflowExportCapability && ReportProfile.AssayInformation.ShowName)
                {
                    // The profile version is built by hand from its three parts, each formatted
                    // with the current culture and joined by the version separator label. For
                    // example, 2, 0 and 5 become "2", separator, "0", separator, "5".
                    string assayProfileVersion = assay.ProfileVersion.MajorVersion.ToString(CultureInfo.CurrentCulture) + Ident.Infrastructure.Resources.Labels.QiagenVersion_VersionNumberSeparator + assay.ProfileVersion.MinorVersion.ToString(CultureInfo.CurrentCulture) + Ident.Infrastructure.Resources.Labels.QiagenVersion_VersionNumberSeparator + assay.ProfileVersion.MaintenanceVersion.ToString(CultureInfo.CurrentCulture);
                    // The template receives the profile name and the joined version string built
                    // above.
                    string assayProfileInformation = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_AssayInformation_AssayProfileNameAndVersion, assay.ProfileName, assayProfileVersion);

                    if (!string.IsNullOrEmpty(assayProfileInformation))
                    {
                        assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_AssayProfile, assayProfileInformation));
                    }
                    else
                    {
                        assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_AssayProfile, Labels.lbl_Report_EmptyValue));
                    }
                }
            }

            /// <summary>
            /// Builds one multi-line value. The first line describes the assay's own kit, and each
            /// following line describes a sample-preparation kit that a sample of the first assay
            /// actually uses. The whole method is skipped when workflowExportCapability is false.
            /// </summary>
            private void CheckAssayKitInformation(Assay assay, List<SPLoadedKitExperiment> spLoadedKitExperiment, List<Tuple<string, string>> assayInformation)
            {
                if (!workflowExportCapability)
                {
                    return;
                }

                if (ReportProfile.AssayInformation.ShowAssayKitInformation)
                {
                    // These four locals are reused: after the assay kit line is written, they are
                    // overwritten for each sample-preparation kit.
                    string materialNumber, expirationDateString, lotNumber, kitInformationString;

                    StringBuilder information = new StringBuilder();

                    // Material number has three outcomes. A missing number gives the "not defined"
                    // label. A number outside a non-empty allowed list gives the "deviating" label
                    // with the number embedded. In every other case the raw number is used. An
                    // empty allowed list means any number is accepted as it is.
                    if (string.IsNullOrEmpty(assay.AssayKit.MaterialNumber))
                    {
                        materialNumber = Labels.lbl_Report_AssayInformation_AssayKitMaterialNumberNotDefined;
                    }
                    else if (Profile.AllowedKitMaterialNumbers.Count != 0)
                    {
                        // Membership is an exact string match against the MaterialNumber of each
                        // allowed entry.
                        if (Profile.AllowedKitMaterialNumbers.Select(x => x.MaterialNumber).Contains(assay.AssayKit.MaterialNumber))
                        {
                            materialNumber = assay.AssayKit.MaterialNumber;
                        }
                        else
                        {
                            materialNumber = StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_AssayInformation_AssayKitMaterialNumberDeviatingFromAssayProfile, assay.AssayKit.MaterialNumber);
                        }
                    }
                    else
                    {
                        materialNumber = assay.AssayKit.MaterialNumber;
                    }

                    // Expiry has three outcomes: not set, expired or still valid. Only the expired
                    // and valid cases show the date, formatted with the report date format label.
                    if (!assay.AssayKit.ExpiryDate.HasValue)
                    {
                        expirationDateString = Labels.lbl_Report_AssayInformation_AssayKitExpirationDateNotDefined;
                    }
                    else if (assay.AssayKit.ExpiryDate.Value.Date < ReportGenerationTime.Date)
                    {
                        expirationDateString = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_AssayInformation_AssaytKitExpired, assay.AssayKit.ExpiryDate.Value.ToString(Labels.Report_DateFormat, CultureInfo.CurrentCulture));
                    }
                    else
                    {
                        expirationDateString = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_AssayInformation_AssayKitNotExpired, assay.AssayKit.ExpiryDate.Value.ToString(Labels.Report_DateFormat, CultureInfo.CurrentCulture));
                    }

                    if (string.IsNullOrEmpty(assay.AssayKit.LotNumber))
                    {
                        lotNumber = Labels.lbl_Report_AssayInformation_AssayKitLotNumberNotDefined;
                    }
                    else
                    {
                        lotNumber = assay.AssayKit.LotNumber;
                    }

                    // The assay kit line always goes first, using the not-defined labels for any
                    // field that is missing.
                    kitInformationString = StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_AssayInformation_AssayKitInformation, materialNumber, expirationDateString, lotNumber);
                    information.Append(kitInformationString);

                    // A line break separates the assay kit line from the sample-preparation kit
                    // lines that follow it.
                    if (spLoadedKitExperiment.Count > 0)
                    {
                        information.Append(Environment.NewLine);

                        int spKitCount = 0;
                        foreach (var kit in spLoadedKitExperiment)
                        {
                            // A loaded kit is listed only when some sample of the first assay
                            // refers to it as either its kit or its IC kit.
                            if (AtLeastOneSampleRefersToKitRef(kit.KitRef))
                            {
                                // The fields are reset for each kit, so a missing field becomes an
                                // empty string. Without this, it would carry over text from the
                                // previous kit or from the assay kit line, and the not-defined
                                // labels are not used for these kits.
                                materialNumber = string.Empty;
                                expirationDateString = string.Empty;
                                lotNumber = string.Empty;

                                if (!string.IsNullOrEmpty(kit.MaterialNumber))
                                {
                                    materialNumber = kit.MaterialNumber;
                                }

                                if (kit.ExpiryDate.HasValue)
                                {
                                    expirationDateString = StringFormatter.Format(CultureInfo.InvariantCulture, kit.ExpiryDate.Value.ToString(Labels.Report_DateFormat, CultureInfo.CurrentCulture));
                                }

                                if (!string.IsNullOrEmpty(kit.LotNumber))
                                {
                                    lotNumber = kit.LotNumber;
                                }

                                // This uses the same template as the kit lines in the
                                // upstream-process table, so both sections render loaded kits the
                                // same way.
                                kitInformationString = StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_UpstreamProcessDetails_SPKitInformation, materialNumber, expirationDateString, lotNumber);

                                //KCAPI-3699 - Avoid printing extra line at the end
                                spKitCount++;
                                // spKitCount counts only printed kits, so a line break goes before
                                // the second and later printed kits and never after the last. For
                                // example, with three loaded kits of which only the first and
                                // third are referenced, the result is "kit1", a line break, then
                                // "kit3".
                                if (spKitCount > 1 && spKitCount <= spLoadedKitExperiment.Count())
                                {
                                    information.Append(Environment.NewLine);
                                }
                                information.Append(kitInformationString);
                            }
                        }
                    }

                    // The kit row is added even when no sample-preparation kit qualifies; in that
                    // case it holds the assay kit line plus the separator line break.
                    assayInformation.Add(new Tuple<string, string>(Labels.lbl_Report_AssayInformation_AssayKit, information.ToString()));
                }
            }

            /// <summary>
            /// Checks if at least one sample in the assay references the provided kitRef
            /// </summary>
            /// <returns>True if at least one sample references the Kit, else false</returns>
            private bool AtLeastOneSampleRefersToKitRef(string kitRef)
            {
                // Looks only at the first assay of Experiment, not at any assay passed to the
                // callers, and First throws when Experiment has no assays. A match on either
                // KitRef or ICKitRef is enough, and the string comparison is ordinal.
                foreach (var sample in Experiment.Assays.First().Samples)
                {
                    if (sample.KitRef == kitRef || sample.ICKitRef == kitRef)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Fills the "UpstreamProcessDetails" table. A null UpstreamProcessDetails profile
            /// gives an empty table. With no upstream instrument information, only the transfer and
            /// elution volume rows can appear. Otherwise the rows follow the order of the calls
            /// below, with the sample-preparation kit row and the parameter set row coming just
            /// before the volumes.
            /// </summary>
            private ReportDataSource GetUpstreamProcessDetailsDataSource(QIAsymphonyInformation symphonyInformation, string assayParameterSetName)
            {
                List<Tuple<string, string>> upstreamInformation = new List<Tuple<string, string>>();

                if (ReportProfile.UpstreamProcessDetails != null)
                {
                    if (symphonyInformation != null)
                    {
                        CheckSoftwareVersion(symphonyInformation, upstreamInformation);
                        CheckConfiguration(symphonyInformation, upstreamInformation);
                        CheckOperatorId(symphonyInformation, upstreamInformation);
                        CheckExtractTimeInformation(symphonyInformation, upstreamInformation);
                        CheckDeviceSerial(symphonyInformation, upstreamInformation);
                        CheckAssaySetupRunInformation(symphonyInformation, upstreamInformation);
                        CheckInstrumentSerialNumber(symphonyInformation, upstreamInformation);
                        CheckFileName(symphonyInformation, upstreamInformation);

                        if (ReportProfile.UpstreamProcessDetails.ShowSPKitInformation)
                        {
                            string kitInformation = string.Empty;

                            StringBuilder kits = new StringBuilder();

                            if (symphonyInformation.SamplePreparationTrack != null)
                            {
                                // Despite its name, this list holds whole formatted kit lines, so
                                // duplicates are detected per line. The same ident number with a
                                // different lot or expiry is printed twice, while an identical kit
                                // shared by two batches is printed once.
                                var identNosAdded = new List<string>();

                                // The counter runs over all batches, so every kit line after the
                                // first starts on a new line.
                                int kitLineCount = 0;
                                foreach (var batch in symphonyInformation.SamplePreparationTrack.SPBatches)
                                {
                                    // Batches that no sample of the first assay refers to through
                                    // its sample-preparation batch id add nothing.
                                    if (AtLeastOneSampleRefersBatchId(batch.BatchId))
                                    {
                                        foreach (var kit in batch.KitInformation)
                                        {
                                            // Each kit starts from empty fields, so a missing
                                            // ident number, expiry or lot shows as blank rather
                                            // than as a not-defined label.
                                            string materialNumber = string.Empty;
                                            string expirationDateString = string.Empty;
                                            string lotNumber = string.Empty;

                                            if (!string.IsNullOrEmpty(kit.IdentNo))
                                            {
                                                materialNumber = kit.IdentNo;
                                            }

                                            if (kit.ExpirationDate.HasValue)
                                            {
                                                // The expiry date is rendered with the report date
                                                // format label and the current culture.
                                                expirationDateString = StringFormatter.Format(CultureInfo.InvariantCulture, kit.ExpirationDate.Value.ToString(Labels.Report_DateFormat, CultureInfo.CurrentCulture));
                                            }

                                            if (!string.IsNullOrEmpty(kit.LotNumber))
                                            {
                                                lotNumber = kit.LotNumber;
                                            }

                                            kitInformation = StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_UpstreamProcessDetails_SPKitInformation, materialNumber, expirationDateString, lotNumber);
                                            
                                            //KCAPI-3699 - Avoid printing extra line at the end
                                            if (!identNosAdded.Contains(kitInformation))
                                            {
                                                kitLineCount++;
                                                // A line break goes before every appended line
                                                // except the first, so the value never ends with an
                                                // empty line.
                                                if (kitLineCount > 1)
                                                {
                                                    kits.Append(Environment.NewLine);
                                                }
                                                kits.Append(kitInformation);
                                                identNosAdded.Add(kitInformation);
                                            }
                                        }
                                    }
                                }
                            }

                            // The empty-value label covers both an absent sample-preparation track
                            // and the case where no batch or kit qualified.
                            if (!string.IsNullOrEmpty(kits.ToString()))
                            {
                                upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_SPKit, kits.ToString()));
                            }
                            else
                            {
                                upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_SPKit, Labels.lbl_Report_EmptyValue));
                            }
                        }

                        // Runs only when upstream instrument information is present, even though
                        // it uses only the parameter set name.
                        CheckAssayParameterSet(assayParameterSetName, upstreamInformation);
                    }

                    // The volume rows run whenever the upstream profile exists, even without
                    // instrument information, because their values come from the worker's own
                    // state.
                    CheckTranferVolume(upstreamInformation);
                    CheckElutionVolume(upstreamInformation);
                }

                return new ReportDataSource("UpstreamProcessDetails", upstreamInformation);
            }

            /// <summary>
            /// Checks if at least one sample in the assay references the provided sampleBatchId
            /// </summary>
            /// <returns>True if at least one sample references the batch, else false</returns>
            private bool AtLeastOneSampleRefersBatchId(string sampleBatchId)
            {
                // Like the kit check, this scans only the samples of the experiment's first assay
                // and compares SPBatchId by ordinal string equality.
                foreach (var sample in Experiment.Assays.First().Samples)
                {
                    if (sample.SPBatchId == sampleBatchId)
                    {
                        return true;
                    }
                }
                return false;
            }

            private void CheckAssaySetupRunInformation(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                // The row is skipped entirely when workflowExportCapability is false.
                if (!workflowExportCapability)
                {
                    return;
                }

                if (ReportProfile.UpstreamProcessDetails.ShowAssaySetupRunInformation)
                {                    
                    string startDateString = string.Empty;
                    string endDateString = string.Empty;
                    // The row falls back to the empty-value label unless both the start and the
                    // end of the setup run are known.
                    string assaySetupRunInfo = Labels.lbl_Report_EmptyValue;


                    if (symphonyInformation.StartOfAssaySetupRun.HasValue)
                    {
                        if (symphonyInformation.EndOfAssaySetupRun.HasValue)
                        {
                            // Each timestamp is split into a date, using the culture's short date
                            // pattern, and a time, using the short time pattern label. Both parts
                            // are placed into the date-without-time-zone template, once for the
                            // start and once for the end.
                            startDateString = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_DateWithoutTimeZone, symphonyInformation.StartOfAssaySetupRun.Value.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture), symphonyInformation.StartOfAssaySetupRun.Value.ToString(Labels.lbl_Report_ShortTimePattern, CultureInfo.CurrentCulture));
                            endDateString = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_DateWithoutTimeZone, symphonyInformation.EndOfAssaySetupRun.Value.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture), symphonyInformation.EndOfAssaySetupRun.Value.ToString(Labels.lbl_Report_ShortTimePattern, CultureInfo.CurrentCulture));

                            // Both formatted parts must be non-empty before they are combined into
                            // the start/end template.
                            if (!string.IsNullOrEmpty(startDateString) && !string.IsNullOrEmpty(endDateString))
                            {
                                assaySetupRunInfo = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_UpstreamProcessDetails_AssaySetupRunInformation, startDateString, endDateString);
                            }
                        }
                    }
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_AssaySetupTime, assaySetupRunInfo));
                }
            }

            private void CheckAssayParameterSet(string assayParameterSetName, List<Tuple<string, string>> upstreamInformation)
            {
                // Gated only by the profile flag. A null or empty parameter set name gives the
                // empty-value label.
                if (ReportProfile.UpstreamProcessDetails.ShowAssayParameterSet)
                {
                    if (!string.IsNullOrEmpty(assayParameterSetName))
                    {
                        upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_AssayParameterSet, assayParameterSetName));
                    }
                    else
                    {
                        upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_AssayParameterSet, Labels.lbl_Report_EmptyValue));
                    }
                }
            }

            private void CheckOperatorId(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (workflowExportCapability && ReportProfile.UpstreamProcessDetails.ShowOperatorId)
                {
                    // Names are collected first and de-duplicated afterwards, so one person who
                    // appears in several roles is listed once.
                    List<string> operatorNames = new List<string> { };

                    // The setup operator's name, when present, is collected first; for each
                    // referenced batch, the user who started it and the user who ordered it are
                    // added after it.
                    if (!string.IsNullOrEmpty(symphonyInformation.QSOperatorName))
                    {
                        operatorNames.Add(symphonyInformation.QSOperatorName);
                    }

                    if (symphonyInformation.SamplePreparationTrack != null && symphonyInformation.SamplePreparationTrack.SPBatches.Count > 0)
                    {
                        foreach (var SPBatch in symphonyInformation.SamplePreparationTrack.SPBatches)
                        {
                            if (AtLeastOneSampleRefersBatchId(SPBatch.BatchId))
                            {
                                operatorNames.Add(SPBatch.UserNameStarted);
                                operatorNames.Add(SPBatch.UserNameOrdered);
                            }
                        }
                    }

                    // For example, if the setup operator is X and one referenced batch was started
                    // by X and ordered by Y, the collected list X, X, Y reduces to X and Y. The
                    // row then shows two names separated by a line break.
                    var operatorNamesDistinct = operatorNames.Distinct();

                    // The count is zero only when there is no setup operator name and no batch is
                    // referenced.
                    if (operatorNamesDistinct.Count() == 0)
                    {
                        upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_OperatorId, Labels.lbl_Report_EmptyValue));
                    }
                    else if (operatorNamesDistinct.Count() == 1)
                    {
                        // With one distinct value, every collected entry is that same value, so
                        // taking the first raw entry gives the same text as the distinct one.
                        upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_OperatorId, operatorNames.FirstOrDefault()));
                    }
                    else
                    {
                        string operatorNameToShow = operatorNamesDistinct.ElementAt(0);
                        // Joins the distinct names with line breaks, and no break is added after
                        // the last name.
                        for (int i = 1; i < operatorNamesDistinct.Count(); i++)
                        {
                            operatorNameToShow = operatorNameToShow + Environment.NewLine;
                            operatorNameToShow = operatorNameToShow + operatorNamesDistinct.ElementAt(i);
                        }
                        upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_OperatorId, operatorNameToShow));
                    }
                }
            }

            private void CheckTranferVolume(List<Tuple<string, string>> upstreamInformation)
            {
                // Skipped when workflowExportCapability is false. Otherwise a row is always
                // written when the profile flag is set.
                if (!workflowExportCapability)
                {
                    return;
                }

                if (ReportProfile.UpstreamProcessDetails.ShowTransferVolume)
                {
                    string transferVolumeFormatted = Labels.lbl_Report_EmptyValue;

                    // A concentration factor from ReportService takes priority: when
                    // GetConcentrationFactor returns true, the sample input volume is read from
                    // ConcFactorPayload and shown with the manually-defined unit label. The null
                    // test on ReportService short-circuits before that call.
                    if (ReportService != null && ReportService.GetConcentrationFactor(Experiment, Experiment.Id, ConcFactorPayload))
                    {
                        transferVolumeFormatted = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_UpstreamProcessDetails_VolumeUnit_ManuallyDefined, ConcFactorPayload.SampleInputVolume);
                    }
                    else if (!string.IsNullOrEmpty(m_sampleInputVolume))
                    {
                        transferVolumeFormatted = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_UpstreamProcessDetails_VolumeUnit, m_sampleInputVolume);
                    }

                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_TransferVolume, transferVolumeFormatted));
                }
            }

            private void CheckElutionVolume(List<Tuple<string, string>> upstreamInformation)
            {
                // Skipped when workflowExportCapability is false. Otherwise a row is always
                // written when the profile flag is set.
                if (!workflowExportCapability)
                {
                    return;
                }

                if (ReportProfile.UpstreamProcessDetails.ShowElutionVolume)
                {
                    string elutionVolumeFormatted = Labels.lbl_Report_EmptyValue;

                    // Same priority as the transfer volume: when GetConcentrationFactor returns
                    // true, the eluate volume comes from ConcFactorPayload with the
                    // manually-defined unit label. Otherwise the stored m_eluateVolume is used
                    // with the plain unit label, and the empty-value label applies when neither is
                    // available.
                    if (ReportService.GetConcentrationFactor(Experiment, Experiment.Id, ConcFactorPayload))
                    {
                        elutionVolumeFormatted = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_UpstreamProcessDetails_VolumeUnit_ManuallyDefined, ConcFactorPayload.EluateVolume);
                    }
                    else if (!string.IsNullOrEmpty(m_eluateVolume))
                    {
                        elutionVolumeFormatted = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_UpstreamProcessDetails_VolumeUnit, m_eluateVolume);
                    }

                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_ElutionVolume, elutionVolumeFormatted));
                }
            }
        }
    }
}
