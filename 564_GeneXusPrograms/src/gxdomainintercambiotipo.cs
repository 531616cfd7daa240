using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Exchange message type (IntTipo), as the exchange log combo lists it.
   /// </summary>
   public class gxdomainintercambiotipo
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainintercambiotipo()
      {
         domain["AA"] = "NOTIFICACIONANULACIONCFE";
         domain["EE"] = "SOBRE";
         domain["RC"] = "RESPUESTACFES";
         domain["RS"] = "RESPUESTASOBRE";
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
