/*
 * Maps four fixed OAuth 2.0 token endpoint URLs to descriptions and to short names. Callers can
 * use it to list the URLs, describe one URL, or turn a name into its URL. The static constructor
 * fills the URL-to-description table once. The name-to-URL table is built on the first getValue
 * call, under a type-wide lock. The two tables take different keys: getDescription expects a URL,
 * while getValue expects a name such as Google.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Collections;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Links;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Runtime.CompilerServices;
namespace GeneXus.Core.genexus.oauth.v2
{
   public class gxdomainaccesstokenprovider
   {
      /// <summary>
      /// Runs once before first use. The domain table already exists by then, because static field
      /// initializers run before the static constructor body.
      /// </summary>
      static gxdomainaccesstokenprovider( )
      {
         domain[ "https://oauth2.googleapis.com/token"] = "Refresh access token URL for Google";
         domain[ "https://login.microsoftonline.com/common/oauth2/v2.0/token"] = "Refresh access token URL for MS with tenant common";
         domain[ "https://login.microsoftonline.com/organizations/oauth2/v2.0/token"] = "Refresh access token URL for MS with tenant organizations";
         domain[ "https://login.microsoftonline.com/consumers/oauth2/v2.0/token"] = "Refresh access token URL for MS with tenant consumers";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes empty and surrounding blanks are dropped, so a padded URL still
         // matches. The Hashtable indexer returns null for a missing key, and the next line turns
         // that into an empty string.
         string sTagName = (string)((key==null) ? "" : StringUtil.Trim( (string)(key))) ;
         string sCallerURL = (string)(domain[sTagName]!=null ? domain[sTagName] : "") ;
         return sCallerURL ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcol = new GxSimpleCollection<string>() ;
         ArrayList tempArray = new ArrayList(domain.Keys);
         // Sorting with the ArrayList default comparer makes the result order independent of
         // Hashtable bucket order.
         tempArray.Sort() ;
         foreach (string value in tempArray)
         {
            gxcol.Add(value);
         }
         return gxcol ;
      }

      /// <summary>
      /// On a static method, Synchronized locks on the type, so two concurrent first calls cannot
      /// both build domainMap.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap.Add("Google", "https://oauth2.googleapis.com/token");
            domainMap.Add("Microsoft_common", "https://login.microsoftonline.com/common/oauth2/v2.0/token");
            domainMap.Add("Microsoft_organizations", "https://login.microsoftonline.com/organizations/oauth2/v2.0/token");
            domainMap.Add("Microsoft_consumers", "https://login.microsoftonline.com/consumers/oauth2/v2.0/token");
         }
         // An unknown name returns null rather than an empty string. Unlike getDescription, the
         // key is not trimmed, and the match is case-sensitive.
         return (String)(domainMap[key]) ;
      }

      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
   }

}
