using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the signing web service (SOAP over HTTP) at the location "SvcFirmaService", which
   /// the caller sets from its web service row (the signing rows point at the base URL
   /// "/FirmaCFE/services"; the service answers at "SvcFirma" under it unless the location names
   /// another resource). Nothing shows this service's message shape, so each operation is sent in
   /// the plainest document/literal form: an element named as the operation, without namespace,
   /// holding one element per parameter, and the operation's result is the text of the first
   /// element of the answer.
   /// </summary>
   [Serializable]
   public class SdtSvcFirmaService : GeneXus.Utils.GxUserType
   {
      public SdtSvcFirmaService( )
      {
      }

      public SdtSvcFirmaService( IGxContext context )
      {
         this.context = context;
      }

      string call( string gxTp_operation ,
                   params object[] gxTp_parameters )
      {
         return GxSoapCall.Call(context, "SvcFirmaService", "SvcFirma", "", "", gxTp_operation, gxTp_parameters) ;
      }

      public string firmarcfe( string gxTp_xmlAuth ,
                               string gxTp_xmlCFE ,
                               string gxTp_xmlIDItem )
      {
         return call("firmarcfe", "xmlAuth", gxTp_xmlAuth, "xmlCFE", gxTp_xmlCFE, "xmlIDItem", gxTp_xmlIDItem) ;
      }

      public string firmaranulacioncfe( string gxTp_xmlAuth ,
                                        string gxTp_xmlCFEAnulado ,
                                        string gxTp_xmlIDItem )
      {
         return call("firmaranulacioncfe", "xmlAuth", gxTp_xmlAuth, "xmlCFEAnulado", gxTp_xmlCFEAnulado, "xmlIDItem", gxTp_xmlIDItem) ;
      }

      public string firmarreportediario( string gxTp_xmlAuth ,
                                         string gxTp_xmlReporteDiario ,
                                         string gxTp_xmlIDItem )
      {
         return call("firmarreportediario", "xmlAuth", gxTp_xmlAuth, "xmlReporteDiario", gxTp_xmlReporteDiario, "xmlIDItem", gxTp_xmlIDItem) ;
      }

      public string firmaracuserecibosobre( string gxTp_xmlAuth ,
                                            string gxTp_xmlAcuseRecibo ,
                                            string gxTp_xmlIDItem )
      {
         return call("firmaracuserecibosobre", "xmlAuth", gxTp_xmlAuth, "xmlAcuseRecibo", gxTp_xmlAcuseRecibo, "xmlIDItem", gxTp_xmlIDItem) ;
      }

      public string firmaracuserecibopartes( string gxTp_xmlAuth ,
                                             string gxTp_xmlAcuseRecibo ,
                                             string gxTp_xmlIDItem )
      {
         return call("firmaracuserecibopartes", "xmlAuth", gxTp_xmlAuth, "xmlAcuseRecibo", gxTp_xmlAcuseRecibo, "xmlIDItem", gxTp_xmlIDItem) ;
      }

      public string construirsoapwss( string gxTp_xmlAuth ,
                                      string gxTp_xmlDataInBody ,
                                      string gxTp_xmlIDItem ,
                                      string gxTp_idBody )
      {
         return call("construirsoapwss", "xmlAuth", gxTp_xmlAuth, "xmlDataInBody", gxTp_xmlDataInBody, "xmlIDItem", gxTp_xmlIDItem, "idBody", gxTp_idBody) ;
      }

   }

}
