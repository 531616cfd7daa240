using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Record type of a software declaration (hext002), as its TipoRegistro combos list it.
   /// </summary>
   public class gxdomaindeclaraciontiporegsoft
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaindeclaraciontiporegsoft()
      {
         domain[(short)1] = "Alta";
         domain[(short)2] = "Baja";
         domain[(short)3] = "Sin Cambios";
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
