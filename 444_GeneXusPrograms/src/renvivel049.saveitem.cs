/*
 * Builds request structures from the page's variables and posted grid rows, passes them to pdig034
 * or pdig033, and shows any returned error text in the message label. S202 copies five key fields
 * of an item into the pdig034 request. S142 fills the whole item for pdig033, rebuilding its four
 * child collections from four posted grids with range checks on each row, and forces the billing
 * indicator in one case. Both clear AV50ErroDsc and push it to the Ajax response before and after
 * their call, so the client sees this call's result. S153 wraps AV56ErroValidaMsgHTML in an error
 * span and re-signs it, so it must run after that variable holds the plain message.
 */
using System ;
using GeneXus.Utils ;

namespace GeneXus.Programs {
   public partial class renvivel049 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Copies company, number, type, series and item sequence into the pdig034 request; pdig034
      /// hands back its error text through the out parameter AV50ErroDsc.
      /// </summary>
      protected void S202( )
      {
         AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV6EmpCodigo;
         AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV9CFENumero;
         AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV7CFEtipo;
         AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV8CFESerie;
         AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteseq = AV10CFEIteSeq;
         // The error text is cleared and pushed before the call, and pushed again after it, so the
         // client never keeps a message from an earlier request.
         AV50ErroDsc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50ErroDsc", AV50ErroDsc);
         new pdig034(context ).execute(  AV92SDTDIG034Entrada, out  AV50ErroDsc) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50ErroDsc", AV50ErroDsc);
         // RTrim makes a whitespace-only message count as no error; in that case the label caption
         // is not touched and keeps whatever text it already had.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50ErroDsc)) )
         {
            lblTxbmensagem_Caption = AV50ErroDsc;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Fills the pdig033 request for one item. Scalar fields come from page variables; the Codi,
      /// Subdesc, Subadic and Itensretperc collections are cleared and rebuilt from the posted rows
      /// of grids 122, 143, 164 and 186, in that order. A security failure on any row returns at
      /// once, before pdig033 is called.
      /// </summary>
      protected void S142( )
      {
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV6EmpCodigo;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV9CFENumero;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV7CFEtipo;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV8CFESerie;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteseq = AV10CFEIteSeq;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitenome = AV11CFEIteNome;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteindfaturacao = AV12CFEIteIndFaturacao;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitequantidade = AV15CFEIteQuantidade;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevalunitario = AV17CFEIteValUnitario;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteageresponsavel = AV13CFEIteAgeResponsavel;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteouttaxa = AV22CFEIteOutTaxa;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteoutvalor = AV23CFEIteOutValor;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitepercdesconto = AV20CFEItePercDesconto;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevaldesconto = AV19CFEIteValDesconto;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitepercadicional = AV21CFEItePercAdicional;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevaladicional = AV18CFEIteValAdicional;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevalitem = AV24CFEIteValItem;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteunimedida = AV16CFEIteUniMedida;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitedescricao = AV14CFEIteDescricao;
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteimesi = AV98CFEIteIMESI;
         // Clearing first means repeated runs rebuild the collection from the posted rows instead
         // of appending to the previous contents.
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Codi.Clear();
         // The posted row count of grid 122 drives the loop below; with a count of 0 the loop body
         // never runs.
         nRC_GXsfl_122 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_122"), ",", "."));
         nGXsfl_122_fel_idx = 0;
         while ( nGXsfl_122_fel_idx < nRC_GXsfl_122 )
         {
            // The row index normally counts 1, 2, 3 and so on; when the grid is on its last page
            // and the next index would exceed records per page, it wraps to 1. Example: 10 records
            // per page, index 10, so 11 > 10 and the index becomes 1.
            nGXsfl_122_fel_idx = (short)(((subGridcfeitecod_Islastpage==1)&&(nGXsfl_122_fel_idx+1>subGridcfeitecod_Recordsperpage( ))) ? 1 : nGXsfl_122_fel_idx+1);
            // Formats the index as a four-digit zero-padded suffix, for example 7 becomes "0007";
            // SubsflControlProps_fel_1222 uses it to set the row's control names read by the
            // cgiGet calls below.
            sGXsfl_122_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_122_fel_idx), 4, 0)), 4, "0");
            SubsflControlProps_fel_1222( ) ;
            AV81IteCodDelHTML = cgiGet( edtavItecoddelhtml_Internalname);
            // The sequence must lie between 0 and 99. A posted 150 adds the bad-number message for
            // vCFEITECODSEQ, moves focus there, sets wbErr and stores 0. The row is still added to
            // the collection with sequence 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITECODSEQ");
               GX_FocusControl = edtavCfeitecodseq_Internalname;
               wbErr = true;
               AV27CFEIteCodSeq = 0;
            }
            else
            {
               AV27CFEIteCodSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", "."));
            }
            AV25CFEIteCodTpoCodigo = cgiGet( edtavCfeitecodtpocodigo_Internalname);
            AV26CFEIteCodCodigo = cgiGet( edtavCfeitecodcodigo_Internalname);
            // The row check runs after the values are read; a nonzero GxWebError ends S142 here,
            // leaving this and later collections partly built and pdig033 not called.
            CheckSecurityRow7M122( sGXsfl_122_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Each property assignment is followed by a push of the whole row structure to the
            // Ajax response.
            AV62SDTDIG033Entrada_Item_Cod.gxTpr_Cfeitecodseq = AV27CFEIteCodSeq;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDIG033Entrada_Item_Cod", AV62SDTDIG033Entrada_Item_Cod);
            AV62SDTDIG033Entrada_Item_Cod.gxTpr_Cfeitecodtpocodigo = AV25CFEIteCodTpoCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDIG033Entrada_Item_Cod", AV62SDTDIG033Entrada_Item_Cod);
            AV62SDTDIG033Entrada_Item_Cod.gxTpr_Cfeitecodcodigo = AV26CFEIteCodCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDIG033Entrada_Item_Cod", AV62SDTDIG033Entrada_Item_Cod);
            AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Codi.Add(AV62SDTDIG033Entrada_Item_Cod, 0);
            // A fresh instance is created for the next row, so each posted row is written into its
            // own object.
            AV62SDTDIG033Entrada_Item_Cod = new SdtSDTDIG033Entrada_Dados_Item_CodiItem(context);
         }
         // An index still at 0 means no rows were posted. The grid's row index is then set to 1
         // and its control names rebuilt for row "0001".
         if ( nGXsfl_122_fel_idx == 0 )
         {
            nGXsfl_122_idx = 1;
            sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_122_idx), 4, 0)), 4, "0");
            SubsflControlProps_1222( ) ;
         }
         // Resets the read index to 1 once the grid has been consumed.
         nGXsfl_122_fel_idx = 1;
         // Same pattern for grid 143, whose rows carry sequence, type and value.
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subdesc.Clear();
         nRC_GXsfl_143 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_143"), ",", "."));
         nGXsfl_143_fel_idx = 0;
         while ( nGXsfl_143_fel_idx < nRC_GXsfl_143 )
         {
            nGXsfl_143_fel_idx = (short)(((subGridcfeitesubdesc_Islastpage==1)&&(nGXsfl_143_fel_idx+1>subGridcfeitesubdesc_Recordsperpage( ))) ? 1 : nGXsfl_143_fel_idx+1);
            sGXsfl_143_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_143_fel_idx), 4, 0)), 4, "0");
            SubsflControlProps_fel_1434( ) ;
            AV82IteSubDescDelHTML = cgiGet( edtavItesubdescdelhtml_Internalname);
            // The sequence range 0 to 99 is the same as in the Codi grid; on failure the row keeps
            // sequence 0 and wbErr is set.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBDESCSEQ");
               GX_FocusControl = edtavCfeitesubdescseq_Internalname;
               wbErr = true;
               AV28CFEIteSubDescSeq = 0;
            }
            else
            {
               AV28CFEIteSubDescSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", "."));
            }
            // The combo's current value is set to the posted text before that text is read as a
            // number for the type.
            cmbavCfeitesubdesctipo.Name = cmbavCfeitesubdesctipo_Internalname;
            cmbavCfeitesubdesctipo.CurrentValue = cgiGet( cmbavCfeitesubdesctipo_Internalname);
            // NumberUtil.Val parses the posted combo text with "." as the decimal separator, and
            // the result is cast to short.
            AV29CFEIteSubDescTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfeitesubdesctipo_Internalname), "."));
            // The value must lie between 0 and 999999999999999.99; a negative posting such as -5
            // is reported and stored as 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescvalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescvalor_Internalname), ",", ".") > 999999999999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBDESCVALOR");
               GX_FocusControl = edtavCfeitesubdescvalor_Internalname;
               wbErr = true;
               AV30CFEIteSubDescValor = 0;
            }
            else
            {
               AV30CFEIteSubDescValor = context.localUtil.CToN( cgiGet( edtavCfeitesubdescvalor_Internalname), ",", ".");
            }
            // Same security check and early return as for grid 122, applied to grid 143 rows.
            CheckSecurityRow7M143( sGXsfl_143_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            AV63SDTDIG033Entrada_Item_SubDesc.gxTpr_Cfeitesubdescseq = AV28CFEIteSubDescSeq;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTDIG033Entrada_Item_SubDesc", AV63SDTDIG033Entrada_Item_SubDesc);
            AV63SDTDIG033Entrada_Item_SubDesc.gxTpr_Cfeitesubdesctipo = AV29CFEIteSubDescTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTDIG033Entrada_Item_SubDesc", AV63SDTDIG033Entrada_Item_SubDesc);
            AV63SDTDIG033Entrada_Item_SubDesc.gxTpr_Cfeitesubdescvalor = AV30CFEIteSubDescValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTDIG033Entrada_Item_SubDesc", AV63SDTDIG033Entrada_Item_SubDesc);
            AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subdesc.Add(AV63SDTDIG033Entrada_Item_SubDesc, 0);
            AV63SDTDIG033Entrada_Item_SubDesc = new SdtSDTDIG033Entrada_Dados_Item_SubDescItem(context);
         }
         if ( nGXsfl_143_fel_idx == 0 )
         {
            nGXsfl_143_idx = 1;
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_143_idx), 4, 0)), 4, "0");
            SubsflControlProps_1434( ) ;
         }
         nGXsfl_143_fel_idx = 1;
         // Same pattern for grid 164, which has the same sequence, type and value fields as grid
         // 143.
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subadic.Clear();
         nRC_GXsfl_164 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_164"), ",", "."));
         nGXsfl_164_fel_idx = 0;
         while ( nGXsfl_164_fel_idx < nRC_GXsfl_164 )
         {
            nGXsfl_164_fel_idx = (short)(((subGridcfeitesubadi_Islastpage==1)&&(nGXsfl_164_fel_idx+1>subGridcfeitesubadi_Recordsperpage( ))) ? 1 : nGXsfl_164_fel_idx+1);
            sGXsfl_164_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_164_fel_idx), 4, 0)), 4, "0");
            SubsflControlProps_fel_1646( ) ;
            AV83IteSubAdicDelHTML = cgiGet( edtavItesubadicdelhtml_Internalname);
            // The sequence range is 0 to 99; out-of-range input yields 0, an error entry and
            // wbErr.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBADISEQ");
               GX_FocusControl = edtavCfeitesubadiseq_Internalname;
               wbErr = true;
               AV31CFEIteSubAdiSeq = 0;
            }
            else
            {
               AV31CFEIteSubAdiSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", "."));
            }
            cmbavCfeitesubaditipo.Name = cmbavCfeitesubaditipo_Internalname;
            cmbavCfeitesubaditipo.CurrentValue = cgiGet( cmbavCfeitesubaditipo_Internalname);
            // The type comes from the combo text parsed with "." as the decimal separator.
            AV32CFEIteSubAdiTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfeitesubaditipo_Internalname), "."));
            // The value range is 0 to 999999999999999.99, the same as for grid 143 values.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubadivalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubadivalor_Internalname), ",", ".") > 999999999999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBADIVALOR");
               GX_FocusControl = edtavCfeitesubadivalor_Internalname;
               wbErr = true;
               AV33CFEIteSubAdiValor = 0;
            }
            else
            {
               AV33CFEIteSubAdiValor = context.localUtil.CToN( cgiGet( edtavCfeitesubadivalor_Internalname), ",", ".");
            }
            // A nonzero GxWebError from this row check stops S142 before pdig033 runs.
            CheckSecurityRow7M164( sGXsfl_164_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            AV64SDTDIG033Entrada_Item_SubAdi.gxTpr_Cfeitesubadiseq = AV31CFEIteSubAdiSeq;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG033Entrada_Item_SubAdi", AV64SDTDIG033Entrada_Item_SubAdi);
            AV64SDTDIG033Entrada_Item_SubAdi.gxTpr_Cfeitesubaditipo = AV32CFEIteSubAdiTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG033Entrada_Item_SubAdi", AV64SDTDIG033Entrada_Item_SubAdi);
            AV64SDTDIG033Entrada_Item_SubAdi.gxTpr_Cfeitesubadivalor = AV33CFEIteSubAdiValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG033Entrada_Item_SubAdi", AV64SDTDIG033Entrada_Item_SubAdi);
            AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subadic.Add(AV64SDTDIG033Entrada_Item_SubAdi, 0);
            AV64SDTDIG033Entrada_Item_SubAdi = new SdtSDTDIG033Entrada_Dados_Item_SubAdicItem(context);
         }
         if ( nGXsfl_164_fel_idx == 0 )
         {
            nGXsfl_164_idx = 1;
            sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_164_idx), 4, 0)), 4, "0");
            SubsflControlProps_1646( ) ;
         }
         nGXsfl_164_fel_idx = 1;
         // Same pattern for grid 186, whose rows carry a code, description, extra info, a combo
         // value kept as text, a rate and two amounts.
         AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Itensretperc.Clear();
         nRC_GXsfl_186 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_186"), ",", "."));
         nGXsfl_186_fel_idx = 0;
         while ( nGXsfl_186_fel_idx < nRC_GXsfl_186 )
         {
            nGXsfl_186_fel_idx = (short)(((subGridcfeiteretperc_Islastpage==1)&&(nGXsfl_186_fel_idx+1>subGridcfeiteretperc_Recordsperpage( ))) ? 1 : nGXsfl_186_fel_idx+1);
            sGXsfl_186_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_186_fel_idx), 4, 0)), 4, "0");
            SubsflControlProps_fel_1868( ) ;
            AV84IteRetPercDelHTML = cgiGet( edtavIteretpercdelhtml_Internalname);
            // The sequence range is 0 to 99, as in the other grids.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCSEQ");
               GX_FocusControl = edtavCfeiteretpercseq_Internalname;
               wbErr = true;
               AV34CFEIteRetPercSeq = 0;
            }
            else
            {
               AV34CFEIteRetPercSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", "."));
            }
            cmbavCfeiteretperc.Name = cmbavCfeiteretperc_Internalname;
            cmbavCfeiteretperc.CurrentValue = cgiGet( cmbavCfeiteretperc_Internalname);
            // Unlike the other combos, this value is kept as the raw posted string and not parsed
            // as a number.
            AV105CFEIteRetPerc = cgiGet( cmbavCfeiteretperc_Internalname);
            AV35CFEIteRetPercCodigo = cgiGet( edtavCfeiteretperccodigo_Internalname);
            AV103CFEIteRetPercDescricao = cgiGet( edtavCfeiteretpercdescricao_Internalname);
            AV110CFEIteRetPercInfoAdicional = cgiGet( edtavCfeiteretpercinfoadicional_Internalname);
            // The rate allows 0 to 999.999; for example 1000 is reported under vCFEITERETPERCTAXA
            // and stored as 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".") > 999.999m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCTAXA");
               GX_FocusControl = edtavCfeiteretperctaxa_Internalname;
               wbErr = true;
               AV36CFEIteRetPercTaxa = 0;
            }
            else
            {
               AV36CFEIteRetPercTaxa = context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".");
            }
            // The amount subject to retention must lie between 0 and 999999999999999.99.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".") > 999999999999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCVALSUJRETENCAO");
               GX_FocusControl = edtavCfeiteretpercvalsujretencao_Internalname;
               wbErr = true;
               AV37CFEIteRetPercValSujRetencao = 0;
            }
            else
            {
               AV37CFEIteRetPercValSujRetencao = context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".");
            }
            // The retention amount is checked against the same range; a failure stores 0 and sets
            // wbErr.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".") > 999999999999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCVALRETENCAO");
               GX_FocusControl = edtavCfeiteretpercvalretencao_Internalname;
               wbErr = true;
               AV38CFEIteRetPercValRetencao = 0;
            }
            else
            {
               AV38CFEIteRetPercValRetencao = context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".");
            }
            // Row security check for grid 186; a failure returns with the item partly rebuilt.
            CheckSecurityRow7M186( sGXsfl_186_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Each field is copied into the row structure and the structure is pushed to the Ajax
            // response after every assignment.
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercseq = AV34CFEIteRetPercSeq;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretperccodigo = AV35CFEIteRetPercCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = AV103CFEIteRetPercDescricao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretperctaxa = AV36CFEIteRetPercTaxa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV38CFEIteRetPercValRetencao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV37CFEIteRetPercValSujRetencao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretperc = AV105CFEIteRetPerc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV65SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV110CFEIteRetPercInfoAdicional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV65SDTDIG033Entrada_Item_RetPerc", AV65SDTDIG033Entrada_Item_RetPerc);
            AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Itensretperc.Add(AV65SDTDIG033Entrada_Item_RetPerc, 0);
            AV65SDTDIG033Entrada_Item_RetPerc = new SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem(context);
         }
         // With no posted rows the index stays 0, so the grid's row names are reset to row "0001".
         if ( nGXsfl_186_fel_idx == 0 )
         {
            nGXsfl_186_idx = 1;
            sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_186_idx), 4, 0)), 4, "0");
            SubsflControlProps_1868( ) ;
         }
         nGXsfl_186_fel_idx = 1;
         // When both flags are true and both the unit value and the item value are exactly zero,
         // the billing indicator copied earlier from AV12CFEIteIndFaturacao is replaced by 5.
         // Example: unit value 0 and item value 0 on a request with both flags set give indicator
         // 5.
         if ( AV100iseRemito && AV107isExportacion && (Convert.ToDecimal(0)==AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevalunitario) && ( Convert.ToDecimal(0)==AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevalitem ) )
         {
            AV60SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteindfaturacao = 5;
         }
         // As in S202, the error text is cleared and pushed on both sides of the call.
         AV50ErroDsc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50ErroDsc", AV50ErroDsc);
         // pdig033 receives the fully rebuilt request and hands back its error text through the
         // out parameter AV50ErroDsc.
         new pdig033(context ).execute(  AV60SDTDIG033Entrada, out  AV50ErroDsc) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50ErroDsc", AV50ErroDsc);
         // A whitespace-only message counts as none, and the label is then left unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50ErroDsc)) )
         {
            lblTxbmensagem_Caption = AV50ErroDsc;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Wraps the current message in place. Running it twice nests a second span around the first,
      /// so callers set the plain message before each call.
      /// </summary>
      protected void S153( )
      {
         AV56ErroValidaMsgHTML = "<span class=\"ErrorMessages\" style=\"position: absolute; z-index: 1; display: inline;\">" + AV56ErroValidaMsgHTML + "</span>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
         // The signed token is computed from the wrapped value just pushed, so the hash sent under
         // gxhash_vERROVALIDAMSGHTML matches the text the client now holds.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
      }

   }

}
