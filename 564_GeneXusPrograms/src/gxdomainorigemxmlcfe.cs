using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Form of an imported CFE XML, as pnuc617 tells them apart: EnvioCFE_entreEmpresas or EnvioCFE.
   /// </summary>
   public class gxdomainorigemxmlcfe
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainorigemxmlcfe()
      {
         domain[(short)1] = "Entre Empresas";
         domain[(short)2] = "DGI";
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
