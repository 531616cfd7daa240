/*
 * Maps each signing method code, 1 to 5, to a procedure name through a static table that is filled
 * once and read by getDescription.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Method of the signing service pfir005: the procedure each code dispatches to.
   /// </summary>
   public class gxdomainmetodofirma
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainmetodofirma()
      {
         domain[(short)1] = "PCFE021";
         domain[(short)2] = "PCFE022";
         domain[(short)3] = "PDEL001";
         domain[(short)4] = "PDEL002";
         domain[(short)5] = "PDEL009";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // A code outside 1 to 5, such as 0, finds no entry and yields an empty string.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
