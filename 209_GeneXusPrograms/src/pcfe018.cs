/*
 * Sends one electronic-invoice web-service request for a company and returns the response. It
 * first resolves the company RUC, either from the parameter or from the company row when the
 * parameter is blank. It then loads the logging flag and reads the company's scheme row to pick
 * the web-service code for the requested operation name. With no code it builds error text 801 and
 * logs it. Otherwise it packs lot, operation, XML and certificate sequence into a signing SDT and
 * calls pfir002. A non-blank signed XML is passed to pcfe068, whose XML, error collection, code
 * and description become the outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// All inputs, cursor buffers, trace texts and outputs live in instance fields, so
   /// ExecutePrivate and the S1xx subroutines talk to each other only through these fields.
   /// </summary>
   public class pcfe018 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public pcfe018( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (GeneXus.Data.IGxDataStore)context.GetDataStore("Dashboards");
         dsLogs = (GeneXus.Data.IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: reuses the caller's context, and IsMain false keeps cleanup
      /// from closing connections the caller still uses.
      /// </summary>
      public pcfe018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (GeneXus.Data.IGxDataStore)context.GetDataStore("Dashboards");
         dsLogs = (GeneXus.Data.IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and resets the outputs. It then runs initialize before
      /// ExecutePrivate, because initialize allocates the cursor buffers and pr_default that
      /// ExecutePrivate reads. Finally it copies the output fields back to the out parameters.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           short aP1_CFETipo ,
                           String aP2_CFESerie ,
                           int aP3_CFENumero ,
                           String aP4_pEmpRuc ,
                           long aP5_LotCodigo ,
                           long aP6_CerSequencial ,
                           DateTime aP7_RptDtaAssinatura ,
                           String aP8_Tp_WS_eFactura ,
                           String aP9_XMLEnvio ,
                           short aP10_Origem ,
                           out String aP11_XMLRetorno ,
                           out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                           out short aP13_ErrCode ,
                           out String aP14_ErrorDsc )
      {
         this.AV47pEmpCodigo = aP0_pEmpCodigo;
         this.AV51CFETipo = aP1_CFETipo;
         this.AV52CFESerie = aP2_CFESerie;
         this.AV53CFENumero = aP3_CFENumero;
         this.AV46pEmpRuc = aP4_pEmpRuc;
         this.AV40LotCodigo = aP5_LotCodigo;
         this.AV54CerSequencial = aP6_CerSequencial;
         this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         this.AV8XMLEnvio = aP9_XMLEnvio;
         this.AV39Origem = aP10_Origem;
         this.AV11XMLRetorno = "" ;
         this.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         this.AV12ErrCode = 0 ;
         this.AV15ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same call as execute, but the error description is returned as the value, while XML, error
      /// collection and code still come back through out parameters.
      /// </summary>
      public String executeUdp( long aP0_pEmpCodigo ,
                                short aP1_CFETipo ,
                                String aP2_CFESerie ,
                                int aP3_CFENumero ,
                                String aP4_pEmpRuc ,
                                long aP5_LotCodigo ,
                                long aP6_CerSequencial ,
                                DateTime aP7_RptDtaAssinatura ,
                                String aP8_Tp_WS_eFactura ,
                                String aP9_XMLEnvio ,
                                short aP10_Origem ,
                                out String aP11_XMLRetorno ,
                                out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                                out short aP13_ErrCode )
      {
         execute(aP0_pEmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_pEmpRuc, aP5_LotCodigo, aP6_CerSequencial, aP7_RptDtaAssinatura, aP8_Tp_WS_eFactura, aP9_XMLEnvio, aP10_Origem, out aP11_XMLRetorno, out aP12_SDTCFEErroRetornoCollection, out aP13_ErrCode, out aP14_ErrorDsc);
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Sets the same input and output fields as execute but runs the work through SubmitImpl. The
      /// out parameters take whatever the fields hold right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_pEmpCodigo ,
                                 short aP1_CFETipo ,
                                 String aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 String aP4_pEmpRuc ,
                                 long aP5_LotCodigo ,
                                 long aP6_CerSequencial ,
                                 DateTime aP7_RptDtaAssinatura ,
                                 String aP8_Tp_WS_eFactura ,
                                 String aP9_XMLEnvio ,
                                 short aP10_Origem ,
                                 out String aP11_XMLRetorno ,
                                 out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                                 out short aP13_ErrCode ,
                                 out String aP14_ErrorDsc )
      {
         this.AV47pEmpCodigo = aP0_pEmpCodigo;
         this.AV51CFETipo = aP1_CFETipo;
         this.AV52CFESerie = aP2_CFESerie;
         this.AV53CFENumero = aP3_CFENumero;
         this.AV46pEmpRuc = aP4_pEmpRuc;
         this.AV40LotCodigo = aP5_LotCodigo;
         this.AV54CerSequencial = aP6_CerSequencial;
         this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         this.AV8XMLEnvio = aP9_XMLEnvio;
         this.AV39Origem = aP10_Origem;
         this.AV11XMLRetorno = "" ;
         this.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         this.AV12ErrCode = 0 ;
         this.AV15ErrorDsc = "" ;
         SubmitImpl();
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Main path: resolve RUC, load flag, choose web-service code, then either log the
      /// missing-code error or sign and send. Every exit goes through cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The company code is kept in AV30EmpCodigo, which the trace log, plog001 and pcfe068 all
         // use.
         AV30EmpCodigo = AV47pEmpCodigo;
         // A parameter RUC that is empty or only spaces (RTrim of "   " is "") triggers the lookup
         // by company code; any other value is used as given.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV46pEmpRuc), "") == 0 )
         {
            /* Using cursor P001L2 */
            pr_default.execute(0, new Object[] {AV30EmpCodigo});
            // The break ends the loop after the first row, so at most one company row is read. If
            // none matches, AV45EmpRuc keeps the "" set in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P001L2_A1EmpCodigo[0];
               A2EmpNomComercial = P001L2_A2EmpNomComercial[0];
               A156EmpRuc = P001L2_A156EmpRuc[0];
               AV45EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV45EmpRuc = AV46pEmpRuc;
         }
         // S121 must run before the first S131 call, since S131 writes trace entries only when the
         // flag it loads equals 1.
         S121 ();
         // The check lets a subroutine end the procedure through cleanup. S111, S121 and S131 as
         // shown only ever set returnInSub to false.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P001L3 */
         pr_default.execute(1, new Object[] {AV45EmpRuc});
         // Reads the scheme row for the resolved RUC, and the break below keeps only the first
         // row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A240EmpEsqCodigo = P001L3_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P001L3_n240EmpEsqCodigo[0];
            A156EmpRuc = P001L3_A156EmpRuc[0];
            A277EmpResAno = P001L3_A277EmpResAno[0];
            n277EmpResAno = P001L3_n277EmpResAno[0];
            A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0];
            A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0];
            // The operation name picks the code. The three WS_eFactura operations use
            // A255EmpEsqWsvCodigo, "WS_PersonaGetActEmpresarial.Execute" uses
            // A1366EsqDgiCnRWsvCodigo, and every other name, including an empty one, falls to
            // A1177EsqDgiCnsWsvCodigo.
            if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
            {
               AV17EmpEsqWsvCodigo = A1366EsqDgiCnRWsvCodigo;
            }
            else
            {
               AV17EmpEsqWsvCodigo = A1177EsqDgiCnsWsvCodigo;
            }
            // Trace text for the chosen code, which Str formats right-aligned in 10 positions with
            // no decimals. S131 reads AV60ErroCode and AV59ErrorDesc, so both are set before each
            // call.
            AV60ErroCode = 0;
            AV59ErrorDesc = " ;RUC- " + AV45EmpRuc + " ;Verifica WS  - " + StringUtil.Str( (decimal)(AV17EmpEsqWsvCodigo), 10, 0);
            S131 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               return;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // A chosen code of zero means no web-service code is available, so nothing is signed or
         // sent.
         if ( (0==AV17EmpEsqWsvCodigo) )
         {
            // pcfe025 turns code 801 (with argument 1) into the description text, which is passed
            // through GXt_char1.
            AV35LogErrCodigo = 801;
            GXt_char1 = AV34LogErrDescricao;
            new GeneXus.Programs.pcfe025(context ).execute(  AV35LogErrCodigo,  1, out  GXt_char1) ;
            AV34LogErrDescricao = GXt_char1;
            // S111 appends RUT, date and lot to that description before it is written with
            // plog001.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            new GeneXus.Programs.plog001(context ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV64Pgmname,  1) ;
            AV60ErroCode = AV35LogErrCodigo;
            AV59ErrorDesc = " ;RUC- " + AV45EmpRuc + " ;Comunica com a DGI retorno ERRO- " + AV34LogErrDescricao;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // The signing request carries lot, operation name, outgoing XML and certificate
            // sequence, and is passed to pfir002 as XML.
            AV44SDTWsFirmaPCFE022.gxTpr_Lotcodigo = AV40LotCodigo;
            AV44SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura = AV32Tp_WS_eFactura;
            AV44SDTWsFirmaPCFE022.gxTpr_Xmlenvio = AV8XMLEnvio;
            AV44SDTWsFirmaPCFE022.gxTpr_Cersequencial = AV54CerSequencial;
            AV60ErroCode = 0;
            AV59ErrorDesc = " ;RUC- " + AV45EmpRuc + " ;Monta o WS-Secutiry antes de comunicar com a DGI  - &SDTWsFirmaPCFE022" + AV44SDTWsFirmaPCFE022.ToJSonString(false, true);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // pfir002 takes the resolved RUC, the value 2 and the serialised SDT. It returns an
            // error code and description plus the signed XML in AV11XMLRetorno.
            new GeneXus.Programs.pfir002(context ).execute(  AV45EmpRuc,  2,  AV44SDTWsFirmaPCFE022.ToXml(false, true, "", ""), out  AV35LogErrCodigo, out  AV34LogErrDescricao, out  AV11XMLRetorno) ;
            // A result of only spaces counts as empty here, because RTrim reduces it to "".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno)) )
            {
               AV60ErroCode = 0;
               AV59ErrorDesc = " ;RUC- " + AV45EmpRuc + " ;retorno xml ws de firma- " + AV11XMLRetorno;
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // The signed XML goes in by ref and the web-service answer comes back in the same
               // field. The returned collection, code and description overwrite the outputs
               // prepared in execute.
               new GeneXus.Programs.pcfe068(context ).execute(  AV30EmpCodigo,  AV51CFETipo,  AV52CFESerie,  AV53CFENumero,  AV45EmpRuc,  AV17EmpEsqWsvCodigo,  AV40LotCodigo, ref  AV11XMLRetorno,  AV39Origem,  AV32Tp_WS_eFactura, out  AV11XMLRetorno, out  AV50SDTCFEErroRetornoCollection, out  AV12ErrCode, out  AV15ErrorDsc) ;
               AV60ErroCode = AV12ErrCode;
               AV59ErrorDesc = " ;RUC- " + AV45EmpRuc + " ;Comunica com a DGI retorno- " + AV11XMLRetorno + " ;  &SDTCFEErroRetornoCollection - " + AV50SDTCFEErroRetornoCollection.ToJSonString(false) + " ;erro - " + AV15ErrorDsc;
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // The empty-return branch sets only the error description output; AV12ErrCode keeps
               // the 0 set in execute. The log entry below uses the code and description pfir002
               // returned, with S111's context appended.
               AV15ErrorDsc = " ;RUC- " + AV45EmpRuc + " ;retorno xml  vazio ws de firma- " + AV11XMLRetorno;
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               new GeneXus.Programs.plog001(context ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV64Pgmname,  1) ;
            }
         }
         // Normal end: releases cursors and, when stand-alone, connections.
         cleanup();
      }

      /// <summary>
      /// Appends "[RUT: x, Fecha: d, Secuencial: n]" to AV34LogErrDescricao. It uses the parameter
      /// RUC, so a blank parameter gives an empty RUT. Example: lot 57 with no signature date gives
      /// "[RUT: x, Secuencial: 57]".
      /// </summary>
      protected void S111( )
      {
         /* 'CONCATENA_DESCRIPCAO' Routine */
         returnInSub = false;
         AV34LogErrDescricao = AV34LogErrDescricao + "[RUT: " + AV46pEmpRuc + ", ";
         // DateTime.MinValue stands for no date, so the Fecha part is left out entirely.
         if ( DateTime.MinValue != AV49RptDtaAssinatura )
         {
            AV34LogErrDescricao = AV34LogErrDescricao + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV49RptDtaAssinatura, 2, "/")) + ", ";
         }
         AV34LogErrDescricao = AV34LogErrDescricao + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40LotCodigo), 10, 0)) + "]";
      }

      /// <summary>
      /// Loads the logging flag from the first parameter row. If no row exists,
      /// AV61ParLOgHabilitado keeps its current value, which is 0 on a new instance, and tracing
      /// stays off.
      /// </summary>
      protected void S121( )
      {
         /* 'PARAMETROS' Routine */
         returnInSub = false;
         /* Using cursor P001L4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2268ParLogHabilitado = P001L4_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = P001L4_n2268ParLogHabilitado[0];
            A224ParCodigo = P001L4_A224ParCodigo[0];
            AV61ParLOgHabilitado = A2268ParLogHabilitado;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Writes a trace entry only when the flag equals 1. It uses fixed origin 29, CAE code
      /// 999999, an empty RUC and lot 0, with the code and text the caller left in AV60ErroCode and
      /// AV59ErrorDesc.
      /// </summary>
      protected void S131( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         if ( AV61ParLOgHabilitado == 1 )
         {
            AV55TipoLog = 1;
            AV56LogOrigem = 29;
            AV57LogCAECodigo = 999999;
            new GeneXus.Programs.plog001(context ).execute(  AV30EmpCodigo,  "",  0,  0,  "",  0,  AV57LogCAECodigo,  AV56LogOrigem,  AV60ErroCode,  AV59ErrorDesc,  AV64Pgmname,  AV58LogTipo) ;
         }
         AV55TipoLog = 0;
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only by the instance that opened its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element buffers that pr_default fills per row. They are grouped by cursor
      /// index 0, 1 and 2, the same indexes ExecutePrivate and S121 pass to execute, getStatus and
      /// close.
      /// </summary>
      public override void initialize( )
      {
         AV11XMLRetorno = "";
         AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV15ErrorDsc = "";
         P001L2_A1EmpCodigo = new long[1] ;
         P001L2_A2EmpNomComercial = new String[] {""} ;
         P001L2_A156EmpRuc = new String[] {""} ;
         A2EmpNomComercial = "";
         A156EmpRuc = "";
         AV45EmpRuc = "";
         P001L3_A240EmpEsqCodigo = new long[1] ;
         P001L3_n240EmpEsqCodigo = new bool[] {false} ;
         P001L3_A156EmpRuc = new String[] {""} ;
         P001L3_A277EmpResAno = new short[1] ;
         P001L3_n277EmpResAno = new bool[] {false} ;
         P001L3_A255EmpEsqWsvCodigo = new long[1] ;
         P001L3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         P001L3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         P001L3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         P001L3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         AV59ErrorDesc = "";
         AV44SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
         AV34LogErrDescricao = "";
         AV64Pgmname = "";
         GXt_char1 = "";
         P001L4_A2268ParLogHabilitado = new short[1] ;
         P001L4_n2268ParLogHabilitado = new bool[] {false} ;
         P001L4_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pcfe018__default(),
            new Object[][] {
                new Object[] {
               P001L2_A1EmpCodigo, P001L2_A2EmpNomComercial, P001L2_A156EmpRuc
               }
               , new Object[] {
               P001L3_A240EmpEsqCodigo, P001L3_n240EmpEsqCodigo, P001L3_A156EmpRuc, P001L3_A277EmpResAno, P001L3_n277EmpResAno, P001L3_A255EmpEsqWsvCodigo, P001L3_A1366EsqDgiCnRWsvCodigo, P001L3_n1366EsqDgiCnRWsvCodigo, P001L3_A1177EsqDgiCnsWsvCodigo, P001L3_n1177EsqDgiCnsWsvCodigo
               }
               , new Object[] {
               P001L4_A2268ParLogHabilitado, P001L4_n2268ParLogHabilitado, P001L4_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV64Pgmname = "PCFE018";
         // The program name is sent with every plog001 call to identify the entries.
         AV64Pgmname = "PCFE018";
      }

      private short AV51CFETipo ;
      private short AV39Origem ;
      private short AV12ErrCode ;
      private short A277EmpResAno ;
      private short AV60ErroCode ;
      private short AV35LogErrCodigo ;
      private short A2268ParLogHabilitado ;
      private short AV61ParLOgHabilitado ;
      private short AV55TipoLog ;
      private short AV56LogOrigem ;
      private short AV58LogTipo ;
      private int AV53CFENumero ;
      private long AV47pEmpCodigo ;
      private long AV40LotCodigo ;
      private long AV54CerSequencial ;
      private long AV30EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      private long A255EmpEsqWsvCodigo ;
      private long A1366EsqDgiCnRWsvCodigo ;
      private long A1177EsqDgiCnsWsvCodigo ;
      private long AV17EmpEsqWsvCodigo ;
      private long A224ParCodigo ;
      private long AV57LogCAECodigo ;
      private String AV46pEmpRuc ;
      private String A156EmpRuc ;
      private String AV45EmpRuc ;
      private String AV64Pgmname ;
      private String GXt_char1 ;
      private DateTime AV49RptDtaAssinatura ;
      /// <summary>
      /// Shared flag for early exit from subroutines, checked after each S1xx call.
      /// </summary>
      private bool returnInSub ;
      private bool n240EmpEsqCodigo ;
      private bool n277EmpResAno ;
      private bool n1366EsqDgiCnRWsvCodigo ;
      private bool n1177EsqDgiCnsWsvCodigo ;
      private bool n2268ParLogHabilitado ;
      private String AV8XMLEnvio ;
      private String AV11XMLRetorno ;
      private String AV59ErrorDesc ;
      private String AV52CFESerie ;
      private String AV32Tp_WS_eFactura ;
      private String AV15ErrorDsc ;
      private String A2EmpNomComercial ;
      private String AV34LogErrDescricao ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV50SDTCFEErroRetornoCollection ;
      /// <summary>
      /// Runs the three cursors: company by code (0), scheme by RUC (1) and parameters (2).
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P001L2_A1EmpCodigo ;
      private String[] P001L2_A2EmpNomComercial ;
      private String[] P001L2_A156EmpRuc ;
      private long[] P001L3_A240EmpEsqCodigo ;
      private bool[] P001L3_n240EmpEsqCodigo ;
      private String[] P001L3_A156EmpRuc ;
      private short[] P001L3_A277EmpResAno ;
      private bool[] P001L3_n277EmpResAno ;
      private long[] P001L3_A255EmpEsqWsvCodigo ;
      private long[] P001L3_A1366EsqDgiCnRWsvCodigo ;
      private bool[] P001L3_n1366EsqDgiCnRWsvCodigo ;
      private long[] P001L3_A1177EsqDgiCnsWsvCodigo ;
      private bool[] P001L3_n1177EsqDgiCnsWsvCodigo ;
      private SdtSDTWsFirmaPCFE022 AV44SDTWsFirmaPCFE022 ;
      private short[] P001L4_A2268ParLogHabilitado ;
      private bool[] P001L4_n2268ParLogHabilitado ;
      private long[] P001L4_A224ParCodigo ;
      private String aP11_XMLRetorno ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ;
      private short aP13_ErrCode ;
      private String aP14_ErrorDsc ;
   }

}
