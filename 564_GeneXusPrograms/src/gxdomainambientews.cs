/*
 * Maps web service environment codes 1 to 3 to their names; getDescription returns the name, or an
 * empty string for any other code, such as 0.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Web service environment, as the WsvAmbiente combos list it.
   /// </summary>
   public class gxdomainambientews
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainambientews()
      {
         domain[(short)1] = "Testing";
         domain[(short)2] = "Homologación";
         domain[(short)3] = "Producción";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // The short parameter boxes as a short, so it matches the stored keys.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
