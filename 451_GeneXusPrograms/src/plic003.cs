/*
 * Builds a SOAP envelope as a string from a license request object. The envelope carries the
 * product id, partner, person, machine and one LicenseItem element for each license item, with
 * every text value trimmed and XML-escaped. The caller receives the text through execute's out
 * parameter or executeUdp's return value, and no database call is made here. executeSubmit queues
 * the same work on a new instance of the procedure on a thread-pool thread.
 */
using System;
using System.Security;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class plic003 : GXProcedure
{
   /// <summary>
   /// Standalone constructor: creates its own context and data stores, and IsMain makes cleanup
   /// close the connections.
   /// </summary>
   public plic003( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Constructor for calls from another procedure: shares the caller's context, and IsMain false
   /// leaves the connections open at cleanup.
   /// </summary>
   public plic003( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Stores the input and resets the output to empty before the build; initialize runs before
   /// executePrivate and resets the error code.
   /// </summary>
   public void execute( SdtPRD004SolicitaLicenca aP0_PRD004SolicitaLicenca ,
                        out string aP1_Xml )
   {
      this.AV8PRD004SolicitaLicenca = aP0_PRD004SolicitaLicenca;
      this.AV9Xml = "" ;
      initialize();
      executePrivate();
      aP1_Xml=this.AV9Xml;
   }

   /// <summary>
   /// Returns the XML instead of using an out parameter; the out value also ends up in the private
   /// field aP1_Xml.
   /// </summary>
   public string executeUdp( SdtPRD004SolicitaLicenca aP0_PRD004SolicitaLicenca )
   {
      execute(aP0_PRD004SolicitaLicenca, out aP1_Xml);
      return AV9Xml ;
   }

   /// <summary>
   /// The new instance gets its own context and runs on a pool thread. aP1_Xml is read from this
   /// instance right after queuing, so it holds this.AV9Xml and not the envelope built by the
   /// queued copy.
   /// </summary>
   public void executeSubmit( SdtPRD004SolicitaLicenca aP0_PRD004SolicitaLicenca ,
                              out string aP1_Xml )
   {
      plic003 objplic003;
      objplic003 = new plic003();
      objplic003.AV8PRD004SolicitaLicenca = aP0_PRD004SolicitaLicenca;
      objplic003.AV9Xml = "" ;
      objplic003.context.SetSubmitInitialConfig(context);
      objplic003.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objplic003);
      aP1_Xml=this.AV9Xml;
   }

   /// <summary>
   /// Logs any exception from the background run to the event log and then rethrows it on the pool
   /// thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((plic003)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Upgrades for Vers\u00e3o 1.25.0.0 -",e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      AV9Xml = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:jalnodex=\"JALNODEX-SGN\">";
      AV9Xml += "<soapenv:Header/>";
      AV9Xml += "<soapenv:Body>";
      AV9Xml += "<jalnodex:PRD006.Execute>";
      AV9Xml += "<jalnodex:Solicitacao>";
      // ProductId is formatted as a number of width 4 with no decimals and then trimmed, so 7
      // becomes "   7" and then "7".
      AV9Xml += "<jalnodex:ProductId>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8PRD004SolicitaLicenca.gxTpr_Productid), 4, 0)) + "</jalnodex:ProductId>";
      // SecurityElement.Escape replaces <, >, &, " and ' with entities, so the text values cannot
      // break the XML structure.
      AV9Xml += "<jalnodex:PartnerId>" + SecurityElement.Escape( StringUtil.Trim( AV8PRD004SolicitaLicenca.gxTpr_Partnerid)) + "</jalnodex:PartnerId>";
      AV9Xml += "<jalnodex:PersonName>" + SecurityElement.Escape( StringUtil.Trim( AV8PRD004SolicitaLicenca.gxTpr_Personname)) + "</jalnodex:PersonName>";
      AV9Xml += "<jalnodex:PersonEmail>" + SecurityElement.Escape( StringUtil.Trim( AV8PRD004SolicitaLicenca.gxTpr_Personemail)) + "</jalnodex:PersonEmail>";
      AV9Xml += "<jalnodex:MachineName>" + SecurityElement.Escape( StringUtil.Trim( AV8PRD004SolicitaLicenca.gxTpr_Machinename)) + "</jalnodex:MachineName>";
      AV9Xml += "<jalnodex:License>";
      // With no items an empty LicenseItem element is still written, so License always holds at
      // least one child element.
      if ( AV8PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Count == 0 )
      {
         AV9Xml += "<jalnodex:LicenseItem></jalnodex:LicenseItem>";
      }
      else
      {
         // The collection is walked with a 1-based index that runs from 1 to Count inclusive.
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV8PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Count )
         {
            AV10Licenca = ((SdtPRD004SolicitaLicenca_LicenseItem)AV8PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Item(AV13GXV1));
            AV9Xml += "<jalnodex:LicenseItem>";
            AV9Xml += "<jalnodex:CustomerId>" + SecurityElement.Escape( StringUtil.Trim( AV10Licenca.gxTpr_Customerid)) + "</jalnodex:CustomerId>";
            AV9Xml += "<jalnodex:CustomerName>" + SecurityElement.Escape( StringUtil.Trim( AV10Licenca.gxTpr_Customername)) + "</jalnodex:CustomerName>";
            AV9Xml += "<jalnodex:CustomerCNPJ>" + SecurityElement.Escape( StringUtil.Trim( AV10Licenca.gxTpr_Customercnpj)) + "</jalnodex:CustomerCNPJ>";
            AV9Xml += "<jalnodex:LicenseQtd>" + SecurityElement.Escape( StringUtil.Trim( AV10Licenca.gxTpr_Licenseqtd)) + "</jalnodex:LicenseQtd>";
            AV9Xml += "<jalnodex:LicenseType>" + SecurityElement.Escape( StringUtil.Trim( AV10Licenca.gxTpr_Licensetype)) + "</jalnodex:LicenseType>";
            AV9Xml += "<jalnodex:LicenseKey>" + SecurityElement.Escape( StringUtil.Trim( AV10Licenca.gxTpr_Licensekey)) + "</jalnodex:LicenseKey>";
            AV9Xml += "</jalnodex:LicenseItem>";
            AV13GXV1 = (int)(AV13GXV1+1);
         }
      }
      AV9Xml += "</jalnodex:License>";
      AV9Xml += "</jalnodex:Solicitacao>";
      AV9Xml += "</jalnodex:PRD006.Execute>";
      AV9Xml += "</soapenv:Body>";
      AV9Xml += "</soapenv:Envelope>";
      // cleanup closes the connections only for a standalone run and then calls exitApplication.
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV10Licenca = new SdtPRD004SolicitaLicenca_LicenseItem(context);
      context.Gx_err = 0;
   }

   private int AV13GXV1 ;
   private string AV9Xml ;
   private string aP1_Xml ;
   private SdtPRD004SolicitaLicenca AV8PRD004SolicitaLicenca ;
   private SdtPRD004SolicitaLicenca_LicenseItem AV10Licenca ;
}

}
