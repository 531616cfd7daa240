/*
 * Maps batch state codes 1 to 6 to Spanish descriptions; a static table filled once serves every
 * call to getDescription.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a sending batch, as the LotSituacao combos list it.
   /// </summary>
   public class gxdomainsituacaolote
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainsituacaolote()
      {
         domain[(short)1] = "Recibido";
         domain[(short)2] = "Sobre rechazado";
         domain[(short)3] = "Archivo rechazado";
         domain[(short)4] = "No enviado";
         domain[(short)5] = "Consultado";
         domain[(short)6] = "Enviado";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown code such as 0 or 7 finds no entry and yields an empty string, not null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
