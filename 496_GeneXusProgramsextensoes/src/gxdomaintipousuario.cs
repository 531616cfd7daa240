/*
 * Two-way lookup between the codes "N", "P" and "A" and the texts "Normal", "Socio" and
 * "Administrador". getDescription trims the code and returns its text, or an empty string for null
 * or unknown codes. getValues returns the sorted codes. getValue maps a name back to a code
 * through a second table built lazily under a lock.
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
   public class gxdomaintipousuario
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaintipousuario ()
      {
         domain["N"] = "Normal" ;
         domain["P"] = "Socio" ;
         domain["A"] = "Administrador" ;
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String value;
         // Trimming lets " P" resolve to "Socio". A null key is looked up as the empty string,
         // matches nothing, and yields an empty string.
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
         // Sorting returns "A", "N", "P" rather than the insertion order N, P, A.
         keys.Sort();
         foreach ( String itemValue in keys)
         {
            value.Add(itemValue);
         }
         return value ;
      }

      private static Hashtable domainMap ;
      /// <summary>
      /// The reverse table is keyed by Normal, Parceiro and Administrador, and lookups are exact,
      /// so any other text returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Normal"] = "N" ;
            domainMap["Parceiro"] = "P" ;
            domainMap["Administrador"] = "A" ;
         }
         return(String)domainMap[key] ;
      }

   }

}
