/*
 * Applies the proxy settings stored in the first GALRORIO row, the one with the lowest ParCodigo,
 * to an HTTP client passed by reference. initialize registers the eight one-element buffers with
 * the data store provider, the SELECT TOP 1 in pnuc067__default fills them, and executePrivate
 * copies them into local variables, decrypting the stored password with the key returned by
 * pnuc005. The client is changed only when a non-blank proxy host was read, and authentication is
 * added only when ParProxy is "S". The same client object goes back out, so callers see the
 * changes on the instance they supplied.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public class pnuc067 : GXProcedure
   {
      private short A832ParProxyMethod ;
      private short A830ParProxyPort ;
      private short AV10ParProxyMethod ;
      private short AV14ParProxyPort ;
      private long A224ParCodigo ;
      private string scmdbuf ;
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
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by getResults; their order must match the buffer order in initialize
      /// and the column order in the SELECT.
      /// </summary>
      private string[] P008I2_A834ParProxy ;
      private short[] P008I2_A832ParProxyMethod ;
      private string[] P008I2_A829ParProxyRealm ;
      private string[] P008I2_A828ParProxyUser ;
      private string[] P008I2_A831ParProxyPassword ;
      private string[] P008I2_A833ParProxyHost ;
      private short[] P008I2_A830ParProxyPort ;
      private long[] P008I2_A224ParCodigo ;
      /// <summary>
      /// The client being configured; it comes from the caller's reference and is handed back as
      /// the same reference.
      /// </summary>
      private GxHttpClient AV8HttpClient ;
      private GxHttpClient aP0_HttpClient ;

      public pnuc067( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The extra arguments are ignored and the call delegates to the context-only constructor.
      /// </summary>
      public pnuc067( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public pnuc067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref GxHttpClient aP0_HttpClient )
      {
         this.AV8HttpClient = aP0_HttpClient;
         initialize();
         executePrivate();
         aP0_HttpClient=this.AV8HttpClient;
      }

      /// <summary>
      /// Starts from a new client on the current context, so the returned client holds whatever
      /// proxy settings were read here.
      /// </summary>
      public GxHttpClient executeUdp( )
      {
         aP0_HttpClient = new GxHttpClient( context);
         execute(ref aP0_HttpClient);
         return AV8HttpClient ;
      }

      public void executeSubmit( ref GxHttpClient aP0_HttpClient )
      {
         pnuc067 objpnuc067;
         objpnuc067 = new pnuc067();
         objpnuc067.AV8HttpClient = aP0_HttpClient;
         objpnuc067.context.SetSubmitInitialConfig(context);
         objpnuc067.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc067);
         aP0_HttpClient=this.AV8HttpClient;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc067)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P008I2 */
         pr_default.execute(0);
         // The SELECT returns at most one row and the loop breaks after the first, so this body
         // runs zero or one times.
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
            // pnuc005 supplies the key; the out argument replaces whatever GXt_char1 held.
            new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
            // The stored password is held encrypted; Decrypt64 turns it back into the text sent in
            // proxy authentication.
            AV13ParProxyPassword = (string)(Decrypt64( A831ParProxyPassword, GXt_char1)) ;
            AV9ParProxyHost = A833ParProxyHost;
            AV14ParProxyPort = A830ParProxyPort;
            /* Exit For each command. Update data (if necessary), close
               cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // When no row exists the host stays the empty string set in initialize, so the client is
         // left untouched; a host of only spaces counts as blank too.
         if ( StringUtil.Len( StringUtil.RTrim( AV9ParProxyHost)) != 0 )
         {
            // Only a ParProxy equal to "S" adds authentication; any other value skips it, while
            // host and port are still set below.
            if ( StringUtil.StrCmp(AV15ParProxy, "S") == 0 )
            {
               AV8HttpClient.AddProxyAuthentication((int)(AV10ParProxyMethod), AV11ParProxyRealm, AV12ParProxyUser, AV13ParProxyPassword);
            }
            // Spaces are trimmed from both ends before the host is applied, e.g. "  proxy.local  "
            // becomes "proxy.local".
            AV8HttpClient.ProxyServerHost = StringUtil.Trim( StringUtil.RTrim( AV9ParProxyHost));
            // The stored port is a short and is widened to int for the client.
            AV8HttpClient.ProxyServerPort = (int)(AV14ParProxyPort);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // Empty strings and zeroed arrays give defined values when the cursor returns no row.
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
         // The buffer arrays are passed in the order getResults writes them: buf[0] is ParProxy
         // through buf[7] ParCodigo.
         pr_default = new DataStoreProvider(context, new pnuc067__default(),
            new Object[][] {
                new Object[] {
               P008I2_A834ParProxy, P008I2_A832ParProxyMethod, P008I2_A829ParProxyRealm, P008I2_A828ParProxyUser, P008I2_A831ParProxyPassword, P008I2_A833ParProxyHost, P008I2_A830ParProxyPort, P008I2_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
   }

   public class pnuc067__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
     public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008I2;
            prmP008I2 = new Object[] {
            } ;
            // TOP 1 with ORDER BY ParCodigo picks the row with the smallest code; NOLOCK reads
            // without shared locks.
            def= new CursorDef[] {
                new CursorDef("P008I2", "SELECT TOP 1 [ParProxy], [ParProxyMethod], [ParProxyRealm], [ParProxyUser], [ParProxyPassword], [ParProxyHost], [ParProxyPort], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads columns 1 to 8 in SELECT order into buf[0] to buf[7]; each cast must match
               // the array type registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The SELECT has no parameters, so nothing is bound.
         switch ( cursor )
         {
         }
      }
   }

}
