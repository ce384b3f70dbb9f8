// Stand-in for the host's run report contracts (Ident.Infrastructure.Reporting): what the caller asks for, and
// what an assay plugin adds to the report.
using System.Collections.Generic;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Report;

namespace Ident.Infrastructure.Reporting
{
    /// <summary>One run report to build: the experiment, the assay, the samples and the profile that shapes it.</summary>
    public class ReportPayload
    {
        public string ExperimentName { get; set; }

        public AssayProfileKey AssayKey { get; set; }

        /// <summary>The test samples to report; all of them when TakeAllTestSamples is set.</summary>
        public List<SampleIdentifierTO> Samples { get; set; } = new List<SampleIdentifierTO>();

        public bool TakeAllTestSamples { get; set; }

        public ReportProfile ReportProfile { get; set; }

        public string ReportFileName { get; set; }

        public string ReportSelectedUnit { get; set; }

        public ConcentrationDisplayFormat SelectedDisplayFormat { get; set; }

        public string SelectedConcentrationSource { get; set; }
    }

    /// <summary>The volumes, in microlitres, that a concentration factor is computed from.</summary>
    public class ConcentrationFactorPayload
    {
        public double SampleInputVolume { get; set; }

        public double EluateVolume { get; set; }
    }
}
