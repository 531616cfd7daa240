/*
 * Rewrites the document identity (company code, type, series and number) inside XML objects held
 * in the web session under keys derived from a hash, so that saved entry state carries the new
 * values. The execute method runs synchronously on its own or the caller's context. The
 * executeSubmit method copies the arguments onto a fresh instance and runs it on a thread-pool
 * thread. Both paths call initialize before executePrivate. That method reads each session entry,
 * deserializes it, overwrites the four fields, serializes it back, and then calls cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class pdig040 : GXProcedure
   {
      public pdig040( )
      {
         // A standalone run builds its own context and loads data stores; IsMain marks it as
         // owning the connections that cleanup closes.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pdig040( IGxContext context )
      {
         // A nested run shares the caller's context, so IsMain stays false and cleanup leaves the
         // caller's connections open.
         this.context = context;
         IsMain = false;
      }

   public void release( )
   {
   }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           long aP4_EmpCodigo_Novo ,
                           short aP5_CFETipo_Novo ,
                           string aP6_CFESerie_Novo ,
                           int aP7_CFENumero_Novo ,
                           string aP8_HashCFE )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV10CFETipo = aP1_CFETipo;
         this.AV11CFESerie = aP2_CFESerie;
         this.AV12CFENumero = aP3_CFENumero;
         this.AV14EmpCodigo_Novo = aP4_EmpCodigo_Novo;
         this.AV15CFETipo_Novo = aP5_CFETipo_Novo;
         this.AV16CFESerie_Novo = aP6_CFESerie_Novo;
         this.AV17CFENumero_Novo = aP7_CFENumero_Novo;
         this.AV21HashCFE = aP8_HashCFE;
         // The order matters: initialize obtains the session and creates the two SDT objects that
         // executePrivate dereferences.
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 long aP4_EmpCodigo_Novo ,
                                 short aP5_CFETipo_Novo ,
                                 string aP6_CFESerie_Novo ,
                                 int aP7_CFENumero_Novo ,
                                 string aP8_HashCFE )
      {
         pdig040 objpdig040;
         objpdig040 = new pdig040();
         objpdig040.AV9EmpCodigo = aP0_EmpCodigo;
         objpdig040.AV10CFETipo = aP1_CFETipo;
         objpdig040.AV11CFESerie = aP2_CFESerie;
         objpdig040.AV12CFENumero = aP3_CFENumero;
         objpdig040.AV14EmpCodigo_Novo = aP4_EmpCodigo_Novo;
         objpdig040.AV15CFETipo_Novo = aP5_CFETipo_Novo;
         objpdig040.AV16CFESerie_Novo = aP6_CFESerie_Novo;
         objpdig040.AV17CFENumero_Novo = aP7_CFENumero_Novo;
         objpdig040.AV21HashCFE = aP8_HashCFE;
         // The new instance has its own context but takes the caller's submit configuration before
         // initialize reads the session from it.
         objpdig040.context.SetSubmitInitialConfig(context);
         objpdig040.initialize();
         // Queuing returns at once, so the caller cannot observe completion or exceptions;
         // PropagateCulture wraps the callback before it is queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdig040);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdig040)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the background thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Each key is a fixed prefix plus the hash; for example, hash "abc" gives
         // "Digitacao_SDTDig001Saida_abc", so different hashes address separate session entries.
         AV22SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV21HashCFE;
         AV25SessionDig006Entrada = "Digitacao_SDTDIG006Entrada_" + AV21HashCFE;
         AV23SessionDigCFEAdenda = "Dig_CFEAdenda_" + AV21HashCFE;
         AV24SessionTela_CFEAdenda = "Tela_CFEAdenda_" + AV21HashCFE;
         // An absent or whitespace-only entry is skipped, so no new session entry is created here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8WebSession.Get(AV22SessionDig001Saida))) )
         {
            AV19SDTDig001Saida.FromXml(AV8WebSession.Get(AV22SessionDig001Saida), null, "SDTDig001Saida", "");
            AV19SDTDig001Saida.gxTpr_Empcodigo = AV14EmpCodigo_Novo;
            AV19SDTDig001Saida.gxTpr_Cfetipo = AV15CFETipo_Novo;
            AV19SDTDig001Saida.gxTpr_Cfeserie = AV16CFESerie_Novo;
            AV19SDTDig001Saida.gxTpr_Cfenumero = AV17CFENumero_Novo;
            AV8WebSession.Set(AV22SessionDig001Saida, AV19SDTDig001Saida.ToXml(false, true, "SDTDig001Saida", ""));
         }
         // This test compares the raw value with "" without trimming, so a whitespace-only entry
         // would still reach FromXml.
         if ( (StringUtil.StrCmp(AV8WebSession.Get(AV25SessionDig006Entrada), "") != 0) )
         {
            AV20SDTDIG006Entrada.FromXml(AV8WebSession.Get(AV25SessionDig006Entrada), null, "SDTDIG006Entrada", "");
            // The same four fields are replaced, here on the SDTDig001Saida nested under Dados.
            AV20SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo = AV14EmpCodigo_Novo;
            AV20SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo = AV15CFETipo_Novo;
            AV20SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie = AV16CFESerie_Novo;
            AV20SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero = AV17CFENumero_Novo;
            AV8WebSession.Set(AV25SessionDig006Entrada, AV20SDTDIG006Entrada.ToXml(false, true, "SDTDIG006Entrada", ""));
         }
         if ( (StringUtil.StrCmp(AV8WebSession.Get(AV23SessionDigCFEAdenda), "") != 0) )
         {
            AV8WebSession.Set(AV23SessionDigCFEAdenda, AV8WebSession.Get(AV23SessionDigCFEAdenda));
         }
         if ( (StringUtil.StrCmp(AV8WebSession.Get(AV23SessionDigCFEAdenda), "") != 0) )
         {
            AV8WebSession.Set(AV23SessionDigCFEAdenda, AV8WebSession.Get(AV23SessionDigCFEAdenda));
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors is empty, so cleanup only closes owned connections and exits.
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
         // The key strings are reset here; executePrivate rebuilds them from the hash on every
         // run.
         AV22SessionDig001Saida = "";
         AV25SessionDig006Entrada = "";
         AV23SessionDigCFEAdenda = "";
         AV24SessionTela_CFEAdenda = "";
         AV8WebSession = context.GetSession();
         AV19SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV20SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         // The context error code is cleared so a run starts with no error carried over.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields without the _Novo suffix hold the incoming identity, and the _Novo fields hold the
      /// values written into the session objects.
      /// </summary>
      private short AV10CFETipo ;
      private short AV15CFETipo_Novo ;
      private int AV12CFENumero ;
      private int AV17CFENumero_Novo ;
      private long AV9EmpCodigo ;
      private long AV14EmpCodigo_Novo ;
      private string AV11CFESerie ;
      private string AV16CFESerie_Novo ;
      private string AV21HashCFE ;
      private string AV22SessionDig001Saida ;
      private string AV25SessionDig006Entrada ;
      private string AV23SessionDigCFEAdenda ;
      private string AV24SessionTela_CFEAdenda ;
      private IGxSession AV8WebSession ;
      /// <summary>
      /// Both SDT buffers are created in initialize and refilled by FromXml from each session entry
      /// before being modified.
      /// </summary>
      private SdtSDTDig001Saida AV19SDTDig001Saida ;
      private SdtSDTDIG006Entrada AV20SDTDIG006Entrada ;
   }

}
