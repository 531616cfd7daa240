/*
 * Maps codes 1 to 5, for the files sent by e-mail with a CFE, to their descriptions: code 1 takes
 * the setting from the configuration and code 4 sends no e-mail. getDescription returns an empty
 * string for any other code.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Files sent by e-mail with a CFE, as the CFEEmlArchivos combos list them.
   /// </summary>
   public class gxdomainarquivosemail
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainarquivosemail()
      {
         domain[(short)1] = "Buscar de la configuración del DorraVia";
         domain[(short)2] = "XML Entre Empresas";
         domain[(short)3] = "XML Entre Empresas y Representación Impresa";
         domain[(short)4] = "No enviar e-mail";
         domain[(short)5] = "Representación Impresa";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
