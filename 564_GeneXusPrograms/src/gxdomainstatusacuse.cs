/*
 * Maps acknowledgement codes 1 to 13 to descriptions and lists those codes in order; both methods
 * read one static table the constructor fills before first use. Codes 5 and 7 to 10 describe XML
 * that was not sent, for different reasons, and codes 11 to 13 the channel it was sent by.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Acknowledgement state of an issued CFE (CFEStatusAcuse), with the texts renvivel002 shows for
   /// each code.
   /// </summary>
   public class gxdomainstatusacuse
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusacuse()
      {
         domain[(short)1] = "XML Entre Empresas enviado";
         domain[(short)2] = "CFE Recibido por el Receptor";
         domain[(short)3] = "CFE Confirmado por el Receptor";
         domain[(short)4] = "Rechazado por el receptor";
         domain[(short)5] = "XML Entre Empresas no enviado, pero, hay correo informado.";
         domain[(short)6] = "CFE Observado pelo receptor";
         domain[(short)7] = "XML Entre Empresas no enviado por que no hay correo informado.";
         domain[(short)8] = "XML Entre Empresas no enviado porque no hay correo ni URL informados.";
         domain[(short)9] = "XML Entre Empresas no enviado, pero, hay URL informada.";
         domain[(short)10] = "XML Entre Empresas no enviado, pero, hay correo y URL informados.";
         domain[(short)11] = "XML Entre Empresas enviado por correo.";
         domain[(short)12] = "XML Entre Empresas enviado por web service.";
         domain[(short)13] = "XML Entre Empresas enviado por correo y web service.";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown code such as 0 or 14 yields an empty string rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         // Every key is a boxed short; a key of another numeric type would make this comparison
         // throw.
         keys.Sort();
         foreach (short key in keys)
         {
            // Yields 1 through 13, so a code added to the table also appears in the returned list.
            value.Add(key);
         }
         return value;
      }

   }

}
