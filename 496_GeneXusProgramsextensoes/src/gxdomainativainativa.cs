/*
 * Static two-way lookup between the codes "A" and "I" and the texts "Activa" and "Inactiva".
 * getDescription trims a code and returns its text, or an empty string for null or unknown codes.
 * getValues returns the codes sorted. getValue turns a text back into its code through a second
 * table built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs.extensoes {
   public class gxdomainativainativa
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainativainativa ()
      {
         domain["A"] = "Activa" ;
         domain["I"] = "Inactiva" ;
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String value;
         // A null key becomes the empty key and other keys are trimmed, so " A " finds "Activa".
         // An empty or unknown key finds no entry and yields an empty string.
         value = (String)domain[(key == null) ? "" : StringUtil.Trim( key)];
         if ( value == null )
         {
            value = "";
         }
         return value ;
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting gives "A" then "I" no matter how the Hashtable enumerates.
         keys.Sort();
         foreach ( String itemValue in keys)
         {
            value.Add(itemValue);
         }
         return value ;
      }

      private static Hashtable domainMap ;
      /// <summary>
      /// Synchronized locks the type while the reverse table is built, so two first callers cannot
      /// both fill it. An unknown text returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Activa"] = "A" ;
            domainMap["Inactiva"] = "I" ;
         }
         return(String)domainMap[key] ;
      }

   }

}
