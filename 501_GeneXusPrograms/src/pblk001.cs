/*
 * Checks each address in an SDTBlkEmailValidacao through interfacebd and writes the outcome into
 * the object's Errordsc. ExecutePrivate walks the Emails collection, joining addresses reported as
 * blocked with "; " and counting them; the count then selects an empty, singular or plural
 * message. A non-blank exception from any check replaces Errordsc and stops the run at once. The
 * object is passed by ref and handed back after the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.blacklistemails;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pblk001 : GXProcedure
   {
      public pblk001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pblk001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The caller's reference receives the object after ExecutePrivate has set Errordsc.
      /// </summary>
      public void execute( ref SdtSDTBlkEmailValidacao aP0_SDTBlkEmailValidacao )
      {
         this.AV12SDTBlkEmailValidacao = aP0_SDTBlkEmailValidacao;
         initialize();
         ExecutePrivate();
         aP0_SDTBlkEmailValidacao=this.AV12SDTBlkEmailValidacao;
      }

      /// <summary>
      /// Runs execute with the aP0_SDTBlkEmailValidacao field and returns AV12SDTBlkEmailValidacao.
      /// </summary>
      public SdtSDTBlkEmailValidacao executeUdp( )
      {
         execute(ref aP0_SDTBlkEmailValidacao);
         return AV12SDTBlkEmailValidacao ;
      }

      public void executeSubmit( ref SdtSDTBlkEmailValidacao aP0_SDTBlkEmailValidacao )
      {
         this.AV12SDTBlkEmailValidacao = aP0_SDTBlkEmailValidacao;
         SubmitImpl();
         aP0_SDTBlkEmailValidacao=this.AV12SDTBlkEmailValidacao;
      }

      protected override void ExecutePrivate( )
      {
         AV8contadorErros = 0;
         AV14GXV1 = 1;
         // The collection is 1-based, so the index runs from 1 up to Count inclusive. An empty
         // list skips the loop and leaves Errordsc empty.
         while ( AV14GXV1 <= AV12SDTBlkEmailValidacao.gxTpr_Emails.Count )
         {
            AV13SDTBlkEmailValidacaoItem = ((SdtSDTBlkEmailValidacao_Item)AV12SDTBlkEmailValidacao.gxTpr_Emails.Item(AV14GXV1));
            new interfacebd(context ).gxep_verificarseemailbloqueado(  AV13SDTBlkEmailValidacaoItem.gxTpr_Email, out  AV10isEmailBloqueado, out  AV9Exception) ;
            // RTrim makes an all-blank exception count as none. On an exception, Errordsc holds
            // only that text, and addresses already found blocked are not reported.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Exception), "") != 0 )
            {
               AV12SDTBlkEmailValidacao.gxTpr_Errordsc = AV9Exception;
               cleanup();
               if (true) return;
            }
            if ( AV10isEmailBloqueado )
            {
               // The first blocked address starts the list and later ones follow a "; " separator.
               // For example, a@x then b@y give "a@x; b@y".
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV11MsgErro), "") == 0 )
               {
                  AV11MsgErro = StringUtil.Trim( AV13SDTBlkEmailValidacaoItem.gxTpr_Email);
               }
               else
               {
                  AV11MsgErro = AV11MsgErro + "; " + StringUtil.Trim( AV13SDTBlkEmailValidacaoItem.gxTpr_Email);
               }
               AV8contadorErros = (short)(AV8contadorErros+1);
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         // 0 clears Errordsc, 1 selects the singular text and 2 or more the plural one, each with
         // the joined list placed at %1.
         if ( AV8contadorErros == 0 )
         {
            AV12SDTBlkEmailValidacao.gxTpr_Errordsc = "";
         }
         else if ( AV8contadorErros == 1 )
         {
            AV12SDTBlkEmailValidacao.gxTpr_Errordsc = StringUtil.Format( "Identificamos el correo \"%1\" como no confiable y este fue agregado en una lista negra. Haga la revisión si el correo es válido y en caso de duda haga contacto con el administrador.", AV11MsgErro, "", "", "", "", "", "", "", "");
         }
         else
         {
            AV12SDTBlkEmailValidacao.gxTpr_Errordsc = StringUtil.Format( "Identificamos los correos \"%1\" como no confiables y estes fueran agregados en una lista negra. Haga la revisión si los correos son válidos y en caso de duda haga contacto con el administrador.", AV11MsgErro, "", "", "", "", "", "", "", "");
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run that built its own context.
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
      /// Resets the working strings, so each execute starts with an empty address list.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTBlkEmailValidacaoItem = new SdtSDTBlkEmailValidacao_Item(context);
         AV9Exception = "";
         AV11MsgErro = "";
      }

      private short AV8contadorErros ;
      private int AV14GXV1 ;
      private bool AV10isEmailBloqueado ;
      private string AV9Exception ;
      private string AV11MsgErro ;
      private SdtSDTBlkEmailValidacao AV12SDTBlkEmailValidacao ;
      private SdtSDTBlkEmailValidacao aP0_SDTBlkEmailValidacao ;
      private SdtSDTBlkEmailValidacao_Item AV13SDTBlkEmailValidacaoItem ;
   }

}
