using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of the DGI services (ParStatusDGI), as its combo lists it.
   /// </summary>
   public class gxdomainstatusdgi
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusdgi()
      {
         domain[(short)1] = "Online";
         domain[(short)2] = "Offline";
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
