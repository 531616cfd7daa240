/*
 * Fills in the endpoint settings of the named SOAP service from a parameters object kept as XML in
 * the web session. If the session copy has no main server code (zero), defaults are rebuilt and
 * two rows of TNUC011 are read: one for the main server and one for the signature server. Each
 * row's host, port, base URL, protocol and timeout are copied into the parameters. Any failure
 * leaves a formatted message in the error out parameter, but the parameters are still saved back
 * to the session and the location is still updated. pdig004__default defines both cursors and
 * copies each row's columns into single-element buffers.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Reports;
using GeneXus.XML;
using GeneXus.Web.Security;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pdig004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds and loads its own context, so IsMain is true and cleanup also
      /// closes the connections.
      /// </summary>
      public pdig004( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (IGxDataStore) (((GxContext)(this.context)).GetDataStore("Dashboards"));
         dsLogs = (IGxDataStore) (((GxContext)(this.context)).GetDataStore("Logs"));
         dsDefault = (IGxDataStore) (((GxContext)(this.context)).GetDataStore("Default"));
         IsMain = true;
         ((GxContext)(context)).SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public pdig004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (IGxDataStore) (((GxContext)(this.context)).GetDataStore("Dashboards"));
         dsLogs = (IGxDataStore) (((GxContext)(this.context)).GetDataStore("Logs"));
         dsDefault = (IGxDataStore) (((GxContext)(this.context)).GetDataStore("Default"));
      }

      /// <summary>
      /// Calls initialize before ExecutePrivate because pr_default and the cursor buffers only
      /// exist after initialize; the error is empty on success.
      /// </summary>
      public void execute( string aP0_WS ,
                           out string aP1_ErroDsc )
      {
         this.AV12WS = aP0_WS;
         this.AV9ErroDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErroDsc=this.AV9ErroDsc;
      }

      /// <summary>
      /// Same as execute, but returns the error text instead of using an out parameter.
      /// </summary>
      public string executeUdp( string aP0_WS )
      {
         execute(aP0_WS, out aP1_ErroDsc);
         return AV9ErroDsc ;
      }

      /// <summary>
      /// Sets the inputs the same way as execute, then hands the run to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_WS ,
                                 out string aP1_ErroDsc )
      {
         this.AV12WS = aP0_WS;
         this.AV9ErroDsc = "" ;
         SubmitImpl();
         aP1_ErroDsc=this.AV9ErroDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV9ErroDsc = "" ;
         // Reads the cached parameters, so lookups only happen while the cached main server code
         // is still zero.
         AV11SDTParametros.FromXml(AV10WebSession.Get("PDIG004_Digitacao_SDTParametros"), null, "", "");
         // A zero main server code means the cache has not been filled; otherwise the session
         // values are used as they are and neither table lookup runs.
         if ( (0==AV11SDTParametros.gxTpr_Parwsvdorravia) )
         {
            new dpsdtparametros(context ).execute( out  AV11SDTParametros) ;
            // If the rebuilt defaults still give zero, the main-server lookup is skipped, but the
            // signature-server check below still runs.
            if ( (0==AV11SDTParametros.gxTpr_Parwsvdorravia) )
            {
               // GXt_char1 is the temporary behind each out call; when a later step fails, its
               // message replaces any earlier one in AV9ErroDsc.
               GXt_char1 = AV9ErroDsc;
               new pnuc037(context ).execute( "Servidor de Web Services no está configurado en los parámetros generales.", 3, "", out  GXt_char1) ;
               AV9ErroDsc = GXt_char1;
            }
            else
            {
               AV13GXLvl19 = 0;
               /* Using cursor P00622 */
               pr_default.execute(0, new Object[] {AV11SDTParametros.gxTpr_Parwsvdorravia});
               // Loops until the cursor reports status 101, which the loop takes to mean no more
               // rows. The break keeps only the first matching row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A214WsvCodigo = P00622_A214WsvCodigo[0];
                  A217WsvServidor = P00622_A217WsvServidor[0];
                  A219WsvPorta = P00622_A219WsvPorta[0];
                  n219WsvPorta = P00622_n219WsvPorta[0];
                  A218WsvURLBase = P00622_A218WsvURLBase[0];
                  A216WsvProtocolo = P00622_A216WsvProtocolo[0];
                  A2595WsvTimeOut = P00622_A2595WsvTimeOut[0];
                  n2595WsvTimeOut = P00622_n2595WsvTimeOut[0];
                  AV13GXLvl19 = 1;
                  AV11SDTParametros.gxTpr_Invservidor = A217WsvServidor;
                  AV11SDTParametros.gxTpr_Invporta = A219WsvPorta;
                  AV11SDTParametros.gxTpr_Invurlbase = A218WsvURLBase;
                  AV11SDTParametros.gxTpr_Invprotocolo = A216WsvProtocolo;
                  AV11SDTParametros.gxTpr_Invtimeout = A2595WsvTimeOut;
                  break;
               }
               // Cursors are closed whether or not a row was found, so the same slot can run again
               // on the next call.
               pr_default.close(0);
               // The flag stays 0 only when no TNUC011 row has the configured code.
               if ( AV13GXLvl19 == 0 )
               {
                  GXt_char1 = AV9ErroDsc;
                  new pnuc037(context ).execute( "Servidor de Web Services no fue encontrado en el registro de web services.", 3, "", out  GXt_char1) ;
                  AV9ErroDsc = GXt_char1;
               }
            }
            // Inside the outer branch, so the signature server is only checked when the parameters
            // were rebuilt on this call.
            if ( (0==AV11SDTParametros.gxTpr_Parwsvinvfirma) )
            {
               GXt_char1 = AV9ErroDsc;
               new pnuc037(context ).execute( "Servidor de Firma no está configurado en los parámetros generales.", 3, "", out  GXt_char1) ;
               AV9ErroDsc = GXt_char1;
            }
            else
            {
               AV14GXLvl40 = 0;
               /* Using cursor P00623 */
               pr_default.execute(1, new Object[] {AV11SDTParametros.gxTpr_Parwsvinvfirma});
               // Same scan as the main server, on cursor slot 1 (P00623), writing the Invfir*
               // fields.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A214WsvCodigo = P00623_A214WsvCodigo[0];
                  A217WsvServidor = P00623_A217WsvServidor[0];
                  A219WsvPorta = P00623_A219WsvPorta[0];
                  n219WsvPorta = P00623_n219WsvPorta[0];
                  A218WsvURLBase = P00623_A218WsvURLBase[0];
                  A216WsvProtocolo = P00623_A216WsvProtocolo[0];
                  A2595WsvTimeOut = P00623_A2595WsvTimeOut[0];
                  n2595WsvTimeOut = P00623_n2595WsvTimeOut[0];
                  AV14GXLvl40 = 1;
                  AV11SDTParametros.gxTpr_Invfirservidor = A217WsvServidor;
                  AV11SDTParametros.gxTpr_Invfirporta = A219WsvPorta;
                  AV11SDTParametros.gxTpr_Invfirurlbase = A218WsvURLBase;
                  AV11SDTParametros.gxTpr_Invfirprotocolo = A216WsvProtocolo;
                  AV11SDTParametros.gxTpr_Invfirtimeout = A2595WsvTimeOut;
                  break;
               }
               pr_default.close(1);
               if ( AV14GXLvl40 == 0 )
               {
                  GXt_char1 = AV9ErroDsc;
                  // A missing signature row gets its message from pcfe025 with code 907; that text
                  // is then passed through pnuc037 like the other messages.
                  new pcfe025(context ).execute( 907, 0, out  GXt_char1) ;
                  AV9ErroDsc = GXt_char1;
                  GXt_char1 = AV9ErroDsc;
                  new pnuc037(context ).execute( AV9ErroDsc, 3, "", out  GXt_char1) ;
                  AV9ErroDsc = GXt_char1;
               }
            }
         }
         // Saved even after an error. If the main code is still zero, the next call rebuilds and
         // looks up again.
         AV10WebSession.Set("PDIG004_Digitacao_SDTParametros", AV11SDTParametros.ToXml(false, true, "", ""));
         // Gets the location registered under the service name and overwrites its fields with the
         // main-server values. The signature-server fields are stored only in the parameters.
         AV8Location = SoapParm.getlocation(context, AV12WS);
         AV8Location.Host = AV11SDTParametros.gxTpr_Invservidor;
         AV8Location.Port = AV11SDTParametros.gxTpr_Invporta;
         AV8Location.BaseUrl = AV11SDTParametros.gxTpr_Invurlbase;
         AV8Location.Secure = AV11SDTParametros.gxTpr_Invprotocolo;
         AV8Location.Timeout = (short)(AV11SDTParametros.gxTpr_Invtimeout);
         cleanup();
      }

      /// <summary>
      /// Called at the end of ExecutePrivate; it closes both cursors before any connection is
      /// released.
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
      /// Creates the session handle, the parameters object and the one-slot arrays. The arrays are
      /// handed to the DataStoreProvider in the order getResults fills them (buf[0] to buf[7]).
      /// </summary>
      public override void initialize( )
      {
         AV9ErroDsc = "" ;
         AV11SDTParametros = new SdtSDTParametros(context);
         AV10WebSession = context.GetSession();
         P00622_A214WsvCodigo = new long[1] ;
         P00622_A217WsvServidor = new string[] {""} ;
         P00622_A219WsvPorta = new int[1] ;
         P00622_n219WsvPorta = new bool[] {false} ;
         P00622_A218WsvURLBase = new string[] {""} ;
         P00622_A216WsvProtocolo = new short[1] ;
         P00622_A2595WsvTimeOut = new long[1] ;
         P00622_n2595WsvTimeOut = new bool[] {false} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         P00623_A214WsvCodigo = new long[1] ;
         P00623_A217WsvServidor = new string[] {""} ;
         P00623_A219WsvPorta = new int[1] ;
         P00623_n219WsvPorta = new bool[] {false} ;
         P00623_A218WsvURLBase = new string[] {""} ;
         P00623_A216WsvProtocolo = new short[1] ;
         P00623_A2595WsvTimeOut = new long[1] ;
         P00623_n2595WsvTimeOut = new bool[] {false} ;
         GXt_char1 = "";
         AV8Location = new GeneXus.Utils.GxLocation();
         // The inner arrays are indexed by cursor number: 0 for P00622 (main server) and 1 for
         // P00623 (signature server), matching the pr_default.execute calls.
         pr_default = new DataStoreProvider(context, new pdig004__default(),
            new Object[][] {
                new Object[] {
               P00622_A214WsvCodigo, P00622_A217WsvServidor, P00622_A219WsvPorta, P00622_n219WsvPorta, P00622_A218WsvURLBase, P00622_A216WsvProtocolo, P00622_A2595WsvTimeOut, P00622_n2595WsvTimeOut
               }
               , new Object[] {
               P00623_A214WsvCodigo, P00623_A217WsvServidor, P00623_A219WsvPorta, P00623_n219WsvPorta, P00623_A218WsvURLBase, P00623_A216WsvProtocolo, P00623_A2595WsvTimeOut, P00623_n2595WsvTimeOut
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 when the main-server cursor returns a row; on the signature side AV14GXLvl40 does
      /// the same.
      /// </summary>
      private short AV13GXLvl19 ;
      private short A216WsvProtocolo ;
      private short AV14GXLvl40 ;
      private int A219WsvPorta ;
      private long A214WsvCodigo ;
      private long A2595WsvTimeOut ;
      /// <summary>
      /// Temporary that holds the error text across each out-parameter call.
      /// </summary>
      private string GXt_char1 ;
      private bool n219WsvPorta ;
      private bool n2595WsvTimeOut ;
      private string AV12WS ;
      private string AV9ErroDsc ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private IGxSession AV10WebSession ;
      private GxLocation AV8Location ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTParametros AV11SDTParametros ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers for P00622; each fetch overwrites element 0, and the n-prefixed
      /// arrays hold the null flags for port and timeout.
      /// </summary>
      private long[] P00622_A214WsvCodigo ;
      private string[] P00622_A217WsvServidor ;
      private int[] P00622_A219WsvPorta ;
      private bool[] P00622_n219WsvPorta ;
      private string[] P00622_A218WsvURLBase ;
      private short[] P00622_A216WsvProtocolo ;
      private long[] P00622_A2595WsvTimeOut ;
      private bool[] P00622_n2595WsvTimeOut ;
      private long[] P00623_A214WsvCodigo ;
      private string[] P00623_A217WsvServidor ;
      private int[] P00623_A219WsvPorta ;
      private bool[] P00623_n219WsvPorta ;
      private string[] P00623_A218WsvURLBase ;
      private short[] P00623_A216WsvProtocolo ;
      private long[] P00623_A2595WsvTimeOut ;
      private bool[] P00623_n2595WsvTimeOut ;
      /// <summary>
      /// Only the target of the out argument in executeUdp; the returned value comes from
      /// AV9ErroDsc.
      /// </summary>
      private string aP1_ErroDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and row-to-buffer mapping for the two cursors used by
   /// pdig004.
   /// </summary>
   public class pdig004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns cursors in the same order as def, so index 0 and index 1 match the slots used by
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Static and built on the first call only, so every instance shares the same definitions.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            Object[] prmP00622;
            // Each query takes one decimal parameter of up to 10 digits with no scale, holding the
            // code taken from the parameters object.
            prmP00622 = new Object[] {
            new ParDef("@AV11SDTP_1Parwsvdorravia",GXType.Decimal,10,0)
            };
            Object[] prmP00623;
            prmP00623 = new Object[] {
            new ParDef("@AV11SDTP_2Parwsvinvfirma",GXType.Decimal,10,0)
            };
            // Both queries select the same six columns from TNUC011 by exact code. Only P00622
            // adds TOP 1; the loop's break keeps one row for both.
            def= new CursorDef[] {
                new CursorDef("P00622", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo], [WsvTimeOut] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV11SDTP_1Parwsvdorravia ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00622,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00623", "SELECT [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo], [WsvTimeOut] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV11SDTP_2Parwsvinvfirma ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00623,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column indexes are 1-based in SELECT order. For example, column 3 (WsvPorta) goes to
      /// buf[2], and wasNull(3) sets buf[3].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Port (column 3) and timeout (column 6) are the only columns with null flags read.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // Identical to case 0 because both cursors select the same columns into buffers of
               // the same layout.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
