/*
 * Prepares the state of the pelnora030 web page before any request handling and supplies two
 * data-store helpers that declare no queries. initialize sets every string field to an empty
 * string, dates to DateTime.MinValue and objects to new empty instances. It also creates
 * one-element result buffers for four queries and hands them to the default DataStoreProvider.
 * Finally it hides or locks a set of form controls. The DASHBOARDS and LOGS helper classes each
 * return an empty cursor list, so their providers are built with no buffers.
 */
using GxClasses;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Http.Interfaces;
namespace GeneXus.Programs {
   public partial class pelnora030 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before the page's events use any field, so later code never meets a null string,
      /// collection or buffer. The provider setup in the middle depends on the H004M* arrays
      /// created just above it already existing.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV42TelaAnterior = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         GXEncryptionTmp = "" ;
         forbiddenHiddens = new GXProperties();
         AV10EmpRUC = "" ;
         AV28Empresa = new SdtTNUC007(context);
         // DateTime.MinValue is the "no date" value here; the other date fields below start from
         // it as well.
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         A156EmpRuc = "" ;
         A459EmpEmlEntUser = "" ;
         AV45VariaveisGlobais = new SdtVariaveisGlobais(context);
         A869EmpEmailResponsavelRUT = "" ;
         AV43TNUC007RUT = new SdtTNUC007RUT(context);
         A161EmpEmailUser = "" ;
         A162EmpEmailSenha = "" ;
         A163EmpEmailHost = "" ;
         A164EmpEmailSSL = "" ;
         A460EmpEmlEntSenha = "" ;
         A461EmpEmlEntHost = "" ;
         A462EmpEmlEntSSL = "" ;
         A167EmpEmailRemetente = "" ;
         A562EmpGirMonEmissor = "" ;
         A1175EmpSite = "" ;
         A1284EmpVldNumReferencia = "" ;
         A1256EmpEmlAssCFEEntEmpresas = "" ;
         A1257EmpEmlTplCFEEntEmpresas = "" ;
         A1258EmpEmlAssCFERepImpresa = "" ;
         A1259EmpEmlTplCFERepImpresa = "" ;
         A1260EmpEmlAssCFEXMLPDF = "" ;
         A1261EmpEmlTplCFEXMLPDF = "" ;
         A1262EmpEmlAssAcsRecibo = "" ;
         A1263EmpEmlTplAcsRecibo = "" ;
         A1264EmpEmlAssAceptacion = "" ;
         A1265EmpEmlTplAceptacion = "" ;
         A1266EmpEmlAssAnulacion = "" ;
         A1267EmpEmlTplAnulacion = "" ;
         AV110VariaveisGlobaisSessao = new SdtVariaveisGlobais(context);
         AV123Pgmname = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         lblTxtmensagem_Jsonclick = "" ;
         lblTxbcabecalho2_Jsonclick = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttBtn_chave_Jsonclick = "" ;
         bttBtnvoltar_Jsonclick = "" ;
         AV75isOnce = false ;
         lblJs_Jsonclick = "" ;
         lblJs2_Jsonclick = "" ;
         lblTopojs_Jsonclick = "" ;
         bttDelcodigosuc_Jsonclick = "" ;
         AV77id = "" ;
         AV99isEdit = "" ;
         Grid1Container = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         AV70delCod = "" ;
         AV93edit = "" ;
         AV72gridEmpSucFechaVigencia = DateTime.MinValue;
         GXDecQS = "" ;
         AV69newEmpSucFechaVigencia = DateTime.MinValue;
         hsh = "" ;
         AV51SisObjNome = "" ;
         AV32SdtBread = new SdtSDTBread(context);
         // The only assignment here that takes its value from the request context rather than a
         // literal, so the field refers to the session of the current request.
         AV33WebSession = context.GetSession();
         AV52auxHTML = "" ;
         // The collection's item type name is passed as a string alongside the generic type
         // argument; the collection starts empty.
         AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         // Each H004M2 array has exactly one element, so it holds a single row's column value at a
         // time. Each bool array sits beside the value array with the same number.
         H004M2_A1EmpCodigo = new long[1] ;
         H004M2_A1687EmpSucCodDGI = new short[1] ;
         H004M2_A1691EmpSucSequencial = new long[1] ;
         // Written with an explicit initializer; new DateTime[1] would hold DateTime.MinValue too,
         // so both give a length-1 array containing MinValue.
         H004M2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         H004M2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         AV74SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
         AV105EmpNomComercial = "" ;
         AV106EmpNomSucursal = "" ;
         AV104auxVarchar = "" ;
         // String buffers start as {""} rather than new string[1], because new string[1] would
         // leave its only element null.
         H004M3_A156EmpRuc = new string[] {""} ;
         H004M3_A459EmpEmlEntUser = new string[] {""} ;
         H004M3_n459EmpEmlEntUser = new bool[] {false} ;
         AV60EmpEmlEntUser = "" ;
         // An empty list of dates, separate from the single-date fields above.
         AV85EmpSucFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
         AV107SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV55ErrorDsc = "" ;
         AV57Now = DateTime.MinValue;
         H004M4_A156EmpRuc = new string[] {""} ;
         H004M4_A869EmpEmailResponsavelRUT = new string[] {""} ;
         H004M4_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         H004M5_A156EmpRuc = new string[] {""} ;
         // Numeric buffers use new long[1] / short[1] / int[1], whose single element starts at 0
         // by language default.
         H004M5_A276EmpResNumero = new long[1] ;
         H004M5_n276EmpResNumero = new bool[] {false} ;
         H004M5_A277EmpResAno = new short[1] ;
         H004M5_n277EmpResAno = new bool[] {false} ;
         H004M5_A161EmpEmailUser = new string[] {""} ;
         H004M5_n161EmpEmailUser = new bool[] {false} ;
         H004M5_A162EmpEmailSenha = new string[] {""} ;
         H004M5_n162EmpEmailSenha = new bool[] {false} ;
         H004M5_A163EmpEmailHost = new string[] {""} ;
         H004M5_n163EmpEmailHost = new bool[] {false} ;
         H004M5_A164EmpEmailSSL = new string[] {""} ;
         H004M5_n164EmpEmailSSL = new bool[] {false} ;
         H004M5_A166EmpEmailPort = new int[1] ;
         H004M5_n166EmpEmailPort = new bool[] {false} ;
         H004M5_A459EmpEmlEntUser = new string[] {""} ;
         H004M5_n459EmpEmlEntUser = new bool[] {false} ;
         H004M5_A460EmpEmlEntSenha = new string[] {""} ;
         H004M5_n460EmpEmlEntSenha = new bool[] {false} ;
         H004M5_A461EmpEmlEntHost = new string[] {""} ;
         H004M5_n461EmpEmlEntHost = new bool[] {false} ;
         H004M5_A462EmpEmlEntSSL = new string[] {""} ;
         H004M5_n462EmpEmlEntSSL = new bool[] {false} ;
         H004M5_A464EmpEmlEntPort = new int[1] ;
         H004M5_n464EmpEmlEntPort = new bool[] {false} ;
         H004M5_A167EmpEmailRemetente = new string[] {""} ;
         H004M5_n167EmpEmailRemetente = new bool[] {false} ;
         H004M5_A869EmpEmailResponsavelRUT = new string[] {""} ;
         H004M5_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         H004M5_A562EmpGirMonEmissor = new string[] {""} ;
         H004M5_n562EmpGirMonEmissor = new bool[] {false} ;
         H004M5_A240EmpEsqCodigo = new long[1] ;
         H004M5_n240EmpEsqCodigo = new bool[] {false} ;
         H004M5_A1175EmpSite = new string[] {""} ;
         H004M5_A1284EmpVldNumReferencia = new string[] {""} ;
         H004M5_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
         H004M5_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
         H004M5_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
         H004M5_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
         H004M5_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
         H004M5_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
         H004M5_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
         H004M5_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
         H004M5_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
         H004M5_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
         H004M5_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
         H004M5_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
         H004M5_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
         H004M5_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
         H004M5_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
         H004M5_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
         H004M5_A1264EmpEmlAssAceptacion = new string[] {""} ;
         H004M5_n1264EmpEmlAssAceptacion = new bool[] {false} ;
         H004M5_A1265EmpEmlTplAceptacion = new string[] {""} ;
         H004M5_n1265EmpEmlTplAceptacion = new bool[] {false} ;
         H004M5_A1266EmpEmlAssAnulacion = new string[] {""} ;
         H004M5_n1266EmpEmlAssAnulacion = new bool[] {false} ;
         H004M5_A1267EmpEmlTplAnulacion = new string[] {""} ;
         H004M5_n1267EmpEmlTplAnulacion = new bool[] {false} ;
         // Unlike most H004M5 value arrays, this one and the EmpSite and EmpVldNumReferencia
         // arrays get no bool companion.
         H004M5_A1286EmpStatus = new short[1] ;
         AV92isAtualizaCod = false ;
         AV46VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
         // The cast to DateTime does not change the value; the field simply starts at MinValue
         // like the other dates.
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         AV64AtualEmpDomFiscal = "" ;
         AV65AtualEmpCidade = "" ;
         AV66AtualEmpDepartamento = "" ;
         AV95ErrorDescricao = "" ;
         GXt_char1 = "" ;
         lblTxtempcodigo_Jsonclick = "" ;
         lblTxtempwebcodigo_Jsonclick = "" ;
         lblTxtruc_Jsonclick = "" ;
         lblTxtdgisucursal_Jsonclick = "" ;
         lblTxtnomecomercial_Jsonclick = "" ;
         lblTxtdginomsucursal_Jsonclick = "" ;
         lblTxtdomfiscal_Jsonclick = "" ;
         lblTxtdepartamento_Jsonclick = "" ;
         lblTxtcidade_Jsonclick = "" ;
         lblTxttelefone_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTxtajudaemailnotificacao_Jsonclick = "" ;
         lblTxtsegundotelefone_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         lblTxtajudaemailrepimpressa_Jsonclick = "" ;
         lblTxtpermiteeliminardoc_Jsonclick = "" ;
         lblTxtajudapermiteeliminardoc_Jsonclick = "" ;
         lblTxbinfadicional_Jsonclick = "" ;
         lblTxbcabecalho3_Jsonclick = "" ;
         lblTxtajudacodsuc_Jsonclick = "" ;
         bttBtnsave_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         bttBtnnewcoddgisuc_Jsonclick = "" ;
         // Two separate message lists are created, so messages kept in one do not mix with
         // messages kept in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // A single row object and a single column object are created up front for building grid
         // output later.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "" ;
         ROClassString = "" ;
         Grid1Column = new GXWebColumn();
         // Passes an empty buffer table because the dashboards helper declares no cursors and so
         // produces no results.
         pr_dashboards = new DataStoreProvider(context, new pelnora030__dashboards(), new Object[][] {
         }
         );
         // Same as the dashboards provider: the logs helper declares no cursors, so there are no
         // buffers to hand over.
         pr_logs = new DataStoreProvider(context, new pelnora030__logs(), new Object[][] {
         }
         );
         // The inner arrays are listed in H004M2, H004M3, H004M4, H004M5 order, and each one's
         // bool array comes right after its value array. Nothing but position links a buffer to
         // the provider, so reordering rows or entries changes where fetched values land. Arrays
         // are reference types, so values the provider writes into them are visible through the
         // H004M* fields.
         pr_default = new DataStoreProvider(context, new pelnora030__default(),
            new Object[][] {
                new Object[] {
               H004M2_A1EmpCodigo, H004M2_A1687EmpSucCodDGI, H004M2_A1691EmpSucSequencial, H004M2_A1688EmpSucFechaVigencia, H004M2_n1688EmpSucFechaVigencia
               }
               , new Object[] {
               H004M3_A156EmpRuc, H004M3_A459EmpEmlEntUser, H004M3_n459EmpEmlEntUser
               }
               , new Object[] {
               H004M4_A156EmpRuc, H004M4_A869EmpEmailResponsavelRUT, H004M4_n869EmpEmailResponsavelRUT
               }
               , new Object[] {
               H004M5_A156EmpRuc, H004M5_A276EmpResNumero, H004M5_n276EmpResNumero, H004M5_A277EmpResAno, H004M5_n277EmpResAno, H004M5_A161EmpEmailUser, H004M5_n161EmpEmailUser, H004M5_A162EmpEmailSenha, H004M5_n162EmpEmailSenha, H004M5_A163EmpEmailHost,
               H004M5_n163EmpEmailHost, H004M5_A164EmpEmailSSL, H004M5_n164EmpEmailSSL, H004M5_A166EmpEmailPort, H004M5_n166EmpEmailPort, H004M5_A459EmpEmlEntUser, H004M5_n459EmpEmlEntUser, H004M5_A460EmpEmlEntSenha, H004M5_n460EmpEmlEntSenha, H004M5_A461EmpEmlEntHost,
               H004M5_n461EmpEmlEntHost, H004M5_A462EmpEmlEntSSL, H004M5_n462EmpEmlEntSSL, H004M5_A464EmpEmlEntPort, H004M5_n464EmpEmlEntPort, H004M5_A167EmpEmailRemetente, H004M5_n167EmpEmailRemetente, H004M5_A869EmpEmailResponsavelRUT, H004M5_n869EmpEmailResponsavelRUT, H004M5_A562EmpGirMonEmissor,
               H004M5_n562EmpGirMonEmissor, H004M5_A240EmpEsqCodigo, H004M5_n240EmpEsqCodigo, H004M5_A1175EmpSite, H004M5_A1284EmpVldNumReferencia, H004M5_A1256EmpEmlAssCFEEntEmpresas, H004M5_n1256EmpEmlAssCFEEntEmpresas, H004M5_A1257EmpEmlTplCFEEntEmpresas, H004M5_n1257EmpEmlTplCFEEntEmpresas, H004M5_A1258EmpEmlAssCFERepImpresa,
               H004M5_n1258EmpEmlAssCFERepImpresa, H004M5_A1259EmpEmlTplCFERepImpresa, H004M5_n1259EmpEmlTplCFERepImpresa, H004M5_A1260EmpEmlAssCFEXMLPDF, H004M5_n1260EmpEmlAssCFEXMLPDF, H004M5_A1261EmpEmlTplCFEXMLPDF, H004M5_n1261EmpEmlTplCFEXMLPDF, H004M5_A1262EmpEmlAssAcsRecibo, H004M5_n1262EmpEmlAssAcsRecibo, H004M5_A1263EmpEmlTplAcsRecibo,
               H004M5_n1263EmpEmlTplAcsRecibo, H004M5_A1264EmpEmlAssAceptacion, H004M5_n1264EmpEmlAssAceptacion, H004M5_A1265EmpEmlTplAceptacion, H004M5_n1265EmpEmlTplAceptacion, H004M5_A1266EmpEmlAssAnulacion, H004M5_n1266EmpEmlAssAnulacion, H004M5_A1267EmpEmlTplAnulacion, H004M5_n1267EmpEmlTplAnulacion, H004M5_A1286EmpStatus
               }
            }
         );
         /* GeneXus formulas. */
         AV123Pgmname = "PELNORA030" ;
         /* GeneXus formulas. */
         AV123Pgmname = "PELNORA030" ;
         // Visible = 0 hides a control and Enabled = 0 makes it read-only. The controls hidden
         // here, such as the id, sequence and edit-flag fields, stay on the form but are not
         // shown.
         edtavEmpruc_Visible = 0;
         chkavIsonce.Visible = 0;
         lblJs_Visible = 0;
         lblJs2_Visible = 0;
         lblTopojs_Visible = 0;
         bttDelcodigosuc_Visible = 0;
         edtavId_Visible = 0;
         edtavSeq_Visible = 0;
         // This 1 is later replaced by the assignment to 0 further down, so the control ends up
         // disabled after initialize.
         edtavGridempsucfechavigencia_Enabled = 1;
         edtavIsedit_Visible = 0;
         // From here down, every control is set to Enabled = 0, so these values are shown but
         // cannot be edited.
         edtavEmpcodigo_Enabled = 0;
         edtavEmpwebcodigo_Enabled = 0;
         edtavCtlempruc_Enabled = 0;
         edtavEmpsuccoddgi_Enabled = 0;
         edtavEmpsucsequencial_Enabled = 0;
         edtavDelcod_Enabled = 0;
         edtavEdit_Enabled = 0;
         edtavGridempcoddgisucursal_Enabled = 0;
         // This later assignment wins over the earlier 1, leaving the grid's date column at
         // Enabled = 0.
         edtavGridempsucfechavigencia_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         chkavIsonce.Enabled = 0;
      }

      /// <summary>
      /// Returning false means this page's HTML response is sent uncompressed, whatever the base
      /// class would otherwise choose.
      /// </summary>
      public override bool CompressHtmlResponse( )
      {
         return false ;
      }

   }

   /// <summary>
   /// Helper for the data store named "DASHBOARDS". It defines no queries, so the provider built
   /// from it has nothing to fetch.
   /// </summary>
   public class pelnora030__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions array is shared by every instance and built at most once per
      /// process, after which it is reused.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         // Runs the lazy definition step first, then returns an empty cursor array, i.e. zero
         // cursors.
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions only when none exist yet; with an empty list, the built array
         // has length 0.
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Empty body: with no cursors there are no result columns to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This name identifies the store; the logs helper below returns "LOGS" instead.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Passes the call straight to the base class and adds no parameters of its own.
         base.setParameters( cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper for the data store named "LOGS", built the same way as the dashboards helper and also
   /// declaring no queries.
   /// </summary>
   public class pelnora030__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared static definitions, built lazily once and then reused, as in the dashboards helper.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         // Ensures the definitions exist, then reports zero cursors through an empty array.
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The definition list is empty, so the array has length 0.
            def =  new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Has nothing to fill, because no cursor can produce a row.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Forwards unchanged to the base implementation; no parameter handling is added here.
         base.setParameters( cursor, stmt, parms);
      }

   }

}
