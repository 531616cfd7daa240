/*
 * Two-way lookup between the short codes 1, 2 and 3 and the texts "Socio", "Empresa" and
 * "Sucursal". getDescription returns the text, or an empty string for any other code. getValues
 * lists the codes in ascending order. getValue reads a second table, filled once under a lock,
 * that maps the exact text back to its code.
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
   public class gxdomainextensionactivapor
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainextensionactivapor ()
      {
         domain[(short)1] = "Socio" ;
         domain[(short)2] = "Empresa" ;
         domain[(short)3] = "Sucursal" ;
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         String value;
         // The boxed short matches the (short) keys stored above. The same number boxed as an int
         // would not find them.
         value = (String)domain[key];
         if ( value == null )
         {
            value = "";
         }
         return value ;
      }

      public static GxSimpleCollection<short> getValues()
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting the boxed shorts yields 1, 2, 3.
         keys.Sort();
         foreach ( short itemValue in keys)
         {
            value.Add(itemValue);
         }
         return value ;
      }

      private static Hashtable domainMap ;
      /// <summary>
      /// The reverse lookup matches text exactly, including case and accents, and the cast unboxes
      /// the stored short.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( String key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Socio"] = (short)1 ;
            domainMap["Empresa"] = (short)2 ;
            domainMap["Sucursal"] = (short)3 ;
         }
         return(short)domainMap[key] ;
      }

   }

}
