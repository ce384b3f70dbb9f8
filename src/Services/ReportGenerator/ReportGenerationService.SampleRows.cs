/*
 * Builds the report rows for an assay's samples inside the report worker. Control and test samples
 * are first gathered into ControlSample and TestSample. Test samples are filtered by the requested
 * identifiers and release status unless _takeAllTestSamples is set. Each sample then becomes one
 * ReportSample per target, with results, flags and approval status taken from ReportService after
 * it is initialized with the matching sample list. Flagged samples also yield
 * ReportUpstreamMessage rows that join state-history reasons with analysis flags, and the
 * experiment's audit trail entries are flattened into four-string tuples. Approval details build
 * up in dictionaries whose sizes number the approval symbols, and two booleans record whether any
 * control row or test row was flagged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.Services;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ReportExport.Report_Generation.ReportGenerator;
using Ident.ReportExport.Resources;
using Unity;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ReportExport.Services.ReportGenerator
{
    public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
    {
        private partial class ReportWorker :
            WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs,
                ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Populates sample control values, samples and controls based on whether resolution flow types is used or not.
            /// </summary>
            /// <param name="assay">Assay</param>
            /// <param name="samples">sample identifier TO</param>
            /// <param name="databaseSamples">database samples</param>
            private void PopulateSamplesAndControls(Assay assay, List<SampleIdentifierTO> samples,
                List<Sample> databaseSamples)
            {
                // Controls are taken from the assay whatever the identifiers or
                // _takeAllTestSamples say, and they are appended, so anything already in
                // ControlSample stays.
                ControlSample.AddRange(assay.Samples.Where(s => s.SampleType == SampleType.ControlSample));
                if (_takeAllTestSamples)
                {
                    // Both the caller's databaseSamples list (filled in place) and TestSample
                    // receive every test sample in assay order, with no release-status check.
                    databaseSamples.AddRange(assay.Samples.Where(s => s.SampleType == SampleType.Test));
                    TestSample.AddRange(databaseSamples);
                    return;
                }

                // Otherwise only test samples that are released or included with flags are
                // candidates, and databaseSamples receives all of them, not just the requested
                // ones.
                databaseSamples.AddRange(assay.Samples.Where(ss => ss.SampleType == SampleType.Test && (ss.SampleRelease.ReleaseStatus == SampleReleaseStatus.Released || ss.SampleRelease.ReleaseStatus == SampleReleaseStatus.IncludedWithFlags)));
                // TestSample follows the order of the requested identifiers, and a database sample
                // is added once per identifier that matches it, so an identifier given twice adds
                // its sample twice.
                foreach (var sample in samples)
                {
                    foreach (var database in databaseSamples)
                    {
                        // A match needs both the sample id and the first tube position, so two
                        // samples sharing an id in different tubes are told apart;
                        // GetTubePositionsOfSample must return at least one position or the index
                        // throws.
                        if (sample.SampleId == database.SampleId && sample.FirstTubePosition == database.GetTubePositionsOfSample()[0])
                            TestSample.Add(database);
                    }
                }
            }

            /// <summary>
            /// To populate merged run profile based on run profile compatibility check service.
            /// </summary>
            private void PopulateMergedRunProfile()
            {
                // The merge service is called with a one-element key list holding only the current
                // merged profile's key.
                var assayProfileKeys = new List<AssayProfileKey>();

                assayProfileKeys.Add(Experiment.MergedRunProfile.AssayProfileKey);
                // The merge result replaces Experiment.MergedRunProfile, which every row-building
                // method below reads for target profiles and result flags.
                Experiment.MergedRunProfile = _container.Resolve<IRunProfileCompatibilityCheckService>().MergeRunProfiles(assayProfileKeys.AsEnumerable());
            }

            private void PopulateAuditTrailMessages(string experimentName,
                List<Tuple<string, string, string, string>> auditTrailInfo)
            {
                // A message is kept only when its source id and its target id are each Guid.Empty
                // or this experiment's id, and its stored experiment name equals experimentName;
                // for example, a message whose target is another experiment is dropped even if its
                // source matches.
                foreach (var auditTrailMessage in
                    _container.Resolve<IAuditTrailRepository>()
                        .GetAllAuditTrailMessageForExperimentId(Experiment.Id)
                        .Where(auditTrail => (auditTrail.SourceId == Guid.Empty || auditTrail.SourceId == Experiment.Id)
                        && (auditTrail.TargetId == Guid.Empty || auditTrail.TargetId == Experiment.Id)
                        && auditTrail.ExperimentName == experimentName))
                {
                    var messageType = Labels.lbl_AuditTrailReport_Messages_NotSignedAction;
                    // LogTime is converted to local time and split into short date, short time and
                    // UTC offset in the current culture, while the surrounding label is filled
                    // with invariant culture.
                    var information = StringFormatter.Format(CultureInfo.InvariantCulture,
                        Labels.lbl_Report_AuditTrailDateTimeInformation,
                        auditTrailMessage.LogTime.ToLocalTime().ToString("d", CultureInfo.CurrentCulture),
                        auditTrailMessage.LogTime.ToLocalTime().ToString("t", CultureInfo.CurrentCulture),
                        auditTrailMessage.LogTime.ToLocalTime().ToString("zzz", CultureInfo.CurrentCulture));

                    // Each message starts with the not-signed label and switches to the signed
                    // label only when SignatureRelated is set.
                    if (auditTrailMessage.SignatureRelated) messageType = Labels.lbl_AuditTrailReport_Messages_SignedAction;

                    // The tuple order is date and time text, user name, system-language message,
                    // then message type.
                    auditTrailInfo.Add(new Tuple<string, string, string, string>(information,
                        GetUserName(auditTrailMessage.UserId),
                        auditTrailMessage.MessageInSystemLanguage, messageType));

                }
            }

            private void PopulateExternalControlsTO(List<ReportSample> externalControlsTo)
            {
                // ReportService is initialized with the control list and false before any
                // per-target query in the loop below.
                ReportService.Initialize(Experiment, Experiment.MergedRunProfile, ControlSample, false, ReportProfile);

                m_externalControlVolumesType = ReportService.VolumesType().ToString(CultureInfo.CurrentCulture);
                // count numbers controls from zero and advances per control, not per target; for
                // example, control A with two targets and control B with one give rows numbered 0,
                // 0, 1.
                var count = 0;

                foreach (var externalControl in ControlSample)
                {
                    foreach (var target in externalControl.Targets)
                    {
                        // The target profile is looked up by name in the merged run profile, and
                        // FirstOrDefault passes null when no profile has that name.
                        var pluginDataTypes = ReportService.GetPluginSpecificColumnValuesForOverview(externalControl, target, Experiment.MergedRunProfile.TargetProfiles.Where(t => t.Name == target.TargetProfileName).FirstOrDefault());
                        var targetResult = string.Empty;
                        var sampleResult = string.Empty;

                        // When target or sample results are unsupported they stay empty strings,
                        // and CreateReportSample then shows the empty-value label.
                        if (ReportService.IsTargetResultSupported())
                        {
                            targetResult = ReportService.GetResultForOverview(externalControl, target, Experiment.MergedRunProfile.TargetProfiles.Where(t => t.Name == target.TargetProfileName).FirstOrDefault());
                        }

                        // Result flags are fetched for every target, whatever the support checks
                        // return.
                        var resultFlags = ReportService.GetResultFlags(externalControl, target, Experiment.MergedRunProfile);

                        if (ReportService.IsSampleResultSupported())
                        {
                            sampleResult = ReportService.GetSampleResult(externalControl, Experiment.MergedRunProfile);
                        }

                        // The row's position is the target's first tube position, so TubePositions
                        // must hold at least one entry.
                        var externalControlTO = CreateReportSample(count, externalControl, target.TargetProfileName, pluginDataTypes, sampleResult, targetResult, resultFlags, target.TubePositions[0]);
                        externalControlsTo.Add(externalControlTO);
                    }
                    count++;
                }
            }

            private void PopulateTestSamplesTO(List<ReportSample> testSamplesTo)
            {
                // This is the same flow as for the control rows, but it uses TestSample and true.
                ReportService.Initialize(Experiment, Experiment.MergedRunProfile, TestSample, true, ReportProfile);

                m_sampleVolumesType = ReportService.VolumesType().ToString(CultureInfo.CurrentCulture);
                var count = 0;
                foreach (var testSample in TestSample)
                {
                    foreach (var target in testSample.Targets)
                    {
                        var pluginDataTypes = ReportService.GetPluginSpecificColumnValuesForOverview(testSample,
                            target, Experiment.MergedRunProfile.TargetProfiles.Where(t => t.Name == target.TargetProfileName).FirstOrDefault());
                        var targetResult = string.Empty;
                        var sampleResult = string.Empty;

                        if (ReportService.IsTargetResultSupported())
                        {
                            targetResult = ReportService.GetResultForOverview(testSample, target, Experiment.MergedRunProfile.TargetProfiles.Where(t => t.Name == target.TargetProfileName).FirstOrDefault());
                        }

                        var resultFlags = ReportService.GetResultFlags(testSample, target, Experiment.MergedRunProfile);

                        if (ReportService.IsSampleResultSupported())
                        {
                            sampleResult = ReportService.GetSampleResult(testSample, Experiment.MergedRunProfile);
                        }

                        testSamplesTo.Add(CreateReportSample(count, testSample, target.TargetProfileName,
                            pluginDataTypes, sampleResult, targetResult, resultFlags, target.TubePositions[0]));
                    }
                    count++;
                }

                // Only test rows are stored in SampleViewerList; control rows are not.
                SampleViewerList = testSamplesTo;
            }

            /// <summary>
           /// Populate flag upstream messages based on its identification
           /// </summary>
           /// <param name="assay">Assay</param>
           /// <param name="samples">sample identifier TO</param>
            private void PopulateFlagUpstreamMessages(Assay assay,List<SampleIdentifierTO> samples)
            {
                // validSamples keeps assay order and holds controls and tests together, and a
                // control always qualifies.
                var validSamples = new List<Sample>();
                foreach (Sample sample in assay.Samples)
                {
                    if (sample.SampleType == SampleType.ControlSample)
                    {
                        validSamples.Add(sample);
                    }
                    if (sample.SampleType == SampleType.Test)
                    {
                        if (_takeAllTestSamples)
                        {
                            validSamples.Add(sample);
                        }
                        else
                        {
                            // Without _takeAllTestSamples, a test sample qualifies when a
                            // requested identifier matches its id and first tube position and it
                            // is released or included with flags, which is the same rule
                            // PopulateSamplesAndControls applies; it is added once per matching
                            // identifier.
                            foreach (var samp in samples)
                            {
                                if (samp.SampleId == sample.SampleId && samp.FirstTubePosition == sample.GetTubePositionsOfSample()[0] &&
                                    (sample.SampleType == SampleType.Test
                                        && (sample.SampleRelease.ReleaseStatus == SampleReleaseStatus.Released ||
                                            sample.SampleRelease.ReleaseStatus == SampleReleaseStatus.IncludedWithFlags)))
                                {
                                    validSamples.Add(sample);
                                }
                            }
                        }
                    }
                }

                // With no valid samples, nothing is added to UpstreamMessages.
                if (validSamples.Count > 0)
                {
                    // count is the index within validSamples, controls included, and becomes the
                    // rows' sample number; it advances for every valid sample, whether or not that
                    // sample yields rows.
                    var count = 0;
                    foreach (var sample in validSamples)
                    {
                        var upstreamMsg = string.Empty;
                        // The explicit loop type casts each history item, so an item of another
                        // type throws InvalidCastException.
                        foreach (StateHistoryItemExperiment stateItem in sample.StateHistoryItems)
                        {
                            // Each history item adds its reason and then its formatted reason
                            // code, each followed by a newline, so two items give four lines.
                            var reasonCode = stateItem.Reason;
                            upstreamMsg += reasonCode;
                            upstreamMsg += "\n";
                            upstreamMsg += StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_FlagsUpstream_UpstreamMessageCode, stateItem.ReasonCode);
                            upstreamMsg += "\n";
                        }

                        // A sample gets rows when any target has a flags string longer than one
                        // character or its history produced text; a sample with no targets yields
                        // nothing.
                        foreach (var target in sample.Targets)
                        {
                            var resultFlags = ReportService.GetResultFlags(sample, target, Experiment.MergedRunProfile);
                            if ((!string.IsNullOrEmpty(resultFlags) && resultFlags.Length > 1) || (!string.IsNullOrEmpty(upstreamMsg)))
                            {
                                AddUpstreamMsgs(sample, upstreamMsg, count);
                                // The loop stops at the first qualifying target because
                                // AddUpstreamMsgs already writes a row for every target, so each
                                // sample is written once.
                                break;
                            }
                        }
                        count++;
                    }
                }
            }

            /// <summary>
            /// This method will add the flag upstream warning messages for all targets of a sample which has flagged analysis result
            /// </summary>
            private void AddUpstreamMsgs(Sample sample, string upstreamMsg, int sampleCount)
            {
                // Every target of the sample gets a row, flagged or not, and each row carries that
                // target's own result flags but the same upstream text and sample number.
                foreach (var target in sample.Targets)
                {
                    var resultFlags = ReportService.GetResultFlags(sample, target, Experiment.MergedRunProfile);
                    var reportFlagUpstreamMsg = CreateReportFlagUpstreamMsgs(sampleCount, target.TubePositions[0], sample, upstreamMsg, target.TargetProfileName, resultFlags);
                    UpstreamMessages.Add(reportFlagUpstreamMsg);
                }
            }

            /// <summary>
            /// This method will create ReportSample TO object with the required information
            /// </summary>
            private ReportSample CreateReportSample(int sampleCount, Sample sampleInfo, string targetEntry, List<string> pluginColumns, string sampleResult, string targetResult, string resultFlags,
                                                    int samplePosition)
            {
                // Text fields never stay empty: a missing sample result, target result or order
                // comment falls back to the empty-value label.
                var reportTo = new ReportSample();

                reportTo.SampleNumber = sampleCount;
                reportTo.SamplePosition = samplePosition;
                reportTo.SampleIdentifier = sampleInfo.SampleId;
                if (!string.IsNullOrEmpty(sampleResult))
                    reportTo.SampleResult = sampleResult;
                else
                    reportTo.SampleResult = Labels.lbl_Report_EmptyValue;

                // Controls and tests record approval details in separate dictionaries, so the
                // numbering of their symbols runs independently.
                if (sampleInfo.SampleType != SampleType.Test)
                {
                    reportTo.ApprovalStatus = GetApprovalStatus(sampleInfo, m_externalControlApprovalStatus);
                }
                else
                {
                    reportTo.ApprovalStatus = GetApprovalStatus(sampleInfo, m_sampleApprovalStatus);
                }
                reportTo.CurveColor = GetColor(sampleInfo.CurveVisualization.Color);

                reportTo.TargetDetails = targetEntry;
                reportTo.SamplePluginColumns.AddRange(pluginColumns);
                if (!string.IsNullOrEmpty(targetResult))
                    reportTo.TargetResult = targetResult;
                else
                    reportTo.TargetResult = Labels.lbl_Report_EmptyValue;

                if (!string.IsNullOrEmpty(sampleInfo.OrderComment))
                    reportTo.SampleComment = sampleInfo.OrderComment;
                else
                    reportTo.SampleComment = Labels.lbl_Report_EmptyValue;

                reportTo.AlwaysPresentColumn = 1;
                reportTo.CurveStyle = GetStyle(sampleInfo.CurveVisualization.Style);
                // A flags string of one character or less counts as unflagged, so "" or a single
                // character gives the without-flag symbol. This method only ever sets the
                // has-flags fields to true.
                if (!string.IsNullOrEmpty(resultFlags) && resultFlags.Length > 1)
                {
                    if (sampleInfo.SampleType is SampleType.Test)
                        m_hasTestSamplesResultFlags = true;
                    else 
                        m_hasExternalControlsResultFlags = true;
                    reportTo.Flags = Labels.lbl_Report_TargetWithFlagSymbol;
                }
                else
                {
                    reportTo.Flags = Labels.lbl_Report_TargetWithoutFlagSymbol;
                }
                return reportTo;
            }

            /// <summary>
            /// This method will create 'Report Upstream Message' object
            /// </summary>
            private ReportUpstreamMessage CreateReportFlagUpstreamMsgs(int sampleCount, int samplePosition, Sample sampleInfo, string upstreamMsgs, string targetEntry, string resultFlags)
            {
                // Empty upstream text is replaced by the without-flag symbol label.
                var reportFlagUpstreamMsg = new ReportUpstreamMessage();
                reportFlagUpstreamMsg.SampleNumber = sampleCount;
                reportFlagUpstreamMsg.SamplePosition = samplePosition;
                reportFlagUpstreamMsg.SampleIdentifier = sampleInfo.SampleId;
                if (!string.IsNullOrEmpty(upstreamMsgs))
                    reportFlagUpstreamMsg.UpstreamMessage = upstreamMsgs;
                else
                    reportFlagUpstreamMsg.UpstreamMessage = Labels.lbl_Report_TargetWithoutFlagSymbol;

                // A flag string of one character or less is also replaced by the without-flag
                // symbol label, while a longer one is shown as it is.
                if (!string.IsNullOrEmpty(resultFlags) && resultFlags.Length > 1)
                    reportFlagUpstreamMsg.AnalysisMessage = resultFlags;
                else
                    reportFlagUpstreamMsg.AnalysisMessage = Labels.lbl_Report_TargetWithoutFlagSymbol;

                reportFlagUpstreamMsg.TargetDetails = targetEntry;
                reportFlagUpstreamMsg.AlwaysPresentColumn = 1;
                return reportFlagUpstreamMsg;
            }

            /// <summary>
            /// This method gets the approval status details for the acceptance/rejection
            /// of sample/external control based on its approval status for row affects
            /// </summary>
            private string GetApprovalStatus(Sample sampleInfo, Dictionary<int, string> sampleApprovalDetailsList)
            {
                // The method returns an empty string when the sample has no analysis result or no
                // approval, and it then leaves the dictionary unchanged.
                var trans = new EnumTranslator<ApprovalStatus>();
                string approvalStatus = string.Empty;

                if (sampleInfo.AnalysisResult != null && sampleInfo.AnalysisResult.Approval != null)
                {
                    // The existence check compares against the text generated with true, while the
                    // entry added is generated with false.
                    var sampleApprovalDetailsText = GenerateSampleApprovalDetailsText(sampleInfo, sampleApprovalDetailsList, true);
                    // New entries are keyed Count + 1, so an empty dictionary gets key 1, then 2,
                    // and so on.
                    if (!sampleApprovalDetailsList.Any(row => row.Value.Equals(sampleApprovalDetailsText)))
                        sampleApprovalDetailsList.Add(sampleApprovalDetailsList.Count + 1, GenerateSampleApprovalDetailsText(sampleInfo, sampleApprovalDetailsList, false));

                    // Accepted and auto-approved samples share the accepted symbol, numbered with
                    // the dictionary's current count; for example, after the first accepted sample
                    // adds key 1, the symbol is formatted with 1.
                    if (sampleInfo.AnalysisResult.Approval.Status == ApprovalStatus.Accepted ||
                        sampleInfo.AnalysisResult.Approval.Status == ApprovalStatus.AutoApproved)
                    {
                        approvalStatus = StringFormatter.Format(CultureInfo.InvariantCulture,
                            Labels.lbl_Report_Sample_AcceptedSymbol,
                            sampleApprovalDetailsList.Count);

                    }
                    else if (sampleInfo.AnalysisResult.Approval.Status == ApprovalStatus.Rejected)
                    {
                        // A rejected sample gets the rejected symbol, numbered with the current
                        // count in the same way.
                        approvalStatus = StringFormatter.Format(CultureInfo.InvariantCulture,
                            Labels.lbl_Report_Sample_RejectedSymbol,
                            sampleApprovalDetailsList.Count);
                    }
                    else
                    {
                        // Any other status shows its translated enum text instead of a numbered
                        // symbol.
                        approvalStatus = trans.Translate(sampleInfo.AnalysisResult.Approval.Status).Translation.ToStringUI();
                    }
                }

                return approvalStatus;
            }
        }
    }
}
