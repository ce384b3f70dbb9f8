// Stand-in for the host's LIMS export contracts and events (Ident.Infrastructure.Services.LIMSExport and .Events).
using System;
using System.Collections.Generic;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;

namespace Ident.Infrastructure.Services.LIMSExport
{
    public interface ILIMSResultExportService
    {
        void ExportLIMSResultAsync(ServiceHandle handle, Experiment experiment, AssayProfileKey assayProfileKey, List<Sample> releasedSamples, string targetPath, ConcentrationDisplayFormat selectedDisplayFormat);

        void CancelLIMSExport(ServiceHandle handle);
    }

    /// <summary>What an assay plugin adds to the LIMS result file.</summary>
    public interface ILimsExportDetailsService
    {
        void Initialize(AssayProfile assayProfile, Experiment experiment, Assay assay);

        /// <summary>The types of the plugin data objects, for the XML serializer.</summary>
        Type[] GetPluginDataType();

        object GetPluginDataAssayDetails();

        string GetOverallSampleResult(Sample sample);

        object GetPluginDataSampleDetails(Sample sample);

        string GetTargetResult(Target target, Sample sample, ConcentrationDisplayFormat displayFormat);

        object GetPluginDataTargetDetails(Target target, TargetProfile targetProfile, Sample sample);
    }
}

namespace Ident.Infrastructure.Services.LIMSExport.Events
{
    using Qiagen.ApplicationFramework.Foundation.Exceptions;

    public class LIMSResultExportCompletedArgs : AsyncServiceCompletedArgs
    {
        public LIMSResultExportCompletedArgs(QiagenException error, bool cancelled, ServiceHandle handle, object result, string exportFilePath, bool failed)
            : base(error, cancelled, handle)
        {
            Result = result;
            ExportFilePath = exportFilePath;
            Failed = failed;
        }

        public object Result { get; }

        public string ExportFilePath { get; }

        public bool Failed { get; }
    }

    public class LIMSResultExportCompletedEvent : AsyncServiceCompletedEvent<LIMSResultExportCompletedArgs>
    {
    }

    public class LIMSResultExportProgressArgs : AsyncServiceProgressArgs
    {
        public LIMSResultExportProgressArgs(int progressPercentage, ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
    }

    public class LIMSResultExportProgressEvent : AsyncServiceProgressEvent<LIMSResultExportProgressArgs>
    {
    }
}
