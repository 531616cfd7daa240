/*
 * Collects pending notices for one hash from the web session and renders them as HTML. Each
 * session key is a fixed prefix followed by the trimmed hash, and the prefixes are checked in a
 * fixed order. Each value found is split into message and details and passed to pnuc037 with the
 * matching type code, and the resulting HTML is appended to one output string. A key that held a
 * non-blank value is removed, so its notice is rendered once. AV15SessionRetorno carries the
 * current prefix from executePrivate into S111, so it must be set before each call.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Threading;
using System.Collections.Generic;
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

      public void release( )
      {
      }

      public void execute( String aP0_Hash ,
                           out String aP1_outLongvarchar )
      {
         this.AV18Hash = aP0_Hash;
         this.AV10outLongvarchar = "" ;
         initialize();
         executePrivate();
         aP1_outLongvarchar=this.AV10outLongvarchar;
      }

      public String executeUdp( String aP0_Hash )
      {
         execute(aP0_Hash, out aP1_outLongvarchar);
         return AV10outLongvarchar ;
      }

      public void executeSubmit( String aP0_Hash ,
                                 out String aP1_outLongvarchar )
      {
         pnuc038 objpnuc038;
         objpnuc038 = new pnuc038();
         objpnuc038.AV18Hash = aP0_Hash;
         objpnuc038.AV10outLongvarchar = "" ;
         objpnuc038.context.SetSubmitInitialConfig(context);
         objpnuc038.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc038);
         aP1_outLongvarchar=this.AV10outLongvarchar;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc038)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The fixed call order sets the order of the boxes in the output: error, then alert, success
      /// and info.
      /// </summary>
      void executePrivate( )
      {
         this.AV10outLongvarchar = "";
         this.AV15SessionRetorno = "Msg_Retorno_Erro";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         this.AV15SessionRetorno = "Msg_Retorno_Alerta";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         this.AV15SessionRetorno = "Msg_Retorno_Sucesso";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         this.AV15SessionRetorno = "Msg_Retorno_Info";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'VERIFICAMENSAGEMDEERRO' Routine */
         returnInSub = false;
         // Key example: prefix Msg_Retorno_Erro and hash " ab1 " give Msg_Retorno_Erroab1, because
         // the hash is trimmed before joining.
         AV19auxSession = AV15SessionRetorno + StringUtil.Trim( AV18Hash) ;
         AV19auxSession = StringUtil.Trim( AV19auxSession);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11WebSession.Get(AV19auxSession))) )
         {
            AV14Mensagem = "";
            AV13Detalhes = "";
            // Maps the prefix to the pnuc037 type code: error 3, alert 2, success 1, info 4.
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
            // The value format is message|||details. StringSearch is 1-based and returns 0 when
            // the separator is missing. Example: Saved|||id 5 gives PosIni 6 and length 12, so the
            // message is Saved and the details start at position 9, giving id 5.
            AV17PosIni = (short)(StringUtil.StringSearch( AV12auxVarchar, "|||", 1));
            // A separator at position 1 leaves an empty message, and one at the very end still
            // takes the split branch. Without a separator, the whole value becomes the message and
            // the details stay empty.
            if ( ( AV17PosIni > 0 ) && ( AV17PosIni < StringUtil.Len( AV12auxVarchar) ) )
            {
               AV14Mensagem = StringUtil.Substring( AV12auxVarchar, 1, AV17PosIni-1);
               AV13Detalhes = StringUtil.Substring( AV12auxVarchar, AV17PosIni+3, StringUtil.Len( AV12auxVarchar));
            }
            else
            {
               AV14Mensagem = AV11WebSession.Get(AV19auxSession);
            }
            // Skips rendering when both parts are blank; the key is still removed below.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Mensagem)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13Detalhes)) ) )
            {
               GXt_char1 = AV10outLongvarchar;
               // pnuc037 shares this context, so its cleanup leaves connections open; its HTML is
               // appended after any boxes rendered earlier.
               new pnuc037(context ).execute( AV14Mensagem, AV16TpMsg, AV13Detalhes, out  GXt_char1) ;
               AV10outLongvarchar += GXt_char1;
            }
            AV11WebSession.Remove(AV19auxSession);
         }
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
         AV15SessionRetorno = "";
         AV19auxSession = "";
         // The session is fetched once per run; S111 reads and removes keys through it.
         AV11WebSession = context.GetSession();
         AV14Mensagem = "";
         AV13Detalhes = "";
         AV12auxVarchar = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV16TpMsg ;
      private short AV17PosIni ;
      private String GXt_char1 ;
      private bool returnInSub ;
      private String AV10outLongvarchar ;
      private String AV18Hash ;
      private String AV15SessionRetorno ;
      private String AV19auxSession ;
      private String AV14Mensagem ;
      private String AV13Detalhes ;
      private String AV12auxVarchar ;
      private IGxSession AV11WebSession ;
      private String aP1_outLongvarchar ;
   }

}
