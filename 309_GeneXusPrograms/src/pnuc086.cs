/*
 * Translates a rejection motive code into its Spanish description and filters the result by
 * rejection type. The code is uppercased and matched against a fixed table of R, S, E and C codes.
 * The message is returned through the out parameter, or as the return value of executeUdp. Unknown
 * codes give an empty message, and a known message is also blanked when the type argument is
 * neither X nor the code's first letter.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
namespace GeneXus.Programs
{
   public class pnuc086 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context, so cleanup closes its connections.
      /// </summary>
      public pnuc086( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another procedure: it reuses the caller's context and leaves the
      /// connections open.
      /// </summary>
      public pnuc086( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The message starts empty, so a code that is not in the table returns ''.
      /// </summary>
      public void execute( string aP0_pCFERechazoMotivo ,
                           string aP1_TipoRechazoDGI ,
                           out string aP2_Mensagem )
      {
         this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
         this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
         this.AV9Mensagem = "" ;
         initialize();
         ExecutePrivate();
         aP2_Mensagem=this.AV9Mensagem;
      }

      /// <summary>
      /// Returns the message directly. It goes through execute, so initialize and cleanup run as
      /// usual.
      /// </summary>
      public string executeUdp( string aP0_pCFERechazoMotivo ,
                                string aP1_TipoRechazoDGI )
      {
         execute(aP0_pCFERechazoMotivo, aP1_TipoRechazoDGI, out aP2_Mensagem);
         return AV9Mensagem ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of inline. The out value is read from AV9Mensagem after
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_pCFERechazoMotivo ,
                                 string aP1_TipoRechazoDGI ,
                                 out string aP2_Mensagem )
      {
         this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
         this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
         this.AV9Mensagem = "" ;
         SubmitImpl();
         aP2_Mensagem=this.AV9Mensagem;
      }

      protected override void ExecutePrivate( )
      {
         // Uppercasing makes the lookup case-insensitive, so 'e05' matches 'E05'.
         AV12CFERechazoMotivo = StringUtil.Upper( AV13pCFERechazoMotivo);
         // Codes are tested one after another, and several share a text, for example R01 and S01,
         // E02 and C02, E04 and C04. Codes not listed, such as E10 or C07, leave the message
         // empty.
         if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R01") == 0 )
         {
            AV9Mensagem = "Formato del archivo no es el indicado" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R02") == 0 )
         {
            AV9Mensagem = "No coincide RUC en Reporte, Certificado o envío" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R03") == 0 )
         {
            AV9Mensagem = "Firma o Certificado electrónicos no son válidos" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R04") == 0 )
         {
            AV9Mensagem = "No cumple validaciones según Formato de Reporte" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R05") == 0 )
         {
            AV9Mensagem = "La secuencia indicada en el reporte no es correcta" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S01") == 0 )
         {
            AV9Mensagem = "Formato del archivo no es el indicado" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S02") == 0 )
         {
            AV9Mensagem = "No coincide RUC de Sobre, Certificado, envío o CFE" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S03") == 0 )
         {
            AV9Mensagem = "Certificado electrónico no es válido" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S04") == 0 )
         {
            AV9Mensagem = "No cumple validaciones según Formato de sobre" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S05") == 0 )
         {
            AV9Mensagem = "No coinciden cantidad CFE de carátula y contenido" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S06") == 0 )
         {
            AV9Mensagem = "No coinciden certificado de sobre y comprobantes" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S07") == 0 )
         {
            AV9Mensagem = "Sobre enviado supera el tamaño máximo admitido" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S08") == 0 )
         {
            AV9Mensagem = "Sobre enviado ya existe en los registros de DGI" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E01") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE ya fue reportado como anulado" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E02") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE ya existe en los registros" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E03") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE no se corresponden con el CAE" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E04") == 0 )
         {
            AV9Mensagem = "Firma electrónica no es válida" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E05") == 0 )
         {
            AV9Mensagem = "No cumple validaciones de Formato comprobantes" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E06") == 0 )
         {
            AV9Mensagem = "Importe informado en el CFE excede montos habituales." ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E07") == 0 )
         {
            AV9Mensagem = "Fecha Firma de CFE no se corresponde con fecha CAE" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E08") == 0 )
         {
            AV9Mensagem = "No coinciden RUC emisor de CFE y Complemento Fiscal" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E09") == 0 )
         {
            AV9Mensagem = "Tipo de CFE recibido no figura en la base de CFE certificados" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E12") == 0 )
         {
            AV9Mensagem = "Información en Zona de Referencia no existe en los registros." ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E20") == 0 )
         {
            AV9Mensagem = "Orden de compra vencida" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E21") == 0 )
         {
            AV9Mensagem = "Mercadería en mal estado" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E22") == 0 )
         {
            AV9Mensagem = "Proveedor inhabilitado por organismo de contralor" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E23") == 0 )
         {
            AV9Mensagem = "Contraprestación no recibida" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E24") == 0 )
         {
            AV9Mensagem = "Diferencia precios y/o descuentos" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E25") == 0 )
         {
            AV9Mensagem = "Factura con error cálculos" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E26") == 0 )
         {
            AV9Mensagem = "Diferencia con plazos" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C02") == 0 )
         {
            AV9Mensagem = "Tipo y Nº de CFE ya existe en los registros" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C03") == 0 )
         {
            AV9Mensagem = "Nº de CFC no fue autorizado según registros" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C04") == 0 )
         {
            AV9Mensagem = "Firma electrónica no es válida" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C05") == 0 )
         {
            AV9Mensagem = "No cumple validaciones de Formato comprobantes" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C06") == 0 )
         {
            AV9Mensagem = "Importe informado en el CFC excede montos habituales." ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C08") == 0 )
         {
            AV9Mensagem = "No coinciden RUC emisor de CFE y Complemento Fiscal" ;
         }
         else if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C12") == 0 )
         {
            AV9Mensagem = "Información en Zona de Referencia no existe en nuestros registros." ;
         }
         // Substring is 1-based here, so this takes the code's first character.
         AV11FirstLetter = StringUtil.Substring( AV12CFERechazoMotivo, 1, 1);
         // X turns the filter off; any other type keeps the message only when it equals the code's
         // first letter. For example, code 'e05' keeps its text with type 'E' or 'X', and becomes
         // empty with type 'S'.
         if ( ( StringUtil.StrCmp(AV10TipoRechazoDGI, "X") != 0 ) && ( StringUtil.StrCmp(AV11FirstLetter, AV10TipoRechazoDGI) != 0 ) )
         {
            AV9Mensagem = "" ;
         }
         cleanup();
      }

      /// <summary>
      /// No data store is used here, so cleanup only closes cursors, plus the connections when this
      /// procedure owns its context.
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
      /// Clears the working strings before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9Mensagem = "" ;
         AV12CFERechazoMotivo = "" ;
         AV11FirstLetter = "" ;
      }

      /// <summary>
      /// The raw code as passed in; ExecutePrivate works on the uppercased copy.
      /// </summary>
      private string AV13pCFERechazoMotivo ;
      private string AV10TipoRechazoDGI ;
      private string AV9Mensagem ;
      private string AV12CFERechazoMotivo ;
      private string AV11FirstLetter ;
      private string aP2_Mensagem ;
   }

}
