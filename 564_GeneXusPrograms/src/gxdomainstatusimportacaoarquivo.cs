using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Outcome of an imported file in pnuc174; 3 (every document imported) is the one callers
   /// describe.
   /// </summary>
   public class gxdomainstatusimportacaoarquivo
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusimportacaoarquivo()
      {
         domain[(short)3] = "Importado";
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
