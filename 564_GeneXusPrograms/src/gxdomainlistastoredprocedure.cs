using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Stored procedures whose failure is logged: the routine each code stands for in pnuc327, pnuc330
   /// and pnuc535.
   /// </summary>
   public class gxdomainlistastoredprocedure
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainlistastoredprocedure()
      {
         domain[(short)1] = "SP_COUNT_CFE_EMITIDOS";
         domain[(short)2] = "SP_BUSCA_CFE_EMITIDOS";
         domain[(short)3] = "SP_BUSCA_MONTOS_CFE";
         domain[(short)4] = "SP_BUSCA_FECHAS_CFE";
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
