/*
 * Holds the field setup and teardown of a web page, plus the data helper for its one database
 * query. initialize gives each field an empty or default value and creates the two grids, the web
 * session and a data provider with a single count cursor. It then sets the program name and
 * description and disables or hides several edit fields. The helper builds a COUNT(*) over TENT001
 * for one company RUC and chosen status lists, narrowed by one of three date ranges picked by a
 * numeric flag. The count comes back as a decimal in a one-element buffer.
 */
using System;
using System.Net.Mail;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Reorg;
using System.Web.SessionState;
using System.Security.Cryptography;
   using System.Net.Security;
namespace GeneXus.Programs {
   public partial class renvivel058 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Unlike the procedures, this cleanup does not call ExitApp. It closes cursors and, only
      /// when the page owns its context (IsMain), the connections.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // Objects such as the SDTs and collections are created bound to this page's context.
         AV30SDTCamposExportar = new SdtSDTCamposExportar(context);
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV45StatusAcuseDGI_1 = "";
         AV46StatusAcuseDGI_2 = "";
         Gx_date = DateTime.MinValue;
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV40VariaveisGlobais = new SdtVariaveisGlobais(context);
         A156EmpRuc = "";
         A289EntFchEmis = DateTime.MinValue;
         A288EntFchHorFirma = DateTime.MinValue;
         A1355EntDtaHraImportacao = DateTime.MinValue;
         A906EntEstSobre = "";
         AV140SDTFiltros = new SdtSDTFiltros(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         lblTxtexcluirtodos_Jsonclick = "";
         lblTxtexportartodos_Jsonclick = "";
         GrddisponivelContainer = new GXWebGrid( context);
         sStyleString = "";
         GrdexportadoContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV10CampoDisponivel = "";
         AV11CampoDisponivelNome = "";
         AV8BtnDisponivelHTML = "";
         AV9BtnExportadoHTML = "";
         AV13CampoExportadoNome = "";
         AV12CampoExportado = "";
         AV143Pgmdesc = "";
         AV142Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV16DataInicial = DateTime.MinValue;
         AV15DataFinal = DateTime.MinValue;
         AV139sFilAvanzado = "";
         GXEncryptionTmp = "";
         // AV60EmpSucStatus starts at 1 rather than an empty value.
         AV60EmpSucStatus = 1;
         AV20ErrorDsc = "";
         AV27SDTBRead = new SdtSDTBread(context);
         // The session object is taken from the context rather than created here.
         AV41WebSession = context.GetSession();
         AV5auxLongvarchar = "";
         AV59AuxVarchar = "";
         AV29SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         AV28SDTCampo = new SdtSDTCampo(context);
         AV62SDTCampoExp = new SdtSDTCampo(context);
         Gx_msg = "";
         GXt_objcol_SdtSDTCampo2 = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         AV70EmpRuc = "";
         AV68FechaIni = DateTime.MinValue;
         AV69FechaFin = DateTime.MinValue;
         AV71FechaHoraIni = DateTime.MinValue;
         AV72FechaHoraFin = DateTime.MinValue;
         AV77StatusRespuestaCollection = new GxSimpleCollection<short>();
         AV78StatusAcuseDGICollection = new GxSimpleCollection<string>();
         // One-element buffer that receives the COUNT(*) result of cursor H00AB2; it is the only
         // buffer registered with the provider below.
         H00AB2_AV73count = new decimal[1] ;
         AV61SDTCamposExportarAux = new SdtSDTCamposExportar(context);
         AV21Filename = "";
         AV17Diretorio = "";
         GXt_char1 = "";
         AV138JSFiltros = "";
         AV141ListaTipoCFE = new GxSimpleCollection<short>();
         lblTxtmensagem_Jsonclick = "";
         lblTxttitle_Jsonclick = "";
         lblTxtcamposdisponiveis_Jsonclick = "";
         lblTxtcamposexportar_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         lblTxtfiltros_Jsonclick = "";
         lblTxtbtn_Jsonclick = "";
         lblTxtbtn2_Jsonclick = "";
         lblTxtstatus_Jsonclick = "";
         lblTxtstatus2_Jsonclick = "";
         bttBtnenter2_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddisponivelRow = new GXWebRow();
         subGrddisponivel_Linesclass = "";
         ROClassString = "";
         GrdexportadoRow = new GXWebRow();
         subGrdexportado_Linesclass = "";
         GrddisponivelColumn = new GXWebColumn();
         GrdexportadoColumn = new GXWebColumn();
         // The provider pairs the helper class with the buffer list, so cursor 0's result lands in
         // H00AB2_AV73count.
         pr_default = new DataStoreProvider(context, new renvivel058__default(),
            new Object[][] {
                new Object[] {
               H00AB2_AV73count
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV143Pgmdesc = "Informe de Comprobantes Recibidos";
         AV142Pgmname = "RENVIVEL058";
         Gx_date = DateTimeUtil.Today( context) ;
         AV143Pgmdesc = "Informe de Comprobantes Recibidos";
         AV142Pgmname = "RENVIVEL058";
         // Zero hides the advanced filter field and makes the six listed edit fields read-only, so
         // they show values without accepting input.
         edtavSfilavanzado_Visible = 0;
         edtavCampodisponivel_Enabled = 0;
         edtavCampodisponivelnome_Enabled = 0;
         edtavBtndisponivelhtml_Enabled = 0;
         edtavBtnexportadohtml_Enabled = 0;
         edtavCampoexportadonome_Enabled = 0;
         edtavCampoexportado_Enabled = 0;
      }
   }

   /// <summary>
   /// Builds and reads the count query used by the page; it serves only cursor 0.
   /// </summary>
   public class renvivel058__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text in element 0 and a seven-slot omit map in element 1. Slot order
      /// follows the ParDef list in cursorDefinitions: 0 is the RUC, 1 and 2 the emission date
      /// range, 3 and 4 the signature date-time range, and 5 and 6 the import date-time range. A 1
      /// marks a parameter that has no placeholder in the text and must not be bound.
      /// </summary>
      protected Object[] conditional_H00AB2( IGxContext context ,
                                             string A906EntEstSobre ,
                                             GxSimpleCollection<string> AV78StatusAcuseDGICollection ,
                                             short A932EntEstRespuesta ,
                                             GxSimpleCollection<short> AV77StatusRespuestaCollection ,
                                             short AV30SDTCamposExportar_gxTpr_Fildatemiass ,
                                             DateTime A289EntFchEmis ,
                                             DateTime AV68FechaIni ,
                                             DateTime AV69FechaFin ,
                                             DateTime A288EntFchHorFirma ,
                                             DateTime AV71FechaHoraIni ,
                                             DateTime AV72FechaHoraFin ,
                                             DateTime A1355EntDtaHraImportacao ,
                                             string AV70EmpRuc )
      {
         StringBuilder sWhereString = new StringBuilder() ;
         String scmdbuf ;
         short[] GXv_int1 ;
         GXv_int1 = new short [7] ;
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object [2] ;
         scmdbuf = "SELECT COUNT(*) FROM [TENT001] WITH (NOLOCK)";
         // The RUC condition is always added, so slot 0 is never flagged.
         AddWhere(sWhereString, "([EmpRuc] = @AV70EmpRuc)");
         // The status lists are written into the SQL as IN value lists rather than bound as
         // parameters, so they take no slots in the omit map.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV78StatusAcuseDGICollection, "[EntEstSobre] IN (", ")")+")");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV77StatusRespuestaCollection, "[EntEstRespuesta] IN (", ")")+")");
         // The flag picks one date range: 1 filters EntFchEmis between AV68FechaIni and
         // AV69FechaFin; 2 filters EntFchHorFirma and 3 filters EntDtaHraImportacao, both between
         // AV71FechaHoraIni and AV72FechaHoraFin. Example: flag 2 adds the signature bounds and
         // marks slots 1, 2, 5 and 6, so only slots 0, 3 and 4 are bound. Any other value adds no
         // date condition and marks slots 1 to 6.
         if ( AV30SDTCamposExportar_gxTpr_Fildatemiass == 1 )
         {
            AddWhere(sWhereString, "([EntFchEmis] >= @AV68FechaIni)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( AV30SDTCamposExportar_gxTpr_Fildatemiass == 1 )
         {
            AddWhere(sWhereString, "([EntFchEmis] <= @AV69FechaFin)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( AV30SDTCamposExportar_gxTpr_Fildatemiass == 2 )
         {
            AddWhere(sWhereString, "([EntFchHorFirma] >= @AV71FechaHoraIni)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( AV30SDTCamposExportar_gxTpr_Fildatemiass == 2 )
         {
            AddWhere(sWhereString, "([EntFchHorFirma] <= @AV72FechaHoraFin)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The import range reuses the signature-range variables, which is why they are declared a
         // second time, as slots 5 and 6.
         if ( AV30SDTCamposExportar_gxTpr_Fildatemiass == 3 )
         {
            AddWhere(sWhereString, "([EntDtaHraImportacao] >= @AV71FechaHoraIni)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( AV30SDTCamposExportar_gxTpr_Fildatemiass == 3 )
         {
            AddWhere(sWhereString, "([EntDtaHraImportacao] <= @AV72FechaHoraFin)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // No ORDER BY is added, since COUNT(*) returns a single row.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Each cast depends on the value's position in dynConstraints, so changing
                     // the order breaks a cast or binds the wrong value.
                     return conditional_H00AB2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (DateTime)dynConstraints[11] , (string)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on first use and shared across instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The emission bounds are bound as Date values, while the other four are bound as
            // DateTime, which carries the time of day.
            def = new CursorDef[] {
            new CursorDef("H00AB2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV70EmpRuc",GXType.NVarChar,12,0) ,new ParDef("@AV68FechaIni",GXType.Date,8,0) ,new ParDef("@AV69FechaFin",GXType.Date,8,0) ,new ParDef("@AV71FechaHoraIni",GXType.DateTime,8,5) ,new ParDef("@AV72FechaHoraFin",GXType.DateTime,8,5) ,new ParDef("@AV71FechaHoraIni",GXType.DateTime,8,5) ,new ParDef("@AV72FechaHoraFin",GXType.DateTime,8,5)} ,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // COUNT(*) is read as a decimal into the single buffer slot created in initialize.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  return;
         }
      }
   }

}
