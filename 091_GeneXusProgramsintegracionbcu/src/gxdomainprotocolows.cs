/*
 * Maps protocol codes 0 and 1 to "HTTP" and "HTTPS" and maps those same names back to their codes.
 * Here getValue does reverse getDescription. getValues returns the codes in ascending order.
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
   public class gxdomainprotocolows
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainprotocolows()
      {
         domain[(short)0] = "HTTP";
         domain[(short)1] = "HTTPS";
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

         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();

         foreach (short key in keys)
         {
            value.Add(key);
         }

         return value;
      }

      private static Hashtable domainMap = null;
      /// <summary>
      /// The method is synchronized, so only one caller at a time can check and build the lazy name
      /// table.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["HTTP"] = (short)(0);
            domainMap["HTTPS"] = (short)(1);
         }
         // Names are matched exactly and case-sensitively, so "https" is not found, and unboxing
         // the missing entry throws.
         return (short)(domainMap[key]);
      }

   }

}
