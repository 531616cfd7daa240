using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Display state of an emission point as pnuc131 gives it (1 active, 2 blocked, 3 alert, 4
   /// offline); its descriptions are those of StatusPDEOrdem, which quarilin pairs with each
   /// state (1 with order 1, 4 with 2, 2 with 3, 3 with 4).
   /// </summary>
   public class gxdomainstatuspdeexibicao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatuspdeexibicao()
      {
         domain[(short)1] = "Online";
         domain[(short)2] = "Bloqueado";
         domain[(short)3] = "No instalado";
         domain[(short)4] = "Offline";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
