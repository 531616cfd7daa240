/*
 * Maps each indicator number to its label, in a table filled once by the static constructor and
 * read only through getDescription, whose context argument is not read.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Billing indicator of an additional discount or surcharge, as renvivel031's cmbavCfedescadiindfaturacao combo lists it.
   /// </summary>
   public class gxdomaintpfaturacaodr
   {
      /// <summary>
      /// Keys are boxed shorts, matching the short parameter of getDescription.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      static gxdomaintpfaturacaodr()
      {
         // Numbers 1 to 7 and 10 to 17 are defined, but 8 and 9 are absent. So 8 returns empty,
         // while 10 returns Exportación y asimiladas.
         domain[(short)1] = "Exento de IVA";
         domain[(short)2] = "Gravado a Tasa Mínima";
         domain[(short)3] = "Gravado a Tasa Básica";
         domain[(short)4] = "Gravado a Otra Tasa/IVA sobre fictos";
         domain[(short)5] = "Entrega Gratuita";
         domain[(short)6] = "Producto o servicio no facturable";
         domain[(short)7] = "Producto o servicio no facturable negativo";
         domain[(short)10] = "Exportación y asimiladas";
         domain[(short)11] = "Impuesto percibido";
         domain[(short)12] = "IVA en suspenso";
         domain[(short)13] = "Artículo vendido por un no contribuyente";
         domain[(short)14] = "Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES";
         domain[(short)15] = "Artículo vendido por un contribuyente IMEBA";
         domain[(short)16] = "Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES.";
         domain[(short)17] = "Se trata de compra de moneda extranjera para su reventa y la contrapartida es en moneda local";
      }

      /// <summary>
      /// The key is used exactly as given; for example, 3 gives Gravado a Tasa Básica.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
