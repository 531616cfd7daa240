/*
 * Gathers the messages stored in the web session for a given hash and renders them into one
 * string. Four keys are tried in a fixed order: the prefixes Erro, Alerta, Sucesso and Info, each
 * followed by the trimmed hash. A value found is split at "|||" into message and details and
 * handed to `pnuc037` with a type number, and the result is appended to the output. Each entry
 * read is then removed from the session.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexusserverless;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.ComponentPreview;
using GeneXus.WebSession;
using GeneXus.WebSocket;
using GeneXus.WebWrapper;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public class pnuc038 : GXProcedure
   {
      public pnuc038( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc038( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the hash, runs the four lookups and returns the concatenated output. The result is
      /// "" when none of the four session keys holds non-blank text.
      /// </summary>
      public void execute( string aP0_Hash ,
                           out string aP1_outLongvarchar )
      {
         this.AV18Hash = aP0_Hash;
         this.AV10outLongvarchar = "" ;
         initialize();
         ExecutePrivate();
         aP1_outLongvarchar=this.AV10outLongvarchar;
      }

      /// <summary>
      /// Returns the same string that `execute` writes to its out parameter.
      /// </summary>
      public string executeUdp( string aP0_Hash )
      {
         execute(aP0_Hash, out aP1_outLongvarchar);
         return AV10outLongvarchar ;
      }

      public void executeSubmit( string aP0_Hash ,
                                 out string aP1_outLongvarchar )
      {
         this.AV18Hash = aP0_Hash;
         this.AV10outLongvarchar = "" ;
         SubmitImpl();
         aP1_outLongvarchar=this.AV10outLongvarchar;
      }

      /// <summary>
      /// The fixed order Erro, Alerta, Sucesso, Info decides the order of the rendered pieces in
      /// the output.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10outLongvarchar = "" ;
         AV15SessionRetorno = "Msg_Retorno_Erro";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15SessionRetorno = "Msg_Retorno_Alerta";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15SessionRetorno = "Msg_Retorno_Sucesso";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15SessionRetorno = "Msg_Retorno_Info";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      protected void S111( )
      {
         /* 'MENSAGEMSASSESSION' Routine */
         returnInSub = false;
         // For example, prefix "Msg_Retorno_Erro" and hash " ab12 " give the key
         // "Msg_Retorno_Erroab12", since the hash is trimmed before the join.
         AV19auxSession = AV15SessionRetorno+StringUtil.Trim( AV18Hash);
         AV19auxSession = StringUtil.Trim( AV19auxSession);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11WebSession.Get(AV19auxSession))) )
         {
            AV14Mensagem = "";
            AV13Detalhes = "";
            // The type number depends on the prefix: Erro gives 3, Alerta 2, Sucesso 1 and Info 4.
            // It is passed unchanged to `pnuc037`.
            if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Erro") == 0 )
            {
               AV16TpMsg = 3;
            }
            else if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Alerta") == 0 )
            {
               AV16TpMsg = 2;
            }
            else if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Sucesso") == 0 )
            {
               AV16TpMsg = 1;
            }
            else if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Info") == 0 )
            {
               AV16TpMsg = 4;
            }
            AV12auxVarchar = AV11WebSession.Get(AV19auxSession);
            // For example, "Falha|||x" has "|||" at position 6, which is less than its length of
            // 9. `Mensagem` becomes characters 1 to 5 ("Falha") and `Detalhes` starts at 9 ("x").
            // Without a separator, the whole value becomes `Mensagem` and `Detalhes` stays "".
            AV17PosIni = (short)(StringUtil.StringSearch( AV12auxVarchar, "|||", 1));
            if ( ( AV17PosIni > 0 ) && ( AV17PosIni < StringUtil.Len( AV12auxVarchar) ) )
            {
               AV14Mensagem = StringUtil.Substring( AV12auxVarchar, 1, AV17PosIni-1);
               AV13Detalhes = StringUtil.Substring( AV12auxVarchar, AV17PosIni+3, StringUtil.Len( AV12auxVarchar));
            }
            else
            {
               AV14Mensagem = AV11WebSession.Get(AV19auxSession);
            }
            // `pnuc037` is called only when the message or the details has non-blank text. Its
            // result is appended to what earlier prefixes produced, not substituted for it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Mensagem)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Detalhes)) )
            {
               GXt_char1 = AV10outLongvarchar;
               new GeneXus.Programs.pnuc037(context ).execute(  AV14Mensagem,  AV16TpMsg,  AV13Detalhes, out  GXt_char1) ;
               AV10outLongvarchar += GXt_char1;
            }
            // The entry is removed even when nothing was rendered, so a stored message is output
            // at most once.
            AV11WebSession.Remove(AV19auxSession);
         }
      }

      /// <summary>
      /// Connections are closed only when this instance built its own context through the
      /// parameterless constructor. A context shared by a caller is left open.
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

      public override void initialize( )
      {
         AV10outLongvarchar = "" ;
         AV15SessionRetorno = "" ;
         AV19auxSession = "" ;
         AV11WebSession = context.GetSession();
         AV14Mensagem = "" ;
         AV13Detalhes = "" ;
         AV12auxVarchar = "" ;
         GXt_char1 = "" ;
      }

      private short AV16TpMsg ;
      private short AV17PosIni ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV10outLongvarchar ;
      private string AV18Hash ;
      private string AV15SessionRetorno ;
      private string AV19auxSession ;
      private string AV14Mensagem ;
      private string AV13Detalhes ;
      private string AV12auxVarchar ;
      private IGxSession AV11WebSession ;
      private string aP1_outLongvarchar ;
   }

}
