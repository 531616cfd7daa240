using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// OAuth provider of a mail account: 2 Google, the others Microsoft (pnuc532, nuc561).
   /// </summary>
   public class gxdomaintpprovedoroauth
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintpprovedoroauth()
      {
         domain[(short)1] = "Microsoft";
         domain[(short)2] = "Google";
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
