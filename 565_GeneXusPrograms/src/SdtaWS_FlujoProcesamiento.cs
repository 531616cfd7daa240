using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the DorraVia Web processing-flow service, procedure WS_FlujoProcesamiento served as
   /// SOAP at "aws_flujoprocesamiento.aspx" under the location "aWS_FlujoProcesamiento" that the
   /// caller (utaltafen) sets. The message takes the shape of the program's other calls to DorraVia
   /// Web (SdtaWS_WebSincronizar): the element "WS_FlujoProcesamiento.Execute" in namespace
   /// "KB_DorraViaUY" (the namespace in which utaltafen checksums the data) holding the parameter
   /// "Sdtentradawsflujoprocesamiento"; the answer's element is the SDTEnvioCFERetorno.
   /// </summary>
   [Serializable]
   public class SdtaWS_FlujoProcesamiento : GeneXus.Utils.GxUserType
   {
      public SdtaWS_FlujoProcesamiento( )
      {
      }

      public SdtaWS_FlujoProcesamiento( IGxContext context )
      {
         this.context = context;
      }

      public SdtSDTEnvioCFERetorno execute( SdtSDTEntradaWSFlujoProcesamiento gxTp_SDTEntradaWSFlujoProcesamiento )
      {
         SdtSDTEnvioCFERetorno retorno = new SdtSDTEnvioCFERetorno(context);
         retorno.FromXml(GxSoapCall.Call(context, "aWS_FlujoProcesamiento", "aws_flujoprocesamiento.aspx", "KB_DorraViaUYaction/AWS_FLUJOPROCESAMIENTO.Execute", "KB_DorraViaUY", "WS_FlujoProcesamiento.Execute", "Sdtentradawsflujoprocesamiento", gxTp_SDTEntradaWSFlujoProcesamiento), null, "Sdtenviocferetorno", "KB_DorraViaUY");
         return retorno ;
      }

   }

}
