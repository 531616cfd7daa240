/*
 * Maps each licence-history action code to its Spanish description through a static table filled
 * once; getDescription returns the text for a code, or an empty string for any code outside 1 to
 * 10.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Action recorded in the licence history (EmpHistAcao), from what plic017, pmig012 and apupd116
   /// record under each code.
   /// </summary>
   public class gxdomainacaolicenciamiento
   {
      private static Hashtable domain = new Hashtable();

      /// <summary>
      /// Runs once before the first lookup, and each key is cast to short so it equals the boxed
      /// short that getDescription passes in.
      /// </summary>
      static gxdomainacaolicenciamiento()
      {
         domain[(short)1] = "Registro sin licencia";
         domain[(short)2] = "Solicitud de licencia";
         domain[(short)3] = "Cambio de socio";
         domain[(short)4] = "Cambio de modelo comercial y de socio";
         domain[(short)5] = "Cambio de modelo comercial";
         domain[(short)6] = "Inactivación";
         domain[(short)7] = "Liberación";
         domain[(short)8] = "Bloqueo";
         domain[(short)9] = "Actualización de versión";
         domain[(short)10] = "Migración";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
