using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Display state of an emission point worked out by pnuc131 (1 free, 2 blocked, 3 no MAC nor IP, 4
   /// stale), named as StatusPDEOrdem names them.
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
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
