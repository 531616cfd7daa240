/*
 * Checks a CFE document held in AV24SDTEnvioCFE_CFE in stages inside routine S181: the receptor's
 * registered contact data, the billing indicators of detail lines and of global
 * discounts/surcharges, the gross-amount indicator, barcode data, retention/perception codes and
 * CFESecretoProfesional. Each failed check stores a numeric code in AV23ErrorCode. Most checks
 * also load a message template through pcfe025 and fill it with the name of the offending field.
 * S121 is then called, and the shared returnInSub flag decides whether the routine stops or goes
 * on to the next stage. The flags AV221ParFormatoV221 and AV224parmParFormatoV232 select which
 * indicator values are accepted.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pcfe007 : GXProcedure
   {
      /// <summary>
      /// Runs the stages in a fixed order and reports at most one error per loop. Because
      /// returnInSub is reset here and tested after every S121 call, S121 can end the whole
      /// routine. If S121 leaves the flag false, later stages still run and can overwrite
      /// AV23ErrorCode and AV22ErrorDsc.
      /// </summary>
      protected void S181( )
      {
         /* 'S181R5CONTINGENCIA' Routine */
         returnInSub = false;
         // The contact-data check applies only when the receptor document type is 2 and the
         // routine is not running offline. In every other case the routine goes straight to the
         // detail indicators.
         if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 )
         {
            if ( ! AV99isOffline )
            {
               // pnuc340 derives three environment flags from the issuer RUC. Only the testing and
               // production flags let the check go on, so a homologation-only environment skips
               // it.
               new pnuc340(context ).execute(  AV80EmpRuc, out  AV200isAmbienteProducao, out  AV201isAmbienteHomologacion, out  AV202isAmbienteTesting) ;
               if ( AV202isAmbienteTesting || AV200isAmbienteProducao )
               {
                  // pnuc159 looks up a business name and an email for the receptor document. It
                  // also writes AV23ErrorCode and AV22ErrorDsc, so those outputs replace whatever
                  // values the two variables held before.
                  new pnuc159(context ).execute(  AV80EmpRuc,  AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep, false, out  AV132RecRazSocial, out  AV133RecEmail, out  AV23ErrorCode, out  AV22ErrorDsc) ;
                  // Fails when the lookup found a name or an email and CFEIndCompraME is outside
                  // the accepted set. With flag "N" the only accepted value is 1; with flag "S"
                  // the accepted values are 1 and 2. Example: flag "S", indicator 3 and a found
                  // email gives 812. With any other flag value this test is false.
                  if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133RecEmail)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV132RecRazSocial)) ) && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 2 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 ) ) )
                  {
                     // Unlike the later checks, 812 does not fetch a template through pcfe025.
                     // AV22ErrorDsc keeps the text that pnuc159 returned.
                     AV23ErrorCode = 812;
                     S121 ();
                     // This test after each S121 call is what lets S121 abort the routine. Without
                     // it, the stages below would still run after the error.
                     if (returnInSub) return;
                  }
               }
            }
         }
         /* ETAPA 2 - Validacion de indicadores de Detalle */
         AV291GXV40 = 1;
         // Walks the detail lines with a 1-based index, because collection Item(1) is the first
         // element. An empty Detalle skips the whole stage.
         while ( AV291GXV40 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
         {
            AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV291GXV40));
            // With flag "N", IteIndFact must be one of 5, 6, 7, 12, 13, 14 or 15. Any other flag
            // value also accepts 17 and adds the purchase-indicator consistency check.
            if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 )
            {
               if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 12 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 14 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 15 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 13 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 6 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 7 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 5 ) )
               {
                  AV23ErrorCode = 813;
                  // GXt_char1 is the temporary that receives pcfe025's out parameter. The template
                  // for the current code is then copied back into AV22ErrorDsc.
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  // Origin 2 gets wording that names the CBD column. Any other origin gets the tag
                  // name. The chosen text fills the template's first placeholder.
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  // break only leaves this loop. The first bad line is the one reported, and the
                  // following stages still run if S121 did not set returnInSub.
                  if (true) break;
               }
            }
            else
            {
               // Same list as the "N" branch plus 17. It applies to every flag value other than
               // "N", not only "S", and gives code 898 instead of 813.
               if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 12 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 14 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 15 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 13 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 6 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 7 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 5 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 17 ) )
               {
                  AV23ErrorCode = 898;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               // Indicator 17 must appear exactly when the document is in the state set for
               // CFEIndCompraME. That set is value 1 with any flag, or value 2 with flag "S". The
               // first half fails a line with 17 outside that state; the second half fails a line
               // without 17 inside it. Example: flag "N", CFEIndCompraME 2, IteIndFact 17 gives
               // 899. Flag "S", CFEIndCompraME 2, IteIndFact 5 also gives 899.
               if ( ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 2 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 ) ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 17 ) || ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 1 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) || ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 2 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 ) ) ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 17 ) )
               {
                  AV23ErrorCode = 899;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     // The 899 message names the document-level purchase indicator, not the line
                     // field, because the mismatch is reported against the header.
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEIndCompraME", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IndCompraMEReventa", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
            }
            // The counter only advances when no error broke out of the loop above. A broken loop
            // therefore never sees the remaining lines.
            AV291GXV40 = (int)(AV291GXV40+1);
         }
         /* ETAPA 3 - Validacion de indicadores contexto eFacturaConsumo */
         if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 )
         {
            AV292GXV41 = 1;
            while ( AV292GXV41 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV292GXV41));
               // The first line carrying 13 raises 814. Later lines are not examined once the loop
               // breaks.
               if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 13 )
               {
                  AV23ErrorCode = 814;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               AV292GXV41 = (int)(AV292GXV41+1);
            }
         }
         else if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) )
         {
            AV293GXV42 = 1;
            while ( AV293GXV42 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV293GXV42));
               // For receptors other than type 2, indicators 14 and 15 are not allowed on detail
               // lines. Both are tested on the same line, 14 first.
               if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 14 )
               {
                  AV23ErrorCode = 815;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               // Only reached when the line was not 14, so one line can raise at most one of 815
               // or 816.
               if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 15 )
               {
                  AV23ErrorCode = 816;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               AV293GXV42 = (int)(AV293GXV42+1);
            }
         }
         /* ETAPA 4 - Validacion de campo CBDCFEMntBruto versus Detalle */
         if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 2 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 0 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 3 ) )
         {
            AV23ErrorCode = 817;
            GXt_char1 = AV22ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV22ErrorDsc = GXt_char1;
            if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
            {
               AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
            }
            else
            {
               AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "", "", "", "", "", "", "", "");
            }
            S121 ();
            if (returnInSub) return;
         }
         // Indicator 12 on a detail line requires CFEMntBruto to be 2. Example: CFEMntBruto 0 and
         // one line with IteIndFact 12 gives 931.
         if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto == 2 ) )
         {
            AV294GXV43 = 1;
            while ( AV294GXV43 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV294GXV43));
               if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 12 )
               {
                  AV23ErrorCode = 931;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     // This template takes four values, in order: the line indicator 12, its field
                     // name, the required gross value 2 and the header field name.
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "12", "campo CBDIteIndFact", "2", "campo CBDCFEMntBruto", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "12", "tag IteIndFact", "2", "tag CFEMntBruto", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               AV294GXV43 = (int)(AV294GXV43+1);
            }
         }
         /* ETAPA 5 - Validacion de indicadores Descuentos/Recargos versus Detalle */
         AV295GXV44 = 1;
         // Global discounts/surcharges follow the same rules as detail lines, but 5 is never in
         // their accepted list. An empty Dscrcgglobal skips the stage.
         while ( AV295GXV44 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
         {
            AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV295GXV44));
            if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 )
            {
               // With flag "N", DscRcgIndFactDR must be 6, 7, 12, 13, 14 or 15. Otherwise the
               // result is 819.
               if ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 12 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 13 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 15 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 14 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 6 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 7 ) )
               {
                  AV23ErrorCode = 819;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
            }
            else
            {
               // With any other flag value, 17 is also accepted and the failure code becomes 897.
               if ( ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 12 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 13 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 15 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 14 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 6 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 7 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 17 ) )
               {
                  AV23ErrorCode = 897;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               // Same rule as for detail lines: 17 must appear exactly when CFEIndCompraME is 1,
               // or is 2 with flag "S". A mismatch gives 899 against the header field.
               if ( ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 2 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 ) ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 17 ) || ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 1 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) || ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 2 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 ) ) ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 17 ) )
               {
                  AV23ErrorCode = 899;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEIndCompraME", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IndCompraMEReventa", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
            }
            AV295GXV44 = (int)(AV295GXV44+1);
         }
         /* ETAPA 6 - Validacion de indicadores Descuentos/Recargos versus CFE (eFacturaConsumo) */
         if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 )
         {
            AV296GXV45 = 1;
            while ( AV296GXV45 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
            {
               AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV296GXV45));
               if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 13 )
               {
                  AV23ErrorCode = 820;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     // The 820 template takes two names: the indicator field and the receptor
                     // document-type field that makes 13 invalid.
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "campo CBDRcpTipoDocRecep", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "tag RcpTipoDocRecep", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               AV296GXV45 = (int)(AV296GXV45+1);
            }
         }
         else if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) )
         {
            // For other receptor types, indicators 14 and 15 are rejected on global
            // discounts/surcharges, as on detail lines.
            AV297GXV46 = 1;
            while ( AV297GXV46 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
            {
               AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV297GXV46));
               if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 14 )
               {
                  AV23ErrorCode = 821;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               // Only reached when the entry was not 14, so each entry raises at most one of 821
               // or 822.
               if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 15 )
               {
                  AV23ErrorCode = 822;
                  GXt_char1 = AV22ErrorDsc;
                  new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
                  AV22ErrorDsc = GXt_char1;
                  if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
                  }
                  S121 ();
                  if (returnInSub) return;
                  if (true) break;
               }
               AV297GXV46 = (int)(AV297GXV46+1);
            }
         }
         /* ETAPA 7 - Validacion de campo CBDICodBarras */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) || AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta != 0 || AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota != 0 || ( DateTime.MinValue != AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento ) || ( Convert.ToDecimal( 0 )!= AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte ) || AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda != 0 || AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora != 0 || AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) || ( DateTime.MinValue != AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento ) || ( Convert.ToDecimal( 0 )!= AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo ) || ( Convert.ToDecimal( 0 )!= AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal ) || AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda != 0 || 0 != AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente )
         {
            // Any non-empty field in either barcode sub-group fails. Strings are right-trimmed
            // first, dates are compared with DateTime.MinValue and numbers with zero. 823 uses no
            // pcfe025 template, so AV22ErrorDsc keeps its earlier value.
            AV23ErrorCode = 823;
            S121 ();
            if (returnInSub) return;
         }
         /* ETAPA 8 - Validacion de Retenciones/Percepciones por CFE de credito fiscal para boleta */
         AV166isErroCreditoFiscal_Boleta = false;
         // The flag is cleared first and only ever set to true, so one match anywhere is enough.
         // These loops do not break, and every entry is scanned.
         AV298GXV47 = 1;
         while ( AV298GXV47 <= AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
         {
            AV165SDT_RetencPercepTotItem = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV298GXV47));
            // The total-level retention list is searched for code "2181".
            if ( StringUtil.StrCmp(AV165SDT_RetencPercepTotItem.gxTpr_Retperccodret, "2181") == 0 )
            {
               AV166isErroCreditoFiscal_Boleta = true;
            }
            AV298GXV47 = (int)(AV298GXV47+1);
         }
         AV299GXV48 = 1;
         // Each detail line's own retention/perception list is scanned in a nested loop, with a
         // separate 1-based counter for each level.
         while ( AV299GXV48 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
         {
            AV167SDT_CFE_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV299GXV48));
            AV300GXV49 = 1;
            while ( AV300GXV49 <= AV167SDT_CFE_Item.gxTpr_Retencpercep.Count )
            {
               AV168SDT_RetencPercepItem = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV167SDT_CFE_Item.gxTpr_Retencpercep.Item(AV300GXV49));
               // A line entry fails on code "2181" or on IteRetPerc "C". Example: one entry with
               // code "1234" and type "C" sets the flag.
               if ( ( StringUtil.StrCmp(AV168SDT_RetencPercepItem.gxTpr_Iteretperccodret, "2181") == 0 ) || ( StringUtil.StrCmp(AV168SDT_RetencPercepItem.gxTpr_Iteretperc, "C") == 0 ) )
               {
                  AV166isErroCreditoFiscal_Boleta = true;
               }
               AV300GXV49 = (int)(AV300GXV49+1);
            }
            AV299GXV48 = (int)(AV299GXV48+1);
         }
         // However many entries matched, a single 826 is reported.
         if ( AV166isErroCreditoFiscal_Boleta )
         {
            AV23ErrorCode = 826;
            GXt_char1 = AV22ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV22ErrorDsc = GXt_char1;
            if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
            {
               // One message lists all three fields, because the flag does not record which list
               // the match came from.
               AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteRetPercCodRet, campo CBDIteRetPerc e campo CBDRetPercCodRet", "", "", "", "", "", "", "", "");
            }
            else
            {
               AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteRetPercCodRet, tag IteRetPerc e tag RetPercCodRet", "", "", "", "", "", "", "", "");
            }
            S121 ();
            if (returnInSub) return;
         }
         /* ETAPA 9 - Validacion de CFESecretoProfesional */
         if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 2 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") != 0 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 ) )
         {
            // Gives 970 when CFEIndCompraME is 2, flag V232 is "S" and CFESecretoProfesional is
            // anything other than "0". This is the last stage, so the routine ends after S121
            // either way.
            AV23ErrorCode = 970;
            GXt_char1 = AV22ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV22ErrorDsc = GXt_char1;
            if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
            {
               AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEIndCompraME", "", "", "", "", "", "", "", "");
            }
            else
            {
               AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IndCompraMEReventa", "", "", "", "", "", "", "", "");
            }
            S121 ();
            if (returnInSub) return;
         }
      }

   }

}
