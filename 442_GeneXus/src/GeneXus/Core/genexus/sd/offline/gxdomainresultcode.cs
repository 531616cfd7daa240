/*
 * Lookup tables for offline-operation result codes, built like the other domain classes. A static
 * constructor maps codes 0, 1, 2, 3 and 9 to descriptions, and getValue maps short member names to
 * those codes through a table built on first call under the type lock.
 */
using GeneXus.Application;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.sd.offline
{
   public class gxdomainresultcode
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainresultcode ()
      {
         domain[(short)0] = "Success";
         domain[(short)1] = "Application is not Offline";
         domain[(short)2] = "Incorrect path / Backup file not found";
         domain[(short)3] = "Database structure does not match";
         // Codes 4 to 8 have no entry, so getDescription(5) returns an empty string and getValues
         // yields 0, 1, 2, 3, 9.
         domain[(short)9] = "Internal error";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(short key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Success"] = (short)(0);
            domainMap["AppNotOffline"] = (short)(1);
            domainMap["IncorrectPath"] = (short)(2);
            domainMap["DatabaseStructure"] = (short)(3);
            domainMap["InternalError"] = (short)(9);
         }
         // Names such as "IncorrectPath" differ from the descriptions. An unknown name unboxes
         // null and throws NullReferenceException.
         return (short) domainMap[key] ;
      }

   }

}
