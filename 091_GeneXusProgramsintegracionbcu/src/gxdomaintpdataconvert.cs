/*
 * Lists the date-conversion kinds 1 to 5 with their descriptions and maps short names back to
 * those codes. The description table is filled once in the static constructor. The name table is
 * built on the first getValue call under a lock. The formatter in this document acts only on kinds
 * 1 and 2. Passing it 3, 4 or 5 gives an empty string.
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
   public class gxdomaintpdataconvert
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintpdataconvert()
      {
         domain[(short)1] = "Data Para Formato DGI";
         domain[(short)2] = "Data Hora Para Formato DGI";
         domain[(short)3] = "Data Retornado DGI";
         domain[(short)4] = "Data Hora Retornado DGI";
         domain[(short)5] = "Deloitte para DataHora";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // A code outside 1 to 5, such as 0, yields an empty description rather than an error.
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
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Data"] = (short)(1);
            domainMap["DataHora"] = (short)(2);
            domainMap["DataDGI"] = (short)(3);
            domainMap["DGIparaDataHora"] = (short)(4);
            domainMap["DeloitteparaDataHora"] = (short)(5);
         }
         // An unknown name such as "Hora" unboxes null and throws, so callers must pass one of the
         // five names listed.
         return (short)(domainMap[key]);
      }

   }

}
