/*
 * Builds the printable text of a CFE from AV150SDTCFE001 and procedure fields: the type
 * description, the issuer contact line, the totals lines and the footer lines. S131 calls S141
 * only for non-entrada documents, then S151. It then fills one reused totals item and passes it to
 * S161 once for each subtotal, each additional entry, each nonzero fixed total and the final
 * amount. S171 runs after the totals, and S181 runs after the footer lines are set. Every
 * subroutine shares state through class fields; when returnInSub is true after any call, S131
 * stops at once.
 */
using System;
using System.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pcfe024 : GXProcedure {

      protected void S131( )
      {
         // Clears the stop flag so a value left over from an earlier subroutine does not end this
         // one at its first check.
         returnInSub = false;
         // The description is looked up only for a nonzero type, using pnuc105 with
         // AV201MaxCharsCFETipo, and taken from the out parameter; for type zero the previous
         // AV29CFETipoDesc stays, and either way it is then uppercased.
         if ( ! (0==AV28CFETipo) )
         {
            GXt_char2 = AV29CFETipoDesc;
            new pnuc105(context ).execute(  AV28CFETipo,  AV201MaxCharsCFETipo, out  GXt_char2) ;
            AV29CFETipoDesc = GXt_char2;
         }
         AV29CFETipoDesc = StringUtil.Upper( AV29CFETipoDesc);
         // The same non-entrada condition later decides whether the resolution footer text is
         // filled or left empty.
         if ( ! AV180isCFEEntrada )
         {
            S141 ();
            if (returnInSub) return;
         }
         AV38EmissorRUC = AV156EmpRuc;
         // A zero payment code leaves AV44FormaPagamento as it was; whatever value it holds is
         // trimmed and uppercased below.
         if ( ! (0==AV150SDTCFE001.gxTpr_Cfefmapagamento) )
         {
            AV44FormaPagamento = gxdomainformapagamento.getDescription(context,AV150SDTCFE001.gxTpr_Cfefmapagamento);
         }
         AV31CFETotTipMoeda = AV150SDTCFE001.gxTpr_Cfetottipmoeda;
         // The exchange rate uses picture ZZZ9.999 and is then trimmed, so 41.5 becomes "41.500";
         // a zero rate leaves the string unchanged.
         if ( ! (Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetottipcambio) )
         {
            AV135CFETotTipCambioStr = StringUtil.Trim( context.localUtil.Format( AV150SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999"));
         }
         AV44FormaPagamento = StringUtil.Trim( StringUtil.Upper( AV44FormaPagamento));
         AV37EmissaoData = AV150SDTCFE001.gxTpr_Cfedatemiss;
         AV190CFEDtaVencimento = AV150SDTCFE001.gxTpr_Cfedtavencimento;
         // The issuer line starts empty. The trade name is added first, and " - " follows it only
         // when it is not blank. The corporate name is then added untrimmed, and the fiscal
         // domicile and city are each added after " - " only when present. For example, trade name
         // ACME, corporate name ACME SA and city Salto with no domicile give "ACME - ACME SA -
         // Salto ".
         AV34dadosEmpresa = "";
         AV34dadosEmpresa += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfeeminomcomercial);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34dadosEmpresa)) )
         {
            AV34dadosEmpresa += " - ";
         }
         AV34dadosEmpresa += AV150SDTCFE001.gxTpr_Cfeemirazsocial;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeemidomfiscal)) )
         {
            AV34dadosEmpresa += " - "+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfeemidomfiscal);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeemicidade)) )
         {
            AV34dadosEmpresa += " - "+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfeemicidade);
         }
         AV34dadosEmpresa += " ";
         // If the first phone is present, it gets the "Teléfono: " label and the second phone is
         // added after " | ". If only the second phone is present, it takes the label itself. With
         // neither, only the separating spaces remain.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeemitelefone)) )
         {
            AV34dadosEmpresa += "Teléfono: "+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfeemitelefone);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeemitelefone2)) )
            {
               AV34dadosEmpresa += " | "+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfeemitelefone2);
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeemitelefone2)) )
            {
               AV34dadosEmpresa += "Teléfono: "+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfeemitelefone2);
            }
         }
         AV34dadosEmpresa += " ";
         // The email is added without a label or trimming, after the space added just above.
         AV34dadosEmpresa += AV150SDTCFE001.gxTpr_Cfeemiemail;
         S151 ();
         if (returnInSub) return;
         // A single item object is reused. Each S161 call sees the text and value set just before
         // it, and the next line overwrites them.
         AV88SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
         // Subtotals are sorted by CFESubTotOrdem so they print in that order. The loop index is
         // 1-based, so it runs from 1 to Count, and an empty collection adds no lines.
         AV150SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
         AV260GXV7 = 1;
         while ( AV260GXV7 <= AV150SDTCFE001.gxTpr_Subtot.Count )
         {
            AV159SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV150SDTCFE001.gxTpr_Subtot.Item(AV260GXV7));
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV159SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV159SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
            S161 ();
            if (returnInSub) return;
            AV260GXV7 = (int)(AV260GXV7+1);
         }
         // Additional entries follow the subtotals in collection order, with no sort, each with
         // its description uppercased.
         AV261GXV8 = 1;
         while ( AV261GXV8 <= AV150SDTCFE001.gxTpr_Descadi.Count )
         {
            AV162SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV150SDTCFE001.gxTpr_Descadi.Item(AV261GXV8));
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV162SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV162SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
            S161 ();
            if (returnInSub) return;
            AV261GXV8 = (int)(AV261GXV8+1);
         }
         // Each fixed total below produces a line only when it is nonzero, and the lines come in
         // this fixed sequence. The two rate fields are compared with integer zero and cast to
         // decimal for the value.
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntexportacao ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "EXPORTACIÓN/ASIMILADO";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntexportacao;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntimppercebido ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO PERCIBIDO";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntimppercebido;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntivasuspenso ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA SUSPENSO";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntivasuspenso;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntnaogravado ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO NO GRAVADO";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntnaogravado;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntivabasica ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA T BÁSICA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntivabasica;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( 0==AV150SDTCFE001.gxTpr_Cfetotivataxbasica ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "IVA TASA BÁSICA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = (decimal)(AV150SDTCFE001.gxTpr_Cfetotivataxbasica);
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotivabasica ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "SUBTOTAL IVA T BÁSICA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotivabasica;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntivaminima ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA T MÍNIMA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntivaminima;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( 0==AV150SDTCFE001.gxTpr_Cfetotivataxminima ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "IVA TASA MÍNIMA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = (decimal)(AV150SDTCFE001.gxTpr_Cfetotivataxminima);
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotivaminima ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "SUBTOTAL IVA T MÍNIMA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotivaminima;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntivaoutra ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA OTRA TASA";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntivaoutra;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotivaoutra ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "SUBTOTAL IVA OTRA T";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotivaoutra;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmnttotretido ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "RETENIDO/PERCIBIDO";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmnttotretido;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntcreditofiscal ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO CREDITO FISCAL";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
            S161 ();
            if (returnInSub) return;
         }
         if ( ! ( Convert.ToDecimal(0)==AV150SDTCFE001.gxTpr_Cfetotmntnaofaturavel ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO NO FACTURABLE";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
            S161 ();
            if (returnInSub) return;
         }
         // The final amount is printed even when it is zero, but never for a remito or a
         // resguardo.
         if ( ! ( AV147isRemito || AV148isResguardo ) )
         {
            AV88SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO TOTAL";
            AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV150SDTCFE001.gxTpr_Cfetotmntpagar;
            S161 ();
            if (returnInSub) return;
         }
         // S171 runs only after every totals line has gone through S161.
         S171 ();
         if (returnInSub) return;
         if ( ! AV180isCFEEntrada )
         {
            // The number and year are formatted with up to 10 digits and then trimmed, so number
            // 15 and year 7 give "RES. 15/7". Entrada documents get an empty resolution.
            AV84Resolucao = "RES. "+StringUtil.Trim( StringUtil.Str( (decimal)(AV165EmpResNumero), 10, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV166EmpResAno), 10, 0));
         }
         else
         {
            AV84Resolucao = "";
         }
         AV107VencimentoData = AV168CAEDtaVencimento;
         AV104UrlDGI = StringUtil.Upper( "Puede verificar comprobante en:");
         // For tickets, the uppercased URL is split with 1-based Substring calls. For example,
         // with AV242MaxCharsURLComprobante = 30, the first part takes characters 1–30 and the
         // second part starts at 31 and takes up to 60 characters. For other documents,
         // AV224urldgi3 is not assigned here and keeps its earlier value.
         if ( AV146isTicket )
         {
            AV193ParEndDorraviaWeb = StringUtil.Upper( AV193ParEndDorraviaWeb);
            AV105urldgi2 = StringUtil.Substring( AV193ParEndDorraviaWeb, 1, AV242MaxCharsURLComprobante);
            AV224urldgi3 = StringUtil.Substring( AV193ParEndDorraviaWeb, AV242MaxCharsURLComprobante+1, AV242MaxCharsURLComprobante*2);
         }
         else
         {
            AV105urldgi2 = StringUtil.Upper( "http://www.dgi.gub.uy/");
         }
         AV115FraseIvaAlDia = StringUtil.Upper( "I.V.A. al Día");
         // For example, series A with range 1 to 5000 becomes "SERIE A - 1 AL 5000" after
         // uppercasing; each number is formatted to 7 digits and trimmed.
         AV90SerieCAE = "Serie "+StringUtil.Trim( AV169CAESerie)+" - "+StringUtil.Trim( StringUtil.Str( (decimal)(AV170CAENroIni), 7, 0))+" al "+StringUtil.Trim( StringUtil.Str( (decimal)(AV171CAENroFim), 7, 0));
         AV90SerieCAE = StringUtil.Upper( AV90SerieCAE);
         AV226RodLinha01 = AV84Resolucao;
         AV227RodLinha02 = AV104UrlDGI;
         AV228RodLinha03 = AV105urldgi2;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224urldgi3)) )
         {
            AV230RodLinha04 = AV115FraseIvaAlDia;
            AV229RodLinha05 = "CAE Nº "+StringUtil.Str( (decimal)(AV13CAEId), 11, 0);
            AV231RodLinha06 = AV90SerieCAE;
            AV232RodLinha07 = "";
         }
         else
         {
            AV230RodLinha04 = AV224urldgi3;
            AV229RodLinha05 = AV115FraseIvaAlDia;
            AV231RodLinha06 = "CAE Nº "+StringUtil.Str( (decimal)(AV13CAEId), 11, 0);
            AV232RodLinha07 = AV90SerieCAE;
         }
         // S181 runs last, after every header, totals and footer field above has been set.
         S181 ();
         if (returnInSub) return;
      }

   }

}
