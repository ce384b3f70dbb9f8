/*
 * Builds parts of a report body: a bordered box with standard curve details, an audit trail table
 * bound to a data set, and an optional closing image taken from a base64 system setting, plus the
 * approval text for one sample. The layout methods share _currentHeight and _qiaReport, and each
 * places its item at the current height. The two table methods then move _currentHeight down and
 * return it, so calls must run in page order. AddConcludingImage does not move the height, so it
 * fits only as the last item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportRegions;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Ident.Infrastructure.Utility;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Internationalization;
namespace Ident.ReportExport.Services.ReportGenerator
{
	public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
	{
		private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
		{
			/// <summary>
			/// Puts a bold caption label 3.2 wide and a bordered details label side by side in one
			/// box that stays on one page.
			/// </summary>
			private double CreateStandardCurveDetailsTable(string targetProfileName)
			{
				QiaReportRectangle detailsRectangle = new QiaReportRectangle(0.2, _currentHeight, DefaultTableWidth, 1.0, Color.Transparent);
				detailsRectangle.Style.KeepTogether = true;
				detailsRectangle.Style.Border.Default.Style = BorderStyle.Solid;
				detailsRectangle.Style.Border.Default.Color = Color.Black;
				detailsRectangle.Style.Border.Default.Width = 0.25;
				double captionWidth = 3.2;
				QiaReportLabel captionLabel = new QiaReportLabel(0.0, 0.0, captionWidth, 1.0, Ident.ReportExport.Resources.Labels.lbl_Report_Graphics_StandardCurve_Details);
				captionLabel.Style.Font.FontWeight = ReportHelper.FontWeight;
				detailsRectangle.ReportItems.Add(captionLabel);
				string standardCurveDetails = ReportService.GetStandardCurveDetails(Experiment, targetProfileName);
				// The details label starts where the caption ends and fills the rest of the box.
				// For example, a table width of 17.0 leaves a details label 13.8 wide.
				QiaReportLabel detailsLabel = new QiaReportLabel(captionWidth, 0.0, DefaultTableWidth - captionLabel.Extent.Width, 1.0, standardCurveDetails);
				SetLabelBorderStyle(detailsLabel.Style);
				detailsRectangle.ReportItems.Add(detailsLabel);
				_qiaReport.Body.Items.Add(detailsRectangle);
				// Advances _currentHeight by the box height plus a 0.6 gap
				// and returns it. For example, 5.0 with a 1.0-high box gives 6.6.
				_currentHeight = _currentHeight + detailsRectangle.Extent.Height + VERTICAL_DISTANCE_IN_CM;
				return _currentHeight;
			}

			/// <summary>
			/// Returns the sample's release text, or an empty string unless the sample has a
			/// release that is Released or Approved.
			/// </summary>
			private string GenerateSampleApprovalDetailsText(Sample sample, Dictionary<int, string> sampleApprovalDetailsList, bool getSampleApprovalCount)
			{
				string approvalDetails = string.Empty;
				DateTime? releaseDate = DateTime.MinValue;
				string releasedBy = string.Empty;
				int approvalNumber = 0;
				// The number comes from the last key the dictionary enumerates, plus one unless
				// getSampleApprovalCount is set. Keys 1 and 2 give 3, or 2 with the flag. An empty
				// dictionary yields key 0, so 1, or 0 with the flag.
				approvalNumber = ((!getSampleApprovalCount) ? (sampleApprovalDetailsList.LastOrDefault().Key + 1) : sampleApprovalDetailsList.LastOrDefault().Key);
				if (sample.SampleRelease != null)
				{
					releaseDate = sample.SampleRelease.DateofRelease;
					// An auto-approved result shows a fixed label in place of the releasing user
					// id.
					if (sample.AnalysisResult.Approval.Status == ApprovalStatus.AutoApproved)
					{
						releasedBy = Ident.ReportExport.Resources.Labels.lbl_Report_Sample_AutoApproved_UserId;
					}
					else
					{
						releasedBy = sample.SampleRelease.UserId;
					}
				}
				if (sample.SampleRelease != null && (sample.SampleRelease.ReleaseStatus == SampleReleaseStatus.Released || sample.SampleRelease.ReleaseStatus == SampleReleaseStatus.Approved))
				{
					// A positive importedAssayCount names
					// Experiment.OperatorName through the imported
					// label, and releasedBy is ignored.
					if (importedAssayCount > 0)
					{
						string importedByText = StringFormatter.Format(CultureInfo.InvariantCulture, Ident.ReportExport.Resources.Labels.Report_AssayStatus_Imported, GetUserName(Experiment.OperatorName));
						approvalDetails += StringFormatter.Format(CultureInfo.InvariantCulture, Ident.ReportExport.Resources.Labels.lbl_Report_TestResult_SampleReleasedBy, approvalNumber, importedByText);
					}
					else if (!string.IsNullOrEmpty(releasedBy))
					{
						approvalDetails += StringFormatter.Format(CultureInfo.InvariantCulture, Ident.ReportExport.Resources.Labels.lbl_Report_TestResult_SampleReleasedBy, approvalNumber, GetUserName(releasedBy));
					}
					// DateofRelease is nullable, so a release with no date gets no date text.
					if (releaseDate.HasValue)
					{
						// The date is turned into local time and passed as three parts in the
						// current culture: date, time and AM/PM designator.
						DateTime localTime = releaseDate.Value.ToLocalTime();
						object[] dateParts = new object[3]
						{
							localTime.ToString("yyyy/MM/dd", CultureInfo.CurrentCulture),
							localTime.ToString("HH:mm:ss", CultureInfo.CurrentCulture),
							localTime.ToString("tt", CultureInfo.CurrentCulture)
						};
						approvalDetails += StringFormatter.Format(CultureInfo.InvariantCulture, Ident.ReportExport.Resources.Labels.lbl_Report_TestResult_SampleReleasedDate, dateParts);
					}
					// Released and Approved each add a different closing text, so exactly one of
					// the two is added here.
					if (sample.SampleRelease.ReleaseStatus == SampleReleaseStatus.Released)
					{
						approvalDetails += StringFormatter.Format(CultureInfo.InvariantCulture, Ident.ReportExport.Resources.Labels.lbl_Report_TestResult_SampleReleasedWithoutSigined);
					}
					if (sample.SampleRelease.ReleaseStatus == SampleReleaseStatus.Approved)
					{
						approvalDetails += StringFormatter.Format(CultureInfo.InvariantCulture, Ident.ReportExport.Resources.Labels.lbl_Report_TestResult_SampleReleasedWithSigined);
					}
				}
				return approvalDetails;
			}

			/// <summary>
			/// Takes item 2 of the headline container as the table. Its columns bind to the Time,
			/// UserId, EventType and Signed fields of "DataSet".
			/// </summary>
			private double CreateAuditTrailInformationTable()
			{
				QiaReportTable table = (QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(_qiaReport, 0.2, _currentHeight, DefaultTableWidth, Ident.ReportExport.Resources.Labels.lbl_Report_AuditTrail, true).ReportItems[2];
				table.Style.DataSetName = "DataSet";
				table.RepeatColumnHeader = true;
				table.HeaderHeight = 0.5;
				table.RowHeight = 0.5;
				table.AddColumnFixedWidth(3.2, Ident.ReportExport.Resources.Labels.lbl_AuditTrail_Time, "Time");
				table.AddColumnFixedWidth(3.2, Ident.ReportExport.Resources.Labels.lbl_AuditTrail_User, "UserId");
				// The action column gets a relative width, so it takes the space the fixed columns
				// leave.
				table.AddColumnRelativeWidth(1.0, Ident.ReportExport.Resources.Labels.lbl_AuditTrail_Action, "EventType");
				QiaTableColumn signedColumn = table.AddColumnFixedWidth(1.5, Ident.ReportExport.Resources.Labels.lbl_AuditTrail_Signed, "Signed");
				signedColumn.DataCellStyle.TextAlign = TextAlign.Center;
				signedColumn.DataCellStyle.VerticalAlign = VerticalAlign.Middle;
				Color backgroundColor = Color.FromName("WhiteSmoke");
				// Borders, background and header font size go to every column, so this loop must
				// stay after the columns are added.
				foreach (QiaTableColumn column in table.Columns)
				{
					SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
					SetDataCellBorderStyle(column.DataCellStyle);
					column.DataCellStyle.BackgroundColor = backgroundColor;
					column.ColumnHeaderStyle.Font.FontSize = 9.0;
				}
				// The height grows by a fixed 2.1 whatever the row count, so 5.0 becomes 7.1.
				return _currentHeight += 2.1;
			}

			/// <summary>
			/// Skipped when the setting is null or empty. Otherwise the image is decoded, scaled,
			/// encoded again as PNG and drawn 7.0 high at the current height.
			/// </summary>
			private void AddConcludingImage()
			{
				if (!string.IsNullOrEmpty(SystemSettings.ReportSystemSettings.ReportConcludingImage))
				{
					MemoryStream imageStream = new MemoryStream(Convert.FromBase64String(SystemSettings.ReportSystemSettings.ReportConcludingImage));
					BitmapImage bitmapImage = new BitmapImage();
					bitmapImage.BeginInit();
					bitmapImage.StreamSource = imageStream;
					// OnLoad reads the pixels during EndInit, so the bitmap does not need the
					// source stream afterwards.
					bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
					bitmapImage.EndInit();
					BitmapSource bitmapSource = ReportLogoHelper.ResizeImage(bitmapImage, 1900.0, 828.0);
					using (MemoryStream pngStream = new MemoryStream())
					{
						new PngBitmapEncoder
						{
							Frames = { BitmapFrame.Create(bitmapSource) }
						}.Save(pngStream);
						pngStream.Flush();
						byte[] imageBytes = pngStream.ToArray();
						// The variable name must match the source name given to AddImage on the
						// next line, or the image will not resolve.
						_qiaReport.AddVariable("ReportConcludingImage", GetBase64String(imageBytes));
						_qiaReport.Body.AddImage(0.2, _currentHeight, DefaultTableWidth, 7.0, MIMEType.png, "ReportConcludingImage");
					}
				}
			}
		}
	}
}
