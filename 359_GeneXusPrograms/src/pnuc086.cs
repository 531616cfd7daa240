/*
 * Translates a rejection code into a fixed Spanish message. Depending on a requested category, it
 * returns either that message or an empty string. Each of execute, executeUdp and executeSubmit
 * stores the two inputs in fields, and the message is read back from AV9Mensagem once the
 * procedure has run. ExecutePrivate upper-cases the code and walks an if/else chain of known
 * codes. It then compares the code's first character with the category and blanks the message when
 * they differ, unless the category is "X". Cursors are always closed, but connections are closed
 * only when the instance created its own context.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.XMLSerializable;
using GeneXus.Razor;
using GeneXus.Procedure;
using GxClasses.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// Inputs, result and working values live in instance fields, so all calls on one instance share
   /// that state.
   /// </summary>
   public class pnuc086 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds a new context, loads its data stores and sets IsMain, which makes
      /// cleanup close that context's connections.
      /// </summary>
      public pnuc086( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: reuses the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pnuc086( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP2_Mensagem comes back empty when the code is not in the chain, or when its first letter
      /// differs from aP1_TipoRechazoDGI and that value is not "X".
      /// </summary>
      public void execute( string aP0_pCFERechazoMotivo ,
                           string aP1_TipoRechazoDGI ,
                           out string aP2_Mensagem )
      {
         this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
         this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
         this.AV9Mensagem = "" ;
         // initialize resets the message and working fields, so a value from an earlier call on
         // the same instance cannot carry into this one.
         initialize();
         ExecutePrivate();
         aP2_Mensagem=this.AV9Mensagem;
      }

      /// <summary>
      /// Function-style wrapper: the out argument lands in the aP2_Mensagem field, which is
      /// otherwise unused, and the result is returned from AV9Mensagem.
      /// </summary>
      public string executeUdp( string aP0_pCFERechazoMotivo ,
                                string aP1_TipoRechazoDGI )
      {
         execute(aP0_pCFERechazoMotivo, aP1_TipoRechazoDGI, out aP2_Mensagem);
         return AV9Mensagem ;
      }

      /// <summary>
      /// Takes the same inputs and gives the same output as execute, but runs through the base
      /// class's SubmitImpl instead of calling initialize and ExecutePrivate directly. The message
      /// is read from AV9Mensagem once SubmitImpl returns.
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
         // Upper-casing lets the code match regardless of the caller's letter case, so "e02" is
         // treated as "E02".
         AV12CFERechazoMotivo = StringUtil.Upper( AV13pCFERechazoMotivo);
         // At most one branch matches. A code absent from the chain, such as "E10" or "C01",
         // leaves AV9Mensagem at the empty value set by initialize. Several codes share the same
         // text, for example R01 and S01, or E02 and C02.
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
         // Takes one character starting at position 1 of the upper-cased code, i.e. its leading
         // letter.
         AV11FirstLetter = StringUtil.Substring( AV12CFERechazoMotivo, 1, 1);
         // Keeps the message only when the category is "X" or equals that letter. Trace: code
         // "s03" with category "S" gives letter "S", so "Certificado electrónico no es válido"
         // stays; the same code with category "E" clears it. The category itself is not
         // upper-cased, so a lower-case "s" clears every message.
         if ( ! ( ( StringUtil.StrCmp(AV10TipoRechazoDGI, "X") == 0 ) || ( StringUtil.StrCmp(AV11FirstLetter, AV10TipoRechazoDGI) == 0 ) ) )
         {
            AV9Mensagem = "";
         }
         // cleanup runs as the last step, after the message is final, so closing cursors and
         // connections cannot affect the result.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes the context's connections only when this instance owns the
      /// context (IsMain), then calls ExitApp.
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
      /// Resets the output and working strings to empty; this empty AV9Mensagem is also the result
      /// for unknown or filtered-out codes.
      /// </summary>
      public override void initialize( )
      {
         AV9Mensagem = "" ;
         AV12CFERechazoMotivo = "" ;
         AV11FirstLetter = "" ;
      }

      /// <summary>
      /// Raw code as passed by the caller; ExecutePrivate works on its upper-cased copy
      /// AV12CFERechazoMotivo.
      /// </summary>
      private string AV13pCFERechazoMotivo ;
      /// <summary>
      /// Requested category letter, or "X" to accept every category.
      /// </summary>
      private string AV10TipoRechazoDGI ;
      private string AV9Mensagem ;
      private string AV12CFERechazoMotivo ;
      /// <summary>
      /// Leading character of the upper-cased code, compared against AV10TipoRechazoDGI.
      /// </summary>
      private string AV11FirstLetter ;
      private string aP2_Mensagem ;
   }

}
