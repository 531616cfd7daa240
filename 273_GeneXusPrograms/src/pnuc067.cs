/*
 * Sets up a GeneXus HTTP client to go through a proxy, using settings read from the database. One
 * row is read from GALRORIO, the first by ParCodigo, and the stored proxy password is decrypted.
 * That decryption uses the string returned by pnuc005 as its key. When the host is not blank, it
 * sets the client's proxy host and port. It adds proxy authentication only when the ParProxy flag
 * is "S". The client passes in and out by ref and is changed in place. pnuc067__default holds the
 * SQL cursor and copies each fetched column into the one-element buffers that initialize
 * registers.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pnuc067 : GXProcedure
   {
      /// <summary>
      /// As a main program it creates and owns its own context, so cleanup closes the connections.
      /// </summary>
      public pnuc067( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// With a caller's context, the caller keeps the connections; cleanup closes only this
      /// procedure's cursors.
      /// </summary>
      public pnuc067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( ref GxHttpClient aP0_HttpClient )
      {
         this.AV8HttpClient = aP0_HttpClient;
         initialize();
         ExecutePrivate();
         aP0_HttpClient=this.AV8HttpClient;
      }

      /// <summary>
      /// This form creates a new client, configures it, and returns it.
      /// </summary>
      public GxHttpClient executeUdp( )
      {
         aP0_HttpClient = new GxHttpClient( context);
         execute(ref aP0_HttpClient);
         return AV8HttpClient ;
      }

      public void executeSubmit( ref GxHttpClient aP0_HttpClient )
      {
         this.AV8HttpClient = aP0_HttpClient;
         SubmitImpl();
         aP0_HttpClient=this.AV8HttpClient;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P008I2 */
         pr_default.execute(0);
         // Status 101 marks the end of data. With no row, the loop body never runs, the host stays
         // blank, and the client is left untouched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer is a one-element array that the helper overwrites on every fetch, so
            // index 0 holds the current row.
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
            // The argument to pnuc005 is an out parameter, so the value assigned here is never
            // read.
            GXt_char1 = AV13ParProxyPassword;
            new pnuc005(context ).execute( out  GXt_char1) ;
            // The stored password is base64-encrypted text, and pnuc005's result is the key that
            // decrypts it.
            AV13ParProxyPassword = Decrypt64( A831ParProxyPassword, GXt_char1);
            AV9ParProxyHost = A833ParProxyHost;
            AV14ParProxyPort = A830ParProxyPort;
            // Only the first row is used. The SELECT already limits the result to TOP 1 by
            // ParCodigo, and the break ends the loop after it.
            break;
         }
         pr_default.close(0);
         // A blank host (only spaces, or no row found) means no proxy is used. In that case the
         // flag, user and password are ignored.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ParProxyHost)) )
         {
            // The comparison is exact, so "s" or "S " does not turn on authentication. The proxy
            // host and port are still set.
            if ( StringUtil.StrCmp(AV15ParProxy, "S") == 0 )
            {
               // The stored method value is passed as the authentication scheme number, together
               // with the realm, user and decrypted password.
               AV8HttpClient.AddProxyAuthentication((int)(AV10ParProxyMethod), AV11ParProxyRealm, AV12ParProxyUser, AV13ParProxyPassword);
            }
            // The host is trimmed on both sides before use, while the blank test above trims only
            // the right side.
            AV8HttpClient.ProxyServerHost = StringUtil.Trim( AV9ParProxyHost);
            AV8HttpClient.ProxyServerPort = (int)(AV14ParProxyPort);
         }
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
         // The order of the buffer arrays must match the SELECT column order, because getResults
         // writes buf[0] through buf[7] by position.
         pr_default = new DataStoreProvider(context, new pnuc067__default(),
            new Object[][] {
                new Object[] {
               P008I2_A834ParProxy, P008I2_A832ParProxyMethod, P008I2_A829ParProxyRealm, P008I2_A828ParProxyUser, P008I2_A831ParProxyPassword, P008I2_A833ParProxyHost, P008I2_A830ParProxyPort, P008I2_A224ParCodigo
               }
            }
         );
      }

      private short A832ParProxyMethod ;
      private short A830ParProxyPort ;
      private short AV10ParProxyMethod ;
      private short AV14ParProxyPort ;
      private long A224ParCodigo ;
      private String GXt_char1 ;
      private String A834ParProxy ;
      private String A829ParProxyRealm ;
      private String A828ParProxyUser ;
      private String A831ParProxyPassword ;
      private String A833ParProxyHost ;
      private String AV15ParProxy ;
      private String AV11ParProxyRealm ;
      private String AV12ParProxyUser ;
      private String AV13ParProxyPassword ;
      private String AV9ParProxyHost ;
      private GxHttpClient AV8HttpClient ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxHttpClient aP0_HttpClient ;
      private IDataStoreProvider pr_default ;
      private String[] P008I2_A834ParProxy ;
      private short[] P008I2_A832ParProxyMethod ;
      private String[] P008I2_A829ParProxyRealm ;
      private String[] P008I2_A828ParProxyUser ;
      private String[] P008I2_A831ParProxyPassword ;
      private String[] P008I2_A833ParProxyHost ;
      private short[] P008I2_A830ParProxyPort ;
      private long[] P008I2_A224ParCodigo ;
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
      /// The definition is static and built once on first use, then shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008I2;
            prmP008I2 = new Object[] {
            };
            // The cursor has no parameters. WITH (NOLOCK) reads without taking shared locks, so
            // uncommitted changes can be seen.
            def = new CursorDef[] {
                new CursorDef("P008I2", "SELECT TOP 1 [ParProxy], [ParProxyMethod], [ParProxyRealm], [ParProxyUser], [ParProxyPassword], [ParProxyHost], [ParProxyPort], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I2, 1,GxCacheFrequency.OFF,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by their 1-based position in the SELECT list; buf indexes are
               // 0-based, so column 1 goes to buf[0].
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

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // This cursor has no parameters, so the base implementation is all that is needed.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
