using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SOAP request of an exchange record for the receiver's exchange service, which pint003 posts
   /// to its ws_efactura_intercambio address with the action AWS_EFACTURA_INTERCAMBIO.&lt;operation&gt;:
   /// the operation is the record's type as the exchange names it (gxdomainintercambiotipo: EE SOBRE,
   /// RS RESPUESTASOBRE, RC RESPUESTACFES, AA NOTIFICACIONANULACIONCFE), and the record's XML goes in
   /// Datain/xmlData in the tax office's namespace, as the tax office's services take their XML
   /// (pcfe022) and as pint003 reads the answer's xmlData back.
   /// </summary>
   public class pint004 : GXProcedure
   {
      public pint004( )
      {
         context = new GxContext( ) ;
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pint004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                           out string aP1_XMLEnvio )
      {
         this.AV8SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV9XMLEnvio = "" ;
         initialize();
         ExecutePrivate();
         aP1_XMLEnvio=this.AV9XMLEnvio;
      }

      public string executeUdp( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio )
      {
         execute(aP0_SDTFilaIntercambio, out aP1_XMLEnvio);
         return AV9XMLEnvio ;
      }

      protected override void ExecutePrivate( )
      {
         AV10Operacion = "WS_eFactura_Intercambio." + gxdomainintercambiotipo.getDescription(context, AV8SDTFilaIntercambio.gxTpr_Inttipo);
         AV9XMLEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header/><soapenv:Body><dgi:" + AV10Operacion + "><dgi:Datain><dgi:xmlData><![CDATA[" + AV8SDTFilaIntercambio.gxTpr_Intxml + "]]></dgi:xmlData></dgi:Datain></dgi:" + AV10Operacion + "></soapenv:Body></soapenv:Envelope>";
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
         AV10Operacion = "";
      }

      private string AV9XMLEnvio ;
      private string aP1_XMLEnvio ;
      private string AV10Operacion ;
      private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
   }

}
