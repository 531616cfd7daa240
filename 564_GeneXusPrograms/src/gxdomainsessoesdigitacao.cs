/*
 * Lists the fourteen session-name prefixes of CFE typing as a set, each string stored as both its
 * own key and its value. getValues returns them sorted, so a caller can walk all of them in one
 * loop.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Web session name prefixes of a CFE being typed; pdig048 removes prefix + document hash for
   /// each.
   /// </summary>
   public class gxdomainsessoesdigitacao
   {
      /// <summary>
      /// Only the keys are read. Adding an existing prefix again just overwrites its entry, so the
      /// set keeps a single copy of each.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      static gxdomainsessoesdigitacao()
      {
         // Keys are case-sensitive: prefixes spelled with Dig and with DIG both appear, and
         // Hashtable treats strings that differ only in case as different keys.
         domain["Digitacao_SDTDig001Saida_"] = "Digitacao_SDTDig001Saida_";
         domain["Digitacao_SDTDIG006Entrada_"] = "Digitacao_SDTDIG006Entrada_";
         domain["Digitacao_SDTDIG008Saida_"] = "Digitacao_SDTDIG008Saida_";
         domain["Digitacao_SDTDIG015Saida_"] = "Digitacao_SDTDIG015Saida_";
         domain["Digitacao_SDTDIGAdic_"] = "Digitacao_SDTDIGAdic_";
         domain["Digitacao_SDTDIGDesc_"] = "Digitacao_SDTDIGDesc_";
         domain["Digitacao_SDTDIGItemCodigos_"] = "Digitacao_SDTDIGItemCodigos_";
         domain["Digitacao_SDTDIGItemRetPerc_"] = "Digitacao_SDTDIGItemRetPerc_";
         domain["Digitacao_SDTDIGItemSubAdic_"] = "Digitacao_SDTDIGItemSubAdic_";
         domain["Digitacao_SDTDIGRetPerc_"] = "Digitacao_SDTDIGRetPerc_";
         domain["Digitacao_SDTDIGSubDescItem_"] = "Digitacao_SDTDIGSubDescItem_";
         domain["Digitacao_SDTDIGSubTotais_"] = "Digitacao_SDTDIGSubTotais_";
         domain["Dig_CFEAdenda_"] = "Dig_CFEAdenda_";
         domain["Dig_CFEInfAdicional_"] = "Dig_CFEInfAdicional_";
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         // ArrayList.Sort uses Comparer.Default, which compares strings under the current culture,
         // so the order of the returned list can differ between cultures.
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
