/*
 * Decides whether sending is switched on for the entity identified by a RUC. ExecutePrivate asks
 * interfacebd.gxep_buscadadosentidade for that entity's data, passing the constant 1L and the RUC.
 * It gets back a JSON string and an extension-active flag. The result is true only when the flag
 * is set, the JSON is not blank, and the parsed SdtSDTParametrosDorraViaMailPopUp has Isenvio set.
 * In every other case it stays false. initialize must run before ExecutePrivate, because it
 * creates the object the JSON is parsed into.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
   public class pnuc623 : GXProcedure
   {
      protected string AV8RUC ;
      private string GXt_char1 ;
      protected bool AV21isEnvioActivo ;
      protected bool AV15isExtensionActiva ;
      protected string AV10JSON ;
      protected string AV13Exception ;
      protected SdtSDTParametrosDorraViaMailPopUp AV14SDTParametrosDorraViaMail ;
      /// <summary>
      /// Serves only as the out target when executeUdp calls execute.
      /// </summary>
      protected bool aP1_isEnvioActivo ;
      public pnuc623( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc623( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_RUC ,
                           out bool aP1_isEnvioActivo )
      {
         this.AV8RUC = aP0_RUC;
         this.AV21isEnvioActivo = false ;
         initialize();
         ExecutePrivate();
         aP1_isEnvioActivo=this.AV21isEnvioActivo;
      }

      /// <summary>
      /// Returns the same value that execute writes to its out parameter.
      /// </summary>
      public bool executeUdp( string aP0_RUC )
      {
         execute(aP0_RUC, out aP1_isEnvioActivo);
         return AV21isEnvioActivo ;
      }

      /// <summary>
      /// Unlike execute, this path does not call initialize itself before running.
      /// </summary>
      public void executeSubmit( string aP0_RUC ,
                                 out bool aP1_isEnvioActivo )
      {
         this.AV8RUC = aP0_RUC;
         this.AV21isEnvioActivo = false ;
         SubmitImpl();
         aP1_isEnvioActivo=this.AV21isEnvioActivo;
      }

      protected override void ExecutePrivate( )
      {
         // Starting from false means any skipped branch below yields false.
         AV21isEnvioActivo = false;
         GXt_char1 = "";
         // Only the returned flag and JSON influence the result here.
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  1L,  AV8RUC, out  AV10JSON, out  AV15isExtensionActiva, out  GXt_char1, out  AV13Exception);
         if ( AV15isExtensionActiva )
         {
            // Whitespace-only JSON counts as empty: "   " trims to "", so nothing is parsed and
            // the result stays false.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10JSON)) )
            {
               // Parses into the instance created in initialize; a null reference here would mean
               // initialize was skipped.
               AV14SDTParametrosDorraViaMail.FromJSonString(AV10JSON, null);
               if ( AV14SDTParametrosDorraViaMail.gxTpr_Isenvio )
               {
                  AV21isEnvioActivo = true;
               }
            }
         }
         // Cleanup runs inside ExecutePrivate, so execute copies the flag from the field after
         // cleanup has finished.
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
         AV10JSON = "";
         GXt_char1 = "";
         AV13Exception = "";
         AV14SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
      }

   }

}
