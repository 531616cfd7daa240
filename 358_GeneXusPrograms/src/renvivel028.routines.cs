/*
 * Part of the renvivel028 web page that handles paging of a grid and the start of a new CFE. S212
 * works out the page count from AV132TotalCFE at ten rows per page. From that it fills the page
 * combo, sets the "from" and "to" numbers shown to the user and sets the state of the four paging
 * buttons. S142 reads a parameter row and runs several checks in turn, then hands off to either
 * S232 or S162. S232 lets the user pick a CAE; S162 obtains a series and number, stores the filled
 * SDT in the web session under hash-keyed names, and either calls S122 or redirects to
 * renvivel029. Each routine clears returnInSub first, and each caller returns as soon as a called
 * routine leaves it set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
using System.Web.UI;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.XML;
using System.Xml.Xsl;
using GeneXus.Processes;
namespace GeneXus.Programs {
   public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes the paging state from AV132TotalCFE and the current page AV56PagAtual. It first
      /// shows the reference table and hides the type table. Each value it changes is followed by
      /// its own AssignAttri or AssignProp call, so the client receives every step, including
      /// intermediate values that are later overwritten.
      /// </summary>
      protected void S212( )
      {
         returnInSub = false;
         // Rows per page. The page count, the first-row number and the last-row number below all
         // derive from this value of 10.
         AV58LinhasGrid = 10;
         tblTblcferefer_Visible = 1;
         AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
         tblTblcfetipo_Visible = 0;
         AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
         // With no records there are no pages. The later check on AV132TotalCFE also forces both
         // range numbers to "0".
         if ( AV132TotalCFE == 0 )
         {
            AV55TotalRegistors = "0";
            AssignAttri("", false, "AV55TotalRegistors", AV55TotalRegistors);
            AV57TotalPaginas = 0;
            AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
         }
         else
         {
            AV134resto = 0;
            AV57TotalPaginas = 0;
            AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
            // Ceiling division done in two steps: the truncated quotient, then one more page if a
            // remainder exists. For example, 23 records give Trunc(2.3) = 2 with remainder 3, so 3
            // pages. 20 records give 2 with remainder 0, so 2 pages.
            AV57TotalPaginas = (short)(NumberUtil.Trunc( AV132TotalCFE/ (decimal)(AV58LinhasGrid), 0));
            AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
            AV134resto = (short)(AV132TotalCFE%AV58LinhasGrid);
            if ( AV134resto > 0 )
            {
               AV57TotalPaginas = (short)(AV57TotalPaginas+1);
               AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
            }
         }
         // With 0 or 1 page the combo is disabled and gets a single item. With more pages it is
         // enabled and lists 1 to N. Zero pages also resets the current page to 0, and one page
         // forces it to 1.
         if ( AV57TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV57TotalPaginas = 0;
            AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
            AV56PagAtual = 0;
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         }
         else if ( AV57TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV56PagAtual = 1;
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
            AV57TotalPaginas = 1;
            AssignAttri("", false, "AV57TotalPaginas", StringUtil.LTrimStr( (decimal)(AV57TotalPaginas), 4, 0));
         }
         else
         {
            // AV56PagAtual is copied out before the combo is filled and written back after the
            // loop. The value sent to the client is therefore the page that was current before the
            // refill.
            AV133auxPagAtual = (short)(AV56PagAtual);
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV59i = 1;
            while ( AV59i <= AV57TotalPaginas )
            {
               // The item value uses width 10 and the description uses width 4. Both are trimmed,
               // so for page 3 both read "3".
               cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV59i), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV59i), 4, 0)), 0);
               AV59i = (short)(AV59i+1);
            }
            AV56PagAtual = AV133auxPagAtual;
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         }
         // A current page of 0 becomes 1 here, so the first-row formula never starts below 1. When
         // there are no records, the check that follows overwrites both range numbers with "0"
         // anyway.
         AV56PagAtual = (long)(0==AV56PagAtual ? 1 : AV56PagAtual);
         AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         AV55TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV132TotalCFE), 10, 0));
         AssignAttri("", false, "AV55TotalRegistors", AV55TotalRegistors);
         // First row shown is page*10 - 10 + 1, which equals (page-1)*10 + 1. For example, page 3
         // gives 30 - 10 + 1 = 21.
         AV53Mostrando1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual*AV58LinhasGrid-AV58LinhasGrid+1), 10, 0));
         AssignAttri("", false, "AV53Mostrando1", AV53Mostrando1);
         if ( AV132TotalCFE == 0 )
         {
            AV53Mostrando1 = "0";
            AssignAttri("", false, "AV53Mostrando1", AV53Mostrando1);
            AV54Mostrando2 = "0";
            AssignAttri("", false, "AV54Mostrando2", AV54Mostrando2);
         }
         else
         {
            // On the last page, or when there is only one page, the upper bound is the total
            // itself, because that page may be partial. Otherwise it is page*10. With 23 records,
            // page 3 shows 21 to 23 and page 2 shows 11 to 20.
            if ( ( AV57TotalPaginas == 1 ) || ( (AV57TotalPaginas==AV56PagAtual) ) )
            {
               AV54Mostrando2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV132TotalCFE), 10, 0));
               AssignAttri("", false, "AV54Mostrando2", AV54Mostrando2);
            }
            else
            {
               AV54Mostrando2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual*AV58LinhasGrid), 10, 0));
               AssignAttri("", false, "AV54Mostrando2", AV54Mostrando2);
            }
         }
         // On the first page, First and Previous get class paginacao_inativa and are disabled.
         // Next and Last are active only when more than one page exists, so a single page disables
         // all four buttons.
         if ( AV56PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV57TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else if ( AV56PagAtual == AV57TotalPaginas )
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            // Any other page, such as page 2 of 3, enables all four buttons with class
            // paginacao_ativa.
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Starts a new CFE for the type in AV105TpComprovante by passing three checks in order. The
      /// first is the BMS core permission, which runs only when the parameter is "S". The second is
      /// the company status from pnuc152, and the third is the authorization from plic023 and
      /// pnuc413. A failure at any check shows a message in the labels and skips the remaining
      /// steps. Passing all three clears series, number and special type, then goes to S232 or
      /// S162.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         /* Using cursor H006I3 */
         pr_default.execute(1);
         // Only the first row of cursor 1 is used; the break leaves the loop after it. If the
         // cursor returns no row, AV141ParUseBMSCoreValidations keeps whatever value it already
         // held.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2505ParUseBMSCoreValidations = H006I3_A2505ParUseBMSCoreValidations[0];
            AV141ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
            break;
         }
         pr_default.close(1);
         // Only the value "S" turns the permission check on. Any other value sets AV144isAllowed
         // to true directly.
         if ( StringUtil.StrCmp(AV141ParUseBMSCoreValidations, "S") == 0 )
         {
            new retornaitemprodutobmscore(context ).execute(  AV105TpComprovante, true, out  AV142BMSCoreItemProdutoIdExterno) ;
            /* Using cursor H006I4 */
            pr_default.execute(2, new Object[] {AV145EmpChaveParceiro});
            // Cursor 2 is filtered by AV145EmpChaveParceiro, and again only its first row is read.
            // That row's product field goes to verperbmscore together with the external id from
            // retornaitemprodutobmscore.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1575SocClaveSocio = H006I4_A1575SocClaveSocio[0];
               A2503SocProdutosBmsCore = H006I4_A2503SocProdutosBmsCore[0];
               n2503SocProdutosBmsCore = H006I4_n2503SocProdutosBmsCore[0];
               AV143SocProdutosBmsCore = A2503SocProdutosBmsCore;
               break;
            }
            pr_default.close(2);
            new verperbmscore(context ).execute(  AV143SocProdutosBmsCore,  AV142BMSCoreItemProdutoIdExterno, out  AV144isAllowed) ;
            if ( ! AV144isAllowed )
            {
               // Code 1017 is turned into text by pcfe025. The first format argument is then
               // filled with the domain description of the chosen type, and the other eight are
               // empty. This failure shows only lblTxtmensagem and does not call S222.
               AV96ErrorCode = 1017;
               GXt_char1 = AV97ErrorDsc;
               new pcfe025(context ).execute(  AV96ErrorCode,  0L, out  GXt_char1) ;
               AV97ErrorDsc = GXt_char1;
               AV97ErrorDsc = StringUtil.Format( AV97ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV105TpComprovante), "", "", "", "", "", "", "", "");
               GXt_char1 = "";
               // pnuc037 turns the text into the caption shown in the label. Every message on this
               // page passes 3 as its second argument.
               new pnuc037(context ).execute(  AV97ErrorDsc,  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         else
         {
            AV144isAllowed = true;
         }
         if ( AV144isAllowed )
         {
            // pnuc152 receives AV98EmpSucStatus by ref, so the status sent back to the client is
            // whatever it leaves there. Any nonzero AV96ErrorCode shows AV97ErrorDsc in both
            // labels and calls S222.
            new pnuc152(context ).execute(  AV16SDTDig001Saida.gxTpr_Empcodigo, ref  AV98EmpSucStatus, 2, out  AV96ErrorCode, out  AV97ErrorDsc) ;
            AssignAttri("", false, "AV98EmpSucStatus", StringUtil.Str( (decimal)(AV98EmpSucStatus), 1, 0));
            if ( 0 != AV96ErrorCode )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV97ErrorDsc,  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               S222 ();
               if (returnInSub) return;
            }
            else
            {
               new plic023(context ).execute(  AV16SDTDig001Saida.gxTpr_Empcodigo, out  AV123Autorizado, out  AV96ErrorCode, out  AV97ErrorDsc) ;
               // pnuc413 is consulted only when plic023 answered "S" and pnuc308.executeUdp
               // returns false. Its answer replaces AV123Autorizado.
               if ( ! new pnuc308(context).executeUdp( ) && ( StringUtil.StrCmp(AV123Autorizado, "S") == 0 ) )
               {
                  new pnuc413(context ).execute(  AV124EmptyDateTime,  false, out  AV123Autorizado, out  AV96ErrorCode, out  AV97ErrorDsc) ;
               }
               // Only the value "N" stops the flow. Any other answer continues to the CAE step.
               if ( StringUtil.StrCmp(AV123Autorizado, "N") == 0 )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  AV97ErrorDsc,  3,  "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  S222 ();
                  if (returnInSub) return;
               }
               else
               {
                  // The chosen type is copied into the SDT before pdig039 and pnuc678 read it, so
                  // both calls see the same type.
                  AV16SDTDig001Saida.gxTpr_Cfetipo = AV105TpComprovante;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", (Object)(AV16SDTDig001Saida));
                  new pdig039(context ).execute(  AV16SDTDig001Saida.gxTpr_Empcodigo,  AV16SDTDig001Saida.gxTpr_Cfetipo,  "",  0) ;
                  // Series, number and special CAE type are cleared before either path is taken.
                  // S162 hands series and number by ref to pcae001 and reads them back afterwards.
                  AV82CAESerie = "";
                  AssignAttri("", false, "AV82CAESerie", AV82CAESerie);
                  AV83CAECFENumero = 0;
                  AssignAttri("", false, "AV83CAECFENumero", StringUtil.LTrimStr( (decimal)(AV83CAECFENumero), 7, 0));
                  AV126CAETipoCAEEspecial = "";
                  AssignAttri("", false, "AV126CAETipoCAEEspecial", AV126CAETipoCAEEspecial);
                  new pnuc678(context ).execute(  AV13VariaveisGlobais.gxTpr_Codigoempresa,  AV16SDTDig001Saida.gxTpr_Cfetipo, out  AV127isMaisQueUmCAEDisponivel, out  AV128CAEs) ;
                  // When pnuc678 reports more than one CAE, the list in AV128CAEs goes to S232 for
                  // the user to choose from. Otherwise S162 runs at once with the cleared special
                  // type.
                  if ( AV127isMaisQueUmCAEDisponivel )
                  {
                     S232 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     S162 ();
                     if (returnInSub) return;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Calls pcae001 for series, number, CAE sequence and range code, then copies them into
      /// AV16SDTDig001Saida. It validates the result and, when valid, stores the SDT in the web
      /// session before continuing. GXt_int2 and GXt_int3 carry the out values, and GXt_int3 is
      /// cast to int when copied back.
      /// </summary>
      protected void S162( )
      {
         returnInSub = false;
         GXt_int2 = AV16SDTDig001Saida.gxTpr_Caeseq;
         GXt_int3 = AV16SDTDig001Saida.gxTpr_Fxacodigo;
         new pcae001(context ).execute(  AV13VariaveisGlobais.gxTpr_Codigoempresa,  "",  false,  false,  AV16SDTDig001Saida.gxTpr_Cfetipo, ref  AV82CAESerie, ref  AV83CAECFENumero,  1,  1,  AV126CAETipoCAEEspecial, out  GXt_int2, out  GXt_int3,  false) ;
         AV16SDTDig001Saida.gxTpr_Caeseq = GXt_int2;
         AV16SDTDig001Saida.gxTpr_Fxacodigo = (int)(GXt_int3);
         AssignAttri("", false, "AV82CAESerie", AV82CAESerie);
         AssignAttri("", false, "AV83CAECFENumero", StringUtil.LTrimStr( (decimal)(AV83CAECFENumero), 7, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", (Object)(AV16SDTDig001Saida));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", (Object)(AV16SDTDig001Saida));
         AV16SDTDig001Saida.gxTpr_Cfeserie = AV82CAESerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", (Object)(AV16SDTDig001Saida));
         AV16SDTDig001Saida.gxTpr_Cfenumero = AV83CAECFENumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", (Object)(AV16SDTDig001Saida));
         // An empty series or a number of 0 rejects the CFE. The message includes a link when
         // pnuc719 returns one for gxTpr_Empruc, and S222 is called in both cases.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV16SDTDig001Saida.gxTpr_Cfeserie)) || ( AV16SDTDig001Saida.gxTpr_Cfenumero == 0 ) )
         {
            GXt_char1 = AV140EmpNotSuporteLink;
            new pnuc719(context ).execute(  AV16SDTDig001Saida.gxTpr_Empruc,  3, out  GXt_char1) ;
            AV140EmpNotSuporteLink = GXt_char1;
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV140EmpNotSuporteLink)) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "CFE rechazado por falta de CAE. Consulte los logs o para acceder al soporte, haga <a href="+AV140EmpNotSuporteLink+" target='_blank'>Clic aquí</a>.",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "CFE rechazado por falta de CAE. Consulte los logs",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            S222 ();
            if (returnInSub) return;
         }
         else
         {
            // This branch is reached only with a series and a nonzero number. A zero type or a
            // zero company code still rejects the record with a generic message and calls S222.
            if ( ( AV16SDTDig001Saida.gxTpr_Cfenumero == 0 ) || string.IsNullOrEmpty(StringUtil.RTrim( AV16SDTDig001Saida.gxTpr_Cfeserie)) || ( AV16SDTDig001Saida.gxTpr_Cfetipo == 0 ) || ( AV16SDTDig001Saida.gxTpr_Empcodigo == 0 ) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Ocurrió un error en el registro del CFE!",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               S222 ();
               if (returnInSub) return;
            }
            else
            {
               // pnuc292 yields the hash that keys this flow. The three session entry names built
               // from it differ for each hash, so entries from different flows in the same session
               // do not share keys.
               GXt_char1 = AV107HashCFE;
               new pnuc292(context ).execute( out  GXt_char1) ;
               AV107HashCFE = GXt_char1;
               AssignAttri("", false, "AV107HashCFE", AV107HashCFE);
               AV111SessaoValidarNovoCFE = "ValidarNovoCFE_" + AV107HashCFE;
               AV109SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV107HashCFE;
               AV122sessionIsDigitando = "isDigitando" + AV107HashCFE;
               AV5WebSession.Set(AV122sessionIsDigitando, "true");
               AV5WebSession.Set(AV111SessaoValidarNovoCFE, "S");
               // The whole SDT is saved as XML under the hash-keyed Digitacao_SDTDig001Saida_
               // name, together with the isDigitando and ValidarNovoCFE_ flags set just before.
               AV5WebSession.Set(AV109SessionDig001Saida, AV16SDTDig001Saida.ToXml(false, true, "", ""));
               new pnuc012(context ).execute(  AV16SDTDig001Saida.gxTpr_Cfetipo, out  AV92isNotaCredito, out  AV93isNotaDebito) ;
               // pnuc012 classifies the type. Credit and debit notes turn on the type filter and
               // continue in S122. Any other type removes this hash's TipOperacao_ entry and
               // redirects to renvivel029.
               if ( AV92isNotaCredito || AV93isNotaDebito )
               {
                  AV80isFiltroCFETipo = true;
                  AssignAttri("", false, "AV80isFiltroCFETipo", AV80isFiltroCFETipo);
                  S122 ();
                  if (returnInSub) return;
               }
               else
               {
                  AV110SessionTipOperacao = "TipOperacao_" + AV107HashCFE;
                  AV5WebSession.Remove(AV110SessionTipOperacao);
                  GXKey = Crypto.GetSiteKey( );
                  // The hash travels to renvivel029 inside an encrypted query string built from the
                  // site key and a 6-character checksum. Any other way of building this link would
                  // not match what the target expects.
                  GXEncryptionTmp = "renvivel029.aspx" + UrlEncode(StringUtil.RTrim(AV107HashCFE));
                  CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
            }
         }
      }

      /// <summary>
      /// Prepares the step where the user picks which CAE to use. The CAE combo is rebuilt from
      /// AV128CAEs, the reference and type tables are hidden and the CAE table is shown, and
      /// AV65Etapa is set to 3.
      /// </summary>
      protected void S232( )
      {
         returnInSub = false;
         // The caption is an HTML help icon whose tooltip text is shown next to the CAE choice.
         lblTxtajudaresolucion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">En esta opción es necesario elegir cuál tipo de CAE que se desea utilizar.</span></i>";
         AssignProp("", false, lblTxtajudaresolucion_Internalname, "Caption", lblTxtajudaresolucion_Caption, true);
         // The combo is emptied first so that a repeated call does not duplicate items.
         cmbavCaesopcoes.removeAllItems();
         AV169GXV20 = 1;
         // AV169GXV20 walks AV128CAEs from index 1 to Count, adding one combo item per numeric
         // entry. An empty list leaves the combo empty.
         while ( AV169GXV20 <= AV128CAEs.Count )
         {
            AV130CAE = AV128CAEs.GetNumeric(AV169GXV20);
            if ( AV130CAE == 0 )
            {
               // A value of 0 is labelled "Normal". Any other value is cast to short and labelled
               // with the gxdomaintipocaeespecial description, and its item value is written with
               // StringUtil.Str at width 1.
               cmbavCaesopcoes.addItem("0", "Normal", 0);
            }
            else
            {
               AV131TipoCAEEspecialAux = (short)(AV130CAE);
               cmbavCaesopcoes.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV130CAE), 1, 0)), gxdomaintipocaeespecial.getDescription(context,AV131TipoCAEEspecialAux), 0);
            }
            AV169GXV20 = (int)(AV169GXV20+1);
         }
         tblTblcferefer_Visible = 0;
         AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
         tblTblcfetipo_Visible = 0;
         AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
         tblTblcfecae_Visible = 1;
         AssignProp("", false, tblTblcfecae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfecae_Visible), 5, 0), true);
         AV65Etapa = 3;
         AssignAttri("", false, "AV65Etapa", StringUtil.Str( (decimal)(AV65Etapa), 1, 0));
      }
   }

}
