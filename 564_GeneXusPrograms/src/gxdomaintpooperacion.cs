using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Operation type of a CFE, as the CFETpoOperacion combos list it.
   /// </summary>
   public class gxdomaintpooperacion
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintpooperacion()
      {
         domain[(short)1] = "Venta de Producto";
         domain[(short)2] = "Prestación de Servicio";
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
