namespace Ident.ReportExport.Resources
{
	public partial class Labels
	{
		/// <summary>
		/// Each property in this part of Labels is a read-only lookup whose key is the property
		/// name, spelled exactly as written. Renaming a property does not rename the resource
		/// entry, so the resource file must change with it or the lookup finds nothing.
		/// </summary>
		public static string Report_AutoLockTimer
		{
			// The getter does a fresh lookup on every read and caches nothing, so a change to the
			// culture field applies from the next read on.
			get
			{
				// GetString returns null rather than throwing when the key is in neither the
				// requested culture nor the neutral resources. A null _resourceCulture makes the
				// lookup use the calling thread's current UI culture.
				return ResourceManager.GetString("Report_AutoLockTimer", _resourceCulture);
			}
		}

		public static string Report_ClosedMode
		{
			get
			{
				// Lookups follow the culture chain. A translation that lacks this key yields the
				// parent culture's value or the neutral value instead.
				return ResourceManager.GetString("Report_ClosedMode", _resourceCulture);
			}
		}

		public static string Report_CyclerVerificationManagementTitle
		{
			get
			{
				return ResourceManager.GetString("Report_CyclerVerificationManagementTitle", _resourceCulture);
			}
		}

		public static string Report_Date
		{
			get
			{
				return ResourceManager.GetString("Report_Date", _resourceCulture);
			}
		}

		public static string Report_DateFormat
		{
			get
			{
				return ResourceManager.GetString("Report_DateFormat", _resourceCulture);
			}
		}

		public static string Report_Days
		{
			get
			{
				return ResourceManager.GetString("Report_Days", _resourceCulture);
			}
		}

		public static string Report_DefaultDataExportDirectories
		{
			get
			{
				return ResourceManager.GetString("Report_DefaultDataExportDirectories", _resourceCulture);
			}
		}

		public static string Report_DefaultDataSourceDirectories
		{
			get
			{
				return ResourceManager.GetString("Report_DefaultDataSourceDirectories", _resourceCulture);
			}
		}

		public static string Report_DisableUnverifiedCyclers
		{
			get
			{
				return ResourceManager.GetString("Report_DisableUnverifiedCyclers", _resourceCulture);
			}
		}

		public static string Report_EnableChecksumForLIMSImport
		{
			get
			{
				return ResourceManager.GetString("Report_EnableChecksumForLIMSImport", _resourceCulture);
			}
		}

		public static string Report_EnableImportForUnclearSamplesIDs
		{
			get
			{
				return ResourceManager.GetString("Report_EnableImportForUnclearSamplesIDs", _resourceCulture);
			}
		}

		public static string Report_EnableProcessingOfUnclearSamples
		{
			get
			{
				return ResourceManager.GetString("Report_EnableProcessingOfUnclearSamples", _resourceCulture);
			}
		}

		/// <summary>
		/// This key and Report_EnableToSetAssayValid below differ by one word and are separate
		/// resource entries. Each must exist on its own, and neither acts as a fallback for the
		/// other.
		/// </summary>
		public static string Report_EnableToSetAssayToValid
		{
			get
			{
				return ResourceManager.GetString("Report_EnableToSetAssayToValid", _resourceCulture);
			}
		}

		/// <summary>
		/// This is a separate entry from Report_EnableToSetAssayToValid above.
		/// </summary>
		public static string Report_EnableToSetAssayValid
		{
			get
			{
				return ResourceManager.GetString("Report_EnableToSetAssayValid", _resourceCulture);
			}
		}

		public static string Report_ExperimentTitle
		{
			get
			{
				return ResourceManager.GetString("Report_ExperimentTitle", _resourceCulture);
			}
		}

		public static string Report_ExportedExperimentsForClosedMode
		{
			get
			{
				return ResourceManager.GetString("Report_ExportedExperimentsForClosedMode", _resourceCulture);
			}
		}

		/// <summary>
		/// The closed-mode and UDT-mode entries come as separate import and export pairs, and each
		/// of the four keys is looked up on its own.
		/// </summary>
		public static string Report_ExportedExperimentsForUDTMode
		{
			get
			{
				return ResourceManager.GetString("Report_ExportedExperimentsForUDTMode", _resourceCulture);
			}
		}

		public static string Report_ExportResultsToLIMS
		{
			get
			{
				return ResourceManager.GetString("Report_ExportResultsToLIMS", _resourceCulture);
			}
		}

		public static string Report_FinishRunTitle
		{
			get
			{
				return ResourceManager.GetString("Report_FinishRunTitle", _resourceCulture);
			}
		}

		public static string Report_Footer
		{
			get
			{
				return ResourceManager.GetString("Report_Footer", _resourceCulture);
			}
		}

		public static string Report_FormatOfGeneratedExpName
		{
			get
			{
				return ResourceManager.GetString("Report_FormatOfGeneratedExpName", _resourceCulture);
			}
		}

		public static string Report_FormatOfGeneratedWorklistNames
		{
			get
			{
				return ResourceManager.GetString("Report_FormatOfGeneratedWorklistNames", _resourceCulture);
			}
		}

		public static string Report_GlobalSettingsTitle
		{
			get
			{
				return ResourceManager.GetString("Report_GlobalSettingsTitle", _resourceCulture);
			}
		}

		public static string Report_Header_DateTime
		{
			get
			{
				return ResourceManager.GetString("Report_Header_DateTime", _resourceCulture);
			}
		}

		public static string Report_Header_SecondLine
		{
			get
			{
				return ResourceManager.GetString("Report_Header_SecondLine", _resourceCulture);
			}
		}

		/// <summary>
		/// The key keeps the lowercase "profile" in "Assayprofile". Default ResourceManager lookups
		/// are case-sensitive, so this casing must match the resource entry exactly.
		/// </summary>
		public static string Report_HideErrorMessagesForMissingAssayprofile
		{
			get
			{
				return ResourceManager.GetString("Report_HideErrorMessagesForMissingAssayprofile", _resourceCulture);
			}
		}

		public static string Report_ImportedExperimentsForClosedMode
		{
			get
			{
				return ResourceManager.GetString("Report_ImportedExperimentsForClosedMode", _resourceCulture);
			}
		}

		public static string Report_ImportedExperimentsForUDTMode
		{
			get
			{
				return ResourceManager.GetString("Report_ImportedExperimentsForUDTMode", _resourceCulture);
			}
		}

		public static string Report_ImportLIMSWorklists
		{
			get
			{
				return ResourceManager.GetString("Report_ImportLIMSWorklists", _resourceCulture);
			}
		}

		public static string Report_ImportQIAsymphonyWorklists
		{
			get
			{
				return ResourceManager.GetString("Report_ImportQIAsymphonyWorklists", _resourceCulture);
			}
		}

		/// <summary>
		/// The spelling "RoterGene" in this key and the other RoterGene keys below is part of the
		/// lookup name and must match the resource file as it stands.
		/// </summary>
		public static string Report_ImportRoterGeneAssayManagerWorklists
		{
			get
			{
				return ResourceManager.GetString("Report_ImportRoterGeneAssayManagerWorklists", _resourceCulture);
			}
		}

		public static string Report_LIMSOutputFolder
		{
			get
			{
				return ResourceManager.GetString("Report_LIMSOutputFolder", _resourceCulture);
			}
		}

		public static string Report_LoadSampleIDsFromQSSP
		{
			get
			{
				return ResourceManager.GetString("Report_LoadSampleIDsFromQSSP", _resourceCulture);
			}
		}

		public static string Report_LocalSettingsTitle
		{
			get
			{
				return ResourceManager.GetString("Report_LocalSettingsTitle", _resourceCulture);
			}
		}

		public static string Report_LotNumberRequired
		{
			get
			{
				return ResourceManager.GetString("Report_LotNumberRequired", _resourceCulture);
			}
		}

		public static string Report_MaterialNumberRequired
		{
			get
			{
				return ResourceManager.GetString("Report_MaterialNumberRequired", _resourceCulture);
			}
		}

		public static string Report_Minutes
		{
			get
			{
				return ResourceManager.GetString("Report_Minutes", _resourceCulture);
			}
		}

		public static string Report_Operator
		{
			get
			{
				return ResourceManager.GetString("Report_Operator", _resourceCulture);
			}
		}

		public static string Report_PageConcludingImage
		{
			get
			{
				return ResourceManager.GetString("Report_PageConcludingImage", _resourceCulture);
			}
		}

		public static string Report_PageHeaderImage
		{
			get
			{
				return ResourceManager.GetString("Report_PageHeaderImage", _resourceCulture);
			}
		}

		public static string Report_PasswordRenewalInterval
		{
			get
			{
				return ResourceManager.GetString("Report_PasswordRenewalInterval", _resourceCulture);
			}
		}

		public static string Report_ReleaseOfRunHasSigned
		{
			get
			{
				return ResourceManager.GetString("Report_ReleaseOfRunHasSigned", _resourceCulture);
			}
		}

		public static string Report_ReleaseOfTestResultHasSigned
		{
			get
			{
				return ResourceManager.GetString("Report_ReleaseOfTestResultHasSigned", _resourceCulture);
			}
		}

		public static string Report_ReportFolder
		{
			get
			{
				return ResourceManager.GetString("Report_ReportFolder", _resourceCulture);
			}
		}

		public static string Report_ReportingTitle
		{
			get
			{
				return ResourceManager.GetString("Report_ReportingTitle", _resourceCulture);
			}
		}

		public static string Report_ReportProfiles
		{
			get
			{
				return ResourceManager.GetString("Report_ReportProfiles", _resourceCulture);
			}
		}

		/// <summary>
		/// This key is distinct from Report_TimeFormat below. The two are looked up independently
		/// and can hold different text per culture.
		/// </summary>
		public static string Report_RGQInfoTable_TimeFormat
		{
			get
			{
				return ResourceManager.GetString("Report_RGQInfoTable_TimeFormat", _resourceCulture);
			}
		}

		public static string Report_RoterGeneExperimentsForAssayProfileTesting
		{
			get
			{
				return ResourceManager.GetString("Report_RoterGeneExperimentsForAssayProfileTesting", _resourceCulture);
			}
		}

		public static string Report_RoterGeneExperimentTemplateFiles
		{
			get
			{
				return ResourceManager.GetString("Report_RoterGeneExperimentTemplateFiles", _resourceCulture);
			}
		}

		public static string Report_RoterGeneQuantitationTemplateFiles
		{
			get
			{
				return ResourceManager.GetString("Report_RoterGeneQuantitationTemplateFiles", _resourceCulture);
			}
		}

		public static string Report_RunHasReleasedBeforeStartingApproval
		{
			get
			{
				return ResourceManager.GetString("Report_RunHasReleasedBeforeStartingApproval", _resourceCulture);
			}
		}

		public static string Report_SelectPattern
		{
			get
			{
				return ResourceManager.GetString("Report_SelectPattern", _resourceCulture);
			}
		}

		public static string Report_SupportPackages
		{
			get
			{
				return ResourceManager.GetString("Report_SupportPackages", _resourceCulture);
			}
		}

		public static string Report_Time
		{
			get
			{
				return ResourceManager.GetString("Report_Time", _resourceCulture);
			}
		}

		public static string Report_TimeFormat
		{
			get
			{
				return ResourceManager.GetString("Report_TimeFormat", _resourceCulture);
			}
		}

		public static string Report_TimeZoneFormat
		{
			get
			{
				return ResourceManager.GetString("Report_TimeZoneFormat", _resourceCulture);
			}
		}

		public static string Report_Title
		{
			get
			{
				return ResourceManager.GetString("Report_Title", _resourceCulture);
			}
		}

		public static string Report_UDTMode
		{
			get
			{
				return ResourceManager.GetString("Report_UDTMode", _resourceCulture);
			}
		}

		public static string Report_UseCLIACompliantPasswordRules
		{
			get
			{
				return ResourceManager.GetString("Report_UseCLIACompliantPasswordRules", _resourceCulture);
			}
		}

		public static string Report_UserDefinableSection
		{
			get
			{
				return ResourceManager.GetString("Report_UserDefinableSection", _resourceCulture);
			}
		}

		public static string Report_UserManagementTitle
		{
			get
			{
				return ResourceManager.GetString("Report_UserManagementTitle", _resourceCulture);
			}
		}

		public static string Report_UserName
		{
			get
			{
				return ResourceManager.GetString("Report_UserName", _resourceCulture);
			}
		}

		public static string Report_UseWorklistName
		{
			get
			{
				return ResourceManager.GetString("Report_UseWorklistName", _resourceCulture);
			}
		}

		public static string Report_ValidExpiryDateRequired
		{
			get
			{
				return ResourceManager.GetString("Report_ValidExpiryDateRequired", _resourceCulture);
			}
		}

		public static string Report_WorklistTitle
		{
			get
			{
				return ResourceManager.GetString("Report_WorklistTitle", _resourceCulture);
			}
		}

		/// <summary>
		/// This key uses the ReportProfile_ prefix, the lowercase "filter" and the _lbl suffix, and
		/// all of them are part of the name.
		/// </summary>
		public static string ReportProfile_Filefilter_lbl
		{
			get
			{
				return ResourceManager.GetString("ReportProfile_Filefilter_lbl", _resourceCulture);
			}
		}

		public static string ReportProfileExport_Progress_Msg
		{
			get
			{
				return ResourceManager.GetString("ReportProfileExport_Progress_Msg", _resourceCulture);
			}
		}

		public static string ReportProfileExportSaveDialog_Headline_lbl
		{
			get
			{
				return ResourceManager.GetString("ReportProfileExportSaveDialog_Headline_lbl", _resourceCulture);
			}
		}

		/// <summary>
		/// The ScientificFormatting keys end in _lbl, unlike the Report_ keys. The suffix belongs
		/// to each lookup name.
		/// </summary>
		public static string ScientificFormatting_E2_lbl
		{
			get
			{
				return ResourceManager.GetString("ScientificFormatting_E2_lbl", _resourceCulture);
			}
		}

		public static string ScientificFormatting_EPlus_lbl
		{
			get
			{
				return ResourceManager.GetString("ScientificFormatting_EPlus_lbl", _resourceCulture);
			}
		}

		public static string ScientificFormatting_Minus_lbl
		{
			get
			{
				return ResourceManager.GetString("ScientificFormatting_Minus_lbl", _resourceCulture);
			}
		}

		public static string ScientificFormatting_Plus_lbl
		{
			get
			{
				return ResourceManager.GetString("ScientificFormatting_Plus_lbl", _resourceCulture);
			}
		}

		public static string ScientificFormatting_Space_lbl
		{
			get
			{
				return ResourceManager.GetString("ScientificFormatting_Space_lbl", _resourceCulture);
			}
		}

		/// <summary>
		/// The UpstreamMessage_ and UpstreamProcessDetails_ keys use their own prefixes rather than
		/// Report_, and the prefix is part of the lookup name.
		/// </summary>
		public static string UpstreamMessage_AnalysisMessage
		{
			get
			{
				return ResourceManager.GetString("UpstreamMessage_AnalysisMessage", _resourceCulture);
			}
		}

		public static string UpstreamMessage_Position
		{
			get
			{
				return ResourceManager.GetString("UpstreamMessage_Position", _resourceCulture);
			}
		}

		public static string UpstreamMessage_SampleID
		{
			get
			{
				return ResourceManager.GetString("UpstreamMessage_SampleID", _resourceCulture);
			}
		}

		public static string UpstreamMessage_Target
		{
			get
			{
				return ResourceManager.GetString("UpstreamMessage_Target", _resourceCulture);
			}
		}

		public static string UpstreamMessage_UpstreamMessages
		{
			get
			{
				return ResourceManager.GetString("UpstreamMessage_UpstreamMessages", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_AssayParameterSet
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_AssayParameterSet", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_AssaySetupTime
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_AssaySetupTime", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_Configuration
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_Configuration", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_ElutionVolume
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_ElutionVolume", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_ExtractionTime
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_ExtractionTime", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_InstrumentSerialNo
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_InstrumentSerialNo", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_OperatorId
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_OperatorId", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_ResultFile
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_ResultFile", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_SoftwareVersion
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_SoftwareVersion", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_SPDeviceSerialNo
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_SPDeviceSerialNo", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_SPKitInformation
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_SPKitInformation", _resourceCulture);
			}
		}

		public static string UpstreamProcessDetails_TransferVolume
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_TransferVolume", _resourceCulture);
			}
		}

		/// <summary>
		/// The key keeps the lowercase "processdetails". Case-sensitive lookup requires this exact
		/// casing in the resource file.
		/// </summary>
		public static string UpstreamProcessDetails_Upstreamprocessdetails
		{
			get
			{
				return ResourceManager.GetString("UpstreamProcessDetails_Upstreamprocessdetails", _resourceCulture);
			}
		}
	}
}
