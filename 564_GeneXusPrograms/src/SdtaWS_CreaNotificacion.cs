using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the DorraVia notification service, procedure WS_CreaNotificacion served as SOAP at
   /// "aws_creanotificacion.aspx" under the location "aWS_CreaNotificacion" that the caller sets. The
   /// message takes the shape the program's own SOAP services read and write (aws_emissionpde): the
   /// element "WS_CreaNotificacion.Execute" in namespace "KB_Factura" holding the parameter
   /// "Sdtcreanotificacion" in that namespace; the answer has no output, only a SOAP-ENV:Fault on
   /// failure.
   /// </summary>
   [Serializable]
   public class SdtaWS_CreaNotificacion : GeneXus.Utils.GxUserType
   {
      public SdtaWS_CreaNotificacion( )
      {
      }

      public SdtaWS_CreaNotificacion( IGxContext context )
      {
         this.context = context;
      }

      public void execute( SdtSDTCreaNotificacion gxTp_SDTCreaNotificacion )
      {
         GxSoapCall.Call(context, "aWS_CreaNotificacion", "aws_creanotificacion.aspx", "KB_Facturaaction/AWS_CREANOTIFICACION.Execute", "KB_Factura", "WS_CreaNotificacion.Execute", "Sdtcreanotificacion", gxTp_SDTCreaNotificacion);
      }

   }

}
