/*
 * Checks and prepares one SdtSDTEnvioCFE_CFEItem that the caller passes by reference, and reports
 * back an error flag. Each entry point copies its parameters into fields, runs the procedure body,
 * and copies the item and the flag back, because the body reads and writes only fields.
 * ExecutePrivate fills in defaults for the format and tolerance parameters and reads type, series
 * and number from the item's Iddoc. It then derives type flags through helper procedures and
 * branches on the item's status. The steps share state through the fields, and the returnInSub
 * flag is checked after each step to stop the run early.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class pcfe007 : GXProcedure
    {
        /// <summary>
        /// Standalone constructor: builds a fresh context, so this instance runs as the main
        /// procedure with its own data stores and the "Blank" theme.
        /// </summary>
        public pcfe007()
        {
            context = new GxContext();
            // Loads the data stores into the new context before the next line asks it for the
            // "Default" store.
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            base.IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Nested constructor: reuses the caller's context and loads no data stores, so the
        /// "Default" store is whatever that context already holds.
        /// </summary>
        public pcfe007(IGxContext context)
        {
            this.context = context;
            base.IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Every argument is stored in a field before the run because ExecutePrivate reads only
        /// fields. The item is a ref argument, so the caller gets back whatever AV24SDTEnvioCFE_CFE
        /// refers to at the end, including changes made in place such as Cfegravarbanco.
        /// </summary>
        public void execute(long aP0_EmpCodigo, String aP1_EmpRuc, String aP2_EmpValidarDadosV15, String aP3_EmpVldNumReferencia, bool aP4_isAtualizarCAEProxNum, bool aP5_isOffline, bool aP6_isValidacion, GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar, String aP8_EmpContriExonerado, Decimal aP9_ParUICotizacion, long aP10_PDECodigo, String aP11_parmParFormatoV221, String aP12_parmParFormatoV232, String aP13_parmParFormatoV233, String aP14_parmParFormatoV24, Decimal aP15_ParmParValToleranciaMontos, bool aP16_isValidaCFENumReferencia, bool aP17_ParmValidaMontosBrutosVal3, ref SdtSDTEnvioCFE_CFEItem aP18_SDTEnvioCFE_CFE, out bool aP19_isErro)
        {
            this.AV81EmpCodigo = aP0_EmpCodigo;
            this.AV80EmpRuc = aP1_EmpRuc;
            this.AV82EmpValidarDadosV15 = aP2_EmpValidarDadosV15;
            this.AV89EmpVldNumReferencia = aP3_EmpVldNumReferencia;
            this.AV96isAtualizarCAEProxNum = aP4_isAtualizarCAEProxNum;
            this.AV99isOffline = aP5_isOffline;
            this.AV173isValidacion = aP6_isValidacion;
            this.AV39SDT_Campos_Validar = aP7_SDT_Campos_Validar;
            this.AV134EmpContriExonerado = aP8_EmpContriExonerado;
            this.AV153ParUICotizacion = aP9_ParUICotizacion;
            this.AV175PDECodigo = aP10_PDECodigo;
            this.AV222parmParFormatoV221 = aP11_parmParFormatoV221;
            this.AV224parmParFormatoV232 = aP12_parmParFormatoV232;
            this.AV233parmParFormatoV233 = aP13_parmParFormatoV233;
            this.AV235parmParFormatoV24 = aP14_parmParFormatoV24;
            this.AV204ParmParValToleranciaMontos = aP15_ParmParValToleranciaMontos;
            this.AV206isValidaCFENumReferencia = aP16_isValidaCFENumReferencia;
            this.AV210ParmValidaMontosBrutosVal3 = aP17_ParmValidaMontosBrutosVal3;
            this.AV24SDTEnvioCFE_CFE = aP18_SDTEnvioCFE_CFE;
            // Resets the error flag at every call, so an instance that is reused does not report
            // an error left from an earlier run.
            this.AV104isErro = false;
            initialize();
            ExecutePrivate();
            // Copied back only after ExecutePrivate returns, which it does on the normal path, on
            // early returns and after a caught exception.
            aP18_SDTEnvioCFE_CFE = this.AV24SDTEnvioCFE_CFE;
            aP19_isErro = this.AV104isErro;
        }

        /// <summary>
        /// Runs execute and returns the error flag as a bool. The out argument lands in the field
        /// aP19_isErro, and the value returned is AV104isErro, which execute has just copied into
        /// that field.
        /// </summary>
        public bool executeUdp(long aP0_EmpCodigo, String aP1_EmpRuc, String aP2_EmpValidarDadosV15, String aP3_EmpVldNumReferencia, bool aP4_isAtualizarCAEProxNum, bool aP5_isOffline, bool aP6_isValidacion, GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar, String aP8_EmpContriExonerado, Decimal aP9_ParUICotizacion, long aP10_PDECodigo, String aP11_parmParFormatoV221, String aP12_parmParFormatoV232, String aP13_parmParFormatoV233, String aP14_parmParFormatoV24, Decimal aP15_ParmParValToleranciaMontos, bool aP16_isValidaCFENumReferencia, bool aP17_ParmValidaMontosBrutosVal3, ref SdtSDTEnvioCFE_CFEItem aP18_SDTEnvioCFE_CFE)
        {
            execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_EmpValidarDadosV15, aP3_EmpVldNumReferencia, aP4_isAtualizarCAEProxNum, aP5_isOffline, aP6_isValidacion, aP7_SDT_Campos_Validar, aP8_EmpContriExonerado, aP9_ParUICotizacion, aP10_PDECodigo, aP11_parmParFormatoV221, aP12_parmParFormatoV232, aP13_parmParFormatoV233, aP14_parmParFormatoV24, aP15_ParmParValToleranciaMontos, aP16_isValidaCFENumReferencia, aP17_ParmValidaMontosBrutosVal3, ref aP18_SDTEnvioCFE_CFE, out aP19_isErro);
            return this.AV104isErro;
        }

        /// <summary>
        /// Loads the fields the same way as execute but hands the run to SubmitImpl instead of
        /// calling initialize and ExecutePrivate directly. The item and flag are copied back as
        /// soon as SubmitImpl returns and reflect the fields at that moment.
        /// </summary>
        public void executeSubmit(long aP0_EmpCodigo, String aP1_EmpRuc, String aP2_EmpValidarDadosV15, String aP3_EmpVldNumReferencia, bool aP4_isAtualizarCAEProxNum, bool aP5_isOffline, bool aP6_isValidacion, GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar, String aP8_EmpContriExonerado, Decimal aP9_ParUICotizacion, long aP10_PDECodigo, String aP11_parmParFormatoV221, String aP12_parmParFormatoV232, String aP13_parmParFormatoV233, String aP14_parmParFormatoV24, Decimal aP15_ParmParValToleranciaMontos, bool aP16_isValidaCFENumReferencia, bool aP17_ParmValidaMontosBrutosVal3, ref SdtSDTEnvioCFE_CFEItem aP18_SDTEnvioCFE_CFE, out bool aP19_isErro)
        {
            this.AV81EmpCodigo = aP0_EmpCodigo;
            this.AV80EmpRuc = aP1_EmpRuc;
            this.AV82EmpValidarDadosV15 = aP2_EmpValidarDadosV15;
            this.AV89EmpVldNumReferencia = aP3_EmpVldNumReferencia;
            this.AV96isAtualizarCAEProxNum = aP4_isAtualizarCAEProxNum;
            this.AV99isOffline = aP5_isOffline;
            this.AV173isValidacion = aP6_isValidacion;
            this.AV39SDT_Campos_Validar = aP7_SDT_Campos_Validar;
            this.AV134EmpContriExonerado = aP8_EmpContriExonerado;
            this.AV153ParUICotizacion = aP9_ParUICotizacion;
            this.AV175PDECodigo = aP10_PDECodigo;
            this.AV222parmParFormatoV221 = aP11_parmParFormatoV221;
            this.AV224parmParFormatoV232 = aP12_parmParFormatoV232;
            this.AV233parmParFormatoV233 = aP13_parmParFormatoV233;
            this.AV235parmParFormatoV24 = aP14_parmParFormatoV24;
            this.AV204ParmParValToleranciaMontos = aP15_ParmParValToleranciaMontos;
            this.AV206isValidaCFENumReferencia = aP16_isValidaCFENumReferencia;
            this.AV210ParmValidaMontosBrutosVal3 = aP17_ParmValidaMontosBrutosVal3;
            this.AV24SDTEnvioCFE_CFE = aP18_SDTEnvioCFE_CFE;
            this.AV104isErro = false;
            SubmitImpl();
            aP18_SDTEnvioCFE_CFE = this.AV24SDTEnvioCFE_CFE;
            aP19_isErro = this.AV104isErro;
        }

        /// <summary>
        /// Fills in parameter defaults, reads the item's identity, derives type flags, then
        /// dispatches on status. Every exit goes through cleanup: early returns call it directly,
        /// and the normal and exception paths reach the final call.
        /// </summary>
        protected override void ExecutePrivate()
        {
            try
            {
                // Uses "N" when the parameter is empty or holds only trailing spaces. For example,
                // "  " becomes "N" and "S" stays "S".
                AV221ParFormatoV221 = (String.IsNullOrEmpty(StringUtil.RTrim( AV222parmParFormatoV221)) ? "N" : AV222parmParFormatoV221);
                // Chooses between two fixed strings from the V232 parameter. Exactly "S" gives
                // "5.000", and any other value, including an empty one, gives "10.000".
                AV229strUI = (StringUtil.StrCmp(AV224parmParFormatoV232, "S")==0 ? "5.000" : "10.000");
                // A zero tolerance is replaced by 1, so the effective tolerance is never zero. For
                // example, 0 becomes 1 and 0.25 stays 0.25.
                AV203ParValToleranciaMontos = ((Convert.ToDecimal(0)==AV204ParmParValToleranciaMontos) ? 1 : AV204ParmParValToleranciaMontos);
                this.AV209ValidaMontosBrutosVal3 = this.AV210ParmValidaMontosBrutosVal3;
                // Type, series and number come from the item's Iddoc. The ValNumRef fields are
                // separate copies of type and series, so later steps can change them without
                // touching AV71CFEtipo or AV70CFESerie.
                this.AV71CFEtipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
                this.AV70CFESerie = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
                this.AV69CFENumero = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
                this.AV177ValNumRef_CFEtipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
                this.AV178ValNumRef_CFESerie = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
                // GXt_char1 carries the out argument. It is seeded with the current value, and
                // pcfe145's result is copied back into AV197CFESecretoProfesional.
                GXt_char1 = AV197CFESecretoProfesional;
                new pcfe145(context ).execute( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
                AV197CFESecretoProfesional = GXt_char1;
                // Defaults for the run: the item is flagged for saving unless a branch below
                // clears the flag.
                AV92isGravarCFE = true;
                AV112isNaoAlterarStatus = false;
                // True only when the caller supplied at least one entry, and false for an empty
                // collection. A null collection throws here, and the catch below then raises the
                // error flag.
                if ( AV39SDT_Campos_Validar.Count > 0 )
                {
                    AV97isCamposValidar = true;
                }
                else
                {
                    AV97isCamposValidar = false;
                }
                // Each helper receives the type code and fills flags through out arguments. Only
                // pnuc691 depends on an earlier result, because it takes AV45isExportacion from
                // pnuc010, so it must stay after that call.
                new pnuc010(context ).execute( AV71CFEtipo, out  AV72isFactura, out  AV73isTicket, out  AV44isRemito, out  AV74isResguardo, out  AV45isExportacion, out  AV75isCuentaAjena, out  AV130isBoleta) ;
                new pnuc012(context ).execute( AV71CFEtipo, out  AV76isNotaCredito, out  AV77isNotaDebito) ;
                new pnuc237(context ).execute( AV71CFEtipo, out  AV161isContigencia) ;
                new pnuc691(context ).execute( AV71CFEtipo, AV45isExportacion, AV221ParFormatoV221, out  AV223isSoloModalidadVenta) ;
                // Clears the error code and texts before branching, so no values remain from an
                // earlier run of the same instance.
                AV23ErrorCode = 0;
                AV22ErrorDsc = "";
                AV29DscAdicional = "";
                // Statuses 5 and 6 turn off saving, and code 902 is set before S121 is called.
                if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 6 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 5 ) )
                {
                    AV92isGravarCFE = false;
                    AV23ErrorCode = 902;
                    S121 ();
                    // When returnInSub is raised, the method runs cleanup and returns at once.
                    // This skips the final Cfegravarbanco assignment, so the item's flag keeps its
                    // earlier value.
                    if (returnInSub) { cleanup(); return; }
                }
                else
                {
                    // Statuses 1 and 3 run three steps in fixed order, with a returnInSub check
                    // after each one. Any other status runs no step, so AV92isGravarCFE stays true
                    // and the item is flagged for saving.
                    if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 3 ) )
                    {
                        S131 ();
                        if (returnInSub) { cleanup(); return; }
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        S231 ();
                        if (returnInSub) { cleanup(); return; }
                    }
                }
                // Reached only without an early return or exception, and this is the only place
                // the item's save flag is written.
                AV24SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco = AV92isGravarCFE;
            }
            catch ( Exception e )
            {
                this.AV234newErrorDsc = e.Message;
                this.AV104isErro = true;
            }
            cleanup();
        }

        /// <summary>
        /// Type code read from the item's Iddoc and passed to the four classification procedures.
        /// </summary>
        private short AV71CFEtipo;
        private short AV177ValNumRef_CFEtipo;
        /// <summary>
        /// Reset to 0 at the start of each run, and set to 902 for statuses 5 and 6.
        /// </summary>
        private short AV23ErrorCode;
        private short AV242count;
        private short AV238countDesc;
        private short AV67RetPercSeq;
        private short AV64CFEIteSeq;
        private short AV83CFEIteCodSeq;
        private short AV85CFEIteSubDescSeq;
        private short AV86CFEIteSubAdiSeq;
        private short AV58CFEIteRetPercSeq;
        private short AV110maxTamanhoImagemAdenda;
        private short AV109TamanhoImagemAdenda;
        private short AV139AuxErrorCode;
        private short AV156checkCFEExpModVenta;
        private short AV159checkExpViaTransporte;
        private short AV207EmpSucCodDGI;
        private short AV226TipoCAEEspecial;
        private short AV232codeErrorCode;
        private short A277EmpResAno;
        private short A1558EmpResMes;
        private short A1863EmpResDia;
        private short OV245EmpResDia;
        private short AV245EmpResDia;
        private short AV244EmpResAno;
        private short AV246EmpResMes;
        private short AV37CamTamNumerico;
        private short AV38CamPrecisao;
        private short AV176auxCFETipo;
        private short AV102auxCFEStatus;
        private short AV169TipoEmissao;
        private short AV129ExisteTag;
        private short A1692CAETipoCAEEspecial;
        private int AV69CFENumero;
        private int AV250GXV1;
        private int AV251GXV2;
        private int AV252GXV3;
        private int AV253GXV4;
        private int AV254GXV5;
        private int AV255GXV6;
        private int AV256GXV7;
        private int AV257GXV8;
        private int AV258GXV9;
        private int AV259GXV10;
        private int AV260GXV11;
        private int AV261GXV12;
        private int AV262GXV13;
        private int AV263GXV14;
        private int AV265GXV16;
        private int AV266GXV17;
        private int AV267GXV18;
        private int AV268GXV19;
        private int AV269GXV20;
        private int AV270GXV21;
        private int AV272GXV23;
        private int AV274GXV25;
        private int AV275GXV26;
        private int AV276GXV27;
        private int AV214Codigo;
        private int A1982CodRetCodigo;
        private int AV278GXV28;
        private int AV279GXV29;
        private int AV280GXV30;
        private int AV281GXV31;
        private int AV282GXV32;
        private int AV283GXV33;
        private int AV284GXV34;
        private int AV286GXV35;
        private int AV287GXV36;
        private int AV25CamTamMinimo;
        private int AV28CamTamMaximo;
        private int GXt_int3;
        private int AV101auxCFENumero;
        private int AV288GXV37;
        private int AV289GXV38;
        private int AV290GXV39;
        private int AV291GXV40;
        private int AV292GXV41;
        private int AV293GXV42;
        private int AV294GXV43;
        private int AV295GXV44;
        private int AV296GXV45;
        private int AV297GXV46;
        private int AV298GXV47;
        private int AV299GXV48;
        private int AV300GXV49;
        private long AV81EmpCodigo;
        private long AV175PDECodigo;
        private long AV106LimiteAdendaImagen;
        private long AV103EmpCodigoEmissor;
        private long AV41CAESeq;
        private long AV40FxaCodigo;
        private long AV194CountItens;
        private long A30CAESeq;
        private Decimal AV153ParUICotizacion;
        private Decimal AV204ParmParValToleranciaMontos;
        /// <summary>
        /// Effective tolerance, never zero: the caller's value, or 1 when the caller passed 0.
        /// </summary>
        private Decimal AV203ParValToleranciaMontos;
        private Decimal AV43CFETotTipCambio;
        private Decimal AV145CFETotUIValor;
        private String AV80EmpRuc;
        private String A156EmpRuc;
        /// <summary>
        /// Temporary holder for a string out argument, copied into its target after the call.
        /// </summary>
        private String GXt_char1;
        private DateTime AV190CFERefData;
        private DateTime AV179DataMinima;
        private DateTime AV180DataMaxima;
        private DateTime AV191Data2Meses;
        private DateTime AV181CFEPeriodoDesde;
        private DateTime AV182CFEPeriodoHasta;
        private DateTime AV187CFEDtaVencimento;
        private DateTime AV247DataEmpresa;
        private DateTime AV249DataHoje;
        private bool AV96isAtualizarCAEProxNum;
        private bool AV99isOffline;
        private bool AV173isValidacion;
        private bool AV206isValidaCFENumReferencia;
        private bool AV210ParmValidaMontosBrutosVal3;
        /// <summary>
        /// Error result handed back by every entry point. It is cleared at each call, and the
        /// exception handler sets it.
        /// </summary>
        private bool AV104isErro;
        private bool AV209ValidaMontosBrutosVal3;
        /// <summary>
        /// Starts true and is cleared for statuses 5 and 6. It is copied into the item's
        /// Cfegravarbanco at the end of a normal run.
        /// </summary>
        private bool AV92isGravarCFE;
        private bool AV112isNaoAlterarStatus;
        private bool AV97isCamposValidar;
        private bool AV72isFactura;
        private bool AV73isTicket;
        private bool AV44isRemito;
        private bool AV74isResguardo;
        private bool AV45isExportacion;
        private bool AV75isCuentaAjena;
        private bool AV130isBoleta;
        private bool AV76isNotaCredito;
        private bool AV77isNotaDebito;
        private bool AV161isContigencia;
        private bool AV223isSoloModalidadVenta;
        /// <summary>
        /// Checked right after each step call, and a true value ends ExecutePrivate through
        /// cleanup.
        /// </summary>
        private bool returnInSub;
        private bool AV241IsExisteErroDesc;
        private bool AV239IsAchouDesc;
        private bool AV240isTemErroGlobal;
        private bool AV51isDocValido;
        private bool AV138isValid;
        private bool AV135CFEMrcTerceiros;
        private bool AV162isDataEmissValida;
        private bool AV216isDataFechaValida;
        private bool AV157isCFEExpModVentaInvalido;
        private bool AV158isCFEExpViaTransporteInvalido;
        private bool AV143isRetPercInfoInvalid;
        private bool AV213isEncontrouRet;
        private bool AV105CFENumReferencia_Reservado;
        private bool GXt_boolean2;
        private bool AV208isError;
        private bool AV225isGeraErro;
        private bool AV227hasRetenciones;
        private bool AV230isValidCode;
        private bool n277EmpResAno;
        private bool n1558EmpResMes;
        private bool n1863EmpResDia;
        private bool AV172isUpdProxNum;
        private bool AV170isExisteCFE;
        private bool AV117Auxiliar_isErro;
        private bool AV125isErroCFEAdendaColVazia;
        private bool AV126isErroCFEAdendaColSeqVazio;
        private bool AV127isErroCFEAdendaColDescVazio;
        private bool AV119isErroCFEAdendaCol;
        private bool AV120isErroCFEAdendaColSeq;
        private bool AV121isErroCFEAdendaColDesc;
        private bool AV122isErroCFEAdendaColAlin;
        private bool AV123isErroCFEAdendaColValorItem;
        private bool AV200isAmbienteProducao;
        private bool AV201isAmbienteHomologacion;
        private bool AV202isAmbienteTesting;
        private bool AV166isErroCreditoFiscal_Boleta;
        private bool n1692CAETipoCAEEspecial;
        private String AV113StrDadosAdenda;
        private String AV82EmpValidarDadosV15;
        private String AV89EmpVldNumReferencia;
        private String AV134EmpContriExonerado;
        private String AV222parmParFormatoV221;
        private String AV224parmParFormatoV232;
        private String AV233parmParFormatoV233;
        private String AV235parmParFormatoV24;
        /// <summary>
        /// V221 format value with "N" filled in when the parameter is blank. It is also passed to
        /// pnuc691.
        /// </summary>
        private String AV221ParFormatoV221;
        /// <summary>
        /// Either "5.000" or "10.000", chosen from whether the V232 parameter equals "S".
        /// </summary>
        private String AV229strUI;
        private String AV70CFESerie;
        private String AV178ValNumRef_CFESerie;
        private String AV197CFESecretoProfesional;
        private String AV22ErrorDsc;
        private String AV29DscAdicional;
        private String AV234newErrorDsc;
        private String AV189tagFchRef;
        private String AV30auxErrorDsc;
        private String AV136strCampos;
        private String AV141auxCampo;
        private String AV185tagPerDesde;
        private String AV186tagPerHasta;
        private String AV188tagFchVenc;
        private String AV42CFETotTipMoeda;
        private String AV154tpoDocumento;
        private String AV152CFEAcimaUI;
        private String AV220auxCAETipoCAEEspecial;
        private String AV231CodeErrorDsc;
        private String AV35CamNome;
        private String AV17CamDescricao;
        private String AV9CamValor;
        private String AV36CamNulo;
        private String AV33CamOcorrencia;
        private String AV26ValorEncontrado;
        private String AV27ValorEsperado;
        private String AV100auxCFESerie;
        private String AV217CAETipoCAEEspecial;
        private String AV128Varchar;
        private String AV132RecRazSocial;
        private String AV133RecEmail;
        /// <summary>
        /// The "Default" data store taken from the context in both constructors.
        /// </summary>
        private IGxDataStore dsDefault;
        /// <summary>
        /// Caller's validation list; a non-empty list sets AV97isCamposValidar.
        /// </summary>
        private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV39SDT_Campos_Validar;
        /// <summary>
        /// The item being processed. It is the same reference the caller passed, and it is handed
        /// back through the ref parameter.
        /// </summary>
        private SdtSDTEnvioCFE_CFEItem AV24SDTEnvioCFE_CFE;
        private SdtSDTEnvioCFE_CFEItem aP18_SDTEnvioCFE_CFE;
        private SdtSDTEnvioCFE_CFEItem_DRGItem AV54SDTEnvioCFE_DscRcgGlobal_Item;
        private SdtSDTEnvioCFE_CFEItem_Item AV56SDTEnvioCFE_Detale_Item;
        private SdtSDTDIG008Saida AV243SDTDIG008Saida;
        private GXBaseCollection<SdtSDT_Campos_CFE_SDT_Campos_CFEItem> AV20SDT_Campos_CFE;
        private SdtSDTCFEItensValoresTotais AV50SDTCFEItensValoresTotais;
        private SdtSDT_Campos_CFE_SDT_Campos_CFEItem AV21SDT_Campos_CFE_Item;
        private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV65SDTEnvioCFE_RetencPercep_Item;
        private SdtSDTCFEItensValoresTotais_Valida_RetPercItem AV66SDTCFEItensValoresTotais_RetPerc;
        private SdtSDTCFEItensValoresTotais_ItensItem AV63SDTCFEItensValoresTotais_Itens;
        private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV62SDTEnvioCFE_Detale_Item_CodItem;
        private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV61SDTEnvioCFE_Detale_Item_SubDescuento;
        private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV60SDTEnvioCFE_Detale_Item_SubRecargo;
        private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV57SDTEnvioCFE_Detale_Item_RetencPercep;
        private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV59SDTCFEItensValoresTotais_Itens_RetPerc;
        private SdtSDTEnvioCFE_CFEItem_STIItem AV55SDTEnvioCFE_SubTotInfo_Item;
        private SdtSDTCFEItensValoresTotais_DescAdiItem AV88SDTCFEItensValoresTotais_DescAdi;
        private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV52SDTEnvioCFE_MediosPago_Item;
        private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV53SDTEnvioCFE_Referencia_Item;
        private SdtGxImage GxImage;
        private GxSimpleCollection<short> AV264GXV15;
        private SdtGxImageResizeTypes GxImageResizeTypes;
        private SdtSDTCFEValidacao AV46SDTCFEValidacao;
        private SdtSDTCFEValidacao_RetPercItem AV49SDTCFEValidacao_RetPerc;
        private SdtSDTCFEValidacao_ItensItem AV48SDTCFEValidacao_Item;
        private SdtSDTCFEValidacao_DescAdiItem AV47SDTCFEValidacao_DescAdi;
        private GxSimpleCollection<short> AV271GXV22;
        private GxSimpleCollection<short> AV273GXV24;
        private IDataStoreProvider pr_default;
        private int[] P001E2_A1982CodRetCodigo;
        private SdtSDTEnvioCFE_CFEItem_DRGItem AV211SDT_ItemDscRcg;
        private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV165SDT_RetencPercepTotItem;
        private String[] P001E3_A156EmpRuc;
        private short[] P001E3_A277EmpResAno;
        private bool[] P001E3_n277EmpResAno;
        private short[] P001E3_A1558EmpResMes;
        private bool[] P001E3_n1558EmpResMes;
        private short[] P001E3_A1863EmpResDia;
        private bool[] P001E3_n1863EmpResDia;
        private SdtSDT_Campos_Validar_SDT_Campos_ValidarItem AV34SDT_Campos_Validar_Item;
        private SdtSDTEnvioCFE_CFEItem_ErrosItem AV32SDTEnvioCFE_CFE_Erro;
        private SdtSDTDatosAdenda AV114SDTDatosAdenda;
        private SdtSDTDatosAdenda_CFEAdendaColItem AV115CFEAdendaColItem;
        private SdtSDTEnvioCFE_CFEItem_Item AV167SDT_CFE_Item;
        private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV168SDT_RetencPercepItem;
        private long[] P001E4_A30CAESeq;
        private short[] P001E4_A1692CAETipoCAEEspecial;
        private bool[] P001E4_n1692CAETipoCAEEspecial;
        /// <summary>
        /// Receives executeUdp's out argument from execute.
        /// </summary>
        private bool aP19_isErro;
    }

}
