using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a company branch (EmpSucStatus), as the EmpSucStatus combos list it.
   /// </summary>
   public class gxdomainstatusempresa
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusempresa()
      {
         domain[(short)1] = "Liberada";
         domain[(short)2] = "Bloqueada";
         domain[(short)3] = "Inactiva";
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
