/*
 * Answers a query for a company's general data. First the company code, the header's Emppk and
 * Empck, and the Filtros element cut from the serialized request go to pnuc049. A non-zero code
 * fills only the answer header. Otherwise the request's text fields are converted into a typed
 * request, and pcfe107 fills the answer by reference. execute must be the entry point, because it
 * sets the request, creates the answer and runs initialize before executePrivate uses those
 * objects.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the company's general data service (its REST route
   /// wse_consultadatosgenerales_services, 067), which no part holds, after its sibling services'
   /// workers: the company key check (pnuc049) over the request's Filtros, refused with its code and
   /// pcfe025's text; then the request's text fields become the typed request (the company code, and
   /// the CAE and certificate filters with their S flags) and the query (pcfe107) answers the company's
   /// RUT, and its CAE ranges and certificates when the flags ask for them.
   /// </summary>
   public class wse_consultadatosgenerales : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns a new context, loads the data stores and marks itself as
      /// main, so cleanup closes the connections.
      /// </summary>
      public wse_consultadatosgenerales( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Use from another program: the instance shares the caller's context, and cleanup leaves its
      /// connections open.
      /// </summary>
      public wse_consultadatosgenerales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaConsultaDatosGenerales aP0_Request ,
                           out SdtSDTConsultaDatosGeneralesRetorno aP1_Answer )
      {
         this.AV8Request = aP0_Request;
         // The answer is created before any check, so it is returned even when the check fails; in
         // that case it carries only the error header.
         this.AV9Answer = new SdtSDTConsultaDatosGeneralesRetorno(context) ;
         initialize();
         executePrivate();
         aP1_Answer=this.AV9Answer;
      }

      void executePrivate( )
      {
         // NumberUtil.Val parses the text code with '.' as the decimal point, and the cast to long
         // drops any fraction.
         AV16EmpCodigo = (long)(NumberUtil.Val( AV8Request.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
         // The request is serialized so that the exact Filtros element can be cut out and passed
         // to the check.
         AV11XML = AV8Request.ToXml(false, true, "SDTEntradaConsultaDatosGenerales", "");
         AV12Inicio = StringUtil.StringSearch( AV11XML, "<Filtros>", 1);
         // The search for the closing tag starts at the position of the opening tag.
         AV13Fim = StringUtil.StringSearch( AV11XML, "</Filtros>", (int)(AV12Inicio));
         // StringSearch is 1-based. For example, with "<Filtros>" at position 40 and "</Filtros>"
         // at 100, the substring starts at 40 with length 100 - 40 + 10 = 70, ending just after
         // the closing tag.
         AV11XML = StringUtil.Substring( AV11XML, (int)(AV12Inicio), (int)(AV13Fim-AV12Inicio+StringUtil.Len( "</Filtros>")));
         new pnuc049(context ).execute(  AV16EmpCodigo,  AV8Request.gxTpr_Encabezado.gxTpr_Emppk,  AV8Request.gxTpr_Encabezado.gxTpr_Empck,  AV11XML, out  AV14ErrorCode) ;
         // 0 means the check passed; any other code ends the run here.
         if ( AV14ErrorCode != 0 )
         {
            AV9Answer.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
            // The header gets both the numeric code and pcfe025's text for it. No other part of
            // the answer is filled on this path.
            new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  AV15ErrorDsc) ;
            AV9Answer.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
            // cleanup runs before the return so the context is released on the error path as well.
            cleanup();
            return  ;
         }
         AV10Typed.gxTpr_Encabezado.gxTpr_Empcodigo = AV16EmpCodigo;
         AV17Datoscae = AV8Request.gxTpr_Filtros.gxTpr_Datoscae;
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caedatos = StringUtil.Trim( AV17Datoscae.gxTpr_Caedatos);
         // Numeric text fields are trimmed and then parsed with Val. The casts to short and long
         // truncate any fraction.
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caetipo = (short)(NumberUtil.Val( StringUtil.Trim( AV17Datoscae.gxTpr_Caetipo), "."));
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caeserie = StringUtil.Trim( AV17Datoscae.gxTpr_Caeserie);
         // The expiry date is converted only when text is present. Blank text leaves the typed
         // date at its default.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Datoscae.gxTpr_Caefchvencimentohasta)) )
         {
            new pcfe028(context ).execute(  StringUtil.Trim( AV17Datoscae.gxTpr_Caefchvencimentohasta), 1, out  GXt_dtime1) ;
            AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caefchvencimentohasta = GXt_dtime1;
         }
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caenroautorizacion = (long)(NumberUtil.Val( StringUtil.Trim( AV17Datoscae.gxTpr_Caenroautorizacion), "."));
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caeespecial = StringUtil.Trim( AV17Datoscae.gxTpr_Caeespecial);
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caecodcausal = (long)(NumberUtil.Val( StringUtil.Trim( AV17Datoscae.gxTpr_Caecodcausal), "."));
         // The certificate filters are read directly from the request rather than through
         // AV17Datoscae.
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerdatos = StringUtil.Trim( AV8Request.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerdatos);
         AV10Typed.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerestado = (short)(NumberUtil.Val( StringUtil.Trim( AV8Request.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerestado), "."));
         // pcfe107 fills the answer passed by ref, and execute then returns that same object.
         new pcfe107(context ).execute(  AV10Typed, ref  AV9Answer) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Only the instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Gives the typed request and the CAE holder fresh objects on each run, so executePrivate
      /// can write their nested members.
      /// </summary>
      public override void initialize( )
      {
         AV10Typed = new SdtSDTConsultaDatosGenerales(context);
         AV17Datoscae = new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae(context);
         AV11XML = "";
         AV15ErrorDsc = "";
      }

      private SdtSDTEntradaConsultaDatosGenerales AV8Request ;
      private SdtSDTConsultaDatosGeneralesRetorno AV9Answer ;
      private SdtSDTConsultaDatosGenerales AV10Typed ;
      private SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscae AV17Datoscae ;
      private DateTime GXt_dtime1 ;
      private string AV11XML ;
      private long AV12Inicio ;
      private long AV13Fim ;
      private short AV14ErrorCode ;
      private string AV15ErrorDsc ;
      private long AV16EmpCodigo ;
   }

}
