/*
 * Declares part of the renvivel031 page class, whose only member here overrides IsSpaSupported
 * from GXDataArea to report that the page has no SPA support.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.HttpMultipartClient;
using GeneXus.Http.HttpRequest;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected override bool IsSpaSupported( )
      {
         // The result is a constant, so every call gets false whatever the request or session
         // state.
         return false;
      }
   }
}
