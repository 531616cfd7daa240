using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// HTTP method of an API request (ReqMetodoAPI); pnuc538 maps the request's method name to its
   /// code.
   /// </summary>
   public class gxdomainmetodosapi
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainmetodosapi()
      {
         domain[(short)1] = "GET";
         domain[(short)2] = "POST";
         domain[(short)3] = "PUT";
         domain[(short)4] = "DELETE";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
