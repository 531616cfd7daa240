/*
 * Dispatches a signing-related request by method code. For codes 1 to 4 it deserializes the XML
 * into that method's request type, passes its fields with the company identifier to one procedure
 * and returns that procedure's string result; code 5 passes the raw XML to pdel009. Any other code
 * logs error 101 and returns the error text itself as the result. There is no separate error
 * output, so callers such as pfir002's local path see failures only through the returned string.
 * The subroutines share the input and result fields, and initialize must run first to create the
 * request objects.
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
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   public class pfir005 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context; unlike the nested entry, it loads the data
      /// stores.
      /// </summary>
      public pfir005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pfir005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: inputs are stored, initialize creates the request objects,
      /// executePrivate dispatches, and the result string is copied out.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_MetodoFirma ,
                           string aP2_XML ,
                           out string aP3_Retorno )
      {
         this.AV11EmpRuc = aP0_EmpRuc;
         this.AV8MetodoFirma = aP1_MetodoFirma;
         this.AV12XML = aP2_XML;
         this.AV16Retorno = "" ;
         initialize();
         executePrivate();
         aP3_Retorno=this.AV16Retorno;
      }

      /// <summary>
      /// Same dispatch, returning the result directly.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                short aP1_MetodoFirma ,
                                string aP2_XML )
      {
         this.AV11EmpRuc = aP0_EmpRuc;
         this.AV8MetodoFirma = aP1_MetodoFirma;
         this.AV12XML = aP2_XML;
         this.AV16Retorno = "" ;
         initialize();
         executePrivate();
         aP3_Retorno=this.AV16Retorno;
         return AV16Retorno ;
      }

      /// <summary>
      /// Queues the dispatch on a thread-pool thread in a new instance configured from this
      /// context. The out value is read from this instance immediately, so it is not the queued
      /// run's result.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_MetodoFirma ,
                                 string aP2_XML ,
                                 out string aP3_Retorno )
      {
         pfir005 objpfir005;
         objpfir005 = new pfir005();
         objpfir005.AV11EmpRuc = aP0_EmpRuc;
         objpfir005.AV8MetodoFirma = aP1_MetodoFirma;
         objpfir005.AV12XML = aP2_XML;
         objpfir005.AV16Retorno = "" ;
         objpfir005.context.SetSubmitInitialConfig(context);
         objpfir005.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpfir005);
         aP3_Retorno=this.AV16Retorno;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pfir005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Method codes 1 through 5 select S121 to S161 in that order; the chain of ifs acts as a
         // switch on the code.
         if ( ( AV8MetodoFirma == 1 ) )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            if ( ( AV8MetodoFirma == 2 ) )
            {
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               if ( ( AV8MetodoFirma == 3 ) )
               {
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  if ( ( AV8MetodoFirma == 4 ) )
                  {
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     if ( ( AV8MetodoFirma == 5 ) )
                     {
                        /* Execute user subroutine: S161 */
                        S161 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     else
                     {
                        // Unknown code, for example 0 or 6: sets code 101 and its text, writes the
                        // log, then returns that text as the result.
                        AV13ErrorCode = 101;
                        AV9ErrorDsc = "Método no encontrado.";
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        AV16Retorno = AV9ErrorDsc;
                     }
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry of type 1 for the company, with the current code, text and this
      /// program's name.
      /// </summary>
      protected void S111( )
      {
         /* 'WRITEERRORLOG' Routine */
         new plog002(context ).execute(  AV11EmpRuc,  1,  AV13ErrorCode,  AV9ErrorDsc,  AV26Pgmname,  1) ;
      }

      /// <summary>
      /// Method 1: the XML must carry the SDTWsFirmaPCFE021 root; pcfe021 fills a typed output
      /// object, which is serialized back to XML as SDTWsFirmaPCFE021Saida.
      /// </summary>
      protected void S121( )
      {
         /* 'PCFE021' Routine */
         AV14SDTWsFirmaPCFE021.FromXml(AV12XML, null, "SDTWsFirmaPCFE021", "");
         new pcfe021(context ).execute(  AV11EmpRuc,  AV14SDTWsFirmaPCFE021.gxTpr_Xmlentrada,  AV14SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar,  AV14SDTWsFirmaPCFE021.gxTpr_Auxreportediario, out  AV15SDTWsFirmaPCFE021Saida) ;
         AV16Retorno = AV15SDTWsFirmaPCFE021Saida.ToXml(false, true, "SDTWsFirmaPCFE021Saida", "");
      }

      /// <summary>
      /// Method 2: the lot code, sending XML, service type and certificate sequence are copied out
      /// of the request before pcfe022 is called with them.
      /// </summary>
      protected void S131( )
      {
         /* 'PCFE022' Routine */
         AV20SDTWsFirmaPCFE022.FromXml(AV12XML, null, "SDTWsFirmaPCFE022", "");
         AV17LotCodigo = AV20SDTWsFirmaPCFE022.gxTpr_Lotcodigo;
         AV18XMLEnvio = AV20SDTWsFirmaPCFE022.gxTpr_Xmlenvio;
         AV19Tp_WS_eFactura = AV20SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura;
         AV23CerSequencial = AV20SDTWsFirmaPCFE022.gxTpr_Cersequencial;
         GXt_char1 = AV16Retorno;
         new pcfe022(context ).execute(  AV11EmpRuc,  AV17LotCodigo,  AV18XMLEnvio,  AV19Tp_WS_eFactura,  AV23CerSequencial, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      /// <summary>
      /// Method 3: the device action and the two XML parts from the request go to pdel001.
      /// </summary>
      protected void S141( )
      {
         /* 'PDEL001' Routine */
         AV21SDTWsFirmaPDEL001.FromXml(AV12XML, null, "SDTWsFirmaPDEL001", "");
         GXt_char1 = AV16Retorno;
         new pdel001(context ).execute(  AV11EmpRuc,  AV21SDTWsFirmaPDEL001.gxTpr_Acaowsdispositivos,  AV21SDTWsFirmaPDEL001.gxTpr_Xmlentrada,  AV21SDTWsFirmaPDEL001.gxTpr_Xmldispositivo, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      /// <summary>
      /// Method 4: the server, base URL and port given in the request itself, plus the key action
      /// and two XML parts, go to pdel002.
      /// </summary>
      protected void S151( )
      {
         /* 'PDEL002' Routine */
         AV22SDTWsFirmaPDEL002.FromXml(AV12XML, null, "SDTWsFirmaPDEL002", "");
         GXt_char1 = AV16Retorno;
         new pdel002(context ).execute(  AV11EmpRuc,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvservidor,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvurlbase,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvporta,  AV22SDTWsFirmaPDEL002.gxTpr_Acaowschaves,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlentrada,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlchave, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      /// <summary>
      /// Method 5 has no request type; the XML is passed through unchanged.
      /// </summary>
      protected void S161( )
      {
         /* 'PDEL009' Routine */
         GXt_char1 = AV16Retorno;
         new pdel009(context ).execute(  AV11EmpRuc,  AV12XML, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
      /// Creates a fresh request object per method on every run, so request data from an earlier
      /// call on the same instance is not reused.
      /// </summary>
      public override void initialize( )
      {
         AV9ErrorDsc = "";
         AV26Pgmname = "";
         AV14SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         AV15SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         AV20SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
         AV18XMLEnvio = "";
         AV19Tp_WS_eFactura = "";
         AV21SDTWsFirmaPDEL001 = new SdtSDTWsFirmaPDEL001(context);
         AV22SDTWsFirmaPDEL002 = new SdtSDTWsFirmaPDEL002(context);
         GXt_char1 = "";
         // Program name used as the log source.
         AV26Pgmname = "PFIR005";
         AV26Pgmname = "PFIR005";
         context.Gx_err = 0;
      }

      private short AV8MetodoFirma ;
      private short AV13ErrorCode ;
      private long AV17LotCodigo ;
      private long AV23CerSequencial ;
      private string AV11EmpRuc ;
      private string AV26Pgmname ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV12XML ;
      private string AV16Retorno ;
      private string AV18XMLEnvio ;
      private string AV9ErrorDsc ;
      private string AV19Tp_WS_eFactura ;
      private string aP3_Retorno ;
      private SdtSDTWsFirmaPCFE021 AV14SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV15SDTWsFirmaPCFE021Saida ;
      private SdtSDTWsFirmaPCFE022 AV20SDTWsFirmaPCFE022 ;
      private SdtSDTWsFirmaPDEL001 AV21SDTWsFirmaPDEL001 ;
      private SdtSDTWsFirmaPDEL002 AV22SDTWsFirmaPDEL002 ;
   }

}
