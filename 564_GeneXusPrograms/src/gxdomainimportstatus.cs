using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Import state of a DorraVia Mail message, as the ImportStatus combos list it.
   /// </summary>
   public class gxdomainimportstatus
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainimportstatus()
      {
         domain[(short)1] = "Pendiente";
         domain[(short)2] = "Importado";
         domain[(short)3] = "No importado";
         domain[(short)4] = "Error de importación";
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
