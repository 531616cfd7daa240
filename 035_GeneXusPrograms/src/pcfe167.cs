/*
 * Parses a DGI XML batch, given as text, into an SdtSDTimportacaoXML. Header tags fill its fields,
 * and each CFE element is handed as raw XML to pcfe094, whose SdtSDTEnvioCFE result is appended to
 * its Sdt list. ExecutePrivate drives a read loop through S121, which advances the shared reader
 * and caches its error, node type and name in fields that the loop then tests. A RUCEmisor that
 * differs from the company RUC stops the parse with isErro set. Read errors are logged through
 * S111, and a closing entry with code 101 is logged on every run not stopped early.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
    public class pcfe167 : GXProcedure {
        public pcfe167() {
            this.context = new GxContext();
            DataStoreUtil.LoadDataStores(this.context);
            IsMain = true;
            this.context.SetDefaultTheme("Blank", false);
        }
        public pcfe167(IGxContext context) {
            this.context = context;
            IsMain = false;
        }
        public void execute(long aP0_EmpCodigo, string aP1_EmpRuc, string aP2_pXML, out SdtSDTimportacaoXML aP3_SDTImportacaoXML, out bool aP4_isErro) {
            this.AV8EmpCodigo = aP0_EmpCodigo;
            this.AV9EmpRuc = aP1_EmpRuc;
            this.AV21pXML = aP2_pXML;
            this.AV20SDTImportacaoXML = new SdtSDTimportacaoXML(context);
            this.AV26isErro = false;
            initialize();
            ExecutePrivate();
            aP3_SDTImportacaoXML = this.AV20SDTImportacaoXML;
            aP4_isErro = this.AV26isErro;
        }
        /// <summary>
        /// Runs execute and returns the error flag; the parsed batch comes back through the out
        /// parameter.
        /// </summary>
        public bool executeUdp(long aP0_EmpCodigo, string aP1_EmpRuc, string aP2_pXML, out SdtSDTimportacaoXML aP3_SDTImportacaoXML) {
            execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_pXML, out aP3_SDTImportacaoXML, out aP4_isErro);
            return AV26isErro;
        }
        public void executeSubmit(long aP0_EmpCodigo, string aP1_EmpRuc, string aP2_pXML, out SdtSDTimportacaoXML aP3_SDTImportacaoXML, out bool aP4_isErro) {
            this.AV8EmpCodigo = aP0_EmpCodigo;
            this.AV9EmpRuc = aP1_EmpRuc;
            this.AV21pXML = aP2_pXML;
            this.AV20SDTImportacaoXML = new SdtSDTimportacaoXML(context);
            this.AV26isErro = false;
            SubmitImpl();
            aP3_SDTImportacaoXML = this.AV20SDTImportacaoXML;
            aP4_isErro = this.AV26isErro;
        }
        protected override void ExecutePrivate() {
            AV12EntTipo = 0;
            AV11EntSerie = "";
            AV10EntNumero = 0;
            // True makes the first S121 call read the first node.
            AV25isLerProxTag = true;
            AV26isErro = false;
            AV22XML = StringUtil.Trim(AV21pXML);
            AV18XMLReader.OpenFromString(AV22XML);
            /* Execute user subroutine: 'LEITURAXMLTAG' */
            S121();
            if (returnInSub) {
                cleanup();
                return;
            }
            // The loop ends on the first read error or at end of input; tags not named below are
            // passed over.
            while (AV13ErrorCode == 0 && !AV18XMLReader.EOF) {
                // Nodes of type 2 are skipped, so only other node kinds reach the tag-name checks.
                if (!(AV17TagNodeType == 2)) {
                    if (StringUtil.StrCmp(AV16TagName, "RutReceptor") == 0) {
                        AV20SDTImportacaoXML.gxTpr_Rutreceptor = AV18XMLReader.Value;
                    } else if (StringUtil.StrCmp(AV16TagName, "RUCEmisor") == 0) {
                        AV20SDTImportacaoXML.gxTpr_Rucemisor = AV18XMLReader.Value;
                        // A batch issued under another RUC is rejected: isErro is set and the run
                        // ends at once, without writing either log entry below.
                        if (StringUtil.StrCmp(AV9EmpRuc, AV20SDTImportacaoXML.gxTpr_Rucemisor) != 0) {
                            AV26isErro = true;
                            cleanup();
                            return;
                        }
                    } else if (StringUtil.StrCmp(AV16TagName, "Idemisor") == 0) {
                        // Parsed with "." as decimal separator; rounding to 18 places leaves such
                        // values unchanged, so the cast to long truncates, e.g. "12.5" gives 12.
                        AV20SDTImportacaoXML.gxTpr_Idemisor = (long)(Math.Round(NumberUtil.Val(AV18XMLReader.Value, "."), 18, MidpointRounding.ToEven));
                    } else if (StringUtil.StrCmp(AV16TagName, "CantCFE") == 0) {
                        // Same conversion, cast to short, so the count has to fit a short.
                        AV20SDTImportacaoXML.gxTpr_Cantcfe = (short)(Math.Round(NumberUtil.Val(AV18XMLReader.Value, "."), 18, MidpointRounding.ToEven));
                    } else if (StringUtil.StrCmp(AV16TagName, "Fecha") == 0) {
                        GXt_dtime1 = DateTime.MinValue;
                        // pcfe028 converts the tag text to a date-time, called with the fixed
                        // argument 4.
                        new pcfe028(context).execute(AV18XMLReader.Value, 4, out  GXt_dtime1);
                        AV20SDTImportacaoXML.gxTpr_Fecha = GXt_dtime1;
                    } else if (StringUtil.StrCmp(AV16TagName, "X509Certificate") == 0) {
                        AV20SDTImportacaoXML.gxTpr_X509certificate = AV18XMLReader.Value;
                    } else if (StringUtil.StrCmp(AV16TagName, "CFE") == 0) {
                        // ReadRawXML has already moved the reader past the whole CFE element, so
                        // the flag makes the next S121 use the current position instead of calling
                        // Read again and passing over a node.
                        AV23auxXML = AV18XMLReader.ReadRawXML();
                        AV25isLerProxTag = false;
                        GXt_SdtSDTEnvioCFE2 = AV24SDTImportacaoXML_SDTEnvio;
                        // The CFE's raw XML is converted, with the company code and fixed
                        // arguments, into an SdtSDTEnvioCFE.
                        new pcfe094(context).execute( AV8EmpCodigo,  "",  AV23auxXML,  5,  2,  0, out  GXt_SdtSDTEnvioCFE2) ;
                        AV24SDTImportacaoXML_SDTEnvio = GXt_SdtSDTEnvioCFE2;
                        AV20SDTImportacaoXML.gxTpr_Sdt.Add(AV24SDTImportacaoXML_SDTEnvio, 0);
                    }
                }
                /* Execute user subroutine: 'LEITURAXMLTAG' */
                S121();
                if (returnInSub) {
                    cleanup();
                    return;
                }
            }
            if (0 != AV13ErrorCode) {
                // Logged as type 1; S111 then clears the code and description, so the closing
                // entry below starts clean.
                AV14ErrorDsc = "Falla al leer el XML de DGI [" + AV14ErrorDsc + "]";
                AV19TipoLog = 1;
                /* Execute user subroutine: 'REGLOG' */
                S111();
                if (returnInSub) {
                    cleanup();
                    return;
                }
            }
            AV18XMLReader.Close();
            // The closing entry always uses code 101, with its description supplied by pnuc020,
            // and is logged as type 3.
            AV13ErrorCode = 101;
            GXt_char3 = AV14ErrorDsc;
            new pnuc020(context).execute( AV13ErrorCode, out  GXt_char3) ;
            AV14ErrorDsc = GXt_char3;
            AV19TipoLog = 3;
            /* Execute user subroutine: 'REGLOG' */
            S111();
            if (returnInSub) {
                cleanup();
                return;
            }
            cleanup();
        }

        /// <summary>
        /// Writes a log entry with the company RUC, the document fields set at the start of
        /// ExecutePrivate, the code, description, program name and log type, then resets code and
        /// description.
        /// </summary>
        protected void S111() {
            /* 'REGLOG' Routine */
            returnInSub = false;
            new plog001(context).execute( 0,  AV9EmpRuc,  AV12EntTipo,  AV10EntNumero,  AV11EntSerie,  0,  0,  16,  AV13ErrorCode,  AV14ErrorDsc,  AV27Pgmname,  AV19TipoLog) ;
            AV13ErrorCode = 0;
            AV14ErrorDsc = "";
        }

        /// <summary>
        /// Reads the next node unless the previous step already positioned the reader, in which
        /// case it re-arms the flag; then it copies the reader's error state, node type and local
        /// name into the fields the main loop tests.
        /// </summary>
        protected void S121() {
            /* 'LEITURAXMLTAG' Routine */
            returnInSub = false;
            if (AV25isLerProxTag) {
                AV18XMLReader.Read();
            } else {
                AV25isLerProxTag = true;
            }
            AV13ErrorCode = AV18XMLReader.ErrCode;
            AV14ErrorDsc = AV18XMLReader.ErrDescription;
            AV17TagNodeType = AV18XMLReader.NodeType;
            AV16TagName = AV18XMLReader.LocalName;
        }

        public override void cleanup() {
            CloseCursors();
            if (IsMain) {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Pgmname identifies this procedure in the log entries written by S111.
        /// </summary>
        public override void initialize() {
            AV20SDTImportacaoXML = new SdtSDTimportacaoXML(context);
            AV11EntSerie = "";
            AV22XML = "";
            AV18XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
            AV16TagName = "";
            GXt_dtime1 = (DateTime)(DateTime.MinValue);
            AV23auxXML = "";
            AV24SDTImportacaoXML_SDTEnvio = new SdtSDTEnvioCFE(context);
            GXt_SdtSDTEnvioCFE2 = new SdtSDTEnvioCFE(context);
            AV14ErrorDsc = "";
            GXt_char3 = "";
            AV27Pgmname = "";
            AV27Pgmname = "PCFE167";
            AV27Pgmname = "PCFE167";
        }

        private short AV12EntTipo;
        private short AV13ErrorCode;
        private short AV17TagNodeType;
        private short AV19TipoLog;
        private int AV10EntNumero;
        private long AV8EmpCodigo;
        private string AV9EmpRuc;
        private string GXt_char3;
        private string AV27Pgmname;
        private DateTime GXt_dtime1;
        private bool AV26isErro;
        private bool AV25isLerProxTag;
        private bool returnInSub;
        private string AV21pXML;
        private string AV22XML;
        private string AV23auxXML;
        private string AV11EntSerie;
        private string AV16TagName;
        private string AV14ErrorDsc;
        private GeneXus.XML.GXXMLReader AV18XMLReader;
        private SdtSDTimportacaoXML AV20SDTImportacaoXML;
        private SdtSDTEnvioCFE AV24SDTImportacaoXML_SDTEnvio;
        private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE2;
        private SdtSDTimportacaoXML aP3_SDTImportacaoXML;
        private bool aP4_isErro;
    }
}
