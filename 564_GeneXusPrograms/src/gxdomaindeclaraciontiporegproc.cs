using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Record type of a provider declaration (hext003), as its TipoRegistro combo lists it.
   /// </summary>
   public class gxdomaindeclaraciontiporegproc
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaindeclaraciontiporegproc()
      {
         domain[(short)1] = "Alta";
         domain[(short)2] = "Baja";
         domain[(short)99] = "Sin Cambios";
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
