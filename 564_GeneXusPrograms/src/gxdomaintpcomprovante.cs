/*
 * Maps each CFE type code to its name, in a table filled once by the static constructor.
 * getDescription takes the code as an int, and getValues returns all 42 codes in ascending order,
 * from 101 to 282. In most groups the last digit 1 is the document itself, 2 its credit note and 3
 * its debit note. Adding 100 gives the contingency form of the same document, so 111 is e-Factura
 * and 211 is e-Factura en Contingencia.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// CFE type (TpComprovante): the DGI document codes and their names, as the CFE type combos list
   /// them.
   /// </summary>
   public class gxdomaintpcomprovante
   {
      /// <summary>
      /// Holds 42 codes, all between 101 and 282, so every code fits a short.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      /// <summary>
      /// Runs once before the first use of either method, so both methods always see the full
      /// table.
      /// </summary>
      static gxdomaintpcomprovante()
      {
         domain[(short)101] = "e-Ticket";
         domain[(short)102] = "Nota de Crédito de e-Ticket";
         domain[(short)103] = "Nota de Débito de e-Ticket";
         domain[(short)111] = "e-Factura";
         domain[(short)112] = "Nota de Crédito de e-Factura";
         domain[(short)113] = "Nota de Débito de e-Factura";
         domain[(short)121] = "e-Factura de Exportación";
         domain[(short)122] = "Nota de Crédito de e-Factura de Exportación";
         domain[(short)123] = "Nota de Débito de e-Factura de Exportación";
         // The remito and resguardo codes (124, 181 and 182, and their contingency forms 224, 281
         // and 282) do not follow the 1-2-3 pattern, since they have no credit or debit note of
         // their own.
         domain[(short)124] = "e-Remito de Exportación";
         domain[(short)131] = "e-Ticket Venta por Cuenta Ajena";
         domain[(short)132] = "Nota de Crédito de e-Ticket Venta por Cuenta Ajena";
         domain[(short)133] = "Nota de Débito de e-Ticket Venta por Cuenta Ajena";
         domain[(short)141] = "e-Factura Venta por Cuenta Ajena";
         domain[(short)142] = "Nota de Crédito de e-Factura Venta por Cuenta Ajena";
         domain[(short)143] = "Nota de Débito de e-Factura Venta por Cuenta Ajena";
         domain[(short)151] = "e-Boleta De Entrada";
         domain[(short)152] = "Nota de Crédito de e-Boleta de Entrada";
         domain[(short)153] = "Nota de Débito e-Boleta de Entrada";
         domain[(short)181] = "e-Remito";
         domain[(short)182] = "e-Resguardo";
         domain[(short)201] = "e-Ticket en Contingencia";
         domain[(short)202] = "Nota de Crédito de e-Ticket en Contingencia";
         domain[(short)203] = "Nota de Débito de e-Ticket en Contingencia";
         domain[(short)211] = "e-Factura en Contingencia";
         domain[(short)212] = "Nota de Crédito de e-Factura en contingencia";
         domain[(short)213] = "Nota de Débito de e-Factura en contingencia";
         domain[(short)221] = "e-Factura de Exportación en Contingencia";
         domain[(short)222] = "Nota de Crédito de e-Factura de Exportación Contingência";
         domain[(short)223] = "Nota de Débito de e-Factura de Exportación Contingência";
         domain[(short)224] = "e-Remito de Exportación en Contingencia";
         domain[(short)231] = "e-Ticket Venta por Cuenta Ajena Contingencia";
         domain[(short)232] = "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia";
         domain[(short)233] = "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia";
         domain[(short)241] = "e-Factura Venta por Cuenta Ajena Contingencia";
         domain[(short)242] = "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia";
         domain[(short)243] = "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia";
         domain[(short)251] = "e-Boleta de Entrada en contingencia";
         domain[(short)252] = "Nota de Crédito e-Boleta de Entrada en contingencia";
         domain[(short)253] = "Nota de Débito e-Boleta de Entrada en contingencia";
         domain[(short)281] = "e-Remito en Contingencia";
         domain[(short)282] = "e-Resguardo en Contingencia";
      }

      /// <summary>
      /// Under unchecked compilation, the C# default, an int outside the short range keeps only its
      /// low 16 bits. So 65637 is looked up as 101 and returns e-Ticket.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           int key )
      {
         // Callers may pass the code as int; the keys are boxed shorts, so it is narrowed first.
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[(short)key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         // Ascending numeric order puts every document before its contingency form: 101 comes
         // first, and 201 follows 182.
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
