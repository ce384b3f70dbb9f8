/*
 * Writes rendered PDF bytes to disk as a password-protected file and can open a finished report in
 * the program the operating system associates with it. SavePdf gets an exclusive, overwriting
 * stream from GetFileStream, then iTextSharp reads the supplied bytes and writes an encrypted copy
 * to that stream. PreviewReport acts only when the ViewReportAfterExport setting is on. Failures
 * in both paths are rethrown as QiagenException, carrying a message key and the file name, with
 * the original exception kept as the inner one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.ReportExport.Properties;
using static Ident.ReportExport.Resources.ErrorMessages;
using Microsoft.Practices.Composite.Events;
using Unity;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Internationalization;
using iTextSharp.text.pdf;

namespace Ident.ReportExport.Services
{
    /// <summary>
    /// Service which encapsulates the Report Export related helper methods.
    /// </summary>
    public class ReportHelperService : ServiceBase, IReportHelperService
    {
        private IUnityContainer container;
        private IEventAggregator localEventAggregator;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportHelperService"/> class.
        /// </summary>
        /// <param name="eventAggregator">Injected EventAggregator</param>
        /// <param name="logger">Injected Logger</param>
        /// <param name="container">Injected Container</param>
        public ReportHelperService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IUnityContainer container)
            : base(eventAggregator, logger)
        {
            this.container = container;
            this.localEventAggregator = eventAggregator;
        }

        /// <summary>
        /// Method to save data as PDF and encrypt
        /// </summary>
        /// <param name="content">Content in bytes</param>
        /// <param name="path">Path where file to be saved.</param>
        /// <param name="userPassword">Password</param>
        /// <param name="ownerPassword">Admin password</param>
        public void SavePdf(byte[] content, string path, string userPassword, string ownerPassword)
        {
            // The using block disposes the stream after encryption, which flushes it and releases
            // its exclusive lock; FileMode.Create replaces any existing file at the path.
            using (FileStream pdfFile = this.GetFileStream(path))
            {
                // The true argument asks iTextSharp for the stronger encryption key length; the
                // permission flags grant only printing and copying to users who open the file with
                // the user password.
                PdfEncryptor.Encrypt(new PdfReader(content), pdfFile, true, userPassword, ownerPassword, PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY);
            }
        }

        /// <summary>
        /// Method to preview the report
        /// </summary>
        /// <param name="fileName">Path of the file to be opened.</param>
        public void PreviewReport(string fileName)
        {
            // When the setting is off, the method returns without checking whether the file
            // exists.
            if (Settings.Default.ViewReportAfterExport)
            {
                // Checking first yields a specific not-found message rather than a launch failure
                // from the shell.
                if (!File.Exists(fileName))
                {
                    throw new QiagenException(new QiagenMessage(MessageKeys.FileNotFound, fileName));
                }

                Process documentProcess = new Process();
                // Shell execution lets the operating system pick the application for the file's
                // extension, so a .pdf opens in the default viewer, and "Open" selects that
                // association's open action.
                documentProcess.StartInfo.UseShellExecute = true;
                documentProcess.StartInfo.FileName = fileName;
                documentProcess.StartInfo.Verb = "Open";
                documentProcess.StartInfo.CreateNoWindow = true;
                try
                {
                    documentProcess.Start();
                }
                catch (Win32Exception ex)
                {
                    throw new QiagenException(new QiagenMessage(MessageKeys.ReportViewer_FailedToLaunchApplication, fileName), ex);
                }
                catch (Exception ex)
                {
                    throw new QiagenException(new QiagenMessage(MessageKeys.ReportViewer_FailedToLaunchApplication, fileName), ex);
                }
                finally
                {
                    // Disposing frees only this Process object; the launched viewer keeps running.
                    documentProcess.Dispose();
                }
            }
        }

        #region Private Methods
        private FileStream GetFileStream(string filePath)
        {
            try
            {
                // FileShare.None keeps other processes from opening the file while the PDF is
                // being written.
                return new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception ex)
            {
                // Only the file name, not the full path, goes into the error message.
                string filename = Path.GetFileName(filePath);
                throw new QiagenException(new QiagenMessage(MessageKeys.FailedToGeneratePDF, filename), ex);
            }
        }
        #endregion
    }
}
