/*
 * Holds part of a web component hmig003, plus two procedures and the cursor helper for one of
 * them. In hmig003, initialize gives every field a starting value, allocates the fetch buffers and
 * binds them to a data store provider; cleanup releases cursors and connections. pnuc067 reads the
 * first row of GALRORIO, ordered by ParCodigo, through cursor P008I2, which pnuc067__default
 * defines. It copies that row's proxy settings onto the GxHttpClient it receives, decrypting the
 * stored password along the way. pnuc140 only passes on the DateTime it gets from
 * pnuc197.gxep_get.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Services.OAuth;
using GeneXus.Services.OAuth.Client;
using GeneXus.Services.OAuth.Server;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebView.Report;
using GeneXus.XML;
using GeneXus.XML.Cryptography;
using System.Web.Services.Protocols;

namespace GeneXus.Programs
{
   public partial class hmig003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Cursors are always closed, but connections are closed only when IsMain is set. A component
      /// running inside another program leaves the shared context's connections to that program.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Strings start out empty and collections and SDTs start out allocated, so no event handler
      /// meets a null field. The H00G7x arrays each hold one element, which is the fetch buffer a
      /// cursor writes its current row into.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV70Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV6collectionEmpRuc = new GxSimpleCollection<string>();
         A156EmpRuc = "";
         AV52collectionMigradasEmpRuc = new GxSimpleCollection<string>();
         A1882MigRuc = "";
         AV66errorDsc = "";
         AV29VariaveisGlobais = new SdtVariaveisGlobais( context);
         A24UsrNome = "";
         A486UsrEmail = "";
         AV49selectedEmpRuc = new GxSimpleCollection<string>();
         A810EmpRazSocial = "";
         AV21SDTWizardMigracion = new SdtSDTWizardMigracion( context);
         A508EmpChaveParceiro = "";
         GX_FocusControl = "";
         lblTxbmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTxbjavascript_Jsonclick = "";
         lblTxbjavascriptprincipal_Jsonclick = "";
         GridempresasContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV14gridEmpRuc = "";
         AV15gridRazaoSocial = "";
         AV55filtroEmpRuc = "";
         AV45TotalRegistors = "";
         GXEncryptionTmp = "";
         // The session comes from the context. The class implements IRequiresSessionState, so the
         // web session is available to it.
         AV30websession = context.GetSession();
         AV47SDTEmpresasMigracao = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "");
         AV48itemEmp = new SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem(context);
         GXt_char1 = "";
         H00G72_A491UsrCodigo = new long[1] ;
         H00G72_A24UsrNome = new string[] {""} ;
         H00G72_A486UsrEmail = new string[] {""} ;
         AV28usrNome = "";
         AV27usrEmail = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV50itemEmpRuc = "";
         H00G73_A1879MigSec = new long[1] ;
         H00G73_A1904MigTodosDatosMigrados = new bool[] {false} ;
         H00G73_n1904MigTodosDatosMigrados = new bool[] {false} ;
         H00G73_A1883MigEstado = new short[1] ;
         H00G73_A1882MigRuc = new string[] {""} ;
         AV37EmpRuc = "";
         H00G74_A156EmpRuc = new string[] {""} ;
         H00G75_A1904MigTodosDatosMigrados = new bool[] {false} ;
         H00G75_n1904MigTodosDatosMigrados = new bool[] {false} ;
         H00G75_A1883MigEstado = new short[1] ;
         H00G75_A1882MigRuc = new string[] {""} ;
         H00G75_A1888MigTipo = new short[1] ;
         H00G75_A1879MigSec = new long[1] ;
         AV22SDTWizardMigracion_Empresa = new SdtSDTWizardMigracion_EmpresaItem(context);
         H00G76_A156EmpRuc = new string[] {""} ;
         H00G76_A810EmpRazSocial = new string[] {""} ;
         H00G77_A169ProCodigo = new long[1] ;
         H00G77_A451EmpAmbiente = new short[1] ;
         H00G77_A156EmpRuc = new string[] {""} ;
         H00G77_A1EmpCodigo = new long[1] ;
         H00G77_A508EmpChaveParceiro = new string[] {""} ;
         AV23SDTWizardMigracion_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
         GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "");
         H00G78_A156EmpRuc = new string[] {""} ;
         AV51itemMigEmpRuc = "";
         H00G79_A1904MigTodosDatosMigrados = new bool[] {false} ;
         H00G79_n1904MigTodosDatosMigrados = new bool[] {false} ;
         H00G79_A1883MigEstado = new short[1] ;
         H00G79_A1888MigTipo = new short[1] ;
         H00G79_A1879MigSec = new long[1] ;
         H00G79_A1882MigRuc = new string[] {""} ;
         AV64rucsNaoAutorizados = new GxSimpleCollection<string>();
         AV61auxRuc = "";
         AV63SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
         AV62XMLRetorno = "";
         AV69SDTMigracionRetorno = new SdtSDTMigracionRetorno(context);
         AV65rutsVarchar = "";
         lblTxbcabecalho2_Jsonclick = "";
         bttSelecionatodos_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridempresasRow = new GXWebRow();
         subGridempresas_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GridempresasColumn = new GXWebColumn();
         // The position of each inner array is the cursor number it serves. H00G72 receives cursor
         // 0 and H00G79 receives cursor 7. The element order inside each inner array must match
         // the order in which that cursor's getResults fills buf.
         pr_default = new DataStoreProvider(context, new hmig003__default(),
            new Object[][] {
                new Object[] {
               H00G72_A491UsrCodigo, H00G72_A24UsrNome, H00G72_A486UsrEmail
               }
               , new Object[] {
               H00G73_A1879MigSec, H00G73_A1904MigTodosDatosMigrados, H00G73_n1904MigTodosDatosMigrados, H00G73_A1883MigEstado, H00G73_A1882MigRuc
               }
               , new Object[] {
               H00G74_A156EmpRuc
               }
               , new Object[] {
               H00G75_A1904MigTodosDatosMigrados, H00G75_n1904MigTodosDatosMigrados, H00G75_A1883MigEstado, H00G75_A1882MigRuc, H00G75_A1888MigTipo, H00G75_A1879MigSec
               }
               , new Object[] {
               H00G76_A156EmpRuc, H00G76_A810EmpRazSocial
               }
               , new Object[] {
               H00G77_A169ProCodigo, H00G77_A451EmpAmbiente, H00G77_A156EmpRuc, H00G77_A1EmpCodigo, H00G77_A508EmpChaveParceiro
               }
               , new Object[] {
               H00G78_A156EmpRuc
               }
               , new Object[] {
               H00G79_A1904MigTodosDatosMigrados, H00G79_n1904MigTodosDatosMigrados, H00G79_A1883MigEstado, H00G79_A1888MigTipo, H00G79_A1879MigSec, H00G79_A1882MigRuc
               }
            }
         );
         // The program name is assigned before and again after the formulas marker. Both
         // assignments give the same value, "HMIG003".
         AV70Pgmname = "HMIG003";
         /* GeneXus formulas. */
         AV70Pgmname = "HMIG003";
         // These are starting states: the select-all button and checkbox are hidden, and the grid,
         // total and page fields are read-only (Enabled = 0).
         bttSelecionatodos_Visible = 0;
         chkavIsselectedall.Visible = 0;
         edtavQtdselecionadas_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavGridrazaosocial_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

   }

   /// <summary>
   /// A-prefixed fields hold the current row of cursor P008I2. AV-prefixed fields keep copies of
   /// that row after the cursor closes. The P008I2_ arrays are one-element fetch buffers.
   /// </summary>
   public class pnuc067 : GXProcedure
   {
      private short A832ParProxyMethod ;
      private short A830ParProxyPort ;
      private short AV10ParProxyMethod ;
      private short AV14ParProxyPort ;
      private long A224ParCodigo ;
      private string GXt_char1 ;
      private string A834ParProxy ;
      private string A829ParProxyRealm ;
      private string A828ParProxyUser ;
      private string A831ParProxyPassword ;
      private string A833ParProxyHost ;
      private string AV15ParProxy ;
      private string AV11ParProxyRealm ;
      private string AV12ParProxyUser ;
      private string AV13ParProxyPassword ;
      private string AV9ParProxyHost ;
      private GxHttpClient AV8HttpClient ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxHttpClient aP0_HttpClient ;
      private IDataStoreProvider pr_default ;
      private string[] P008I2_A834ParProxy ;
      private short[] P008I2_A832ParProxyMethod ;
      private string[] P008I2_A829ParProxyRealm ;
      private string[] P008I2_A828ParProxyUser ;
      private string[] P008I2_A831ParProxyPassword ;
      private string[] P008I2_A833ParProxyHost ;
      private short[] P008I2_A830ParProxyPort ;
      private long[] P008I2_A224ParCodigo ;
      /// <summary>
      /// This constructor is used when the procedure runs on its own. It builds a private context,
      /// loads the data stores and sets IsMain, so cleanup later closes the connections.
      /// </summary>
      public pnuc067( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor reuses the caller's context. Because IsMain is false, cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public pnuc067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates pr_default and the fetch
      /// buffers that the cursor needs. The client reference is written back through the ref
      /// parameter after configuration.
      /// </summary>
      public void execute( ref GxHttpClient aP0_HttpClient )
      {
         this.AV8HttpClient = aP0_HttpClient;
         initialize();
         ExecutePrivate();
         aP0_HttpClient=this.AV8HttpClient;
      }

      /// <summary>
      /// Callers that have no client can use this: it creates a fresh GxHttpClient on the current
      /// context, applies the proxy settings and returns it.
      /// </summary>
      public GxHttpClient executeUdp( )
      {
         aP0_HttpClient = new GxHttpClient( context);
         execute(ref aP0_HttpClient);
         return AV8HttpClient ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
      /// client reference is copied back once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref GxHttpClient aP0_HttpClient )
      {
         this.AV8HttpClient = aP0_HttpClient;
         this.SubmitImpl();
         aP0_HttpClient=this.AV8HttpClient;
      }

      /// <summary>
      /// Opens cursor 0, the SELECT TOP 1 defined in pnuc067__default. A status of 101 means no row
      /// was returned.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P008I2 */
         pr_default.execute(0);
         // The unconditional break ends the loop after the first row, so at most one row is read.
         // If the table is empty, every AV value keeps its empty or zero default from initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A834ParProxy = P008I2_A834ParProxy[0];
            A832ParProxyMethod = P008I2_A832ParProxyMethod[0];
            A829ParProxyRealm = P008I2_A829ParProxyRealm[0];
            A828ParProxyUser = P008I2_A828ParProxyUser[0];
            A831ParProxyPassword = P008I2_A831ParProxyPassword[0];
            A833ParProxyHost = P008I2_A833ParProxyHost[0];
            A830ParProxyPort = P008I2_A830ParProxyPort[0];
            A224ParCodigo = P008I2_A224ParCodigo[0];
            AV15ParProxy = A834ParProxy;
            AV10ParProxyMethod = A832ParProxyMethod;
            AV11ParProxyRealm = A829ParProxyRealm;
            AV12ParProxyUser = A828ParProxyUser;
            GXt_char1 = AV13ParProxyPassword;
            // The string that pnuc005 returns through its out parameter is used as the key when
            // Decrypt64 decrypts the stored password.
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV13ParProxyPassword = Decrypt64( A831ParProxyPassword, GXt_char1);
            AV9ParProxyHost = A833ParProxyHost;
            AV14ParProxyPort = A830ParProxyPort;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed before the client is touched, so the configuration below runs on
         // the AV copies alone.
         pr_default.close(0);
         // The proxy is configured only when the host is non-blank after RTrim. For example, a
         // host of "   " trims to "", so the client is returned unchanged, with no host, port or
         // authentication set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ParProxyHost)) )
         {
            // Authentication is added only when ParProxy compares equal to "S". Otherwise only the
            // host and port are set. The short method code is widened to int for
            // AddProxyAuthentication.
            if ( StringUtil.StrCmp(AV15ParProxy, "S") == 0 )
            {
               AV8HttpClient.AddProxyAuthentication((int)(AV10ParProxyMethod), AV11ParProxyRealm, AV12ParProxyUser, AV13ParProxyPassword);
            }
            // Trim removes both leading and trailing blanks before the host is assigned. The port
            // is copied as stored, with no range check.
            AV8HttpClient.ProxyServerHost = StringUtil.Trim( AV9ParProxyHost);
            AV8HttpClient.ProxyServerPort = AV14ParProxyPort;
         }
         // cleanup runs at the end of ExecutePrivate, so the caller's context is released as soon
         // as the client is configured.
         cleanup();
      }

      /// <summary>
      /// Works like the component's cleanup, but also calls ExitApp once cursors and, when IsMain
      /// is set, connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array. The order in the provider's inner array is the buf
      /// index order used by getResults: ParProxy is 0 and ParCodigo is 7.
      /// </summary>
      public override void initialize( )
      {
         P008I2_A834ParProxy = new string[] {""} ;
         P008I2_A832ParProxyMethod = new short[1] ;
         P008I2_A829ParProxyRealm = new string[] {""} ;
         P008I2_A828ParProxyUser = new string[] {""} ;
         P008I2_A831ParProxyPassword = new string[] {""} ;
         P008I2_A833ParProxyHost = new string[] {""} ;
         P008I2_A830ParProxyPort = new short[1] ;
         P008I2_A224ParCodigo = new long[1] ;
         A834ParProxy = "";
         A829ParProxyRealm = "";
         A828ParProxyUser = "";
         A831ParProxyPassword = "";
         A833ParProxyHost = "";
         AV15ParProxy = "";
         AV11ParProxyRealm = "";
         AV12ParProxyUser = "";
         AV13ParProxyPassword = "";
         GXt_char1 = "";
         AV9ParProxyHost = "";
         pr_default = new DataStoreProvider(context, new pnuc067__default(),
            new Object[][] {
                new Object[] {
               P008I2_A834ParProxy, P008I2_A832ParProxyMethod, P008I2_A829ParProxyRealm, P008I2_A828ParProxyUser, P008I2_A831ParProxyPassword, P008I2_A833ParProxyHost, P008I2_A830ParProxyPort, P008I2_A224ParCodigo
               }
            }
         );
      }

   }

   /// <summary>
   /// Uses no cursor or data store. Its only work is to relay the DateTime that pnuc197.gxep_get
   /// produces.
   /// </summary>
   public class pnuc140 : GXProcedure
   {
      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
      public pnuc140( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts at DateTime.MinValue before initialize and ExecutePrivate run.
      /// ExecutePrivate then replaces it with the value from gxep_get.
      /// </summary>
      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      /// <summary>
      /// Returns AV8Now directly, so callers need no out variable.
      /// </summary>
      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV8Now ;
      }

      /// <summary>
      /// Uses the same MinValue reset as execute, but runs through SubmitImpl. The value is copied
      /// out after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      /// <summary>
      /// GXt_dtime1 is a temporary that receives gxep_get's out parameter. It is then copied into
      /// AV8Now, which execute hands back to the caller.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8Now = DateTime.MinValue;
         GXt_dtime1 = AV8Now;
         new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Both DateTime fields start at DateTime.MinValue, so a read before gxep_get runs gives that
      /// value.
      /// </summary>
      public override void initialize( )
      {
         AV8Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

   }

 /// <summary>
 /// Supplies the cursor definition and the row-copy logic that pnuc067's DataStoreProvider uses for
 /// cursor index 0.
 /// </summary>
 public class pnuc067__default : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// Builds the definitions if needed and returns exactly one ForEachCursor. Its index 0 is the
    /// one pnuc067 passes to execute, getStatus and close.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The static array is shared by all instances and is filled on the first call that finds it
    /// null. Later calls reuse it unchanged.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP008I2;
          // The query takes no parameters, so the parameter list is empty.
          prmP008I2 = new Object[] {
          };
          // TOP 1 with ORDER BY ParCodigo selects the row with the lowest ParCodigo. The NOLOCK
          // hint makes SQL Server read without shared locks, so uncommitted changes can be seen.
          // Caching is turned off with GxCacheFrequency.OFF.
          def= new CursorDef[] {
              new CursorDef("P008I2", "SELECT TOP 1 [ParProxy], [ParProxyMethod], [ParProxyRealm], [ParProxyUser], [ParProxyPassword], [ParProxyHost], [ParProxyPort], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I2,1,GxCacheFrequency.OFF,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers: result column n, counted from 1, goes into element
    /// 0 of buf[n-1]. For example, column 2, ParProxyMethod, is read with getShort into the short
    /// array at buf[1]. Each getter must match the type of the array that initialize allocated.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                // Each call copies one row, and only cursor 0 exists. Any other cursor number
                // matches no case and leaves buf untouched.
                return;
       }
    }

 }

}
