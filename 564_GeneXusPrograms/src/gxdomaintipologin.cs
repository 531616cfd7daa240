using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Login type of a user, as the CtlUsrTpoLogin combos list it.
   /// </summary>
   public class gxdomaintipologin
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipologin()
      {
         domain[(short)1] = "DorraVia";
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
