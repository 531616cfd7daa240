/*
 * Saves a company's printing settings from an incoming registration structure to the database and
 * echoes the resulting values back in a return structure. The routine reads its input from
 * AV27SDTRegistroEmpresa_Sucursales and picks one of two write paths by its Impaccion value. When
 * Impaccion is 1, blank inputs are replaced with defaults and one statement writes every column
 * for company AV100EmpCodigo. Otherwise the company's stored row is fetched, only the columns
 * whose input is non-blank are overwritten, and the row is written back. Both paths leave their
 * values in the AV fields, and the closing block copies those fields into
 * AV33SDTRegistroEmpresaRetorno_Sucursales, so the return reflects the path taken.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using System.Web.Services;
using Model;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class; the part shown here holds the save routine for the print configuration,
   /// which shares its AV, A, n and OV fields and its pr_default data provider with the rest of the
   /// class.
   /// </summary>
   public class pnuc203 : GXProcedure {
      /// <summary>
      /// Writes the print settings for the company whose key is in AV100EmpCodigo, then fills the
      /// Impresion part of the return structure. It expects AV27SDTRegistroEmpresa_Sucursales and
      /// its nested Impresion, Confgeneral, Confhoja (A4 and A5), Confrollo (80 and 110) and
      /// Confimpresion parts to be populated before the call, because every branch reads through
      /// them without a null check.
      /// </summary>
      protected void S271( )
      {
         /* 'SAVE' Routine */
         returnInSub = false;
         // Impaccion 1 selects the full write with defaults. Any other value, including 0, selects
         // the path that changes only the supplied fields.
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion == 1 )
         {
            // Every input field is tested the same way: RTrim then IsNullOrEmpty, so a value made
            // only of spaces counts as blank and gets the default. Example: Impdatossocio "   "
            // stores "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio)) )
            {
               // Blank partner flag defaults to "N". Most flags below default to "N" as well, and
               // the exceptions are called out where they occur.
               AV146EmpImpParceiro = "N";
            }
            else
            {
               AV146EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
            }
            // Partner e-mail, software name and site default to an empty string rather than "N",
            // because they hold free text and not a flag.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) )
            {
               // The n1208 null indicator is set to false further down, so this empty string is
               // written as an empty value and not as NULL.
               AV147EmpImpEmail = "";
            }
            else
            {
               AV147EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware)) )
            {
               AV148EmpImpParSoftware = "";
            }
            else
            {
               AV148EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner)) )
            {
               AV149EmpImpSitio = "";
            }
            else
            {
               AV149EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
            }
            // Cotacao, medios de pago and resaltar adenda follow the "N" default pattern of the
            // partner flag.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao)) )
            {
               AV184EmpImpCotacao = "N";
            }
            else
            {
               AV184EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago)) )
            {
               AV222EmpImpMedPagamento = "N";
            }
            else
            {
               AV222EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda)) )
            {
               AV223EmpImpDestacarAdenda = "N";
            }
            else
            {
               AV223EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
            }
            // Print type depends on two input fields. A blank or "N" Impgestionimpresion forces
            // type 0 whatever Impgestionimpresiontipo holds; only another value lets the type
            // through. Example: gestion "N" with tipo 2 stores 0, and gestion "S" with tipo 2
            // stores 2.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion)) ||  ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "N") == 0 ) )
            {
               AV150EmpImpTipo = 0;
            }
            else
            {
               AV150EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
            }
            // From here the values come from the A4 sheet settings (Confhojaa4), then the A5 ones,
            // then the roll ones.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem)) )
            {
               AV145EmpImpColCodigo = "N";
            }
            else
            {
               AV145EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion)) )
            {
               AV151EmpImpIndFaturacao = "N";
            }
            else
            {
               AV151EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
            }
            // Report format version is a text value whose default is "3", not a yes/no flag.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa)) )
            {
               AV152EmpImpNvoFormato = "3";
            }
            else
            {
               AV152EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens)) )
            {
               AV244EmpImpDesRecItens = "N";
            }
            else
            {
               AV244EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
            }
            // Font defaults to "P", another default that is not "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte)) )
            {
               AV230EmpImpFonte = "P";
            }
            else
            {
               AV230EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
            }
            // Total amount defaults to "S", so a blank input turns the option on rather than off.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal)) )
            {
               AV183EmpImpMontoTotal = "S";
            }
            else
            {
               AV183EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
            }
            // Issuer data on the A4 sheet also defaults to "S".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor)) )
            {
               AV231EmpImpDadosEmissor = "S";
            }
            else
            {
               AV231EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo)) )
            {
               AV215EmpImpSubTotTopoHoja = "N";
            }
            else
            {
               AV215EmpImpSubTotTopoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto)) )
            {
               AV216EmpImpDescRecAcimaNetoHoja = "N";
            }
            else
            {
               AV216EmpImpDescRecAcimaNetoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
            }
            // The A4 IVA percentage flag defaults to "N", while the roll version further down
            // defaults to "S"; a blank input therefore gives opposite results for the two formats.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Imppercivaa4)) )
            {
               AV322EmpImpPercIVAA4 = "N";
            }
            else
            {
               AV322EmpImpPercIVAA4 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Imppercivaa4;
            }
            // A5 sheet settings. Only the issuer data flag among them defaults to "S"; the others
            // default to "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5)) )
            {
               AV232EmpImpDescRecAcimaNetoA5 = "N";
            }
            else
            {
               AV232EmpImpDescRecAcimaNetoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5)) )
            {
               AV233EmpImpMontoTotalA5 = "N";
            }
            else
            {
               AV233EmpImpMontoTotalA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5)) )
            {
               AV234EmpImpSubTotTopoA5 = "N";
            }
            else
            {
               AV234EmpImpSubTotTopoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
            }
            // Issuer data on A5 defaults to "S", the same as on A4.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5)) )
            {
               AV275EmpImpDadosEmissorA5 = "S";
            }
            else
            {
               AV275EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
            }
            // Roll settings: the adenda-below-totals flag sits directly on Confrollo, while the
            // IVA flag comes from the 80 roll and the subtotal and discount flags from the 110
            // roll.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales)) )
            {
               AV235EmpImpAdendaAbajoTot = "N";
            }
            else
            {
               AV235EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
            }
            // Roll IVA percentage flag defaults to "S".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo)) )
            {
               AV203EmpImpPercIVARollo = "S";
            }
            else
            {
               AV203EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110)) )
            {
               AV218EmpImpDescRecAcimaNetoRollo110 = "N";
            }
            else
            {
               AV218EmpImpDescRecAcimaNetoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110)) )
            {
               AV217EmpImpSubTotTopoRollo110 = "N";
            }
            else
            {
               AV217EmpImpSubTotTopoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
            }
            // Marks every nullable column as non-null so that statement 33 writes the values just
            // computed, including empty strings, instead of NULL. Columns without an n indicator
            // are not nullable in this statement and need no flag.
            n840EmpImpTipo = false;
            n1621EmpImpDescRecAcimaNetoRollo110 = false;
            n1620EmpImpSubTotTopoRollo110 = false;
            n1557EmpImpPercIVARollo = false;
            n2225EmpImpPercIVAA4 = false;
            n1619EmpImpDescRecAcimaNetoHoja = false;
            n1618EmpImpSubTotTopoHoja = false;
            n1450EmpImpMontoTotal = false;
            n1550EmpImpFonte = false;
            n1626EmpImpDestacarAdenda = false;
            n1617EmpImpMedPagamento = false;
            n1449EmpImpCotacao = false;
            n1208EmpImpEmail = false;
            n1207EmpImpSitio = false;
            n1206EmpImpParSoftware = false;
            // Writes all settings in one statement, with the company key AV100EmpCodigo as the
            // last parameter. The array is positional: each nullable column is passed as its n
            // flag followed by its value, so adding or moving a column means changing this order
            // to match the statement's parameter list.
            pr_default.execute(33, new Object[] {n840EmpImpTipo, AV150EmpImpTipo, n1621EmpImpDescRecAcimaNetoRollo110, AV218EmpImpDescRecAcimaNetoRollo110, n1620EmpImpSubTotTopoRollo110, AV217EmpImpSubTotTopoRollo110, n1557EmpImpPercIVARollo, AV203EmpImpPercIVARollo, AV235EmpImpAdendaAbajoTot, AV275EmpImpDadosEmissorA5, AV232EmpImpDescRecAcimaNetoA5, AV234EmpImpSubTotTopoA5, AV233EmpImpMontoTotalA5, n2225EmpImpPercIVAA4, AV322EmpImpPercIVAA4, n1619EmpImpDescRecAcimaNetoHoja, AV216EmpImpDescRecAcimaNetoHoja, n1618EmpImpSubTotTopoHoja, AV215EmpImpSubTotTopoHoja, AV231EmpImpDadosEmissor, AV244EmpImpDesRecItens, n1450EmpImpMontoTotal, AV183EmpImpMontoTotal, AV151EmpImpIndFaturacao, AV145EmpImpColCodigo, n1550EmpImpFonte, AV230EmpImpFonte, AV152EmpImpNvoFormato, n1626EmpImpDestacarAdenda, AV223EmpImpDestacarAdenda, n1617EmpImpMedPagamento, AV222EmpImpMedPagamento, n1449EmpImpCotacao, AV184EmpImpCotacao, n1208EmpImpEmail, AV147EmpImpEmail, n1207EmpImpSitio, AV149EmpImpSitio, n1206EmpImpParSoftware, AV148EmpImpParSoftware, AV146EmpImpParceiro, AV100EmpCodigo});
            // Closes statement 33 right after it runs; it is not reused later in this routine.
            pr_default.close(33);
            // Tells the smart cache that data under "TNUC007" changed, so later reads through the
            // cache see the new settings.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
         }
         else
         {
            /* Optimized UPDATE. */
            /* Using cursor P00LK36 */
            pr_default.execute(34, new Object[] {AV100EmpCodigo});
            // Status 101 from getStatus means the cursor has no row. If the company key matches no
            // row the loop body never runs, nothing is written, and the AV fields keep the values
            // they held before the routine was called, which then flow into the return structure.
            while ( (pr_default.getStatus(34) != 101) )
            {
               // Loads the stored row into the A fields and their null indicators. Every column
               // not overwritten below is written back from these values unchanged, so this load
               // must come before the merge.
               A1EmpCodigo = P00LK36_A1EmpCodigo[0];
               n1EmpCodigo = P00LK36_n1EmpCodigo[0];
               A1205EmpImpParceiro = P00LK36_A1205EmpImpParceiro[0];
               A1208EmpImpEmail = P00LK36_A1208EmpImpEmail[0];
               n1208EmpImpEmail = P00LK36_n1208EmpImpEmail[0];
               A1206EmpImpParSoftware = P00LK36_A1206EmpImpParSoftware[0];
               n1206EmpImpParSoftware = P00LK36_n1206EmpImpParSoftware[0];
               A1207EmpImpSitio = P00LK36_A1207EmpImpSitio[0];
               n1207EmpImpSitio = P00LK36_n1207EmpImpSitio[0];
               A1449EmpImpCotacao = P00LK36_A1449EmpImpCotacao[0];
               n1449EmpImpCotacao = P00LK36_n1449EmpImpCotacao[0];
               A1617EmpImpMedPagamento = P00LK36_A1617EmpImpMedPagamento[0];
               n1617EmpImpMedPagamento = P00LK36_n1617EmpImpMedPagamento[0];
               A1626EmpImpDestacarAdenda = P00LK36_A1626EmpImpDestacarAdenda[0];
               n1626EmpImpDestacarAdenda = P00LK36_n1626EmpImpDestacarAdenda[0];
               A1171EmpImpNvoFormato = P00LK36_A1171EmpImpNvoFormato[0];
               A1550EmpImpFonte = P00LK36_A1550EmpImpFonte[0];
               n1550EmpImpFonte = P00LK36_n1550EmpImpFonte[0];
               A1172EmpImpColCodigo = P00LK36_A1172EmpImpColCodigo[0];
               A1173EmpImpIndFaturacao = P00LK36_A1173EmpImpIndFaturacao[0];
               A1450EmpImpMontoTotal = P00LK36_A1450EmpImpMontoTotal[0];
               n1450EmpImpMontoTotal = P00LK36_n1450EmpImpMontoTotal[0];
               A1548EmpImpDesRecItens = P00LK36_A1548EmpImpDesRecItens[0];
               A1437EmpImpDadosEmissor = P00LK36_A1437EmpImpDadosEmissor[0];
               A1618EmpImpSubTotTopoHoja = P00LK36_A1618EmpImpSubTotTopoHoja[0];
               n1618EmpImpSubTotTopoHoja = P00LK36_n1618EmpImpSubTotTopoHoja[0];
               A1619EmpImpDescRecAcimaNetoHoja = P00LK36_A1619EmpImpDescRecAcimaNetoHoja[0];
               n1619EmpImpDescRecAcimaNetoHoja = P00LK36_n1619EmpImpDescRecAcimaNetoHoja[0];
               A2225EmpImpPercIVAA4 = P00LK36_A2225EmpImpPercIVAA4[0];
               n2225EmpImpPercIVAA4 = P00LK36_n2225EmpImpPercIVAA4[0];
               A1638EmpImpMontoTotalA5 = P00LK36_A1638EmpImpMontoTotalA5[0];
               A1639EmpImpSubTotTopoA5 = P00LK36_A1639EmpImpSubTotTopoA5[0];
               A1640EmpImpDescRecAcimaNetoA5 = P00LK36_A1640EmpImpDescRecAcimaNetoA5[0];
               A1694EmpImpDadosEmissorA5 = P00LK36_A1694EmpImpDadosEmissorA5[0];
               A1631EmpImpAdendaAbajoTot = P00LK36_A1631EmpImpAdendaAbajoTot[0];
               A1557EmpImpPercIVARollo = P00LK36_A1557EmpImpPercIVARollo[0];
               n1557EmpImpPercIVARollo = P00LK36_n1557EmpImpPercIVARollo[0];
               A1620EmpImpSubTotTopoRollo110 = P00LK36_A1620EmpImpSubTotTopoRollo110[0];
               n1620EmpImpSubTotTopoRollo110 = P00LK36_n1620EmpImpSubTotTopoRollo110[0];
               A1621EmpImpDescRecAcimaNetoRollo110 = P00LK36_A1621EmpImpDescRecAcimaNetoRollo110[0];
               n1621EmpImpDescRecAcimaNetoRollo110 = P00LK36_n1621EmpImpDescRecAcimaNetoRollo110[0];
               // The stored print type and its null state are kept unless the gestion input below
               // is non-blank.
               A840EmpImpTipo = P00LK36_A840EmpImpTipo[0];
               n840EmpImpTipo = P00LK36_n840EmpImpTipo[0];
               // Saves each AV value as it stood before this row's merge, since the blocks that
               // follow overwrite the AV fields.
               OV235EmpImpAdendaAbajoTot = AV235EmpImpAdendaAbajoTot;
               OV145EmpImpColCodigo = AV145EmpImpColCodigo;
               OV231EmpImpDadosEmissor = AV231EmpImpDadosEmissor;
               OV275EmpImpDadosEmissorA5 = AV275EmpImpDadosEmissorA5;
               OV232EmpImpDescRecAcimaNetoA5 = AV232EmpImpDescRecAcimaNetoA5;
               OV216EmpImpDescRecAcimaNetoHoja = AV216EmpImpDescRecAcimaNetoHoja;
               OV218EmpImpDescRecAcimaNetoRollo110 = AV218EmpImpDescRecAcimaNetoRollo110;
               OV244EmpImpDesRecItens = AV244EmpImpDesRecItens;
               OV223EmpImpDestacarAdenda = AV223EmpImpDestacarAdenda;
               OV230EmpImpFonte = AV230EmpImpFonte;
               OV151EmpImpIndFaturacao = AV151EmpImpIndFaturacao;
               OV183EmpImpMontoTotal = AV183EmpImpMontoTotal;
               OV233EmpImpMontoTotalA5 = AV233EmpImpMontoTotalA5;
               OV152EmpImpNvoFormato = AV152EmpImpNvoFormato;
               OV146EmpImpParceiro = AV146EmpImpParceiro;
               OV234EmpImpSubTotTopoA5 = AV234EmpImpSubTotTopoA5;
               OV215EmpImpSubTotTopoHoja = AV215EmpImpSubTotTopoHoja;
               OV217EmpImpSubTotTopoRollo110 = AV217EmpImpSubTotTopoRollo110;
               OV322EmpImpPercIVAA4 = AV322EmpImpPercIVAA4;
               // Merge rule for every field on this path: a non-blank input overwrites both the
               // column value and the AV field, while a blank input leaves the stored column
               // untouched and sets the AV field to an empty string. As a result, the return
               // structure carries "" for every setting that was not sent, not the stored value
               // and not a default.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio)) )
               {
                  // Partner flag has no null indicator, so only its value is replaced here.
                  A1205EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
                  AV146EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
               }
               else
               {
                  // The column keeps its stored value; only the value reported back becomes empty.
                  AV146EmpImpParceiro = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) )
               {
                  A1208EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
                  // Clears the null indicator only when a value is supplied. With blank input the
                  // indicator read from the row is kept, so a stored NULL stays NULL.
                  n1208EmpImpEmail = false;
                  AV147EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
               }
               else
               {
                  AV147EmpImpEmail = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware)) )
               {
                  A1206EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
                  n1206EmpImpParSoftware = false;
                  AV148EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
               }
               else
               {
                  AV148EmpImpParSoftware = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner)) )
               {
                  A1207EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
                  n1207EmpImpSitio = false;
                  AV149EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
               }
               else
               {
                  AV149EmpImpSitio = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao)) )
               {
                  A1449EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
                  n1449EmpImpCotacao = false;
                  AV184EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
               }
               else
               {
                  AV184EmpImpCotacao = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago)) )
               {
                  A1617EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
                  n1617EmpImpMedPagamento = false;
                  AV222EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
               }
               else
               {
                  AV222EmpImpMedPagamento = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda)) )
               {
                  A1626EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
                  n1626EmpImpDestacarAdenda = false;
                  AV223EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
               }
               else
               {
                  AV223EmpImpDestacarAdenda = "";
               }
               // Format version: with a non-blank input it replaces the stored value, and with a
               // blank input the "3" default from the other path is not applied here.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa)) )
               {
                  A1171EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
                  AV152EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
               }
               else
               {
                  // Example: the stored format is "3" and the input is blank, so the column stays
                  // "3" but the return reports "".
                  AV152EmpImpNvoFormato = "";
               }
               // Font: with a blank input the stored font is kept and no "P" default is applied.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte)) )
               {
                  A1550EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
                  n1550EmpImpFonte = false;
                  AV230EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
               }
               else
               {
                  AV230EmpImpFonte = "";
               }
               // Item code column, A4 sheet; same merge rule and no null indicator.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem)) )
               {
                  A1172EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
                  AV145EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
               }
               else
               {
                  AV145EmpImpColCodigo = "";
               }
               // Invoicing indicator, A4 sheet; same merge rule and no null indicator.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion)) )
               {
                  A1173EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
                  AV151EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
               }
               else
               {
                  AV151EmpImpIndFaturacao = "";
               }
               // Total amount, A4 sheet; a blank input does not apply the "S" default used on the
               // other path.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal)) )
               {
                  A1450EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
                  n1450EmpImpMontoTotal = false;
                  AV183EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
               }
               else
               {
                  AV183EmpImpMontoTotal = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens)) )
               {
                  A1548EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
                  AV244EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
               }
               else
               {
                  AV244EmpImpDesRecItens = "";
               }
               // Issuer data, A4 sheet; same merge rule and no null indicator.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor)) )
               {
                  A1437EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
                  AV231EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
               }
               else
               {
                  AV231EmpImpDadosEmissor = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo)) )
               {
                  A1618EmpImpSubTotTopoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
                  n1618EmpImpSubTotTopoHoja = false;
                  AV215EmpImpSubTotTopoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
               }
               else
               {
                  AV215EmpImpSubTotTopoHoja = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto)) )
               {
                  A1619EmpImpDescRecAcimaNetoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
                  n1619EmpImpDescRecAcimaNetoHoja = false;
                  AV216EmpImpDescRecAcimaNetoHoja = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
               }
               else
               {
                  AV216EmpImpDescRecAcimaNetoHoja = "";
               }
               // A4 IVA percentage flag; its null indicator is cleared only when a value is
               // supplied.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Imppercivaa4)) )
               {
                  A2225EmpImpPercIVAA4 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Imppercivaa4;
                  n2225EmpImpPercIVAA4 = false;
                  AV322EmpImpPercIVAA4 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Imppercivaa4;
               }
               else
               {
                  AV322EmpImpPercIVAA4 = "";
               }
               // A5 sheet fields have no null indicators, so only their values change.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5)) )
               {
                  A1638EmpImpMontoTotalA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
                  AV233EmpImpMontoTotalA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
               }
               else
               {
                  AV233EmpImpMontoTotalA5 = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5)) )
               {
                  A1639EmpImpSubTotTopoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
                  AV234EmpImpSubTotTopoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
               }
               else
               {
                  AV234EmpImpSubTotTopoA5 = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5)) )
               {
                  A1640EmpImpDescRecAcimaNetoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
                  AV232EmpImpDescRecAcimaNetoA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
               }
               else
               {
                  AV232EmpImpDescRecAcimaNetoA5 = "";
               }
               // A5 issuer data; a blank input keeps the stored flag and the return shows "".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5)) )
               {
                  A1694EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
                  AV275EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
               }
               else
               {
                  AV275EmpImpDadosEmissorA5 = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales)) )
               {
                  A1631EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
                  AV235EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
               }
               else
               {
                  AV235EmpImpAdendaAbajoTot = "";
               }
               // Roll 80 IVA flag; with a blank input the "S" default from the other path is not
               // applied.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo)) )
               {
                  A1557EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
                  n1557EmpImpPercIVARollo = false;
                  AV203EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
               }
               else
               {
                  AV203EmpImpPercIVARollo = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110)) )
               {
                  A1620EmpImpSubTotTopoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
                  n1620EmpImpSubTotTopoRollo110 = false;
                  AV217EmpImpSubTotTopoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
               }
               else
               {
                  AV217EmpImpSubTotTopoRollo110 = "";
               }
               // Roll 110 discount-above-net flag, merged after the subtotal flag; the two are
               // independent, so their order does not matter.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110)) )
               {
                  A1621EmpImpDescRecAcimaNetoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
                  n1621EmpImpDescRecAcimaNetoRollo110 = false;
                  AV218EmpImpDescRecAcimaNetoRollo110 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
               }
               else
               {
                  AV218EmpImpDescRecAcimaNetoRollo110 = "";
               }
               // Print type on this path: a blank gestion value keeps the stored type and reports
               // 0; "N" stores and reports 0; any other value stores and reports
               // Impgestionimpresiontipo. Example: gestion blank with stored type 3 keeps 3 in the
               // row but returns 0.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion)) )
               {
                  // StrCmp with 0 tests for an exact match against "N", so a lowercase "n" takes
                  // the else branch and stores the tipo value.
                  if ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "N") == 0 )
                  {
                     A840EmpImpTipo = 0;
                     n840EmpImpTipo = false;
                     AV150EmpImpTipo = 0;
                  }
                  else
                  {
                     // Any non-"N" gestion value copies the tipo as given; no range check is made
                     // on it here.
                     A840EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
                     n840EmpImpTipo = false;
                     AV150EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
                  }
               }
               else
               {
                  // The column is left as read; only the reported type is reset to 0.
                  AV150EmpImpTipo = 0;
               }
               // Writes the merged row back, with the row's key fields n1EmpCodigo and A1EmpCodigo
               // last. Like statement 33, the array is positional with each nullable column's
               // indicator before its value, but it carries A fields, so untouched columns are
               // rewritten with their stored values.
               pr_default.execute(35, new Object[] {A1205EmpImpParceiro, n1208EmpImpEmail, A1208EmpImpEmail, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1449EmpImpCotacao, A1449EmpImpCotacao, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1171EmpImpNvoFormato, n1550EmpImpFonte, A1550EmpImpFonte, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1548EmpImpDesRecItens, A1437EmpImpDadosEmissor, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n2225EmpImpPercIVAA4, A2225EmpImpPercIVAA4, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A1631EmpImpAdendaAbajoTot, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n840EmpImpTipo, A840EmpImpTipo, n1EmpCodigo, A1EmpCodigo});
               pr_default.close(35);
               // Marks "TNUC007" as updated in the smart cache after the row write, the same as on
               // the other path.
               pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
               // Ends the loop after the first row, so at most one row is merged and written even
               // if the cursor could return more.
               if (true) break;
            }
            // Closes cursor 34 after the loop, whether a row was processed or not.
            pr_default.close(34);
         }
         // Copies the AV fields into the return structure. On the Impaccion 1 path these are the
         // values written, defaults included; on the other path they are the supplied values or
         // "".
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = AV146EmpImpParceiro;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner = AV147EmpImpEmail;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware = AV148EmpImpParSoftware;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner = AV149EmpImpSitio;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = AV184EmpImpCotacao;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = AV222EmpImpMedPagamento;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = AV223EmpImpDestacarAdenda;
         // A4 sheet values follow; their source is the same AV fields set by whichever path ran.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = AV145EmpImpColCodigo;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = AV151EmpImpIndFaturacao;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = AV152EmpImpNvoFormato;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = AV244EmpImpDesRecItens;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = AV230EmpImpFonte;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = AV183EmpImpMontoTotal;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = AV215EmpImpSubTotTopoHoja;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = AV216EmpImpDescRecAcimaNetoHoja;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = AV231EmpImpDadosEmissor;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Imppercivaa4 = AV322EmpImpPercIVAA4;
         // A5 sheet values; on the merge path each is either the supplied value or an empty
         // string.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = AV232EmpImpDescRecAcimaNetoA5;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = AV233EmpImpMontoTotalA5;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = AV234EmpImpSubTotTopoA5;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = AV275EmpImpDadosEmissorA5;
         // Roll settings, echoed from the AV fields in the same way as the sheet settings.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = AV235EmpImpAdendaAbajoTot;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = AV203EmpImpPercIVARollo;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = AV218EmpImpDescRecAcimaNetoRollo110;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = AV217EmpImpSubTotTopoRollo110;
         // The gestion flag is echoed straight from the input rather than from a field set by the
         // save, so the return shows exactly what was sent, blank or not.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion;
         // Print type comes from AV150EmpImpTipo, which is 0 whenever gestion was blank or "N" on
         // either path; otherwise it is the supplied tipo, or what it held before the call if the
         // merge path found no row.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo = AV150EmpImpTipo;
      }

   }

}
