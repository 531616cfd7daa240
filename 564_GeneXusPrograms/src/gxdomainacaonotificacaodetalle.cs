/*
 * Gives the heading text for each notification group code, 2 to 10, from a static table filled
 * once. The codes and texts match those of gxdomainacaonotificacao, but that is a separate table,
 * so editing one does not change the other.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Heading of each notification group of pnuc023 (codes 20 to 100 use 2 to 10): the same groups as
   /// AcaoNotificacao.
   /// </summary>
   public class gxdomainacaonotificacaodetalle
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainacaonotificacaodetalle()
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

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown code, such as 1 or 11, yields an empty string instead of null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
