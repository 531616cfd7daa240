/*
 * Maps a short email-type code to a Spanish subject line and an HTML body template for sending a
 * CFE document. execute clears both outputs, runs initialize, and then executePrivate picks the
 * matching pair of literals and calls cleanup. Placeholders such as {{CFESerie}} are returned
 * unfilled. executeSubmit runs the same selection on a new instance queued to the thread pool, and
 * executeUdp returns the body as its result.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
public class pnuc148 : GXProcedure
{
   /// <summary>
   /// Standalone entry point: it creates its own context and loads the data stores, so IsMain is
   /// true and cleanup will close this context's connections.
   /// </summary>
   public pnuc148( )
   {
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores( context);
   }
   IsMain = true;
   context.SetDefaultTheme("Blank");
}

/// <summary>
/// Nested entry point that shares the caller's context; IsMain set to false keeps cleanup from
/// closing connections the caller still uses.
/// </summary>
public pnuc148( IGxContext context )
{
   this.context = context;
   IsMain = false;
}

public void release( )
{
}

public void execute( string aP0_EmlEnvTipo ,
                     out string aP1_AssuntoEmail ,
                     out string aP2_ConteudoEmail )
{
   this.AV8EmlEnvTipo = aP0_EmlEnvTipo;
   // Both outputs are cleared before the selection, so an unrecognized code such as "TXT" yields
   // an empty subject and an empty body.
   this.AV9AssuntoEmail = "" ;
   this.AV10ConteudoEmail = "" ;
   initialize();
   executePrivate();
   aP1_AssuntoEmail=this.AV9AssuntoEmail;
   aP2_ConteudoEmail=this.AV10ConteudoEmail;
}

public string executeUdp( string aP0_EmlEnvTipo ,
                          out string aP1_AssuntoEmail )
{
   // The body out value is written to the private field aP2_ConteudoEmail and is also returned as
   // the method's result.
   execute(aP0_EmlEnvTipo, out aP1_AssuntoEmail, out aP2_ConteudoEmail);
   return AV10ConteudoEmail ;
}

public void executeSubmit( string aP0_EmlEnvTipo ,
                           out string aP1_AssuntoEmail ,
                           out string aP2_ConteudoEmail )
{
   // The queued instance gets its own context, configured from this one through
   // SetSubmitInitialConfig, and is initialized before queueing so its error code starts at 0.
   pnuc148 objpnuc148;
   objpnuc148 = new pnuc148();
   objpnuc148.AV8EmlEnvTipo = aP0_EmlEnvTipo;
   objpnuc148.AV9AssuntoEmail = "" ;
   objpnuc148.AV10ConteudoEmail = "" ;
   objpnuc148.context.SetSubmitInitialConfig(context);
   objpnuc148.initialize();
   // The work runs on a thread-pool thread, and this method returns without waiting for it to
   // finish.
   ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc148);
   aP1_AssuntoEmail=this.AV9AssuntoEmail;
   aP2_ConteudoEmail=this.AV10ConteudoEmail;
}

/// <summary>
/// Thread-pool callback that writes any exception from executePrivate to the event log and then
/// rethrows it.
/// </summary>
void executePrivateCatch( object stateInfo )
{
   try
   {
      ((pnuc148)stateInfo).executePrivate();
   }
   catch ( Exception e )
   {
      GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
      throw e;
   }
}

void executePrivate( )
{
   // The code is compared against each literal in turn, and the first match sets both the subject
   // and the body. The "ACS" branch uses {{NombreArchivo}} and {{CFEIDEmisor}} instead of the CFE
   // type, series and number.
   if ( StringUtil.StrCmp(AV8EmlEnvTipo, "XML") == 0 )
   {
      AV9AssuntoEmail = "CFE Entre Empresas de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto el CFE Entre Empresas del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "PDF") == 0 )
   {
      AV9AssuntoEmail = "Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto la Representación Impresa del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "CXP") == 0 )
   {
      AV9AssuntoEmail = "CFE Entre Empresas y Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto el CFE Entre Empresas y la Representación Impresa del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ACS") == 0 )
   {
      AV9AssuntoEmail = "Acuse de Recibo {{NombreArchivo}}" ;
      AV10ConteudoEmail = "En adjunto el acuse de recibo referente al ID emisor {{CFEIDEmisor}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ACP") == 0 )
   {
      AV9AssuntoEmail = "Aceptación de CFE de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto el XML de aceptación del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ANL") == 0 )
   {
      AV9AssuntoEmail = "Anulación de CFE de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto el XML de anulación del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "REX") == 0 )
   {
      // REX, REP and RXP follow the same wording as XML, PDF and CXP, but their bodies refer to a
      // Recibo Electrónico.
      AV9AssuntoEmail = "CFE Entre Empresas de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto el CFE Entre Empresas del Recibo Electrónico, {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "REP") == 0 )
   {
      AV9AssuntoEmail = "Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto la Representación Impresa del Recibo Electrónico, {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   else if ( StringUtil.StrCmp(AV8EmlEnvTipo, "RXP") == 0 )
   {
      AV9AssuntoEmail = "CFE Entre Empresas y Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
      AV10ConteudoEmail = "En adjunto el CFE Entre Empresas y la Representación Impresa del Recibo Electrónico, {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}";
   }
   // Cleanup runs on every path, including when no code matched.
   cleanup();
}

public override void cleanup( )
{
   CloseOpenCursors();
   // Connections are closed only when this instance created its own context.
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
   // Resetting the error code gives each run a clean status before the selection.
   context.Gx_err = 0;
}

/// <summary>
/// Holds the body result, which execute copies to its out parameter and executeUdp returns.
/// </summary>
private string AV10ConteudoEmail ;
private string AV8EmlEnvTipo ;
private string AV9AssuntoEmail ;
private string aP1_AssuntoEmail ;
private string aP2_ConteudoEmail ;
}

}
