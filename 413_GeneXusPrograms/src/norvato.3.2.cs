/*
 * Handles several server-side events of a web panel built around a paged grid (Grid1), sharing
 * state through the class's fields and pushing changes to the browser with AssignAttri and
 * AssignProp. E17ES2 and E18ES2 set an acceptance status of "C" or "R" and rebuild the selection
 * collection from an XML string. They then re-read and validate each posted grid row, and hand the
 * rows with response state 3 and an envelope state other than "BS" to S152 one at a time before
 * calling S162. E27ES2 opens hent002.aspx for the current row with an encrypted query string.
 * E19ES2 and E20ES2 navigate or open a popup only after a status or permission check. E21ES2 runs
 * S162 and then either reports the first failing filter rule or refreshes the page.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public partial class norvato : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets the acceptance status to "C", then walks the grid rows the browser posted back. For
      /// each row whose response state is 3 and whose envelope state is not "BS", it copies that
      /// row's key values into the aux variables and calls S152; S162 runs once after the loop.
      /// </summary>
      protected void E17ES2( )
      {
         // The collection is rebuilt from the XML string on every event, so it reflects the rows
         // marked on the client at the moment of the post; the type name passed here must match
         // the one used when the string was serialized.
         AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
         AV102StatusAceptacionUsuario = "C";
         AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
         // The loop below runs once for each row the browser reports in this hidden count, so a
         // posted count of 0 skips the loop entirely.
         nRC_GXsfl_252 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_252"), ",", "."));
         // Starting at 0 makes the first loop pass move to row 1.
         nGXsfl_252_fel_idx = 0;
         while ( nGXsfl_252_fel_idx < nRC_GXsfl_252 )
         {
            // The index normally advances by one, but on the last page it wraps to 1 once it
            // passes the records per page. With Islastpage 1 and 10 records per page, index 10
            // becomes 1 instead of 11.
            nGXsfl_252_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_252_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_252_fel_idx+1);
            // Zero-padded four-digit form of the index, for example 7 becomes "0007", used as the
            // suffix of the row's control names.
            sGXsfl_252_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_fel_idx), 4, 0), 4, "0");
            // Points the *_Internalname fields at the current row's controls, so it must run
            // before any of the cgiGet reads below or they would read the previous row.
            SubsflControlProps_fel_2522( ) ;
            AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
            AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
            AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
            AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
            AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
            // Accepts only 0 to 9999999. A value outside that range adds an error message tied to
            // the field, moves focus there, sets wbErr and stores 0 rather than a truncated
            // number.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
               GX_FocusControl = edtavEntnumerogrid_Internalname;
               wbErr = true;
               AV59EntNumeroGrid = 0;
            }
            else
            {
               AV59EntNumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."));
            }
            // VCDate returns 0 when the posted text is not a valid date in format 2; the row date
            // then becomes DateTime.MinValue and the error is flagged like the numeric cases.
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
            // This value allows up to ten digits, 0 to 9999999999, which is why it is held in a
            // long.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
               GX_FocusControl = edtavEntnsugrid_Internalname;
               wbErr = true;
               AV56EntNSUGrid = 0;
            }
            else
            {
               AV56EntNSUGrid = (long)(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."));
            }
            AV6Acoes = cgiGet( edtavAcoes_Internalname);
            AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
            // The combo's name and posted value are set so it redisplays the row's choice. The
            // same text is then parsed as a number with "." as the decimal point.
            cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
            cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
            AV27auxENTTipo = (short)(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."));
            cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
            cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
               GX_FocusControl = edtavEntidemisor_Internalname;
               wbErr = true;
               AV115EntIdEmisor = 0;
            }
            else
            {
               AV115EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
               GX_FocusControl = edtavEntidrespuesta_Internalname;
               wbErr = true;
               AV114EntIdRespuesta = 0;
            }
            else
            {
               AV114EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."));
            }
            AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
            // Limited to four digits, 0 to 9999, so the value fits the short it is cast to.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
               GX_FocusControl = edtavEntcoddgisucursal_Internalname;
               wbErr = true;
               AV113EntCodDGISucursal = 0;
            }
            else
            {
               AV113EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."));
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
            AV19auxEntEstRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavAuxentestrespuesta_Internalname), "."));
            // Row-level check on the current row's controls. If it sets GxWebError, the event
            // returns at once, so later rows are not read and neither S152 nor S162 runs.
            CheckSecurityRowES252( sGXsfl_252_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // StrCmp returns 0 on equal strings, so this selects rows with response state 3 whose
            // envelope state differs from "BS". Every matching row overwrites the same aux
            // variables, so S152 sees exactly one row's values per call.
            if ( ( AV19auxEntEstRespuesta == 3 ) && ( StringUtil.StrCmp(AV20auxEntEstSobre, "BS") != 0 ) )
            {
               AV5auxEmpRuc = AV112EmpRuc;
               AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
               AV24auxENTRucEmi = AV61EntRutEmiGrid;
               AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
               AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
               // Numeric values go to the client as trimmed text with a fixed width and no
               // decimals, for example branch 12 becomes "12" within four positions.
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
               // AV80isAlterar is set to true and sent to the client before S152 runs for this
               // row.
               AV80isAlterar = true;
               AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
               S152 ();
               // A subroutine sets returnInSub to end the whole event, so checking it here also
               // skips the remaining rows and the final S162.
               if (returnInSub) return;
            }
         }
         // When the loop never ran, the index is still 0; row 1's control names are prepared so
         // that later code addresses existing controls.
         if ( nGXsfl_252_fel_idx == 0 )
         {
            nGXsfl_252_idx = 1;
            sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
            SubsflControlProps_2522( ) ;
         }
         // The index is reset to 1 after the walk, whichever row it stopped on.
         nGXsfl_252_fel_idx = 1;
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same row walk as E17ES2, with the only difference being the acceptance status "R", which
      /// the following code reads after it.
      /// </summary>
      protected void E18ES2( )
      {
         AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
         // This is the one value that differs from E17ES2. Any change to the row reading or
         // validation below must be made in both events to keep them consistent.
         AV102StatusAceptacionUsuario = "R";
         AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
         nRC_GXsfl_252 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_252"), ",", "."));
         nGXsfl_252_fel_idx = 0;
         while ( nGXsfl_252_fel_idx < nRC_GXsfl_252 )
         {
            nGXsfl_252_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_252_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_252_fel_idx+1);
            sGXsfl_252_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_2522( ) ;
            AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
            AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
            AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
            AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
            AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
               GX_FocusControl = edtavEntnumerogrid_Internalname;
               wbErr = true;
               AV59EntNumeroGrid = 0;
            }
            else
            {
               AV59EntNumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."));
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
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
               GX_FocusControl = edtavEntnsugrid_Internalname;
               wbErr = true;
               AV56EntNSUGrid = 0;
            }
            else
            {
               AV56EntNSUGrid = (long)(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."));
            }
            AV6Acoes = cgiGet( edtavAcoes_Internalname);
            AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
            cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
            cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
            AV27auxENTTipo = (short)(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."));
            cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
            cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
               GX_FocusControl = edtavEntidemisor_Internalname;
               wbErr = true;
               AV115EntIdEmisor = 0;
            }
            else
            {
               AV115EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
               GX_FocusControl = edtavEntidrespuesta_Internalname;
               wbErr = true;
               AV114EntIdRespuesta = 0;
            }
            else
            {
               AV114EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."));
            }
            AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
               GX_FocusControl = edtavEntcoddgisucursal_Internalname;
               wbErr = true;
               AV113EntCodDGISucursal = 0;
            }
            else
            {
               AV113EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."));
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
            AV19auxEntEstRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavAuxentestrespuesta_Internalname), "."));
            CheckSecurityRowES252( sGXsfl_252_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Same row filter as E17ES2: response state 3 and envelope state not "BS".
            if ( ( AV19auxEntEstRespuesta == 3 ) && ( StringUtil.StrCmp(AV20auxEntEstSobre, "BS") != 0 ) )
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
               S152 ();
               if (returnInSub) return;
            }
         }
         if ( nGXsfl_252_fel_idx == 0 )
         {
            nGXsfl_252_idx = 1;
            sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
            SubsflControlProps_2522( ) ;
         }
         nGXsfl_252_fel_idx = 1;
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens hent002.aspx for the current row's values. It builds a comma-separated list of
      /// URL-encoded issuer code, type (three digits), series, number (seven digits) and validation
      /// form, appends a six-character checksum, and encrypts the whole string with the site key
      /// into Base64.
      /// </summary>
      protected void E27ES2( )
      {
         GXKey = Crypto.GetSiteKey( );
         // The page name is at the front of the string the checksum is computed over, so the
         // checksum covers both the target and the parameters. The first parameter follows the
         // page name with no separator.
         this.GXEncryptionTmp = "hent002.aspx" + UrlEncode(StringUtil.RTrim(AV61EntRutEmiGrid)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV27auxENTTipo), 3, 0)) + "," + UrlEncode(StringUtil.RTrim(AV63EntSerieGrid)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV59EntNumeroGrid), 7, 0)) + "," + UrlEncode(StringUtil.RTrim(AV54EntFrmValidaGrid));
         CallWebObject(formatLink("hent002.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // Set after the redirect request is issued, alongside the navigation.
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Calls pnuc152 with the company code, the status passed by reference and the constant 2. A
      /// nonzero error code turns its description into the message label. Otherwise, the event goes
      /// to hent022.aspx only if at least one row is selected, and asks the user to select rows
      /// when none are.
      /// </summary>
      protected void E19ES2( )
      {
         new pnuc152(context ).execute(  AV46EmpCodigo, ref  AV47EmpSucStatus, 2, out  AV71ErrorCode, out  AV72ErrorDsc) ;
         // The status may have been changed by the call, so it is resent to the client formatted
         // as one digit.
         AssignAttri("", false, "AV47EmpSucStatus", StringUtil.Str( (decimal)(AV47EmpSucStatus), 1, 0));
         if ( ! ( 0 == AV71ErrorCode ) )
         {
            GXt_char1 = "";
            // The text returned through GXt_char1 becomes the label caption. Level 3 is passed
            // here, whereas the "nothing selected" case below passes 2.
            new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char1) ;
            lblTxtmsg_Caption = GXt_char1;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
         else
         {
            // The selection is rebuilt from the XML string only after the call succeeded, so an
            // empty string or one with no entries leads to the prompt branch.
            AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
            if ( AV100SDTEnt001Selecionadas.Count > 0 )
            {
               CallWebObject(formatLink("hent022.aspx") );
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Seleccione los CFE que desea responder!",  2, "", out  GXt_char1) ;
               lblTxtmsg_Caption = GXt_char1;
               AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            }
         }
      }

      /// <summary>
      /// Opens hent019.aspx in a 600 by 400 popup without auto-resize and with no return
      /// parameters, but only when AV93ObjUsrIncluir is nonzero. Otherwise it shows a permission
      /// message whose detail quotes the name pnuc021 returns for AV143Pgmname.
      /// </summary>
      protected void E20ES2( )
      {
         if ( AV93ObjUsrIncluir != 0 )
         {
            AV110Window.Url = formatLink("hent019.aspx") ;
            AV110Window.SetReturnParms(new Object[] {});
            AV110Window.Autoresize = 0;
            AV110Window.Width = 600;
            AV110Window.Height = 400;
            context.NewWindow(AV110Window);
            // The refresh is requested after the popup is queued, in the permitted branch only.
            context.DoAjaxRefresh();
         }
         else
         {
            GXt_char1 = "";
            GXt_char2 = "";
            new pnuc021(context ).execute(  AV143Pgmname, out  GXt_char2) ;
            new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2, "Es necesario permiso para agregar el objeto \""+GXt_char2+"\"", out  GXt_char1) ;
            lblTxtmsg_Caption = GXt_char1;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
      }

      /// <summary>
      /// Runs S162 first, because the three flags tested below are read only after it. It then
      /// clears AV83isFiltroErrado so an error from an earlier post does not persist, and checks
      /// the rules in order. The first rule that matches sets the error flag and the message, and
      /// only when none match is the page refreshed.
      /// </summary>
      protected void E21ES2( )
      {
         S162 ();
         if (returnInSub) return;
         AV83isFiltroErrado = false;
         AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         if ( AV127isFaltaData )
         {
            GXt_char2 = "";
            // Level 3 is used for all four filter messages. The first rule takes priority over the
            // period checks that follow.
            new pnuc037(context ).execute(  "Es obligatorio informar Fecha Final cuando Fecha Inicial fue informada, o vice-versa.",  3, "", out  GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            AV83isFiltroErrado = true;
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         }
         else if ( AV86isPeriodoDtaInvalido )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Fecha Inicial no puede ser mayor que Fecha Final.",  3, "", out  GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            AV83isFiltroErrado = true;
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         }
         else if ( AV87isPeriodoExcede )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "El periodo de fecha informado no puede superar los 6 meses.",  3, "", out  GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            AV83isFiltroErrado = true;
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         }
         else if ( ( ( DateTime.MinValue == AV42DataInicial ) || ( DateTime.MinValue == AV41DataFinal ) ) && ! AV82isFiltroChavesCFE )
         {
            AV83isFiltroErrado = true;
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Es necesario informar al menos un filtro de fecha que no supere 6 meses.",  3, "", out  GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
         else
         {
            // Reached only when every filter rule passed; this is the single path in this event
            // that refreshes the grid.
            context.DoAjaxRefresh();
         }
      }

   }

}
