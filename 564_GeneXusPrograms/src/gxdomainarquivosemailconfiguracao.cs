using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Files a company sends by e-mail with its CFE (its EmpEmailArchivos), as the company's
   /// configuration combos (pelnora025, renvivel031) list them: gxdomainarquivosemail without
   /// "Buscar de la configuración", which only a receiver or a receipt can take.
   /// </summary>
   public class gxdomainarquivosemailconfiguracao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainarquivosemailconfiguracao()
      {
         domain[(short)2] = "XML Entre Empresas";
         domain[(short)3] = "XML Entre Empresas y Representación Impresa";
         domain[(short)4] = "No enviar e-mail";
         domain[(short)5] = "Representación Impresa";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         return (string)(domain[key] ?? "");
      }

   }

}
