/*
 * Holds a single code, 1, with its description; getDescription reads it from a static table filled
 * once.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Third-party payment indicator, as the CFEPagoCuentaTerceros combos list it.
   /// </summary>
   public class gxdomainpagocuentaterceros
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainpagocuentaterceros()
      {
         domain[(short)1] = "Pagos por cuenta de terceros";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // Any other code, including 0, finds no entry and yields an empty string rather than
         // null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
