using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// How the company sends its CFE to the DGI (EmpFormaEnvio): S synchronous, A asynchronous
   /// (pnuc380).
   /// </summary>
   public class gxdomainformaenvio
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainformaenvio()
      {
         domain["S"] = "Sincrónico";
         domain["A"] = "Asincrónico";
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
