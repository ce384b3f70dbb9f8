// Stand-in for the host's object model of the upstream sample preparation (Ident.ObjectModel.Experiments.QIAsymphony).
namespace Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel
{
    using System;
    using System.Collections.Generic;

    /// <summary>What the sample preparation and assay setup instruments reported for a run.</summary>
    public class QIAsymphonyInformation
    {
        public string QSASSerialNumber { get; set; }

        public string QSOperatorName { get; set; }

        public string QIASymphonyAsResultFile { get; set; }

        public string SoftwareVersion { get; set; }

        public string ProcessConfigurationProfile { get; set; }

        public DateTime? StartOfAssaySetupRun { get; set; }

        public DateTime? EndOfAssaySetupRun { get; set; }

        public SamplePreparationTrack SamplePreparationTrack { get; set; }

        public List<SPLoadedKitExperiment> SPLoadedKitExperiments { get; } = new List<SPLoadedKitExperiment>();
    }

    public class SamplePreparationTrack
    {
        public string SPDeviceSerial { get; set; }

        public List<SPBatch> SPBatches { get; } = new List<SPBatch>();
    }

    public class SPBatch
    {
        public string BatchId { get; set; }

        public DateTime? StartBatchTime { get; set; }

        public DateTime? EndBatchTime { get; set; }

        public string UserNameStarted { get; set; }

        public string UserNameOrdered { get; set; }

        public List<SPKitInformation> KitInformation { get; } = new List<SPKitInformation>();
    }

    public class SPKitInformation
    {
        public string IdentNo { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string LotNumber { get; set; }
    }

    /// <summary>A kit loaded on the assay setup instrument.</summary>
    public class SPLoadedKitExperiment
    {
        public string KitRef { get; set; }

        public string MaterialNumber { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public string LotNumber { get; set; }
    }
}
