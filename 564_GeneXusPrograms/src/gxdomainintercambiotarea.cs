using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Exchange task of pint009; the description is the queue it consumes, the one pint002/pint003
   /// publish to.
   /// </summary>
   public class gxdomainintercambiotarea
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainintercambiotarea()
      {
         domain[(short)1] = "IntercambioDocsEnviados";
         domain[(short)2] = "IntercambioDocsRecibidos";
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
