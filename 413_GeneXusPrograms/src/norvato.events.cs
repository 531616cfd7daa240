/*
 * Server-side event handlers for a GeneXus web panel whose grid 254 lists received CFE records.
 * The two row-scanning handlers rebuild the selected-rows collection from its XML string and
 * record a status letter. They then re-read every posted grid row through cgiGet, validating
 * numeric and date cells as they go. For qualifying rows they copy the values into the aux
 * variables, push each to the client and call S152; they finish with S162 and send the collection
 * back. The remaining handlers open a detail page through an encrypted, checksummed link, gate
 * navigation to hent022 on the pnuc152 error code and a non-empty selection, and open a 600x400
 * popup only when AV93ObjUsrIncluir is nonzero.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row-scanning handler that differs from E18ES2 only in the letter it stores: "C" here, "R"
      /// there. A change to the row parsing or the qualifying test must be made in both handlers or
      /// they will drift apart.
      /// </summary>
      protected void E17ES2( )
      {
         returnInSub = false;
         // Rebuilds the selected-rows collection from the XML string held in
         // AV103StrSDTCamposMarcados, so the collection reflects what was last serialized rather
         // than any earlier in-memory state.
         AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
         AV102StatusAceptacionUsuario = "C";
         AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
         // The posted row count comes back as text. It is parsed with CToN using the two separator
         // arguments, rounded to 18 decimal places with banker's rounding, and cast to int.
         // Because the cast truncates, a parsed 12.7 becomes 12.
         nRC_GXsfl_254 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_254"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_254_fel_idx = 0;
         while ( nGXsfl_254_fel_idx < nRC_GXsfl_254 )
         {
            // Advances the one-based row index. On the last page, an index that would pass the
            // records-per-page count wraps back to 1. For example, with 10 records per page the
            // step after 10 gives 1 instead of 11.
            nGXsfl_254_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_254_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_254_fel_idx+1);
            // Builds the four-digit, zero-padded row suffix, so row 7 becomes "0007".
            // SubsflControlProps_fel_2542 uses it to point every edt/cmb internal name at this
            // row's controls before they are read.
            sGXsfl_254_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_2542( ) ;
            AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
            AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
            AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
            AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
            AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
            // A grid number outside 0..9999999 is not clamped. It adds the GXM_badnum message tied
            // to vENTNUMEROGRID, moves focus to that cell, sets wbErr and stores 0. Processing of
            // the row continues with that zero.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
               GX_FocusControl = edtavEntnumerogrid_Internalname;
               wbErr = true;
               AV59EntNumeroGrid = 0;
            }
            else
            {
               AV59EntNumeroGrid = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            // VCDate returns 0 when the posted text is not a valid date in format 2. In that case
            // the handler reports GXM_faildate, sets wbErr and uses DateTime.MinValue instead of
            // failing.
            if ( context.localUtil.VCDate( cgiGet( edtavEntfchemisgrid_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ent Fch Emis Grid"}), 1, "vENTFCHEMISGRID");
               GX_FocusControl = edtavEntfchemisgrid_Internalname;
               wbErr = true;
               AV53EntFchEmisGrid = DateTime.MinValue;
            }
            else
            {
               AV53EntFchEmisGrid = context.localUtil.CToD( cgiGet( edtavEntfchemisgrid_Internalname), 2);
            }
            AV61EntRutEmiGrid = cgiGet( edtavEntrutemigrid_Internalname);
            AV50EntEmiRazSocialGrid = cgiGet( edtavEntemirazsocialgrid_Internalname);
            AV107TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
            // Same range check as the number column, but with an upper bound of 9999999999. That
            // bound exceeds int, so the value is cast to long.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
               GX_FocusControl = edtavEntnsugrid_Internalname;
               wbErr = true;
               AV56EntNSUGrid = 0;
            }
            else
            {
               AV56EntNSUGrid = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV6Acoes = cgiGet( edtavAcoes_Internalname);
            AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
            cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
            cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
            // The combo's posted text is parsed with NumberUtil.Val using "." as the separator,
            // then rounded and cast to short. Text that is not numeric yields whatever Val returns
            // for it.
            AV27auxENTTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."), 18, MidpointRounding.ToEven));
            cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
            cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
               GX_FocusControl = edtavEntidemisor_Internalname;
               wbErr = true;
               AV115EntIdEmisor = 0;
            }
            else
            {
               AV115EntIdEmisor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
               GX_FocusControl = edtavEntidrespuesta_Internalname;
               wbErr = true;
               AV114EntIdRespuesta = 0;
            }
            else
            {
               AV114EntIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
            // The branch code is bounded to 0..9999 so that the following cast to short cannot
            // overflow.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
               GX_FocusControl = edtavEntcoddgisucursal_Internalname;
               wbErr = true;
               AV113EntCodDGISucursal = 0;
            }
            else
            {
               AV113EntCodDGISucursal = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV112EmpRuc = cgiGet( edtavEmpruc_Internalname);
            cmbavAuxentstatusacusedgi.Name = cmbavAuxentstatusacusedgi_Internalname;
            cmbavAuxentstatusacusedgi.CurrentValue = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
            AV26auxENTStatusAcuseDGI = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
            cmbavAuxentestsobre.Name = cmbavAuxentestsobre_Internalname;
            cmbavAuxentestsobre.CurrentValue = cgiGet( cmbavAuxentestsobre_Internalname);
            AV20auxEntEstSobre = cgiGet( cmbavAuxentestsobre_Internalname);
            cmbavAuxentestrespuesta.Name = cmbavAuxentestrespuesta_Internalname;
            cmbavAuxentestrespuesta.CurrentValue = cgiGet( cmbavAuxentestrespuesta_Internalname);
            AV19auxEntEstRespuesta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxentestrespuesta_Internalname), "."), 18, MidpointRounding.ToEven));
            // Per-row security check. If it sets GxWebError, the handler returns at once. S162 and
            // the final client updates are then skipped, and only rows read before this one have
            // been processed.
            CheckSecurityRowES254( sGXsfl_254_fel_idx);
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Only rows whose response combo equals 3 and whose envelope combo is not exactly "BS"
            // (StrCmp is case-sensitive) are copied. All other rows are read and validated but
            // otherwise ignored.
            if ( ( (decimal)(AV19auxEntEstRespuesta) == 3 ) && ( StringUtil.StrCmp(AV20auxEntEstSobre, "BS") != 0 ) )
            {
               // Each copied value is immediately pushed to the client with AssignAttri. Numeric
               // ones are sent as left-trimmed text with the field's digit count, for example 4
               // for the branch code and 7 for the number.
               AV5auxEmpRuc = AV112EmpRuc;
               AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
               AV24auxENTRucEmi = AV61EntRutEmiGrid;
               AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
               AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
               AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV14auxENTCodDGISucursal), 4, 0));
               AV21auxENTIDEmisor = AV115EntIdEmisor;
               AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV21auxENTIDEmisor), 10, 0));
               AV22auxENTIDRespuesta = AV114EntIdRespuesta;
               AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV22auxENTIDRespuesta), 10, 0));
               AV25auxENTSerie = AV63EntSerieGrid;
               AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
               AV23auxENTNumero = AV59EntNumeroGrid;
               AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr( (decimal)(AV23auxENTNumero), 7, 0));
               AV15auxENTEmiEmail = AV116EntEmiCorreo;
               AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
               AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
               AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
               // The flag is set to true before S152 runs, and it is never reset to false inside
               // this handler.
               AV80isAlterar = true;
               AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
               // S152 runs once per qualifying row, and the aux variables are overwritten by each
               // later qualifying row. If S152 sets returnInSub, the whole handler stops without
               // running S162.
               S152( ) ;
               if (returnInSub) return;
            }
         }
         // The index is still 0 only when the loop never ran, meaning the posted count was 0 or
         // less. Row 1's control names are then set so that the code that follows has valid
         // internal names to refer to.
         if ( nGXsfl_254_fel_idx == 0 )
         {
            nGXsfl_254_idx = 1;
            sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
            SubsflControlProps_2542( ) ;
         }
         // Resets the row index to 1 before S162, whatever row the loop stopped on.
         nGXsfl_254_fel_idx = 1;
         S162( ) ;
         if (returnInSub) return;
         // Sends the collection rebuilt at the start (and possibly changed by S152 or S162) back
         // to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SDTEnt001Selecionadas", AV100SDTEnt001Selecionadas);
         // Restores the type combo's displayed value from AV27auxENTTipo. That variable holds the
         // value read from the last row processed, formatted as up to three digits and trimmed.
         cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
      }

      /// <summary>
      /// Same row scan as E17ES2, but it stores "R" as the status letter. The parsing, validation,
      /// qualifying test and S152/S162 sequence are identical.
      /// </summary>
      protected void E18ES2( )
      {
         returnInSub = false;
         // The collection is rebuilt from the XML string here as well, so both handlers start from
         // the serialized selection.
         AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
         AV102StatusAceptacionUsuario = "R";
         AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
         nRC_GXsfl_254 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_254"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_254_fel_idx = 0;
         while ( nGXsfl_254_fel_idx < nRC_GXsfl_254 )
         {
            nGXsfl_254_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_254_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_254_fel_idx+1);
            sGXsfl_254_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_2542( ) ;
            AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
            AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
            AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
            AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
            AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
               GX_FocusControl = edtavEntnumerogrid_Internalname;
               wbErr = true;
               AV59EntNumeroGrid = 0;
            }
            else
            {
               AV59EntNumeroGrid = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEntfchemisgrid_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ent Fch Emis Grid"}), 1, "vENTFCHEMISGRID");
               GX_FocusControl = edtavEntfchemisgrid_Internalname;
               wbErr = true;
               AV53EntFchEmisGrid = DateTime.MinValue;
            }
            else
            {
               AV53EntFchEmisGrid = context.localUtil.CToD( cgiGet( edtavEntfchemisgrid_Internalname), 2);
            }
            AV61EntRutEmiGrid = cgiGet( edtavEntrutemigrid_Internalname);
            AV50EntEmiRazSocialGrid = cgiGet( edtavEntemirazsocialgrid_Internalname);
            AV107TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
               GX_FocusControl = edtavEntnsugrid_Internalname;
               wbErr = true;
               AV56EntNSUGrid = 0;
            }
            else
            {
               AV56EntNSUGrid = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV6Acoes = cgiGet( edtavAcoes_Internalname);
            AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
            cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
            cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
            AV27auxENTTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."), 18, MidpointRounding.ToEven));
            cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
            cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
               GX_FocusControl = edtavEntidemisor_Internalname;
               wbErr = true;
               AV115EntIdEmisor = 0;
            }
            else
            {
               AV115EntIdEmisor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
               GX_FocusControl = edtavEntidrespuesta_Internalname;
               wbErr = true;
               AV114EntIdRespuesta = 0;
            }
            else
            {
               AV114EntIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
               GX_FocusControl = edtavEntcoddgisucursal_Internalname;
               wbErr = true;
               AV113EntCodDGISucursal = 0;
            }
            else
            {
               AV113EntCodDGISucursal = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV112EmpRuc = cgiGet( edtavEmpruc_Internalname);
            cmbavAuxentstatusacusedgi.Name = cmbavAuxentstatusacusedgi_Internalname;
            cmbavAuxentstatusacusedgi.CurrentValue = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
            AV26auxENTStatusAcuseDGI = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
            cmbavAuxentestsobre.Name = cmbavAuxentestsobre_Internalname;
            cmbavAuxentestsobre.CurrentValue = cgiGet( cmbavAuxentestsobre_Internalname);
            AV20auxEntEstSobre = cgiGet( cmbavAuxentestsobre_Internalname);
            cmbavAuxentestrespuesta.Name = cmbavAuxentestrespuesta_Internalname;
            cmbavAuxentestrespuesta.CurrentValue = cgiGet( cmbavAuxentestrespuesta_Internalname);
            AV19auxEntEstRespuesta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxentestrespuesta_Internalname), "."), 18, MidpointRounding.ToEven));
            // As in E17ES2, a security failure on any row aborts the remaining rows and the
            // closing S162 call.
            CheckSecurityRowES254( sGXsfl_254_fel_idx);
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Same qualifying rule as E17ES2: response value 3 and envelope not "BS".
            if ( ( (decimal)(AV19auxEntEstRespuesta) == 3 ) && ( StringUtil.StrCmp(AV20auxEntEstSobre, "BS") != 0 ) )
            {
               AV5auxEmpRuc = AV112EmpRuc;
               AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
               AV24auxENTRucEmi = AV61EntRutEmiGrid;
               AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
               AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
               AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV14auxENTCodDGISucursal), 4, 0));
               AV21auxENTIDEmisor = AV115EntIdEmisor;
               AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV21auxENTIDEmisor), 10, 0));
               AV22auxENTIDRespuesta = AV114EntIdRespuesta;
               AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV22auxENTIDRespuesta), 10, 0));
               AV25auxENTSerie = AV63EntSerieGrid;
               AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
               AV23auxENTNumero = AV59EntNumeroGrid;
               AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr( (decimal)(AV23auxENTNumero), 7, 0));
               AV15auxENTEmiEmail = AV116EntEmiCorreo;
               AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
               AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
               AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
               AV80isAlterar = true;
               AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
               S152( ) ;
               if (returnInSub) return;
            }
         }
         // Guards the case where no rows were posted, so the grid row-1 control names are set
         // before S162 runs.
         if ( nGXsfl_254_fel_idx == 0 )
         {
            nGXsfl_254_idx = 1;
            sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
            SubsflControlProps_2542( ) ;
         }
         nGXsfl_254_fel_idx = 1;
         S162( ) ;
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SDTEnt001Selecionadas", AV100SDTEnt001Selecionadas);
         cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
      }

      /// <summary>
      /// Opens hent002.aspx for a record using the grid variables as they currently stand.
      /// </summary>
      protected void E27ES2( )
      {
         /* Visualizar_Click Routine */
         returnInSub = false;
         // The site key is fetched on every click and used to encrypt the parameter string.
         GXKey = Crypto.GetSiteKey( );
         norvato obj = this;
         // Joins five URL-encoded values with commas: issuer id, type, series, number and
         // validation form. Strings are right-trimmed, and numbers are left-trimmed with 3 and 7
         // digits.
         obj.GXEncryptionTmp = "hent002.aspx" + UrlEncode(StringUtil.RTrim(AV61EntRutEmiGrid)) + "," + UrlEncode(StringUtil.LTrimStr(AV27auxENTTipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV63EntSerieGrid)) + "," + UrlEncode(StringUtil.LTrimStr(AV59EntNumeroGrid,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV54EntFrmValidaGrid));
         // Appends a checksum of the parameter string before encrypting it with UriEncrypt64. The
         // target page therefore receives one opaque query value rather than readable parameters.
         CallWebObject(formatLink("hent002.aspx") + "?" + UriEncrypt64(obj.GXEncryptionTmp+Crypto.CheckSum(obj.GXEncryptionTmp,6),GXKey));
         // Sets wjLocDisableFrm to 1 right after the navigation call.
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Navigation to hent022.aspx is allowed only if pnuc152 reports error code 0 and the saved
      /// selection is not empty.
      /// </summary>
      protected void E19ES2( )
      {
         /* 'Aceptar' Routine */
         returnInSub = false;
         // Passes the company code, the current status by ref and the constant 2 to pnuc152.
         // AV47EmpSucStatus may come back changed, which is why it is re-sent to the client as a
         // one-digit string.
         new pnuc152(context ).execute(  AV46EmpCodigo, ref  AV47EmpSucStatus,  2, out  AV71ErrorCode, out  AV72ErrorDsc) ;
         AssignAttri("", false, "AV47EmpSucStatus", StringUtil.Str( (decimal)(AV47EmpSucStatus), 1, 0));
         // Any nonzero error code replaces the navigation. The caption shows the text that pnuc037
         // builds from the returned description with mode 3.
         if ( 0 != AV71ErrorCode )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV72ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxtmsg_Caption = GXt_char1;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
         else
         {
            // Deserializes the selection only in the success branch. If pnuc152 fails, the
            // collection sent at the end is whatever the variable already held.
            AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
            // An empty selection yields a caption built by pnuc037 with mode 2 and a fixed prompt,
            // instead of navigating.
            if ( AV100SDTEnt001Selecionadas.Count > 0 )
            {
               CallWebObject(formatLink("hent022.aspx") );
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Seleccione los CFE que desea responder!", 2, "", out  GXt_char1) ;
               lblTxtmsg_Caption = GXt_char1;
               AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            }
         }
         // Runs on every path, so the client always receives the collection's current state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SDTEnt001Selecionadas", AV100SDTEnt001Selecionadas);
      }

      /// <summary>
      /// Opens the add popup only when AV93ObjUsrIncluir is nonzero. Otherwise it shows a message
      /// built from the program name.
      /// </summary>
      protected void E20ES2( )
      {
         /* 'Agregar CFE' Routine */
         returnInSub = false;
         if ( AV93ObjUsrIncluir != 0 )
         {
            // Opens hent019.aspx in a new window with auto-resize off, a fixed size of 600x400 and
            // an empty return-parameter list, then triggers an Ajax refresh of the panel.
            AV110Window.Url = formatLink("hent019.aspx") ;
            AV110Window.SetReturnParms(new Object[] {});
            AV110Window.Autoresize = 0;
            AV110Window.Width = 600;
            AV110Window.Height = 400;
            context.NewWindow(AV110Window);
            context.DoAjaxRefresh();
         }
         else
         {
            GXt_char1 = "";
            GXt_char2 = "";
            // pnuc021 turns the program name in AV147Pgmname into the text quoted in the message
            // detail. That detail string is passed to pnuc037 together with the fixed message and
            // mode 2.
            new pnuc021(context ).execute(  AV147Pgmname, out  GXt_char2) ;
            new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.", 2, "Es necesario permiso para agregar el objeto \"" + GXt_char2 + "\"", out  GXt_char1) ;
            lblTxtmsg_Caption = GXt_char1;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
         // Whichever branch ran, the filter and received-record structures and the page combo are
         // sent back to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
         // The current page is written into the combo as trimmed text of up to 18 digits. The
         // combo's value list is re-serialized with ToJavascriptSource so that the client can
         // rebuild its options.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

   }

}
