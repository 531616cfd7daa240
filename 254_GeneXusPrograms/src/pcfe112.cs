/*
 * Turns a print request, whose header and repeated items carry numbers as text, into a print
 * response whose fields are typed. execute stores the request, creates an empty response, runs
 * initialize and then executePrivate. executePrivate copies the header company code and walks
 * every request item, building a new response item from it by parsing or trimming each field and
 * appending that item to the response list. executeSubmit instead prepares a separate instance and
 * queues executePrivate on the thread pool. No data store is opened here, and cleanup closes
 * connections only when the instance owns its context.
 */
using GeneXus;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data.Ado;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pcfe112 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and IsMain true makes cleanup
      /// close that context's connections.
      /// </summary>
      public pcfe112( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup leaves its connections open for the
      /// caller.
      /// </summary>
      public pcfe112( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The response exists before initialize runs and is filled by executePrivate; the out
      /// parameter receives that same object once the loop ends.
      /// </summary>
      public void execute( SdtSDTEntradaImpresionDelSocio aP0_SDTEntradaImpresionDelSocio ,
                           out SdtSDTImpresionDelSocio aP1_SDTImpresionDelSocio )
      {
         this.AV13SDTEntradaImpresionDelSocio = aP0_SDTEntradaImpresionDelSocio;
         this.AV12SDTImpresionDelSocio = new SdtSDTImpresionDelSocio(context) ;
         initialize();
         executePrivate();
         aP1_SDTImpresionDelSocio=this.AV12SDTImpresionDelSocio;
      }

      /// <summary>
      /// Returns the response directly; the out argument only lands in a private field.
      /// </summary>
      public SdtSDTImpresionDelSocio executeUdp( SdtSDTEntradaImpresionDelSocio aP0_SDTEntradaImpresionDelSocio )
      {
         execute(aP0_SDTEntradaImpresionDelSocio, out aP1_SDTImpresionDelSocio);
         return AV12SDTImpresionDelSocio ;
      }

      public void executeSubmit( SdtSDTEntradaImpresionDelSocio aP0_SDTEntradaImpresionDelSocio ,
                                 out SdtSDTImpresionDelSocio aP1_SDTImpresionDelSocio )
      {
         // The background run works on a fresh instance with its own context, copying only the
         // submit settings from this one.
         pcfe112 stateinfo = new pcfe112();
         stateinfo.AV13SDTEntradaImpresionDelSocio = aP0_SDTEntradaImpresionDelSocio;
         stateinfo.AV12SDTImpresionDelSocio = new SdtSDTImpresionDelSocio(context) ;
         stateinfo.context.SetSubmitInitialConfig(context);
         stateinfo.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), stateinfo);
         aP1_SDTImpresionDelSocio=this.AV12SDTImpresionDelSocio;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe112)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão " + "1.70.0.0 " + "-", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // NumberUtil.Val parses the text with '.' as the decimal separator and the cast drops any
         // fraction, e.g. "12.7" gives 12.
         AV12SDTImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV13SDTEntradaImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empcodigo, ".")) ;
         AV18GXV1 = 1;
         // The item index is 1-based and runs from 1 to Count inclusive; an empty request list
         // leaves the response list empty.
         while ( AV18GXV1 <= AV13SDTEntradaImpresionDelSocio.gxTpr_Datosrepimpresa.Count )
         {
            AV14SDTEntradaImpresionDelSocio_RepImpresa = ((SdtSDTEntradaImpresionDelSocio_RepImpresa)AV13SDTEntradaImpresionDelSocio.gxTpr_Datosrepimpresa.Item(AV18GXV1));
            AV15SDTImpresionDelSocio_RepImpresa = new SdtSDTImpresionDelSocio_RepImpresa(context);
            // Blank or all-space text is not parsed, so the new item keeps whatever type value it
            // was constructed with.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SDTEntradaImpresionDelSocio_RepImpresa.gxTpr_Cfetipo)) )
            {
               AV15SDTImpresionDelSocio_RepImpresa.gxTpr_Cfetipo = (short)(NumberUtil.Val( AV14SDTEntradaImpresionDelSocio_RepImpresa.gxTpr_Cfetipo, ".")) ;
            }
            // Series and reprint text are trimmed on both sides; the numeric fields go through the
            // same parse-and-truncate step as the header code.
            AV15SDTImpresionDelSocio_RepImpresa.gxTpr_Cfeserie = StringUtil.Trim( AV14SDTEntradaImpresionDelSocio_RepImpresa.gxTpr_Cfeserie);
            AV15SDTImpresionDelSocio_RepImpresa.gxTpr_Cfenumero = (int)(NumberUtil.Val( AV14SDTEntradaImpresionDelSocio_RepImpresa.gxTpr_Cfenumero, ".")) ;
            AV15SDTImpresionDelSocio_RepImpresa.gxTpr_Cfenumreferencia = (long)(NumberUtil.Val( AV14SDTEntradaImpresionDelSocio_RepImpresa.gxTpr_Cfenumreferencia, ".")) ;
            AV15SDTImpresionDelSocio_RepImpresa.gxTpr_Cferepimpresa = StringUtil.Trim( AV14SDTEntradaImpresionDelSocio_RepImpresa.gxTpr_Cferepimpresa);
            AV12SDTImpresionDelSocio.gxTpr_Datosrepimpresa.Add(AV15SDTImpresionDelSocio_RepImpresa, 0);
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         // cleanup ends the run here, including exitApplication.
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
         AV14SDTEntradaImpresionDelSocio_RepImpresa = new SdtSDTEntradaImpresionDelSocio_RepImpresa(context);
         AV15SDTImpresionDelSocio_RepImpresa = new SdtSDTImpresionDelSocio_RepImpresa(context);
         context.Gx_err = 0;
      }

      private int AV18GXV1 ;
      private SdtSDTImpresionDelSocio aP1_SDTImpresionDelSocio ;
      private SdtSDTEntradaImpresionDelSocio AV13SDTEntradaImpresionDelSocio ;
      private SdtSDTEntradaImpresionDelSocio_RepImpresa AV14SDTEntradaImpresionDelSocio_RepImpresa ;
      private SdtSDTImpresionDelSocio AV12SDTImpresionDelSocio ;
      private SdtSDTImpresionDelSocio_RepImpresa AV15SDTImpresionDelSocio_RepImpresa ;
   }

}
