/*
 * Routes a signing request (company identifier, method code and XML payload) either to the
 * in-process dispatcher pfir005 or to the remote WS_PFIR001 web service. It reports an error code,
 * an error text and the returned string. executePrivate first loads the general parameters, then
 * reads two web-service records by the codes in Parwsvinvfirma and Parwsvdorravia, taking host,
 * port, base URL and protocol from the first row of each. The host comparison and the second
 * lookup decide whether the call stays local, and a failed remote call is logged and then retried
 * locally. The steps share state through instance fields, so initialize must run before
 * executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Router;
using GeneXus.Controller;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Job;
using GeneXus.Http;
using GeneXus.Http.GxFilters;
using System.Xml.Serialization;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Index;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   public class pfir002 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain set to true
      /// makes cleanup close that context's connections.
      /// </summary>
      public pfir002( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pfir002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: the fields are reset, initialize allocates the buffers and cursor
      /// provider, executePrivate does the work, and then the three results are copied out.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_MetodoFirma ,
                           string aP2_SDTXML ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc ,
                           out string aP5_Retorno )
      {
         this.AV20EmpRuc = aP0_EmpRuc;
         this.AV9MetodoFirma = aP1_MetodoFirma;
         this.AV11SDTXML = aP2_SDTXML;
         this.AV21ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         this.AV10Retorno = "" ;
         initialize();
         executePrivate();
         aP3_ErrorCode=this.AV21ErrorCode;
         aP4_ErrorDsc=this.AV15ErrorDsc;
         aP5_Retorno=this.AV10Retorno;
      }

      /// <summary>
      /// Same run as execute, but the returned string is also the method's return value.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                short aP1_MetodoFirma ,
                                string aP2_SDTXML ,
                                out short aP3_ErrorCode ,
                                out string aP4_ErrorDsc )
      {
         this.AV20EmpRuc = aP0_EmpRuc;
         this.AV9MetodoFirma = aP1_MetodoFirma;
         this.AV11SDTXML = aP2_SDTXML;
         this.AV21ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         this.AV10Retorno = "" ;
         initialize();
         executePrivate();
         aP3_ErrorCode=this.AV21ErrorCode;
         aP4_ErrorDsc=this.AV15ErrorDsc;
         aP5_Retorno=this.AV10Retorno;
         return AV10Retorno ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread in a fresh instance, whose context takes its initial
      /// configuration from this one. The out values are read from this instance as soon as the
      /// item is queued, so they are not the results of the queued run.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_MetodoFirma ,
                                 string aP2_SDTXML ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc ,
                                 out string aP5_Retorno )
      {
         pfir002 objpfir002;
         objpfir002 = new pfir002();
         objpfir002.AV20EmpRuc = aP0_EmpRuc;
         objpfir002.AV9MetodoFirma = aP1_MetodoFirma;
         objpfir002.AV11SDTXML = aP2_SDTXML;
         objpfir002.AV21ErrorCode = 0 ;
         objpfir002.AV15ErrorDsc = "" ;
         objpfir002.AV10Retorno = "" ;
         objpfir002.context.SetSubmitInitialConfig(context);
         objpfir002.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpfir002);
         aP3_ErrorCode=this.AV21ErrorCode;
         aP4_ErrorDsc=this.AV15ErrorDsc;
         aP5_Retorno=this.AV10Retorno;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued run is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pfir002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Results are cleared again here, so every path starts from code 0, empty text and an
         // empty return value.
         AV10Retorno = "";
         AV21ErrorCode = 0;
         AV15ErrorDsc = "";
         GXt_SdtSDTParametros1 = AV16SDTParametros;
         // The general parameters come from dpsdtparametros through the temporary variable because
         // the call takes an out argument.
         new dpsdtparametros(context ).execute( out  GXt_SdtSDTParametros1) ;
         AV16SDTParametros = GXt_SdtSDTParametros1;
         AV35isLocal = true;
         // A zero signing-server code means none is configured: the text is set, no lookup runs,
         // and the blank-text check below sends the run to the 503 path.
         if ( (0==AV16SDTParametros.gxTpr_Parwsvinvfirma) )
         {
            AV15ErrorDsc = "Servidor de Firma no está configurado en los parámetros generales.";
         }
         else
         {
            // Cursor 0 reads the web-service record whose code is Parwsvinvfirma; the loop takes
            // only the first row and breaks. The found flag stays 0 if no row comes back.
            AV38GXLvl21 = 0;
            /* Using cursor P00862 */
            pr_default.execute(0, new Object[] {AV16SDTParametros.gxTpr_Parwsvinvfirma});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A214WsvCodigo = P00862_A214WsvCodigo[0];
               A217WsvServidor = P00862_A217WsvServidor[0];
               A219WsvPorta = P00862_A219WsvPorta[0];
               n219WsvPorta = P00862_n219WsvPorta[0];
               A218WsvURLBase = P00862_A218WsvURLBase[0];
               A216WsvProtocolo = P00862_A216WsvProtocolo[0];
               AV38GXLvl21 = 1;
               AV24HostFirma = A217WsvServidor;
               AV26PortFirma = (short)(A219WsvPorta);
               AV28BaseUrlFirma = A218WsvURLBase;
               AV31SecureFirma = A216WsvProtocolo;
               // The timeout is fixed at 60 instead of being read from the record.
               AV33TimeoutFirma = 60;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A missing record leaves the signing host fields empty and sets the error text, which
            // later leads to the 503 path; the second lookup still runs.
            if ( AV38GXLvl21 == 0 )
            {
               AV15ErrorDsc = "Servidor de Firma no fue encontrado en el registro de Web Services.";
            }
            // Cursor 1 reads the record named by Parwsvdorravia in the same first-row way; of its
            // values, only the host is read later, in the local/remote decision.
            AV39GXLvl36 = 0;
            /* Using cursor P00863 */
            pr_default.execute(1, new Object[] {AV16SDTParametros.gxTpr_Parwsvdorravia});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A214WsvCodigo = P00863_A214WsvCodigo[0];
               A217WsvServidor = P00863_A217WsvServidor[0];
               A219WsvPorta = P00863_A219WsvPorta[0];
               n219WsvPorta = P00863_n219WsvPorta[0];
               A218WsvURLBase = P00863_A218WsvURLBase[0];
               A216WsvProtocolo = P00863_A216WsvProtocolo[0];
               AV39GXLvl36 = 1;
               AV25HostDorraVia = A217WsvServidor;
               AV27PortDorraVia = (short)(A219WsvPorta);
               AV29BaseUrlDorraVia = A218WsvURLBase;
               AV30SecureDorraVia = A216WsvProtocolo;
               AV32TimeoutDorraVia = 60;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // If this second record is absent, isLocal becomes false and the call always goes to
            // the remote service, whatever the signing host is.
            if ( AV39GXLvl36 == 0 )
            {
               AV35isLocal = false;
            }
         }
         // Blank error text (after trimming trailing spaces) means both the parameter check and
         // the signing-server lookup succeeded.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15ErrorDsc), "") == 0 )
         {
            AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Metodofirma = AV9MetodoFirma;
            AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Empruc = AV20EmpRuc;
            AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Sdtxml = AV11SDTXML;
            AV34MachineName = System.Environment.MachineName;
            if ( ( (StringUtil.StrCmp(StringUtil.Upper( AV25HostDorraVia), StringUtil.Upper( AV24HostFirma))==0) || (StringUtil.StrCmp(StringUtil.Lower( AV24HostFirma), "localhost")==0) || (StringUtil.StrCmp(AV24HostFirma, "127.0.0.1")==0) || (StringUtil.StrCmp(AV34MachineName, AV24HostFirma)==0) ) && AV35isLocal )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // Remote path: the location registered as WS_PFIR001 is overridden with the signing
               // server's host, port, base URL, protocol flag and 60-second timeout.
               AV17Location = SoapParm.getlocation(context, "WS_PFIR001");
               AV17Location.Host = AV24HostFirma;
               AV17Location.Port = AV26PortFirma;
               AV17Location.BaseUrl = AV28BaseUrlFirma;
               AV17Location.Secure = AV31SecureFirma;
               AV17Location.Timeout = AV33TimeoutFirma;
               try
               {
                  GXt_char2 = AV13LongVarchar;
                  new pnuc005(context ).execute( out  GXt_char2) ;
                  // The check value Ck is computed by pnuc048 from pnuc005's output followed by
                  // the payload serialized as KB_Factura XML, so Dados must be filled before this
                  // point.
                  AV13LongVarchar = GXt_char2 + AV12SDTWSFIRMA.gxTpr_Dados.ToXml(false, true, "", "KB_Factura");
                  GXt_char2 = "";
                  new pnuc048(context ).execute( AV13LongVarchar, out  GXt_char2) ;
                  AV12SDTWSFIRMA.gxTpr_Ck = GXt_char2;
                  // The service's answer becomes the return value only when the call does not
                  // throw.
                  AV10Retorno = AV14WS_PFIR001.execute( AV12SDTWSFIRMA);
               }
               catch ( Exception e )
               {
                  // Any exception during the remote call appends its text, sets code 504, logs it
                  // with log type 2 through S131, and then falls back to the local dispatcher,
                  // which clears the code and text before running.
                  AV15ErrorDsc += e.ToString();
                  AV21ErrorCode = 504;
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         else
         {
            // Configuration errors get code 503; S121 expands the message, logs it and clears the
            // return value.
            AV21ErrorCode = 503;
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Local dispatch: resets the code and text, so a logged remote failure does not survive a
      /// successful fallback. It then calls pfir005 with the company, method and XML read back from
      /// Dados.
      /// </summary>
      protected void S111( )
      {
         /* 'WSLOCAL' Routine */
         AV21ErrorCode = 0;
         AV15ErrorDsc = "";
         try
         {
            GXt_char2 = AV10Retorno;
            new pfir005(context ).execute(  AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Empruc,  AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Metodofirma,  AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Sdtxml, out  GXt_char2) ;
            AV10Retorno = GXt_char2;
         }
         catch ( Exception e )
         {
            // A failure here appends the exception text, sets code 506 and logs through S121,
            // which also empties the return value.
            AV15ErrorDsc += e.ToString();
            AV21ErrorCode = 506;
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub ) return;
         }
      }

      protected void S131( )
      {
         /* 'WSORIGINAL' Routine */
         AV22TipoLog = 2;
         S121();
         if ( returnInSub )
         {
         }
      }

      /// <summary>
      /// Message and log step. With a nonzero code, pcfe025 supplies the text for that code and the
      /// earlier text is kept in brackets: code 504 with text 'X' becomes the pcfe025 text followed
      /// by ' [X]'.
      /// </summary>
      protected void S121( )
      {
         /* 'SHOWMSG' Routine */
         if ( (0!=AV21ErrorCode) )
         {
            GXt_char2 = AV15ErrorDsc;
            new pcfe025(context ).execute(  AV21ErrorCode,  0L, out  GXt_char2) ;
            AV15ErrorDsc = GXt_char2 + " [" + AV15ErrorDsc + "]";
         }
         // A log entry is written when either a code or some non-blank text is present, with this
         // program's name as the source.
         if ( (0!=AV21ErrorCode) || (StringUtil.StrCmp(StringUtil.RTrim( AV15ErrorDsc), "")!=0) )
         {
            new plog002(context ).execute(  AV20EmpRuc,  1,  AV21ErrorCode,  AV15ErrorDsc,  AV40Pgmname,  AV22TipoLog) ;
         }
         // The log type returns to 1 and the return value is always emptied after a message is
         // handled.
         AV22TipoLog = 1;
         AV10Retorno = "";
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends the
      /// procedure.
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
      /// Allocates the one-element buffers that the data-store provider fills for each cursor row.
      /// The arrays are listed in the same order as each cursor's columns; cursors 0 and 1 serve
      /// the signing-server lookup and the second lookup.
      /// </summary>
      public override void initialize( )
      {
         AV16SDTParametros = new SdtSDTParametros(context);
         GXt_SdtSDTParametros1 = new SdtSDTParametros(context);
         scmdbuf = "";
         P00862_A214WsvCodigo = new long[1] ;
         P00862_A217WsvServidor = new string[] {""} ;
         P00862_A219WsvPorta = new int[1] ;
         P00862_n219WsvPorta = new bool[] {false} ;
         P00862_A218WsvURLBase = new string[] {""} ;
         P00862_A216WsvProtocolo = new short[1] ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         AV24HostFirma = "";
         AV28BaseUrlFirma = "";
         P00863_A214WsvCodigo = new long[1] ;
         P00863_A217WsvServidor = new string[] {""} ;
         P00863_A219WsvPorta = new int[1] ;
         P00863_n219WsvPorta = new bool[] {false} ;
         P00863_A218WsvURLBase = new string[] {""} ;
         P00863_A216WsvProtocolo = new short[1] ;
         AV25HostDorraVia = "";
         AV29BaseUrlDorraVia = "";
         AV12SDTWSFIRMA = new SdtSDTWsFirma(context);
         AV34MachineName = "";
         AV17Location = new GeneXus.Utils.GxLocation();
         AV13LongVarchar = "";
         AV14WS_PFIR001 = new SdtWS_PFIR001(context);
         GXt_char2 = "";
         AV40Pgmname = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pfir002__default(),
            new Object[][] {
                new Object[] {
               P00862_A214WsvCodigo, P00862_A217WsvServidor, P00862_A219WsvPorta, P00862_n219WsvPorta, P00862_A218WsvURLBase, P00862_A216WsvProtocolo
               }
               , new Object[] {
               P00863_A214WsvCodigo, P00863_A217WsvServidor, P00863_A219WsvPorta, P00863_n219WsvPorta, P00863_A218WsvURLBase, P00863_A216WsvProtocolo
               }
            }
         );
         // Program name recorded as the source in log entries.
         AV40Pgmname = "PFIR002";
         AV40Pgmname = "PFIR002";
         context.Gx_err = 0;
      }

      private short AV9MetodoFirma ;
      private short AV21ErrorCode ;
      private short AV38GXLvl21 ;
      private short A216WsvProtocolo ;
      private short AV26PortFirma ;
      private short AV31SecureFirma ;
      private short AV33TimeoutFirma ;
      private short AV39GXLvl36 ;
      private short AV27PortDorraVia ;
      private short AV30SecureDorraVia ;
      private short AV32TimeoutDorraVia ;
      private short AV22TipoLog ;
      private int A219WsvPorta ;
      private long A214WsvCodigo ;
      private string AV20EmpRuc ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string AV40Pgmname ;
      private bool AV35isLocal ;
      private bool n219WsvPorta ;
      private bool returnInSub ;
      private string AV11SDTXML ;
      private string AV10Retorno ;
      private string AV13LongVarchar ;
      private string AV15ErrorDsc ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string AV24HostFirma ;
      private string AV28BaseUrlFirma ;
      private string AV25HostDorraVia ;
      private string AV29BaseUrlDorraVia ;
      private string AV34MachineName ;
      private SdtWS_PFIR001 AV14WS_PFIR001 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00862_A214WsvCodigo ;
      private string[] P00862_A217WsvServidor ;
      private int[] P00862_A219WsvPorta ;
      private bool[] P00862_n219WsvPorta ;
      private string[] P00862_A218WsvURLBase ;
      private short[] P00862_A216WsvProtocolo ;
      private long[] P00863_A214WsvCodigo ;
      private string[] P00863_A217WsvServidor ;
      private int[] P00863_A219WsvPorta ;
      private bool[] P00863_n219WsvPorta ;
      private string[] P00863_A218WsvURLBase ;
      private short[] P00863_A216WsvProtocolo ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private string aP5_Retorno ;
      private GeneXus.Utils.GxLocation AV17Location ;
      private SdtSDTParametros AV16SDTParametros ;
      private SdtSDTParametros GXt_SdtSDTParametros1 ;
      private SdtSDTWsFirma AV12SDTWSFIRMA ;
   }

}
