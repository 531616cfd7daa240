using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Professional secrecy indicator of a CFE, as the CFESecretoProfesional combos list it.
   /// </summary>
   public class gxdomainoperacionsecretoprofesional
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainoperacionsecretoprofesional()
      {
         domain["0"] = "No se Aplica";
         domain["1"] = "Operación amparada por el secreto profesional";
         domain["2"] = "Operación de venta por cuenta ajena amparada por el secreto profesional";
         domain["N"] = "Sem Secreto Profesional (Legado)";
         domain["S"] = "Secreto Profesional (Legado)";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

   }

}
