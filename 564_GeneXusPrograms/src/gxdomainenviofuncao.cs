using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Send function of the DGI sending task: 1 sends (task type 5), 2 queries what was sent (task
   /// type 11), 0 does both (pcfe064, jalrotix).
   /// </summary>
   public class gxdomainenviofuncao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainenviofuncao()
      {
         domain[(short)0] = "Envío y consulta de los CFE para la DGI";
         domain[(short)1] = "Envío de los CFE pendientes para la DGI";
         domain[(short)2] = "Consulta de CFEs enviados para DGI";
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
