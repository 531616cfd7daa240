using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a received CFE (EntEstado), as the EntEstado combos list it.
   /// </summary>
   public class gxdomainstatuscferecebido
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatuscferecebido()
      {
         domain[(short)1] = "Pendente Consulta DGI";
         domain[(short)5] = "Autorizado";
         domain[(short)6] = "Anulado";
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
