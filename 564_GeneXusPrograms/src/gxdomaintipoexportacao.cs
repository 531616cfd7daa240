/*
 * Maps the export kind codes 1 to 3 to their labels; the static constructor fills the table once
 * and getDescription only reads it.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Export kind of pelnora076, as its TipoExportacao combo lists it.
   /// </summary>
   public class gxdomaintipoexportacao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipoexportacao()
      {
         domain[(short)1] = "Link";
         domain[(short)2] = "E-mail";
         domain[(short)3] = "Directorio";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // A code with no entry, such as 4, yields an empty string rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
