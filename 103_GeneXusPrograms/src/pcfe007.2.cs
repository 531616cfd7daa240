/*
 * Checks that the document's global discount and surcharge entries and its detail lines agree on
 * their indicator, and raises error 981 when they do not. It reads the shared document
 * AV24SDTEnvioCFE_CFE and the DIG008 output, and carries its verdict across two passes in the
 * shared flag AV241IsExisteErroDesc. The first pass walks the global entries and searches the
 * detail lines for a matching indicator. The second pass runs only when the DIG008 output lists
 * additional discounts, and walks the detail lines searching the global entries. On error it
 * fetches a description through pcfe025, runs S121 and passes back any return request that S121
 * sets.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs {
   public partial class pcfe007 : GXProcedure
   {
      protected void S111( )
      {
         /* 'OBRIGATORIEDADE DE DESCONTOS E RECARGOS' */
         returnInSub = false;
         if ( AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count > 0 )
         {
            // The flag is set again on every item, and the check at the top of the loop ends the
            // pass on the turn after an item found a match, so the first item with a listed
            // indicator decides the result.
            AV241IsExisteErroDesc = true;
            AV242count = 0;
            AV250GXV1 = 1;
            while ( AV250GXV1 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
            {
               AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV250GXV1));
               if ( !AV241IsExisteErroDesc )
               {
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV241IsExisteErroDesc = true;
               AV242count = (short)(AV242count+1);
               // Only the indicators listed here need a matching detail line, and only when the
               // document has detail lines; any other indicator goes to the else branch.
               if ( ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 1 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 3 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 4 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 6 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 7 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 10 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 11 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 12 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 13 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 14 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 15 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 2 ) ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count > 0 ) )
               {
                  AV238countDesc = 0;
                  AV251GXV2 = 1;
                  while ( AV251GXV2 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
                  {
                     AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV251GXV2));
                     // A detail line with the same indicator clears the error for this entry and
                     // ends the inner search.
                     if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact )
                     {
                        AV241IsExisteErroDesc = false;
                        AV239IsAchouDesc = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV238countDesc = (short)(AV238countDesc+1);
                     AV251GXV2 = (int)(AV251GXV2+1);
                  }
                  // The search reached the end of the detail lines with no match, so the error
                  // stands and the pass stops.
                  if ( ( AV238countDesc == AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count ) && ! AV239IsAchouDesc )
                  {
                     AV241IsExisteErroDesc = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
               }
               else
               {
                  // An entry with an unlisted indicator clears the error only when it is the last
                  // entry. For example, with entries [5, 1] and one detail line with indicator 1,
                  // entry 5 is skipped, entry 1 matches, and no error is raised.
                  if ( AV242count == AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
                  {
                     AV241IsExisteErroDesc = false;
                  }
               }
               AV250GXV1 = (int)(AV250GXV1+1);
            }
         }
         // The reverse check runs only when the DIG008 output has additional discounts: each
         // detail line is matched against the global entries.
         if ( AV243SDTDIG008Saida.gxTpr_Descadi.Count > 0 )
         {
            AV242count = 0;
            AV241IsExisteErroDesc = true;
            AV252GXV3 = 1;
            while ( AV252GXV3 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV252GXV3));
               // AV240isTemErroGlobal is set in this method but never cleared, so once it is true
               // this loop stops at its next turn.
               if ( ( ! AV241IsExisteErroDesc && ( AV242count == AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count ) ) || AV240isTemErroGlobal )
               {
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV242count = (short)(AV242count+1);
               AV241IsExisteErroDesc = true;
               // The indicator tested here is that of AV54SDTEnvioCFE_DscRcgGlobal_Item as last
               // assigned, either by the first pass or by the inner search for the previous detail
               // line.
               if ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 1 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 3 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 4 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 6 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 7 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 10 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 11 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 12 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 13 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 14 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 15 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 2 ) )
               {
                  AV238countDesc = 0;
                  AV239IsAchouDesc = false;
                  AV253GXV4 = 1;
                  while ( AV253GXV4 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
                  {
                     AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV253GXV4));
                     if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact )
                     {
                        AV241IsExisteErroDesc = false;
                        AV239IsAchouDesc = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV238countDesc = (short)(AV238countDesc+1);
                     // If the search reaches the last global entry with no match, both the error
                     // flag and the global error flag are set, which ends the outer loop at its
                     // next turn.
                     if ( ( AV238countDesc == AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count ) && ! AV239IsAchouDesc )
                     {
                        AV241IsExisteErroDesc = true;
                        AV240isTemErroGlobal = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV253GXV4 = (int)(AV253GXV4+1);
                  }
               }
               else
               {
                  // A detail line skipped this way clears the error only when it is the last line.
                  if ( AV242count == AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
                  {
                     AV241IsExisteErroDesc = false;
                  }
               }
               AV252GXV3 = (int)(AV252GXV3+1);
            }
         }
         // When neither pass ran, the flag keeps the value it had when the method was entered.
         if ( AV241IsExisteErroDesc )
         {
            AV104isErro = true;
            AV112isNaoAlterarStatus = false;
            AV23ErrorCode = 981;
            // GXt_char1 carries the message that pcfe025 returns for code 981, called with 0 as
            // its second argument, back into AV22ErrorDsc.
            GXt_char1 = AV22ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
            AV22ErrorDsc = GXt_char1;
            /* Execute user subroutine: S121 */
            S121 ();
            // If S121 asked to stop, the request is passed up by returning with returnInSub still
            // true.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }
   }

}
