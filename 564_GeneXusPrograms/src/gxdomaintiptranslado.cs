using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Transfer type of a delivery note, as the CFETipTranslado combos list it.
   /// </summary>
   public class gxdomaintiptranslado
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintiptranslado()
      {
         domain[(short)1] = "Venta";
         domain[(short)2] = "Traslados Internos";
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
