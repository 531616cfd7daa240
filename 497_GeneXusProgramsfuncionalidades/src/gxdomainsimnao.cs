/*
 * Translates the codes S and N to display text and back. getDescription and getValues read a
 * static table filled by the static constructor. getValue uses a separate name-to-code table that
 * it builds on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.funcionalidades
{
   public class gxdomainsimnao
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainsimnao ()
      {
         domain["S"] = "Sí";
         domain["N"] = "No";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // A null key becomes empty and the key is trimmed, so "N " finds No. Unknown keys give an
         // empty string.
         key = (key == null) ? "" : StringUtil.Trim( key);
         string value = ( domain[key] == null ) ? "" : (string)domain[key];
         return value ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorted, N comes before S, whatever the Hashtable order.
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// The lock keeps the lazy build from running twice at once. An unknown name returns null,
      /// and a null key throws ArgumentNullException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Sim"] = "S";
            domainMap["Nao"] = "N";
         }
         return (string)domainMap[key] ;
      }

      private static Hashtable domainMap;
   }
}
