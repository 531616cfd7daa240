using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Payment form of a CFE, as the CFEFmaPagamento combos list it.
   /// </summary>
   public class gxdomainformapagamento
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainformapagamento()
      {
         domain[(short)1] = "Contado";
         domain[(short)2] = "Crédito";
      }

      public static string getDescription( IGxContext context ,
                                           int key )
      {
         // Callers may pass the code as int; the keys are boxed shorts, so it is narrowed first.
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[(short)key] ?? "");
         return value;
      }

   }

}
