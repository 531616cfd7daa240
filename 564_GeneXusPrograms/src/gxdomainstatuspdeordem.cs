using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of an emission point in the PDE list, as the StatusPDEOrdem combos list it.
   /// </summary>
   public class gxdomainstatuspdeordem
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatuspdeordem()
      {
         domain[(short)1] = "Online";
         domain[(short)2] = "Offline";
         domain[(short)3] = "Bloqueado";
         domain[(short)4] = "No instalado";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
