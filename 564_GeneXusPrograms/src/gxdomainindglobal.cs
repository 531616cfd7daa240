/*
 * Maps reference codes 0 (normal) and 1 (global) to labels that carry the code itself, so 1 gives
 * "1 - Global". getDescription returns an empty string for any other code.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Global reference indicator, as renvivel031's cmbavCferefindglobal combo lists it.
   /// </summary>
   public class gxdomainindglobal
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainindglobal()
      {
         domain[(short)0] = "0 - Normal";
         domain[(short)1] = "1 - Global";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
