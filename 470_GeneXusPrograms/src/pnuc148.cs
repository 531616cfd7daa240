/*
 * Returns an email subject and body template for a send-type code, with {{...}} placeholders such
 * as {{EmisorRazonSocial}} left unreplaced. Six codes are recognized: XML, PDF, CXP, ACS, ACP and
 * ANL, and any other code leaves both outputs empty. The bodies contain br tags, so they carry
 * HTML line breaks. execute returns both texts through out parameters, while executeUdp returns
 * the body and passes the subject out.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc148 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Creates and owns its context, so IsMain is true and cleanup closes that context's
      /// connections.
      /// </summary>
      public pnuc148( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc148( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }
      /// <summary>
      /// Shares the caller's context, so IsMain is false and the caller's connections stay open
      /// after cleanup.
      /// </summary>
      public pnuc148( IGxContext context ) : base(-1, default(com.genexus.ModelContext))
      {
         this.context = context;
         IsMain = false;
      }
      public pnuc148( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }
      /// <summary>
      /// Both outputs start empty, so the caller receives empty strings when the code matches none
      /// of the handled values.
      /// </summary>
      public void execute( string aP0_EmlEnvTipo ,
                           out string aP1_AssuntoEmail ,
                           out string aP2_ConteudoEmail )
      {
         this.AV8EmlEnvTipo = aP0_EmlEnvTipo;
         this.AV9AssuntoEmail = "" ;
         this.AV10ConteudoEmail = "" ;
         initialize();
         executePrivate();
         aP1_AssuntoEmail=this.AV9AssuntoEmail;
         aP2_ConteudoEmail=this.AV10ConteudoEmail;
      }

      /// <summary>
      /// Note the split: the body is the return value and the subject comes back through the out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_EmlEnvTipo ,
                                out string aP1_AssuntoEmail )
      {
         this.AV8EmlEnvTipo = aP0_EmlEnvTipo;
         this.AV9AssuntoEmail = "" ;
         this.AV10ConteudoEmail = "" ;
         initialize();
         executePrivate();
         aP1_AssuntoEmail=this.AV9AssuntoEmail;
         aP2_ConteudoEmail=this.AV10ConteudoEmail;
         return AV10ConteudoEmail ;
      }

      /// <summary>
      /// Queues a separate instance with its own context on the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EmlEnvTipo ,
                                 out string aP1_AssuntoEmail ,
                                 out string aP2_ConteudoEmail )
      {
         pnuc148 objpnuc148;
         objpnuc148 = new pnuc148();
         objpnuc148.AV8EmlEnvTipo = aP0_EmlEnvTipo;
         objpnuc148.AV9AssuntoEmail = "" ;
         objpnuc148.AV10ConteudoEmail = "" ;
         objpnuc148.context.SetSubmitInitialConfig(context);
         objpnuc148.initialize();
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpnuc148));
         aP1_AssuntoEmail=this.AV9AssuntoEmail;
         aP2_ConteudoEmail=this.AV10ConteudoEmail;
      }

      /// <summary>
      /// This thread-pool callback logs any exception to the event log under a fixed label, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc148)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Only the first matching branch sets the texts. The XML, PDF, CXP, ACP and ANL bodies
         // all expect {{CFETipo}}, {{CFESerie}} and {{CFENumero}} to be supplied.
         if ( StringUtil.StrCmp(AV8EmlEnvTipo, "XML") == 0 )
         {
            AV9AssuntoEmail = "CFE Entre Empresas de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}";
            AV10ConteudoEmail = "En adjunto el CFE Entre Empresas del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
         }
         else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "PDF") == 0 )
         {
            AV9AssuntoEmail = "Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}";
            AV10ConteudoEmail = "En adjunto la Representación Impresa del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
         }
         else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "CXP") == 0 )
         {
            // CXP joins the XML and PDF wording, naming both attachments in the subject and body.
            AV9AssuntoEmail = "CFE Entre Empresas y Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}";
            AV10ConteudoEmail = "En adjunto el CFE Entre Empresas y la Representación Impresa del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
         }
         else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ACS") == 0 )
         {
            // ACS is the only branch that uses {{NombreArchivo}} and {{CFEIDEmisor}} instead of
            // the CFE type, series and number placeholders. Whatever fills the template therefore
            // needs different values for this code.
            AV9AssuntoEmail = "Acuse de Recibo {{NombreArchivo}}";
            AV10ConteudoEmail = "En adjunto el acuse de recibo referente al ID emisor {{CFEIDEmisor}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
         }
         else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ACP") == 0 )
         {
            AV9AssuntoEmail = "Aceptación de CFE de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}";
            AV10ConteudoEmail = "En adjunto el XML de aceptación del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
         }
         else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ANL") == 0 )
         {
            AV9AssuntoEmail = "Anulación de CFE de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}";
            AV10ConteudoEmail = "En adjunto el XML de anulación del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
         }
         // cleanup runs even when no branch matched.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes connections only for an owned context (IsMain), then exits the procedure.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private string aP2_ConteudoEmail ;
      private string aP1_AssuntoEmail ;
      private string AV10ConteudoEmail ;
      /// <summary>
      /// Send-type code that selects the template and is compared against the six literals in
      /// executePrivate.
      /// </summary>
      private string AV8EmlEnvTipo ;
      private string AV9AssuntoEmail ;
   }

}
