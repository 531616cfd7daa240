/*
 * Maps the quote-group codes 1 and 2 to display texts and maps names back to codes. getDescription
 * reads a table that the static constructor fills and gives "" for unknown codes. getValues
 * returns the codes in ascending order. getValue builds a separate name table on its first call.
 * Its names differ from the descriptions, so getValue does not reverse getDescription.
 */
using GeneXus;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.integracionbcu {
   public class gxdomainbcucotizaciongrupo
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainbcucotizaciongrupo()
      {
         domain[(short)1] = "Mercado Internacional";
         domain[(short)2] = "Cotizaciones Locales";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();

         // Keys are copied and sorted because Hashtable order is unspecified, so callers always
         // get 1 then 2.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();

         foreach (short key in keys)
         {
            value.Add(key);
         }

         return value;
      }

      private static Hashtable domainMap = null;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Internacionales"] = (short)(1);
            domainMap["Interbancarias"] = (short)(2);
         }
         // A name that is not in the table unboxes null and throws instead of returning a code.
         return (short)(domainMap[key]);
      }

   }

}
