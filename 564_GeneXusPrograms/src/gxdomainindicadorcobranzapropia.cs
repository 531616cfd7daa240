/*
 * Holds a single entry, in which code 1 reads "SI". getDescription returns that text for 1 and an
 * empty string for any other code, so 0 or an unset value shows blank.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Own collection indicator, as the CFECobranzaPropia combos list it.
   /// </summary>
   public class gxdomainindicadorcobranzapropia
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainindicadorcobranzapropia()
      {
         domain[(short)1] = "SI";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
