/*
 * Holds the inputs gathered for one export: target path, experiment, assay profile, the chosen
 * concentration display format, and lists of samples and audit trail messages. The scalar values
 * are set through plain properties. Both lists are created by the constructor and exposed without
 * setters, so callers fill them in place.
 */
using System.Collections.Generic;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;


namespace Ident.ReportExport.Services.LIMSExport
{
    public class ResultPayload
    {
        /// <summary>
        /// Readonly and set only in the constructor, so the Samples and AuditTrailMessages getters
        /// never return null and always return the same list.
        /// </summary>
        private readonly List<Sample> samples;
        private readonly List<AuditTrailMessage> auditTrailMessages;
        private ConcentrationDisplayFormat selectedDisplayFormat;
        private string targetPath;
        private Experiment experiment;
        private AssayProfile assayProfile;

        public ResultPayload()
        {
            this.samples = new List<Sample>();
            this.auditTrailMessages = new List<AuditTrailMessage>();
        }

        public string TargetPath
        {
            get { return this.targetPath; }
            set { this.targetPath = value; }
        }

        public Experiment Experiment
        {
            get { return this.experiment; }
            set { this.experiment = value; }
        }

        public AssayProfile AssayProfile
        {
            get { return this.assayProfile; }
            set { this.assayProfile = value; }
        }

        public ConcentrationDisplayFormat SelectedDisplayFormat
        {
            get { return this.selectedDisplayFormat; }
            set
            {
                // Returns early when the value is unchanged; otherwise the field is simply
                // overwritten.
                if (this.selectedDisplayFormat == value) return;
                this.selectedDisplayFormat = value;
            }
        }

        public List<Sample> Samples
        {
            get { return this.samples; }
        }

        public List<AuditTrailMessage> AuditTrailMessages
        {
            get { return this.auditTrailMessages; }
        }
    }
}
