using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ReportExport.Resources
{
    /// <summary>
    /// The labels class
    /// </summary>
    public partial class Labels
    {
        /// <summary>
        ///  The labels message keys
        /// </summary>
        public partial class MessageKeys
        {

            /// <summary>
            /// Every member here is a get-only static property that returns a stored MessageKey.
            /// Callers can read a key but never replace it, and they need no instance of Labels to
            /// do so. Callers bind to these property names, so renaming one breaks every caller
            /// compiled against it even though the key it returns stays the same.
            /// </summary>
            public static MessageKey lbl_Report_Approval_NotReleased { get {return IJIECONIEOLGKNICPEHILKDPMOPHLKPIEHAI;} }
            /// <summary>
            /// This member and lbl_Report_AssayInformation_AssayKitExpirationDateNotDefined read
            /// different fields. Moving a caller from one to the other can change the key it
            /// receives.
            /// </summary>
            public static MessageKey lbl_Report_AssayExpiryNotDefined { get {return BLDKICGCOPHKBGAJAJPJBDPPKEBNGBNLPBEF;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKit { get {return KHCHGBGNKHACOEAJLIIEPPEBAADFHDMIHFBK;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitExpirationDateNotDefined { get {return KOEBLBJFHMOBANAPJNAOJDJEAJBFNBAHBCDI;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitInformation { get {return IGKMPEPOKMLMKBHFOOAKAGFGLKOMHONABPCL;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitLotNumberNotDefined { get {return NLJEEEHNKKOFKLIJKBLIBJJOLAMANKOHOMID;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitMaterialNumberDeviatingFromAssayProfile { get {return GOBCHCBOFBPEBJFIODECJFLFCFIAFHOHOPEE;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitMaterialNumberNotDefined { get {return NEBLIPJGOJLBDICFAOOEPDMJEGBAGFLJOAKD;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitNotExpired { get {return BPOCIMGIFCCGKNBDOMPMMHBKEPFMMJOFIJLE;} }
            public static MessageKey lbl_Report_AssayInformation_AssayPluginNameAndVersion { get {return ONGEBKICADOFOANGPMBMGOJAJEACLHIDDNAG;} }
            public static MessageKey lbl_Report_AssayInformation_AssayProfile { get {return MPLDHHINDOOMIPLGBFBCFNPFJAMONLFOPCEP;} }
            public static MessageKey lbl_Report_AssayInformation_AssayProfileNameAndVersion { get {return CFCJECOPLBILBNDFLBBKEIJINJEBMEMCPPDK;} }
            public static MessageKey lbl_Report_AssayInformation_AssayStatus { get {return KDKNOAGMCGCAPLNIFPNFBAGEBCHKJKFIAPAH;} }
            public static MessageKey lbl_Report_AssayInformation_AssayStatus_Imported { get {return FMPPFDEJOCDGJICDNFPIIMOMOJCOGLALBPCE;} }
            /// <summary>
            /// The name is kept exactly as spelled because callers reference this identifier. It
            /// reads a different field from lbl_Report_AssayInformation_AssayKitNotExpired, so the
            /// two are not interchangeable.
            /// </summary>
            public static MessageKey lbl_Report_AssayInformation_AssaytKitExpired { get {return NAOGBBBDCLDJHHMCEJLGOHLIGMPNJKOHIKCE;} }
            public static MessageKey lbl_Report_AssayInformation_Comment { get {return CLNLCBPHPGOIFNCMBHBJFLOAHPIMIFCJKKKF;} }
            public static MessageKey lbl_Report_AssayInformation_Plugin { get {return KIIJEBNPJPOBJGLMJEPOKIAJOFIMFCEGDJAE;} }
            public static MessageKey lbl_Report_AssayInformation_ReuseInformation { get {return OEFEIANGEHCMKJIPNGMLDLDKKDFIGDLNGKBN;} }
            public static MessageKey lbl_Report_AuditTrail { get {return EPMPMJLEGKGDDGAEPDHOMJBIAPBNIPBPBCKE;} }
            public static MessageKey lbl_Report_AuditTrailDateTimeInformation { get {return PBCDBIHBILEJIHJFDNOAEFDAGJDPICGGCNPL;} }
            public static MessageKey lbl_Report_ColorBox { get {return MLIEKDCJEJANMOLHIFDLEHKPPIGIAMKNLAPB;} }
            public static MessageKey lbl_Report_ColorBox_FontFamily { get {return DJFKBPLLFOLMBCOKMHHNBLDDJEIMKLGMMGEE;} }
            public static MessageKey lbl_Report_CommentTable_ApproverLine { get {return LGFCGDMJEACEMOEELOCIGBJJBCMOGPIPHLAB;} }
            public static MessageKey lbl_Report_CommentTable_Header { get {return GHAFBMAGBKADKHLDNOMFEDJNLJFJLGIAEFMO;} }
            public static MessageKey lbl_Report_CommentTable_OnlyCloseModeLine { get {return BNHFJDCNBMOPFLPNBOOLLNEBJPOEFOKDJCDC;} }
            public static MessageKey lbl_Report_CommentTable_WarningLine { get {return CPONHKPPOKNKBPMIIGJCHJPFNFJFIALNGLJP;} }
            /// <summary>
            /// This getter applies no date or time formatting itself. It only returns the key, and
            /// the same holds for lbl_Report_ShortTimePattern.
            /// </summary>
            public static MessageKey lbl_Report_CurrentDate_DateFormat { get {return GCFDFNIKCPIIMOJKDEPEFCMGOOMFJOHDCPEB;} }
            public static MessageKey lbl_Report_Date { get {return JPDKNLPOPDNHOMKNJBCOPDIIFNBPKKEPOGLM;} }
            public static MessageKey lbl_Report_DateWithoutTimeZone { get {return LMGIDNHFOJMNAEAFKIKIFAKBPDEOEACBAOGL;} }
            public static MessageKey lbl_Report_DetailPages_Target { get {return JNNJCINDOOJMLLELAFNLKANGOBJIIPDHDNDN;} }
            public static MessageKey lbl_Report_EmptyValue { get {return NCHGCOGJEOGMPDMKMODJKLGDBDAMIMHIMCOH;} }
            public static MessageKey lbl_Report_Experiment_Cycler { get {return NPLFDOEMOODIEKMHPLKHIDCEICMBFIMMLDFM;} }
            /// <summary>
            /// The empty run start and finish members are separate from lbl_Report_EmptyValue.
            /// Replacing one with the generic empty key changes what a caller receives.
            /// </summary>
            public static MessageKey lbl_Report_Experiment_EmptyRunFinishedTime { get {return BKCDPGGKMIFNMKIIHFDLNJAPOOKKBNMKPBJP;} }
            public static MessageKey lbl_Report_Experiment_EmptyRunStartTime { get {return NBLAPIDFHNGGNDIFEKJBJNPDEANDACNFFKKI;} }
            public static MessageKey lbl_Report_Experiment_Name { get {return DNGOOOMJBHAAFFBEJLOIDIMMJPNNOKMIGBCH;} }
            public static MessageKey lbl_Report_Experiment_NoComments { get {return OLEABPPLGEGFODHJNINBKADBCIOKEBFEPDIB;} }
            public static MessageKey lbl_Report_Experiment_NoErrorsDuringRun { get {return CEOKCCLBPHHAINIHCIKHGMGIHDNPHPLJDNMD;} }
            public static MessageKey lbl_Report_Experiment_NotDefined { get {return BOBGHHDAOCKPNFNCJHPBEOPOFPCNCCOOBJHB;} }
            public static MessageKey lbl_Report_Experiment_NoWarningsDuringRun { get {return PHBBADCLPOEEOHPCMBCCHFKHNNNNNPONMBHC;} }
            public static MessageKey lbl_Report_Experiment_ReactionVolume { get {return HLILKNIALLLCLJEIHNECMEAOKOFKFKEFDOLJ;} }
            public static MessageKey lbl_Report_Experiment_Run { get {return PMLFEHFMGKFLIOBLKIKAGHALODGJCJGOMMCC;} }
            /// <summary>
            /// This member and lbl_Report_Experiment_Run_FinshedBySystem are separate keys. A
            /// caller must pick the one that matches who finished the run, since neither getter
            /// chooses for it.
            /// </summary>
            public static MessageKey lbl_Report_Experiment_Run_FinshedBy { get {return FHNGGGPHGNMBKDBBDDPCOLOIKGPLJNKKKBCG;} }
            public static MessageKey lbl_Report_Experiment_Run_FinshedBySystem { get {return DHMOLDIGGJLPOMEEAADNFDCKINHABDEPKCCI;} }
            public static MessageKey lbl_Report_Experiment_Run_Status { get {return OICJBEGFPJFMEFNBOJFAGBIBIFGLCGOOPIEL;} }
            public static MessageKey lbl_Report_Experiment_RunEnd { get {return NAMNKLOIPAFGAJHOMLAKCPFGCEOKAOKNKMBD;} }
            public static MessageKey lbl_Report_Experiment_RunOnSoftwareVersion { get {return IGFINGJMOPDKJMHOPBCPKGIPCGDOLLKLFAHJ;} }
            public static MessageKey lbl_Report_Experiment_RunOperator { get {return OCGNPFOGGAOINKGKCAAMCGONKALKOGPMDPJH;} }
            public static MessageKey lbl_Report_Experiment_RunStart { get {return PPBPDIDBFHGLOPAJJDIDMJLFPLGGOMAOOGCL;} }
            public static MessageKey lbl_Report_Experiment_Worklist { get {return EJNEBEOKGFNIBDBOEGENAOFPEMKLOEDDCKEG;} }
            public static MessageKey lbl_Report_Experiment_WorklistChanged { get {return MFFKDJFBEMCACBCBDHFKEENIFAJCNCKFKDAA;} }
            public static MessageKey lbl_Report_Experiment_WorklistCreated { get {return CJMNKKDKBMFNFANMAIMMFBPKHBHLOEDFCCIK;} }
            /// <summary>
            /// This group mixes "WorkList" and "Worklist" as written. Because identifiers are
            /// case-sensitive, each name must be used with exactly the casing shown here.
            /// </summary>
            public static MessageKey lbl_Report_Experiment_WorkListCreatedBy { get {return DADJDOAHMAHJHLDOLDCNFPCDGKCLPNPILEKC;} }
            public static MessageKey lbl_Report_Experiment_WorkListCreatedOn { get {return LDONMPPKDPMKJGGEGBLHJKBMJAPABDNKNGAB;} }
            public static MessageKey lbl_Report_Experiment_WorkListLastChangedBy { get {return GFDBCFPCIBIIFJCKEDMLMEOENBJDLBEIKPBM;} }
            public static MessageKey lbl_Report_Experiment_WorkListLastChangedOn { get {return FPOLEBELIDJIBGCHIIHFOCFEENJBANNHMNLP;} }
            public static MessageKey lbl_Report_Experiment_WorklistLocked { get {return KPFLDKGEJINJOPMCGBPECMOOEOPMDFNJKNFD;} }
            public static MessageKey lbl_Report_Experiment_WorklistName { get {return AFFOCBDDOFCMMPEDODHGIPMJLKEPFEPLFBAN;} }
            /// <summary>
            /// The lowercase "automatically" is part of this identifier. C# identifiers are
            /// case-sensitive, so a caller writing RunReleasedAutomatically will not compile
            /// against this member.
            /// </summary>
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedautomatically { get {return KABDFBGGBGPFPJFBAODEHPKMKOFMJPKADCMM;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedBy { get {return MNHIPICAEICCNDLMGNMHIJEDEKNLFKIELALF;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedDate { get {return OFFDBACDAPMFKBEFPGPKOCOKFAJFOFODDNFI;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedInfo { get {return DNHCHFPEDDMEFCEINHFOBPLGEHKLFIFBFONC;} }
            /// <summary>
            /// The WithoutSigined and WithSigined members read different fields. The caller alone
            /// decides which one applies, because nothing in these getters inspects a signature
            /// state.
            /// </summary>
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedWithoutSigined { get {return HKCAKOEDNCLACMLDDAAMNEDODBAAJLOGJJOA;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedWithSigined { get {return IIANICOIPDDCEBJAHKGPGIJAPGKPIKEHMHEM;} }
            public static MessageKey lbl_Report_ExternalControl_Approval { get {return IJGPNOPIFJEMHHFHAHHBADJEKFJABEOGMFLN;} }
            public static MessageKey lbl_Report_ExternalControl_Color { get {return CLMCGJFNBLFMHKJFPACCIKKDBIEJBDLKOGEL;} }
            public static MessageKey lbl_Report_ExternalControl_Result { get {return AKCDPOKBINLDPDNOLKNAFGOOBCKCMGCNKKOJ;} }
            public static MessageKey lbl_Report_ExternalControl_SampleComment { get {return IIDBIFNNEIMGDMFDMHEHOADHACDNEACMJLNC;} }
            public static MessageKey lbl_Report_ExternalControl_SampleResult { get {return OJBNBKEJMGNPOACJBDBFIOFBHKMACNIKHHKP;} }
            public static MessageKey lbl_Report_ExternalControl_Target { get {return OEOHNHDCJLAHCENMJNMFNCPGNKCBIANOMBGK;} }
            public static MessageKey lbl_Report_FirstLineFooter { get {return JAIIPONIGFNKNHGHOLPLFDAJJLOGHPFCHLGF;} }
            public static MessageKey lbl_Report_FontWeight { get {return DOMCCMONBDAELDGMGPDIJEBLMNOPJHODBJBG;} }
            public static MessageKey lbl_Report_Graphics_ProcessedData { get {return JNCFBIBPCGJLODEOJMKDPJIOLPHDOACGDPCO;} }
            public static MessageKey lbl_Report_Graphics_RawData { get {return DOPLJBLAFANJJHENGELBLOOBMBBBJDKEOPJP;} }
            public static MessageKey lbl_Report_Graphics_StandardCurve { get {return OCHGPENJBFIIBLAOLCGPBJDOMGOJCKOHFFDO;} }
            public static MessageKey lbl_Report_Graphics_StandardCurve_Details { get {return OKKKFCIEMMKPBHNGDEGHJDNHIFJBOBDOEBLM;} }
            public static MessageKey lbl_Report_Headline { get {return DKOKIBFGFGAOCAFELAJKFKMJPKNCAAMIMIKN;} }
            public static MessageKey lbl_Report_ImportedFrom { get {return HALHCNOKPDGLDIKLAFJONJIOFPDKJAHPPLJD;} }
            public static MessageKey lbl_Report_Manual { get {return FMNGKIPNEFEAGNDJKKBAAINJAJELFJMBMCGD;} }
            public static MessageKey lbl_Report_OverviewTable_Footer { get {return CJGIBPNKDEAKGCFMFJMBKKKHBPKGFKHMGPGA;} }
            public static MessageKey lbl_Report_ReportCreator { get {return LHLCAMCEDGFDELEKEMLMFOOJLKPNNOKIDAIG;} }
            public static MessageKey lbl_Report_ReportProfile { get {return DDOPJLBAHFMDBOILCBBDEPKADDLJFBEOECML;} }
            public static MessageKey lbl_Report_RotorTypeName { get {return NDGCAKBIEJNHGIMHKJNEPGIGOIDNNNIKICGN;} }
            /// <summary>
            /// The accepted and rejected symbols read separate fields. Swapping the two members
            /// swaps the keys a caller shows for the two outcomes.
            /// </summary>
            public static MessageKey lbl_Report_Sample_AcceptedSymbol { get {return PGOHFONFDCCCNDKFDAFDKHJIKCLANHKJHCKI;} }
            public static MessageKey lbl_Report_Sample_Approval_Headline { get {return CPIDINCPEOBELOJAJADEECDIMNCPEJEFDNBC;} }
            public static MessageKey lbl_Report_Sample_AutoApproved_UserId { get {return BOIBMNCPDHOBDNAELKECIJOBBIJLOPNGCGMI;} }
            public static MessageKey lbl_Report_Sample_RejectedSymbol { get {return LLGEENBLFKCMPCEPPFPNGCPGGLJBLAGIFFNP;} }
            public static MessageKey lbl_Report_Sample_TargetSymbolFlag_Note { get {return PIBIFOJAGLNDDBOLKKMIBJBGOKDJAFGFMNCN;} }
            /// <summary>
            /// The six curve style members cover every pairing of thick or thin with solid, dashed
            /// or dotted. Each reads its own field, so a caller maps a style to a key by choosing
            /// the member.
            /// </summary>
            public static MessageKey lbl_Report_Sample_ThickDashedCurveStyleSymbol { get {return JPKJPJEAFKKEAHELOLPMFLOKAOIBNBJECKIK;} }
            public static MessageKey lbl_Report_Sample_ThickDottedCurveStyleSymbol { get {return MLABEAGNKAMPOFIEDIECIPKNBILIHPEKKMJN;} }
            public static MessageKey lbl_Report_Sample_ThickSolidCurveStyleSymbol { get {return IFOJIELGFMEHLIOLIICINEKJGEABHGMOMIPA;} }
            public static MessageKey lbl_Report_Sample_ThinDashedCurveStyleSymbol { get {return JFNHEHMOACGCGKCEIPMAJJNGGOKHBNGIAPMJ;} }
            public static MessageKey lbl_Report_Sample_ThinDottedCurveStyleSymbol { get {return LFBKNGMOOCKMPDIENOLNFGDNNAHHDGKFIJNO;} }
            public static MessageKey lbl_Report_Sample_ThinSolidCurveStyleSymbol { get {return FPCMEPCHHNPPPDHBBBHPCLEAODNJEEDFHJJF;} }
            public static MessageKey lbl_Report_SampleId { get {return IFELJNONBLPEFNMGMFDKEMABGKPKJJFDMBPL;} }
            public static MessageKey lbl_Report_SampleResultNotSupported { get {return PMEFBPFKCJNNCJAABLHLAOGPCEAHHENMFNFG;} }
            public static MessageKey lbl_Report_SerialNumberWithCyclerType { get {return CEKBJDGOODKCHFBIAHCHNPHBBLCABKPIDCPN;} }
            public static MessageKey lbl_Report_ShortTimePattern { get {return PGHMIFLPJPIFIFMPGLPACPAHIJMCENKMAGOE;} }
            /// <summary>
            /// This key and lbl_Report_ColorBox_FontFamily are separate members. Each caller reads
            /// only the one it names, so changing one leaves the other as it is.
            /// </summary>
            public static MessageKey lbl_Report_Symbol_FontFamily { get {return KFIPEEENOFPNMLHFNNHHHCBFFLNPCJCKPAHI;} }
            /// <summary>
            /// The "with flag" and "without flag" target members are distinct keys. A caller that
            /// shows a flag marker must use this one and not lbl_Report_TargetWithoutFlagSymbol.
            /// </summary>
            public static MessageKey lbl_Report_TargetWithFlagSymbol { get {return OBAIBMHIAPAANGFMIPCFBKPPLAHDFLCPGLCG;} }
            public static MessageKey lbl_Report_TargetWithoutFlagSymbol { get {return MBNBJGACIBNMCBAMKKOANDMELGBLMPEFPBJD;} }
            public static MessageKey lbl_Report_TestDetails_Flags { get {return PDBKOBIDOEOGLMPNEHELNGKEHKOHNNOKBKEB;} }
            public static MessageKey lbl_Report_TestDetails_ID { get {return EHLEKPOCHBKLIMEGACIGEHMNCODNPEIHPEJB;} }
            /// <summary>
            /// PositionOfTubeOnRotor and PositionOnRotor read different fields. Callers must not
            /// treat them as aliases.
            /// </summary>
            public static MessageKey lbl_Report_TestDetails_PositionOfTubeOnRotor { get {return DJPHLCKOOBAGAJOFJDJADBFGBGLJOEFDLLIB;} }
            public static MessageKey lbl_Report_TestDetails_PositionOnRotor { get {return GHKIEEGJINGEKDOBDFKCJHEOFPMJIPAANEEC;} }
            public static MessageKey lbl_Report_TestDetails_Result { get {return AHOAHPNHMOPBAICKLCAANIKCLNLHMPLHAOLK;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedBy { get {return GOJGMNHAMOMNKALACJEMBBHIPFCGIANKJPIB;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedDate { get {return FHGINIBJDCEAOMFPLIKKFLEGAMPKPHJINCBE;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedInfo { get {return CHFNHLMJBEJHCEDMCNJDMOCNDCKPJGAHLBJO;} }
            /// <summary>
            /// As with the run release pair above, WithoutSigined and WithSigined are separate
            /// keys. Choosing between them is left to the caller.
            /// </summary>
            public static MessageKey lbl_Report_TestResult_SampleReleasedWithoutSigined { get {return LAPMCECKCHGGMCCDGJAMBKLGLAADGHLMKHKP;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedWithSigined { get {return MODMMEMLLHCAPOJLOMONILEDPCIEPJGOPMHC;} }
            public static MessageKey lbl_Report_TestResultTable_Color { get {return KLPCHNEHCMIJNKELADOJEIHHPEHAKAGJMKHN;} }
            public static MessageKey lbl_Report_TestResultTable_ID { get {return AMKBNHFIFMIIBJLDDCKCGMMHMBILDOKEDPBO;} }
            public static MessageKey lbl_Report_TestResultTable_Result { get {return JIOICIHMPFGDEJEOGMOJONAAMHPDLNPHHHKD;} }
            public static MessageKey lbl_Report_TestResultTable_Target { get {return BEMOPHGCJMJNGLOLJLFCPEEGABKAENKPBMCA;} }
            public static MessageKey lbl_Report_TestSampleDetails_Approval { get {return PGHPDBCILCBGFNHGBGBMCNGKGMECKNNFABNP;} }
            public static MessageKey lbl_Report_TestSampleDetails_Result { get {return BLKLFKPJANGCLMBADDKGOFDBAKOJCCCMLBPN;} }
            public static MessageKey lbl_Report_TestSampleDetails_SampleComment { get {return HFBMMDBPHIJBKGGLIOKCLEDPCFOHBPPJICDL;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails { get {return JIAJADKKLNHFPKAIGBOGANJIELHLMAGHMMPE;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_AssayParameterSet { get {return LOLCDCEDCILEFGHHBLDKNDCLEJLHOAEKENPK;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_AssaySetupRunInformation { get {return JIADDKPGKOMBBONFAGNPCCJLIFMLCOADNOJI;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_AssaySetupTime { get {return FGNNNINMBECOIBNCHLECNEPDNKGAFEEBFKBP;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_Configuration { get {return JLJBKPOINCMOBKGCBHAKKJDPKIBFILEMANHI;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_ElutionVolume { get {return JFDAONOLDNPPDMMFOJMIHLIAAPGMBLCDDEEF;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_ExtractionTime { get {return PIGBDAFMFJHOFDJHIFDFKMOJDBGJJPHNMOKC;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_ExtractionTimeInformation { get {return FAOCIDFJJENKLDLAFLPMMICAGAEJBMPPBFAM;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_FileName { get {return AALEMKANNFNLLINABGPFNAIGMBOPPPEJKJAP;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_InstrumentSerialNo { get {return DBOAKBCICBOCMHKDLPIJOIFDEINKMFHEHOJP;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_OperatorId { get {return BHBOEMLIDNMAGLFHGMPODIKNOAABBGNHNLKP;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_SoftwareVersion { get {return NMEHDMOCIHDGIMLIPOADIOEDJGMAPHFOEDKB;} }
            /// <summary>
            /// A key added to this class follows the same shape: a get-only static MessageKey
            /// property that returns a stored field, so it adds no setter and no logic.
            /// </summary>
            public static MessageKey lbl_Report_UpstreamProcessDetails_SPDeviceSerialNo { get {return CKBGNOBPPDJEMPHELKECOPIMFJIJLCEOOKDA;} }
        }
    }
}
