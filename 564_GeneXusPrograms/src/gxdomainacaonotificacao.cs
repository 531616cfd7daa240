/*
 * Maps notification kind codes 2 to 10 to their descriptions. getDescription looks up one code,
 * and getValues lists every code in ascending order, so callers can list each code and label it
 * through getDescription.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Domain AcaoNotificacao: the kind of a notification (the master page's notification list, the
   /// logs of pcfe120). Codes 2 to 10, as the notification screens list them.
   /// </summary>
   public class gxdomainacaonotificacao
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainacaonotificacao ()
      {
         domain[(short)2] = "CFE Rechazado";
         domain[(short)3] = "Secuencias de CAE";
         domain[(short)4] = "Certificado Digital";
         domain[(short)5] = "Licenciamiento";
         domain[(short)6] = "Reporte Diario";
         domain[(short)7] = "Comunicación Entre Empresas";
         domain[(short)8] = "CFE Recibido";
         domain[(short)9] = "Sincronización con el Modulo Web";
         domain[(short)10] = "Sincronización con el PDE";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // A missing key reads as null and becomes an empty string, so code 1 or 11 yields "".
         string value = ( domain[key] == null ) ? "" : (string)domain[key];
         return value ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Hashtable key order is unspecified, so the boxed shorts are sorted to give 2, 3, … 10
         // on every call.
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

   }

}
