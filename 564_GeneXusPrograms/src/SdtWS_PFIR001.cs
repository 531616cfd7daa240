using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the program's own signing service, procedure PFIR001 served as SOAP at
   /// "apfir001.aspx" (the link the web service list builds for the signing row, code 9) under the
   /// location "WS_PFIR001" that the caller sets. The message takes the shape the program's own SOAP
   /// services read and write (aws_emissionpde): the element "PFIR001.Execute" in namespace
   /// "KB_Factura" holding the parameter "Sdtwsfirma" in that namespace, and the answer
   /// "PFIR001.ExecuteResponse" holding the output "Retorno" (or a SOAP-ENV:Fault).
   /// </summary>
   [Serializable]
   public class SdtWS_PFIR001 : GeneXus.Utils.GxUserType
   {
      public SdtWS_PFIR001( )
      {
      }

      public SdtWS_PFIR001( IGxContext context )
      {
         this.context = context;
      }

      public string execute( SdtSDTWsFirma gxTp_SDTWsFirma )
      {
         return GxSoapCall.Call(context, "WS_PFIR001", "apfir001.aspx", "KB_Facturaaction/APFIR001.Execute", "KB_Factura", "PFIR001.Execute", "Sdtwsfirma", gxTp_SDTWsFirma) ;
      }

   }

}
