/*
 * Maps the two foreign currency purchase codes to their descriptions: 1 for resale and 2 for
 * resale on another's account. getDescription returns an empty string for any other code,
 * including 0.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Foreign currency purchase indicator, as the CFEIndCompraME combos list it.
   /// </summary>
   public class gxdomainindcomprame
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainindcomprame()
      {
         domain[(short)1] = "Compra M/E para su reventa";
         domain[(short)2] = "Compra M/E para su reventa Cuenta Ajena";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
