/*
 * Lays out the top of an analysis report: the page header band, three label/value information
 * tables, and helpers for styling and for display names. Each Create*Table method places its table
 * at the shared _currentHeight and then advances that field by a fixed amount, so the order of
 * calls sets the vertical order of the sections. GenerateReportHeader re-encodes the optional
 * configured logo and the built-in logo as PNG. It stores each as a base64 report variable that an
 * image item references by expression. The two Show*Section checks tell the caller whether a
 * results overview section has anything to display.
 */
namespace Ident.ReportExport.Services.ReportGenerator
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Windows;
	using System.Windows.Media.Imaging;
	using Ident.Controls.Icons;
	using Ident.Infrastructure.Events.ReportViewer;
	using Ident.Infrastructure.Interfaces.ReportGenerator;
	using Ident.Infrastructure.QiaReporting;
	using Ident.Infrastructure.QiaReporting.QiaReportItems;
	using Ident.Infrastructure.QiaReporting.QiaReportStyles;
	using Ident.Infrastructure.Utility;
	using Ident.ObjectModel.ApplicationSettings;
	using Ident.ObjectModel.AuditTrail;
	using Ident.ObjectModel.DataTypes;
	using Ident.ObjectModel.Experiments;
	using Ident.ObjectModel.Profiles.Assay;
	using Ident.ReportExport.Resources;
	using Qiagen.ApplicationFramework.Foundation.AsyncServices;
	using Qiagen.ApplicationFramework.Foundation.Exceptions;
	using Qiagen.ApplicationFramework.Internationalization;
	using Qiagen.QiaAuth.Model;

	/// <summary>
	/// Report generation service.
	/// </summary>
	public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
	{
		/// <summary>
		/// Report Worker.
		/// </summary>
		private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
		{
			/// <summary>
			/// Wraps the failure in the framework exception type under the report-profile error
			/// caption, passing false and null for the remaining result arguments while keeping
			/// this worker's Handle.
			/// </summary>
			protected override ReportGenerationCompletedArgs CreateExceptionArguments(Exception ex)
			{
				return new ReportGenerationCompletedArgs(new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.ReportProfile_ErrorCaption), ex), false, Handle, null, null, null);
			}

			/// <summary>
			/// True only when the overview is enabled and at least one of its twelve column flags
			/// is set, so an enabled overview with no columns selected still hides the section.
			/// </summary>
			private bool ShowTestSampleResultsSection()
			{
				if (ReportProfile.ShowTestResultsOverview &&
					(ReportProfile.TestResultsOverview.ShowPosition ||
						ReportProfile.TestResultsOverview.ShowColor ||
						ReportProfile.TestResultsOverview.ShowStyle ||
						ReportProfile.TestResultsOverview.ShowSampleID ||
						ReportProfile.TestResultsOverview.ShowSampleResult ||
						ReportProfile.TestResultsOverview.ShowComment ||
						ReportProfile.TestResultsOverview.ShowApproval ||
						ReportProfile.TestResultsOverview.ShowTarget ||
						ReportProfile.TestResultsOverview.ShowCtValue ||
						ReportProfile.TestResultsOverview.ShowPlugin ||
						ReportProfile.TestResultsOverview.ShowTargetResult ||
						ReportProfile.TestResultsOverview.ShowFlags))
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// Same rule as the test-sample check, applied to the external controls overview and
			/// its twelve column flags.
			/// </summary>
			private bool ShowExternalControlResultsSection()
			{
				if (ReportProfile.ShowExternalControlsOverview && 
					(ReportProfile.ExternalControlsOverview.ShowPosition || 
						ReportProfile.ExternalControlsOverview.ShowColor || 
						ReportProfile.ExternalControlsOverview.ShowStyle ||
						ReportProfile.ExternalControlsOverview.ShowSampleID ||
						ReportProfile.ExternalControlsOverview.ShowSampleResult ||
						ReportProfile.ExternalControlsOverview.ShowComment ||
						ReportProfile.ExternalControlsOverview.ShowApproval ||
						ReportProfile.ExternalControlsOverview.ShowTarget ||
						ReportProfile.ExternalControlsOverview.ShowCtValue ||
						ReportProfile.ExternalControlsOverview.ShowPlugin ||
						ReportProfile.ExternalControlsOverview.ShowTargetResult ||
						ReportProfile.ExternalControlsOverview.ShowFlags))
				{
					return true;
				}

				return false;
			}

			private double CreateExperimentInformationTable()
			{
				// The third item of the container returned by the helper is cast to the table; the
				// cast throws InvalidCastException if that item is of another type.
				var table = ((QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(_qiaReport, leftPositionOfSectiononPage, _currentHeight, DefaultTableWidth, Labels.lbl_ExperimentInformation, true).ReportItems[2]);

				table.Style.DataSetName = "ExperimentDataSet";

				// The label column is a fixed 4.7 wide and the data column takes the rest of the
				// table width.
				table.AddColumnFixedWidth(4.7, "ColumnLabel", "lbl_Report_AssayProfile");
				table.AddColumnRelativeWidth(1.0, "ColumnData", "ReportGeneric_AssayProfileName");

				// A zero-height header that cannot grow hides the header row, leaving only
				// label/value rows.
				table.HeaderHeight = 0d;
				table.HeaderCanGrow = false;

				var backgroundColor = Color.FromName("AliceBlue");

				foreach (QiaTableColumn column in table.Columns)
				{
					SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
					SetDataCellBorderStyle(column.DataCellStyle);
					column.DataCellStyle.BackgroundColor = backgroundColor;
					column.DataCellStyle.Font.FontSize = 9;
					column.DataCellStyle.Font.FontFamily = "Arial";
				}

				// Stores and returns the next free vertical position; with _currentHeight at 3.0
				// the next section starts at 3.0 + StandardTableWithHeadlineHeight +
				// VERTICAL_DISTANCE_IN_CM, whatever the number of rows.
				return _currentHeight = _currentHeight + ReportHelper.StandardTableWithHeadlineHeight + VERTICAL_DISTANCE_IN_CM;
			}

			private double CreateAssayInformationTable()
			{
				// Built like the experiment table but bound to "AssayDataSet" and shaded Honeydew;
				// the header is hidden after styling rather than before, which does not change the
				// result.
				var table = ((QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(_qiaReport, leftPositionOfSectiononPage, _currentHeight, DefaultTableWidth, Labels.lbl_AssayInformation, true).ReportItems[2]);

				table.Style.DataSetName = "AssayDataSet";

				table.AddColumnFixedWidth(4.7, "ColumnLabel", "lbl_Report_AssayProfile");
				table.AddColumnRelativeWidth(1.0, "ColumnData", "ReportGeneric_AssayProfileName");

				var assayBackgroundColor = Color.FromName("Honeydew");

				foreach (QiaTableColumn column in table.Columns)
				{
					SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
					SetDataCellBorderStyle(column.DataCellStyle);
					column.DataCellStyle.BackgroundColor = assayBackgroundColor;
					column.DataCellStyle.Font.FontSize = 9;
					column.DataCellStyle.Font.FontFamily = "Arial";
				}

				table.HeaderHeight = 0d;
				table.HeaderCanGrow = false;

				return _currentHeight = _currentHeight + ReportHelper.StandardTableWithHeadlineHeight + VERTICAL_DISTANCE_IN_CM;
			}

			private double CreateUpstreamProcessDetailsTable()
			{
				// Same layout again, bound to "BatchesDataSet" and shaded Honeydew.
				var table = ((QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(_qiaReport, leftPositionOfSectiononPage, _currentHeight, DefaultTableWidth, Labels.lbl_Report_UpstreamProcessDetails, true).ReportItems[2]);

				table.Style.DataSetName = "BatchesDataSet";

				table.AddColumnFixedWidth(4.7, "ColumnLabel", "lbl_Report_AssayProfile");
				table.AddColumnRelativeWidth(1.0, "ColumnData", "ReportGeneric_AssayProfileName");

				var universelBackgroundColor = Color.FromName("Honeydew");

				foreach (QiaTableColumn column in table.Columns)
				{
					SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
					SetDataCellBorderStyle(column.DataCellStyle);
					column.DataCellStyle.BackgroundColor = universelBackgroundColor;
					column.DataCellStyle.Font.FontSize = 9;
					column.DataCellStyle.Font.FontFamily = "Arial";
				}

				table.HeaderHeight = 0d;
				table.HeaderCanGrow = false;

				return _currentHeight = _currentHeight + ReportHelper.StandardTableWithHeadlineHeight + VERTICAL_DISTANCE_IN_CM;
			}

			/// <summary>
			/// Generates the Report Header.
			/// </summary>
			private void GenerateReportHeader()
			{
				// The header band is 2 high on a white background, with a red bottom rule and no
				// other borders.
				_qiaReport.Header.Height = 2;
				_qiaReport.Header.Style.BackgroundColor = Color.FromArgb(255, 255, 255);
				_qiaReport.Header.Style.Border.Bottom.Style = BorderStyle.Solid;
				_qiaReport.Header.Style.Border.Bottom.Width = 2;
				_qiaReport.Header.Style.Border.Bottom.Color = Color.Red;
				_qiaReport.Header.Style.Border.Left.Style = BorderStyle.None;
				_qiaReport.Header.Style.Border.Right.Style = BorderStyle.None;
				_qiaReport.Header.Style.Border.Top.Style = BorderStyle.None;

				// The title label sits at (4, 1) with an 8 by 1 box, between the left logo slot
				// and the right logo slot.
				var header = new QiaReportLabel(4, 1, 8, 1, Labels.lbl_AnalysisReport_Header)
				{
					Style =
					{
						SpaceBefore = 1.4,
						SpaceAfter = 0.1,
						TextAlign = TextAlign.Center,
						Font =
						{
							FontWeight = Labels.lbl_Report_FontWeight,
							FontSize = DefaultTableWidth,
							FontFamily = "Arial",
							Color = Color.FromArgb(23, 54, 93)
						}
					}
				};
				_qiaReport.Header.Items.Add(header);

				// The configured logo is drawn only when the setting is non-empty;
				// Convert.FromBase64String throws FormatException if the text is not valid base64.
				if (!string.IsNullOrEmpty(SystemSettings.ReportSystemSettings.ReportPageHeaderImage))
				{
					var imageStream = new MemoryStream(Convert.FromBase64String(SystemSettings.ReportSystemSettings.ReportPageHeaderImage));

					var bmp = new BitmapImage();
					bmp.BeginInit();
					bmp.StreamSource = imageStream;
					// OnLoad makes EndInit decode the whole image into memory, so the bitmap no
					// longer needs the stream afterwards.
					bmp.CacheOption = BitmapCacheOption.OnLoad;
					bmp.EndInit();

					var adjustedImage = Ident.Infrastructure.Utility.ReportLogoHelper.ResizeImage(bmp, 1900, 300);

					using (var imageToEmbedStream = new MemoryStream())
					{
						// The resized image is encoded as PNG and stored as a base64 variable; the
						// image item reads it through the "=Variables!reportHeaderLogoImage.Value"
						// expression in a 5 by 2 box at the left edge.
						var encoder = new PngBitmapEncoder { Frames = { BitmapFrame.Create(adjustedImage) } };

						encoder.Save(imageToEmbedStream);
						imageToEmbedStream.Flush();
						byte[] imageBytes = imageToEmbedStream.ToArray();
						_qiaReport.AddVariable("reportHeaderLogoImage", GetBase64String(imageBytes));
						_qiaReport.Header.AddImage(0, 0, 5, 2, MIMEType.bmp, "=Variables!reportHeaderLogoImage.Value");
					}
				}

				// The built-in logo is always added, whether or not a configured logo exists.
				using (var imageToEmbedStream = new MemoryStream())
				{
					var logoBitmap = Ident.Controls.Icons.IdentControlIcons.QiagenReportLogo as System.Windows.Media.Imaging.BitmapSource;
					var encoder = new PngBitmapEncoder { Frames = { BitmapFrame.Create(logoBitmap) } };

					encoder.Save(imageToEmbedStream);
					imageToEmbedStream.Flush();
					byte[] imageBytes = imageToEmbedStream.ToArray();
					_qiaReport.AddVariable("reportQiagenLogoImage", GetBase64String(imageBytes));
					// The 2-wide logo box ends at the right edge of the usable width; for a width
					// of 19 it starts at x = 17.
					double rightsideForLogo = ReportHelper.AvailablePageWidth - 2;
					_qiaReport.Header.AddImage(rightsideForLogo, 0, 2, 2, MIMEType.bmp, "=Variables!reportQiagenLogoImage.Value");
				}
			}

			/// <summary>
			/// Returns the Userinformation in Format "FirstName LastName (Username)".
			/// </summary>
			private static string GetUserName(UserInfo user)
			{
				// Service users show only their user name; other users are formatted through the
				// localized label with first name, last name and user name as its three arguments.
				return user.IsServiceUser
					? user.UserName
					: StringFormatter.Format(
						CultureInfo.CurrentCulture,
						Labels.lbl_Report_UserName,
						user.FirstName,
						user.LastName,
						user.UserName);
			}

			/// <summary>
			/// Returns the Userinformation corresponding to Username in Format "FirstName LastName (Username)".
			/// </summary>
			private string GetUserName(string userName)
			{
				UserInfo user;
				try
				{
					// Takes the first user whose name matches exactly, case included; unknown
					// names fall back to the raw user name.
					user = Adusers.Where(m => m.UserName == userName).FirstOrDefault();

					if (user == null)
					{
						return userName;
					}
				}
				catch (ArgumentException)
				{
					// An ArgumentException during the lookup also falls back to the raw name
					// instead of failing report generation.
					return userName;
				}

				return GetUserName(user);
			}

			private static string GetBase64String(byte[] arr)
			{
				return Convert.ToBase64String(arr);
			}

			/// <summary>
			/// Data cells get a thin 0.25 light-gray solid border on every side.
			/// </summary>
			private static void SetDataCellBorderStyle(DataFieldStyles dataCellStyle)
			{
				dataCellStyle.Border.Default.Style = BorderStyle.Solid;
				dataCellStyle.Border.Default.Color = Color.FromName("LightGray");
				dataCellStyle.Border.Default.Width = 0.25;
			}

			/// <summary>
			/// Labels get the same thin light-gray border as data cells.
			/// </summary>
			private static void SetLabelBorderStyle(LabelStyles labelStyle)
			{
				labelStyle.Border.Default.Style = BorderStyle.Solid;
				labelStyle.Border.Default.Color = Color.FromName("LightGray");
				labelStyle.Border.Default.Width = 0.25;
			}

			/// <summary>
			/// The default border is set first and the bottom side is then overridden, so header
			/// cells keep a 0.25 silver outline with a heavier 1-wide silver rule under them on a
			/// WhiteSmoke background.
			/// </summary>
			private static void SetColumnHeaderBorderStyle(LabelStyles columnHeaderStyle)
			{
				columnHeaderStyle.Border.Default.Style = BorderStyle.Solid;
				columnHeaderStyle.Border.Default.Color = Color.FromName("Silver");
				columnHeaderStyle.Border.Default.Width = 0.25;

				columnHeaderStyle.BackgroundColor = Color.FromName("WhiteSmoke");

				columnHeaderStyle.Border.Bottom.Style = BorderStyle.Solid;
				columnHeaderStyle.Border.Bottom.Width = 1;
				columnHeaderStyle.Border.Bottom.Color = Color.FromName("Silver");
			}
		}
	}
}
