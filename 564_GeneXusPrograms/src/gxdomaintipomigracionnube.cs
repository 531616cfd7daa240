using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Type of a cloud migration, as hmig007's MigTipo combos list it.
   /// </summary>
   public class gxdomaintipomigracionnube
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipomigracionnube()
      {
         domain[(short)1] = "Migrar nueva(s) empresa(s)";
         domain[(short)2] = "Migrar más datos de empresa(s) ya migrada(s)";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         return (string)(domain[key] ?? "");
      }

   }

}
