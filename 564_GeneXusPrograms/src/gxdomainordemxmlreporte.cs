/*
 * Maps each summary block number of the daily report XML to its element name, in a table filled
 * once and only read afterwards. getValues returns every number in ascending order, and
 * getDescription turns a number into its element name. A caller that walks getValues and asks
 * getDescription for each number therefore gets the element names in block order, from 1
 * (Rsmn_Tck) to 42 (Rsmn_Bol_Cont_Nota_Debito).
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Summary blocks of the daily report XML in their order; the description is the element name
   /// (ResXmlOrden combo).
   /// </summary>
   public class gxdomainordemxmlreporte
   {
      /// <summary>
      /// Keys are boxed shorts, so a lookup only matches when the key passed is itself a short. The
      /// table is written only in the static constructor.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      /// <summary>
      /// Runs once, before the first call to either method, so both methods always see all 42
      /// entries.
      /// </summary>
      static gxdomainordemxmlreporte()
      {
         // The numbers run 1 to 42 without gaps. Renumbering an entry moves that block within the
         // ascending order getValues yields; for example, swapping 31 and 35 would put Rsmn_Resg
         // before Rsmn_Rem.
         domain[(short)1] = "Rsmn_Tck";
         domain[(short)2] = "Rsmn_Tck_Nota_Credito";
         domain[(short)3] = "Rsmn_Tck_Nota_Debito";
         domain[(short)4] = "Rsmn_Tck_Cont";
         domain[(short)5] = "Rsmn_Tck_Cont_Nota_Credito";
         domain[(short)6] = "Rsmn_Tck_Cont_Nota_Debito";
         domain[(short)7] = "Rsmn_Tck_CtaAj";
         domain[(short)8] = "Rsmn_Tck_Nota_Credito_CtaAj";
         domain[(short)9] = "Rsmn_Tck_Nota_Debito_CtaAj";
         domain[(short)10] = "Rsmn_Tck_CtaAj_Cont";
         domain[(short)11] = "Rsmn_Tck_CtaAj_Cont_Nota_Credito";
         domain[(short)12] = "Rsmn_Tck_CtaAj_Cont_Nota_Debito";
         domain[(short)13] = "Rsmn_Fac";
         domain[(short)14] = "Rsmn_Fac_Nota_Credito";
         domain[(short)15] = "Rsmn_Fac_Nota_Debito";
         domain[(short)16] = "Rsmn_Fac_Cont";
         domain[(short)17] = "Rsmn_Fac_Cont_Nota_Credito";
         domain[(short)18] = "Rsmn_Fac_Cont_Nota_Debito";
         domain[(short)19] = "Rsmn_Fac_CtaAj";
         domain[(short)20] = "Rsmn_Fac_Nota_Credito_CtaAj";
         domain[(short)21] = "Rsmn_Fac_Nota_Debito_CtaAj";
         domain[(short)22] = "Rsmn_Fac_CtaAj_Cont";
         domain[(short)23] = "Rsmn_Fac_CtaAj_Cont_Nota_Credito";
         domain[(short)24] = "Rsmn_Fac_CtaAj_Cont_Nota_Debito";
         domain[(short)25] = "Rsmn_Fac_Exp";
         domain[(short)26] = "Rsmn_Fac_Exp_Nota_Credito";
         domain[(short)27] = "Rsmn_Fac_Exp_Nota_Debito";
         domain[(short)28] = "Rsmn_Fac_Exp_Cont";
         domain[(short)29] = "Rsmn_Fac_Exp_Cont_Nota_Credito";
         domain[(short)30] = "Rsmn_Fac_Exp_Cont_Nota_Debito";
         domain[(short)31] = "Rsmn_Rem";
         domain[(short)32] = "Rsmn_Rem_Cont";
         domain[(short)33] = "Rsmn_Rem_Exp";
         domain[(short)34] = "Rsmn_Rem_Exp_Cont";
         domain[(short)35] = "Rsmn_Resg";
         domain[(short)36] = "Rsmn_Resg_Cont";
         domain[(short)37] = "Rsmn_Bol";
         domain[(short)38] = "Rsmn_Bol_Nota_Credito";
         domain[(short)39] = "Rsmn_Bol_Nota_Debito";
         domain[(short)40] = "Rsmn_Bol_Cont";
         domain[(short)41] = "Rsmn_Bol_Cont_Nota_Credito";
         domain[(short)42] = "Rsmn_Bol_Cont_Nota_Debito";
      }

      /// <summary>
      /// The context argument is not read and the key is looked up as given. For example, 13
      /// returns Rsmn_Fac, while 0 or 43 return empty.
      /// </summary>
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
         // Each element is unboxed as short, which holds because every key was stored as a short;
         // the result is 1, 2, … 42.
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
