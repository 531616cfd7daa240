using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GxExcelUtilities;
namespace GeneXus.Programs {
   public partial class pelnora152 : GXDataArea, IRequiresSessionState
   {
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Result collections and item objects are created up front so the page never works with
         // null holders before a search has run.
         AV56VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV59SDT_Filtro_PELNORA152 = new SdtSDT_Filtro_PELNORA152(context);
         AV63HTMLStatus = "";
         AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
         AV64HTMLStatus2 = "";
         A1569ModComNome = "";
         AV60SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
         AV66SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
         AV90SDT1 = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV105SDT_Franquicias = new GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem>( context, "SDT_FranquiciasItem", "");
         AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
         AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "");
         AV107SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "");
         AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagemerro_Jsonclick = "";
         lblTxtmensagemupdate_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV74GridChaveSocio = "";
         AV71GridRUT = "";
         AV69GridEstadoRUC = "";
         AV70GridRazaoSocial = "";
         AV103GridNomSucursal = "";
         AV31GridSocio = "";
         AV111gridModComercial = "";
         AV109gridTipoDorravia = "";
         AV27GridQntdEmitidos = "";
         AV28GridQntdRecebidos = "";
         AV29GridQntdReportesDiarios = "";
         AV30GridQntdTotal = "";
         AV58Estado = "";
         AV83GridDatosIntegros = "";
         AV75GridUltimaSincronizacion = "";
         AV49SocClaveSocio = "";
         AV25FilEmpModComercial = 0;
         AV33isContabilizarReporte = "";
         AV112Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXEncryptionTmp = "";
         AV48SDTBRead = new SdtSDTBread(context);
         AV57WebSession = context.GetSession();
         AV73dataAtual = (DateTime)(DateTime.MinValue);
         AV21EmpChaveParceiro = "";
         // One-element arrays act as row buffers for the data store. getResults overwrites element
         // 0 on each fetch, and their order in each group below must match what getResults writes.
         H00FX2_A1575SocClaveSocio = new string[] {""} ;
         H00FX2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         H00FX3_A1574SocSequencial = new long[1] ;
         H00FX3_A1568ModComSequencial = new long[1] ;
         AV6auxCodigosModelos = new GxSimpleCollection<long>();
         H00FX4_A1568ModComSequencial = new long[1] ;
         H00FX4_A1569ModComNome = new string[] {""} ;
         H00FX4_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         H00FX5_A1574SocSequencial = new long[1] ;
         H00FX6_A1569ModComNome = new string[] {""} ;
         H00FX6_A1568ModComSequencial = new long[1] ;
         H00FX6_A1571ModComSigla = new string[] {""} ;
         AV11auxMes = "";
         H00FX7_A224ParCodigo = new long[1] ;
         H00FX7_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         H00FX7_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV40ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV20DataHoraAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         H00FX8_A1574SocSequencial = new long[1] ;
         H00FX8_A1575SocClaveSocio = new string[] {""} ;
         H00FX8_A1577SocRazaoSocial = new string[] {""} ;
         A1577SocRazaoSocial = "";
         AV61SDT_Filtro_PELNORA152_Retorno_Itens = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV106SDT_Franquicias_Item = new SdtSDT_Franquicias_SDT_FranquiciasItem(context);
         AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
         AV108SDT_Franquicias_DetalhadaItem = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
         H00FX9_A1568ModComSequencial = new long[1] ;
         H00FX9_A1569ModComNome = new string[] {""} ;
         AV88ModComercialStr = "";
         AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
         AV92SDT2 = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
         AV93SDT3 = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV94SDT4 = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
         AV87FileName = "";
         AV86ErrorDsc = "";
         AV102Diretorio = "";
         GXt_char6 = "";
         lblTxbcabecalho2_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnexportarexcel_Jsonclick = "";
         lblTxttipodorravia_Jsonclick = "";
         lblTbparceiro_Jsonclick = "";
         lblTxtreportediario_Jsonclick = "";
         lblTxtreportediario2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         Grid1Column = new GXWebColumn();
         // The groups in this array are indexed by cursor number 0 to 7 (H00FX2 to H00FX9), in the
         // same order as pelnora152__default.getCursors.
         pr_default = new DataStoreProvider(context, new pelnora152__default(),
            new Object[][]
            {
                new Object[] {
               H00FX2_A1575SocClaveSocio, H00FX2_A1574SocSequencial
               }
               , new Object[] {
               H00FX3_A1574SocSequencial, H00FX3_A1568ModComSequencial
               }
               , new Object[] {
               H00FX4_A1568ModComSequencial, H00FX4_A1569ModComNome, H00FX4_A1571ModComSigla
               }
               , new Object[] {
               H00FX5_A1574SocSequencial
               }
               , new Object[] {
               H00FX6_A1569ModComNome, H00FX6_A1568ModComSequencial, H00FX6_A1571ModComSigla
               }
               , new Object[] {
               H00FX7_A224ParCodigo, H00FX7_A1710ParDtaHraTarPerComEmitidos, H00FX7_n1710ParDtaHraTarPerComEmitidos
               }
               , new Object[] {
               H00FX8_A1574SocSequencial, H00FX8_A1575SocClaveSocio, H00FX8_A1577SocRazaoSocial
               }
               , new Object[] {
               H00FX9_A1568ModComSequencial, H00FX9_A1569ModComNome
               }
            }
         );
         AV112Pgmname = "PELNORA152";
         /* GeneXus formulas. */
         AV112Pgmname = "PELNORA152";
         // All grid columns are output-only, so each cell is rendered read-only.
         edtavGridchavesocio_Enabled = 0;
         edtavGridrut_Enabled = 0;
         edtavGridestadoruc_Enabled = 0;
         edtavGridrazaosocial_Enabled = 0;
         edtavGridnomsucursal_Enabled = 0;
         edtavGridlicsociosequencial_Enabled = 0;
         edtavGridsociosequencial_Enabled = 0;
         edtavGridsocio_Enabled = 0;
         edtavGridtipodorravia_Enabled = 0;
         edtavGridqntdemitidos_Enabled = 0;
         edtavGridqntdrecebidos_Enabled = 0;
         edtavGridqntdreportesdiarios_Enabled = 0;
         edtavGridqntdtotal_Enabled = 0;
         edtavEstado_Enabled = 0;
         edtavGriddatosintegros_Enabled = 0;
         edtavGridultimasincronizacion_Enabled = 0;
      }

   }

   /// <summary>
   /// Returns the invoicing type. The value from the session globals wins, and the parameter table
   /// is used only when that value is 0.
   /// </summary>
   public class pnuc547 : GXProcedure
   {
      public pnuc547( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and data stores, so cleanup leaves its connections open.
      /// </summary>
      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The output is reset to 0 before running. If neither source supplies a value, the caller
      /// receives 0.
      /// </summary>
      public void execute( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         initialize();
         ExecutePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      /// <summary>
      /// Wraps execute so the type can be used as a return value. The out parameter goes to a
      /// private field that is otherwise unused.
      /// </summary>
      public short executeUdp( )
      {
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         SubmitImpl();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc004 is called with mode 2 to fill AV10VariaveisGlobais before its invoicing type is
         // checked.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         if ( AV10VariaveisGlobais.gxTpr_Tipodorravia == 0 )
         {
            // Cursor 0 is P017L2, which returns the GALRORIO row with the lowest ParCodigo. The
            // loop breaks after the first row, so at most one value is taken. An empty table
            // leaves the result at 0.
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               AV11TipoDorraVia = A1763ParTipoDorraVia;
               break;
            }
            pr_default.close(0);
         }
         else
         {
            AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context through the
      /// parameterless constructor. A context passed in belongs to the caller and stays open.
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

      public override void initialize( )
      {
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
         P017L2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc547__default(),
            new Object[][]
            {
                new Object[] {
               P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
               }
            }
         );
      }

      private short AV11TipoDorraVia ;
      private short A1763ParTipoDorraVia ;
      private long A224ParCodigo ;
      private bool n1763ParTipoDorraVia ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private short[] P017L2_A1763ParTipoDorraVia ;
      private bool[] P017L2_n1763ParTipoDorraVia ;
      private long[] P017L2_A224ParCodigo ;
      private short aP0_TipoDorraVia ;
   }

   public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// P017L2 is the only cursor, so index 0 here is the index used by pr_default in pnuc547.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP017L2;
           prmP017L2 = new Object[] {
           };
           def= new CursorDef[] {
               new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Column 1 is read together with its null indicator, which is stored in the second
              // buffer.
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((long[]) buf[2])[0] = rslt.getLong(2);
                 return;
        }
     }

     void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
     {
        base.setParameters(cursor, stmt, parms);
     }

   }

   /// <summary>
   /// Returns a fixed encryption key. It reads no data, yet still goes through the standard
   /// cleanup.
   /// </summary>
   public class pnuc005 : GXProcedure
   {
      public pnuc005( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The key is cleared before running, so the output is always the constant set in
      /// ExecutePrivate.
      /// </summary>
      public void execute( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         ExecutePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      public string executeUdp( )
      {
         execute(out aP0_KeyCrip);
         return AV8KeyCrip ;
      }

      public void executeSubmit( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         SubmitImpl();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      protected override void ExecutePrivate( )
      {
         // The key is a literal compiled into the assembly. Any change to it must also be made
         // wherever data encrypted with it is read back.
         AV8KeyCrip = "<ENCRYPTION_KEY>";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8KeyCrip = "";
      }

      private string AV8KeyCrip ;
      private string aP0_KeyCrip ;
   }

}
