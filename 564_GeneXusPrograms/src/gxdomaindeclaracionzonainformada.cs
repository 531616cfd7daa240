using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Zone reported by a suppliers' declaration (hext002), as its DecZonaInformada combo lists it.
   /// </summary>
   public class gxdomaindeclaracionzonainformada
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaindeclaracionzonainformada()
      {
         domain[(short)1] = "Detalle de soluciones y procesos";
         domain[(short)2] = "Detalle de clientes";
         domain[(short)3] = "Informe Completo";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
