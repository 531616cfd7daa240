/*
 * Checks that the global discount/surcharge entries (Dscrcgglobal) of AV24SDTEnvioCFE_CFE match
 * its detail lines by indicator value. When AV243SDTDIG008Saida has Descadi entries, it also
 * checks that each detail line finds a global entry with the same indicator. Both passes share the
 * AV241IsExisteErroDesc flag, and the second pass restarts it, so its result replaces the first
 * pass's. If the flag is still set at the end, error code 981 and its text from pcfe025 are
 * recorded and S121 is called.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class pcfe007 : GXProcedure
   {
      /// <summary>
      /// Leaves its verdict in AV241IsExisteErroDesc, where true means a mismatch; on a mismatch it
      /// also sets AV104isErro, AV23ErrorCode and AV22ErrorDsc.
      /// </summary>
      protected void S111( )
      {
         // Cleared first, so the check after S121 acts only on a request made during this call.
         returnInSub = false;
         if ( AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count > 0 )
         {
            // Presumed in error until an entry proves a match; the test at the top of each pass
            // stops the loop after the first entry whose indicator is found on a detail line.
            AV241IsExisteErroDesc = true;
            AV242count = 0;
            AV263GXV1 = 1;
            while ( AV263GXV1 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
            {
               AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV263GXV1));
               if ( ! AV241IsExisteErroDesc )
               {
                  if (true) break;
               }
               AV241IsExisteErroDesc = true;
               AV242count = (short)(AV242count+1);
               // Indicators 1 to 4, 6, 7 and 10 to 15 always need a detail line with the same
               // value, and 16 and 17 need one only when AV250ParFormatoV25 is "S". Any other
               // indicator, or a document with no detail lines, goes to the else branch.
               if ( ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 1 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 3 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 4 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 6 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 7 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 10 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 11 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 12 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 13 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 14 ) || ( ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 16 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 17 ) ) && ( StringUtil.StrCmp(AV250ParFormatoV25, "S") == 0 ) ) || ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 15 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 2 ) ) ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count > 0 ) )
               {
                  AV238countDesc = 0;
                  AV264GXV2 = 1;
                  while ( AV264GXV2 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
                  {
                     AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV264GXV2));
                     if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact )
                     {
                        AV241IsExisteErroDesc = false;
                        AV239IsAchouDesc = true;
                        if (true) break;
                     }
                     AV238countDesc = (short)(AV238countDesc+1);
                     AV264GXV2 = (int)(AV264GXV2+1);
                  }
                  // Every detail line was scanned without a match, so the error stays set and no
                  // later entry is checked.
                  if ( ( AV238countDesc == AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count ) && ! AV239IsAchouDesc )
                  {
                     AV241IsExisteErroDesc = true;
                     if (true) break;
                  }
               }
               else
               {
                  // An entry outside the indicator set clears the error only if it is the last
                  // one. For example, with indicators [5, 3] and one detail line of indicator 3,
                  // entry 5 leaves the flag set (count 1 of 2), then entry 3 matches and clears
                  // it.
                  if ( AV242count == AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
                  {
                     AV241IsExisteErroDesc = false;
                  }
               }
               AV263GXV1 = (int)(AV263GXV1+1);
            }
         }
         // Runs only when Descadi has entries, and starts again from an assumed error.
         if ( AV243SDTDIG008Saida.gxTpr_Descadi.Count > 0 )
         {
            AV242count = 0;
            AV241IsExisteErroDesc = true;
            AV265GXV3 = 1;
            while ( AV265GXV3 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV265GXV3));
               // Stops once the last detail line has cleared the flag, or as soon as some line
               // found no matching global entry.
               if ( ( ! AV241IsExisteErroDesc && ( AV242count == AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count ) ) || AV240isTemErroGlobal )
               {
                  if (true) break;
               }
               AV242count = (short)(AV242count+1);
               AV241IsExisteErroDesc = true;
               // The indicator tested is that of the entry held in
               // AV54SDTEnvioCFE_DscRcgGlobal_Item when the line starts. On the first line it is
               // the entry left by the first pass; after that it is the last entry reached by the
               // inner loop below.
               if ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 1 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 3 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 4 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 6 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 7 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 10 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 11 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 12 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 13 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 14 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 15 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 2 ) || ( ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 16 ) || ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 17 ) ) && ( StringUtil.StrCmp(AV250ParFormatoV25, "S") == 0 ) ) )
               {
                  AV238countDesc = 0;
                  AV239IsAchouDesc = false;
                  AV266GXV4 = 1;
                  while ( AV266GXV4 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
                  {
                     AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV266GXV4));
                     if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact )
                     {
                        AV241IsExisteErroDesc = false;
                        AV239IsAchouDesc = true;
                        if (true) break;
                     }
                     AV238countDesc = (short)(AV238countDesc+1);
                     // Reaching the last global entry without a match sets AV240isTemErroGlobal,
                     // which ends the outer loop at its next check.
                     if ( ( AV238countDesc == AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count ) && ! AV239IsAchouDesc )
                     {
                        AV241IsExisteErroDesc = true;
                        AV240isTemErroGlobal = true;
                        if (true) break;
                     }
                     AV266GXV4 = (int)(AV266GXV4+1);
                  }
               }
               else
               {
                  if ( AV242count == AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
                  {
                     AV241IsExisteErroDesc = false;
                  }
               }
               AV265GXV3 = (int)(AV265GXV3+1);
            }
         }
         // Records the failure with code 981, gets its text from pcfe025 through GXt_char1, then
         // hands off to S121.
         if ( AV241IsExisteErroDesc )
         {
            AV104isErro = true;
            AV112isNaoAlterarStatus = false;
            AV23ErrorCode = 981;
            GXt_char1 = AV22ErrorDsc;
            new pcfe025(context ).execute( AV23ErrorCode, 0L, out  GXt_char1) ;
            AV22ErrorDsc = GXt_char1;
            S121( ) ;
            // Passes on an early-return request made by S121.
            if (returnInSub) return;
         }
      }
   }
}
