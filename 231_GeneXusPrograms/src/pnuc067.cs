/*
 * Reads proxy settings from the lowest-ParCodigo row of GALRORIO and applies them to a
 * caller-supplied GxHttpClient. The pnuc067__default helper defines the one cursor and copies each
 * column into one-element buffers that initialize hands to the data store provider. executePrivate
 * copies the row from those buffers into local fields and decrypts the password with a key
 * obtained from pnuc005. It then sets the proxy host, port and optional authentication on the
 * client. initialize must run before executePrivate, because it creates the buffers and the
 * provider that the cursor loop reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc067 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
      /// database connections it opened.
      /// </summary>
      public pnuc067( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller's client is stored in AV8HttpClient, changed in place by executePrivate, and
      /// handed back through the ref parameter.
      /// </summary>
      public void execute( ref GxHttpClient aP0_HttpClient )
      {
         this.AV8HttpClient = aP0_HttpClient;
         initialize();
         executePrivate();
         aP0_HttpClient=this.AV8HttpClient;
      }

      /// <summary>
      /// Creates a new client on this context, runs the proxy setup on it and returns that
      /// configured client.
      /// </summary>
      public GxHttpClient executeUdp( )
      {
         aP0_HttpClient = new GxHttpClient( context);
         execute(ref aP0_HttpClient);
         return AV8HttpClient ;
      }

      /// <summary>
      /// Runs the setup on a thread-pool thread in a separate instance whose context is seeded from
      /// this one, so the call returns before the client has been configured.
      /// </summary>
      public void executeSubmit( ref GxHttpClient aP0_HttpClient )
      {
         pnuc067 objpnuc067;
         objpnuc067 = new pnuc067();
         objpnuc067.AV8HttpClient = aP0_HttpClient;
         objpnuc067.context.SetSubmitInitialConfig(context);
         objpnuc067.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc067);
         aP0_HttpClient=this.AV8HttpClient;
      }

      /// <summary>
      /// On the pool thread, any exception is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc067)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P008I2 */
         pr_default.execute(0);
         // The cursor is read until status 101, but the break at the end of the body stops it
         // after the first row, so at most one row is used.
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
            // pnuc005 fills GXt_char1 through its out parameter, and that string is the key
            // Decrypt64 uses on the stored password.
            GXt_char1 = AV13ParProxyPassword;
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV13ParProxyPassword = Decrypt64( A831ParProxyPassword, GXt_char1) ;
            AV9ParProxyHost = A833ParProxyHost;
            AV14ParProxyPort = A830ParProxyPort;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // If no row was found, the host keeps the empty value set by initialize, so a missing row
         // or a blank host leaves the client unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ParProxyHost)) )
         {
            // Authentication is added only when the flag equals "S". Host and port are applied
            // whenever a host is present, with or without authentication.
            if ( StringUtil.StrCmp(AV15ParProxy, "S") == 0 )
            {
               AV8HttpClient.AddProxyAuthentication((int)(AV10ParProxyMethod), (string)(AV11ParProxyRealm), (string)(AV12ParProxyUser), (string)(AV13ParProxyPassword));
            }
            // The host is trimmed before use, and the short port value is widened to int.
            AV8HttpClient.ProxyServerHost = StringUtil.Trim( AV9ParProxyHost);
            AV8HttpClient.ProxyServerPort = (int)(AV14ParProxyPort);
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate call; connections are closed only for a standalone
      /// instance.
      /// </summary>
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

      /// <summary>
      /// Resets every field and allocates the one-element arrays that the cursor fills on each
      /// fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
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
         // The order of these buffers must match the buf indices used in getResults: index 0
         // receives ParProxy and index 7 receives ParCodigo.
         pr_default = new DataStoreProvider(context, new pnuc067__default(),
            new Object[][] {
                new Object[] {
               P008I2_A834ParProxy, P008I2_A832ParProxyMethod, P008I2_A829ParProxyRealm, P008I2_A828ParProxyUser, P008I2_A831ParProxyPassword, P008I2_A833ParProxyHost, P008I2_A830ParProxyPort, P008I2_A224ParCodigo
               }
            }
         );
         // Clears any error code left on the shared context before the procedure runs.
         context.Gx_err = 0;
      }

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
      private GxHttpClient AV8HttpClient ;
   }

   public class pnuc067__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008I2;
            prmP008I2 = new Object[] {
            };
            // Takes no parameters; TOP 1 with ORDER BY ParCodigo returns only the row with the
            // smallest code.
            def= new CursorDef[] {
                new CursorDef("P008I2", "SELECT TOP 1 [ParProxy], [ParProxyMethod], [ParProxyRealm], [ParProxyUser], [ParProxyPassword], [ParProxyHost], [ParProxyPort], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I2,1,GxCacheFrequency.OFF,true,true )
             };
         }
      }

      /// <summary>
      /// Copies result columns 1–8, which are 1-based, into buffers 0–7, which are 0-based, in the
      /// same order as the SELECT list.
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
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
