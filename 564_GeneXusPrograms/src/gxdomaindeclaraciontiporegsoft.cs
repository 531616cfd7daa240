using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Record type of a declared software solution (hext002), as its TipoRegistro combo lists it.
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
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
