using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Commercial model (ModCom): the names apupd104 stores beside each code.
   /// </summary>
   public class gxdomainmodelocomercial
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainmodelocomercial()
      {
         domain["LIC"] = "Licenciamiento";
         domain["TAR"] = "Tarifado";
         domain["TRF"] = "Tarifado Franquicia";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

   }

}
