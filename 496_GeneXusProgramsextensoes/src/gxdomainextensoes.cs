/*
 * Two-way lookup between the short codes 1 and 2 and the display texts "DorraVia Mail" and
 * "Declaración de Proveedores". getDescription returns the text, or an empty string for other
 * codes. getValues lists 1 then 2. getValue converts a name back into its code through a separate
 * table built on first call.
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
   public class gxdomainextensoes
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainextensoes ()
      {
         domain[(short)1] = "DorraVia Mail" ;
         domain[(short)2] = "Declaración de Proveedores" ;
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         String value;
         // Looks up the boxed short key. An absent code gives null here, and the check below turns
         // that into an empty string.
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
         keys.Sort();
         foreach ( short itemValue in keys)
         {
            value.Add(itemValue);
         }
         return value ;
      }

      private static Hashtable domainMap ;
      /// <summary>
      /// The reverse table is keyed by the compact names DorraViaMail and DeclaracionProveedores,
      /// not by the display texts getDescription returns. Callers must therefore pass those names.
      /// The table is built once under the type lock.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( String key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["DorraViaMail"] = (short)1 ;
            domainMap["DeclaracionProveedores"] = (short)2 ;
         }
         return(short)domainMap[key] ;
      }

   }

}
