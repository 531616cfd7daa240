/*
 * Sets the internal names of fourteen controls for one indexed row of this GXDataArea page. Each
 * name is a fixed prefix joined to the shared string sGXsfl_70_fel_idx, so that index must be set
 * before the call.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pelnora191 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The names are kept in single fields, so a later call with another index overwrites them.
      /// For example, index "0003" makes the first name "vREQGUID_0003".
      /// </summary>
      protected void SubsflControlProps_fel_702( )
      {
         edtavReqguid_Internalname = "vREQGUID_" + sGXsfl_70_fel_idx;

         edtavEmpcodigo_Internalname = "vEMPCODIGO_" + sGXsfl_70_fel_idx;

         cmbavReqtipo_Internalname = "vREQTIPO_" + sGXsfl_70_fel_idx;

         cmbavMetodo_Internalname = "vMETODO_" + sGXsfl_70_fel_idx;

         edtavIdentificador_Internalname = "vIDENTIFICADOR_" + sGXsfl_70_fel_idx;

         edtavReqkbentrada_Internalname = "vREQKBENTRADA_" + sGXsfl_70_fel_idx;

         edtavReqkbsaida_Internalname = "vREQKBSAIDA_" + sGXsfl_70_fel_idx;

         edtavReqdtahraentrada_Internalname = "vREQDTAHRAENTRADA_" + sGXsfl_70_fel_idx;

         edtavReqdtahrasaida_Internalname = "vREQDTAHRASAIDA_" + sGXsfl_70_fel_idx;

         edtavReqtmpprocessamento_Internalname = "vREQTMPPROCESSAMENTO_" + sGXsfl_70_fel_idx;

         edtavReqqtddocumentos_Internalname = "vREQQTDDOCUMENTOS_" + sGXsfl_70_fel_idx;

         edtavReqservidor_Internalname = "vREQSERVIDOR_" + sGXsfl_70_fel_idx;

         // The two download controls follow the same prefix-plus-index pattern as the other
         // fields.
         edtavDownloadxmlentrada_Internalname = "vDOWNLOADXMLENTRADA_" + sGXsfl_70_fel_idx;

         edtavDownloadxmlsaida_Internalname = "vDOWNLOADXMLSAIDA_" + sGXsfl_70_fel_idx;
      }
   }
}
