/*
 * Turns an electronic-invoice rejection reason code into a Spanish message, then keeps or blanks
 * it according to a rejection-type letter. The execute, executeUdp and executeSubmit entry points
 * each store the two inputs in fields, set the message field to an empty string and call
 * initialize. executePrivate then picks the message from a fixed chain of code comparisons and
 * applies the type filter. It ends by calling cleanup, and only an instance built with the
 * parameterless constructor closes the context's connections there.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc086 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so cleanup closes
      /// connections afterwards; executeSubmit uses this constructor for the queued copy.
      /// </summary>
      public pnuc086( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context and clears IsMain, so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public pnuc086( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the out parameter is assigned only after executePrivate,
      /// including its cleanup call, has returned.
      /// </summary>
      public void execute( string aP0_pCFERechazoMotivo ,
                           string aP1_TipoRechazoDGI ,
                           out string aP2_Mensagem )
      {
         this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
         this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
         this.AV9Mensagem = "" ;
         initialize();
         executePrivate();
         aP2_Mensagem=this.AV9Mensagem;
      }

      /// <summary>
      /// Same flow as execute, but hands the message back as the return value instead of through an
      /// out parameter.
      /// </summary>
      public string executeUdp( string aP0_pCFERechazoMotivo ,
                                string aP1_TipoRechazoDGI )
      {
         this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
         this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
         this.AV9Mensagem = "" ;
         initialize();
         executePrivate();
         aP2_Mensagem=this.AV9Mensagem;
         return AV9Mensagem ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance whose context takes its
      /// submit configuration from this instance's context; initialize is called before queuing so
      /// the copy is ready when the callback fires.
      /// </summary>
      public void executeSubmit( string aP0_pCFERechazoMotivo ,
                                 string aP1_TipoRechazoDGI ,
                                 out string aP2_Mensagem )
      {
         pnuc086 objpnuc086;
         objpnuc086 = new pnuc086();
         objpnuc086.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
         objpnuc086.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
         objpnuc086.AV9Mensagem = "" ;
         objpnuc086.context.SetSubmitInitialConfig(context);
         objpnuc086.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc086);
         // Reads this instance's message field, which was not set here, not the queued copy's, so
         // the value does not come from the background run.
         aP2_Mensagem=this.AV9Mensagem;
      }

      /// <summary>
      /// Thread-pool callback: the state object is the queued pnuc086 copy; any exception is
      /// written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc086)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Upper-casing lets a lower-case code such as "s07" match "S07"; the type argument is
         // left as the caller passed it.
         AV12CFERechazoMotivo = StringUtil.Upper( AV13pCFERechazoMotivo);
         // Codes are compared one by one; a code not in the chain, such as "E06" or an empty
         // string, matches nothing and leaves the message as the empty string the entry point set.
         // Some codes share a text, for example R01 and S01.
         if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R01") == 0 )
         {
            AV9Mensagem = "Formato del archivo no es el indicado";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R02") == 0 )
         {
            AV9Mensagem = "No coincide RUC en Reporte, Certificado o envío";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R03") == 0 )
         {
            AV9Mensagem = "Firma o Certificado electrónicos no son válidos";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R04") == 0 )
         {
            AV9Mensagem = "No cumple validaciones según Formato de Reporte";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R05") == 0 )
         {
            AV9Mensagem = "La secuencia indicada en el reporte no es correcta";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S01") == 0 )
         {
            AV9Mensagem = "Formato del archivo no es el indicado";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S02") == 0 )
         {
            AV9Mensagem = "No coincide RUC de Sobre, Certificado, envío o CFE";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S03") == 0 )
         {
            AV9Mensagem = "Certificado electrónico no es válido";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S04") == 0 )
         {
            AV9Mensagem = "No cumple validaciones según Formato de sobre";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S05") == 0 )
         {
            AV9Mensagem = "No coinciden cantidad CFE de carátula y contenido";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S06") == 0 )
         {
            AV9Mensagem = "No coinciden certificado de sobre y comprobantes";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S07") == 0 )
         {
            AV9Mensagem = "Sobre enviado supera el tamaño máximo admitido";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S08") == 0 )
         {
            AV9Mensagem = "Sobre enviado ya existe en los registros de DGI";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E01") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE ya fue reportado como anulado";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E02") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE ya existe en los registros";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E03") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE no se corresponden con el CAE";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E04") == 0 )
         {
            AV9Mensagem = "Firma electrónica no es válida";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E05") == 0 )
         {
            AV9Mensagem = "No cumple validaciones de Formato comprobantes";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E07") == 0 )
         {
            AV9Mensagem = "Fecha Firma de CFE no se corresponde con fecha CAE";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E08") == 0 )
         {
            AV9Mensagem = "No coinciden RUC emisor de CFE y Complemento Fiscal";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E09") == 0 )
         {
            AV9Mensagem = "Tipo de CFE recibido no figura en la base de CFE certificados";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E20") == 0 )
         {
            AV9Mensagem = "Orden de compra vencida";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E21") == 0 )
         {
            AV9Mensagem = "Mercadería en mal estado";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E22") == 0 )
         {
            AV9Mensagem = "Proveedor inhabilitado por organismo de contralor";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E23") == 0 )
         {
            AV9Mensagem = "Contraprestación no recibida";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E24") == 0 )
         {
            AV9Mensagem = "Diferencia precios y/o descuentos";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E25") == 0 )
         {
            AV9Mensagem = "Factura con error cálculos";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E26") == 0 )
         {
            AV9Mensagem = "Diferencia con plazos";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C02") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE ya existe en los registros";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C03") == 0 )
         {
            AV9Mensagem = "Nº de CFC no fue autorizado según registros";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C04") == 0 )
         {
            AV9Mensagem = "Firma electrónica no es válida";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C05") == 0 )
         {
            AV9Mensagem = "No cumple validaciones de Formato comprobantes";
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C08") == 0 )
         {
            AV9Mensagem = "No coinciden RUC emisor de CFE y Complemento Fiscal";
         }
         // Substring is 1-based here, so position 1 with length 1 gives the first character: "S07"
         // yields "S".
         AV11FirstLetter = StringUtil.Substring( AV12CFERechazoMotivo, 1, 1);
         // "X" keeps the message for every code; any other type must equal the first letter.
         // Example: code "S07" with type "S" keeps the size message, while type "E" blanks it.
         if ( ! ( StringUtil.StrCmp(AV10TipoRechazoDGI, "X") == 0 || StringUtil.StrCmp(AV11FirstLetter, AV10TipoRechazoDGI) == 0 ) )
         {
            AV9Mensagem = "";
         }
         cleanup();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Resets the working fields and the context error code; the message is not touched here
         // because each entry point sets it before calling initialize.
         AV12CFERechazoMotivo = "";
         AV11FirstLetter = "";
         context.Gx_err = 0;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the owning instance closes connections, because a context passed in from a caller
         // may still be in use.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Code as passed in; executePrivate compares an upper-cased copy of it, not this field.
      /// </summary>
      private string AV13pCFERechazoMotivo ;
      /// <summary>
      /// Rejection-type filter letter, or "X" to keep every message.
      /// </summary>
      private string AV10TipoRechazoDGI ;
      /// <summary>
      /// Result message; empty when the code is unknown or its first letter differs from the
      /// filter.
      /// </summary>
      private string AV9Mensagem ;
      /// <summary>
      /// Upper-cased code that every comparison in executePrivate uses.
      /// </summary>
      private string AV12CFERechazoMotivo ;
      /// <summary>
      /// First character of the upper-cased code, compared with the type filter.
      /// </summary>
      private string AV11FirstLetter ;
      private string aP2_Mensagem ;
   }

}
