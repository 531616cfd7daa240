using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The message box of pnuc037 (type 1 success, 2 alert, 3 error, 4 information) whose message
   /// carries a link: the text between "{{{" and "}}}" becomes a link to the given address, opened
   /// in a new window when asked. The home page uses it for "{{{click aquí}}}" in its e-mail
   /// confirmation banner.
   /// </summary>
   public class pnuc418 : GXProcedure
   {
      public pnuc418( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc418( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Mensagem ,
                           short aP1_TpMsg ,
                           string aP2_Detalhes ,
                           string aP3_Link ,
                           bool aP4_isNovaJanela ,
                           out string aP5_HTML )
      {
         this.AV9Mensagem = aP0_Mensagem;
         this.AV10TpMsg = aP1_TpMsg;
         this.AV11Detalhes = aP2_Detalhes;
         this.AV12Link = aP3_Link;
         this.AV13isNovaJanela = aP4_isNovaJanela;
         this.AV8HTML = "" ;
         initialize();
         ExecutePrivate();
         aP5_HTML=this.AV8HTML;
      }

      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes ,
                                string aP3_Link ,
                                bool aP4_isNovaJanela )
      {
         execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, aP3_Link, aP4_isNovaJanela, out aP5_HTML);
         return AV8HTML ;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc037 encodes the message as HTML; the braces of the markers come through unchanged.
         GXt_char1 = "";
         new pnuc037(context ).execute(  AV9Mensagem,  AV10TpMsg,  AV11Detalhes, out  GXt_char1) ;
         AV8HTML = GXt_char1;
         AV14LinkHTML = "<a href=\"" + WebUtility.HtmlEncode( AV12Link) + "\"" + (AV13isNovaJanela ? " target=\"_blank\"" : "") + ">";
         AV8HTML = StringUtil.StringReplace( AV8HTML, "{{{", AV14LinkHTML);
         AV8HTML = StringUtil.StringReplace( AV8HTML, "}}}", "</a>");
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
         GXt_char1 = "";
         AV14LinkHTML = "";
      }

      private short AV10TpMsg ;
      private bool AV13isNovaJanela ;
      private string AV8HTML ;
      private string AV9Mensagem ;
      private string AV11Detalhes ;
      private string AV12Link ;
      private string AV14LinkHTML ;
      private string GXt_char1 ;
      private string aP5_HTML ;
   }

}
