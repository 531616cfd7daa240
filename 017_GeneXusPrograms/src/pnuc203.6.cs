/*
 * Saves one company's printing configuration and returns the resulting values in a reply
 * structure. The input structure AV27SDTRegistroEmpresa_Sucursales drives everything. When its
 * print action is 1, the routine fills blank settings with fixed defaults and runs one write
 * statement keyed by AV100EmpCodigo. Otherwise it reads the company's stored print row, overlays
 * only the non-blank input settings and writes the row back. Both paths leave their results in the
 * AV-prefixed fields, and the closing block copies those into
 * AV33SDTRegistroEmpresaRetorno_Sucursales. AV100EmpCodigo and both structures must be set before
 * the call, and each write marks TNUC007 as updated in the smart cache.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// S221 takes no parameters and returns nothing, working only on instance fields. Every blank
      /// test here applies String.IsNullOrEmpty to the result of StringUtil.RTrim. A value made
      /// only of trailing spaces, such as "  ", is therefore treated the same as null or "".
      /// </summary>
      protected void S221( )
      /* 'CONFIG_IMPRESSAO_INSERTUPDATE' Routine */
      {
         // Action code 1 selects the path that builds every column from the input plus defaults.
         // Any other value, including 0, takes the read-modify-write path in the else branch.
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion == 1 )
         {
            // Each block in this branch follows one pattern: a blank input gets a fixed default,
            // otherwise the input is taken as it is. For this partner flag the default is "N", so
            // an input of " " results in "N" being stored and returned.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio)) )
            {
               AV146EmpImpParceiro = "N";
            }
            else
            {
               // The input value is used unchanged. Nothing here checks it against a set of
               // allowed flag values.
               AV146EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
            }
            // The partner email, software name and site (this block and the next two) default to
            // an empty string rather than "N". A blank input is therefore stored and returned as
            // "".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) )
            {
               AV147EmpImpEmail = "";
            }
            else
            {
               AV147EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
            }
            // Same rule as the email block: a blank software name becomes "", and any other value
            // is copied as it is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware)) )
            {
               AV148EmpImpParSoftware = "";
            }
            else
            {
               AV148EmpImpParSoftware = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
            }
            // A blank partner site becomes "", matching the email and software blocks.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner)) )
            {
               AV149EmpImpSitio = "";
            }
            else
            {
               AV149EmpImpSitio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
            }
            // The quotation flag defaults to "N" when blank, like the payment-method and
            // addenda-highlight flags that follow.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao)) )
            {
               AV184EmpImpCotacao = "N";
            }
            else
            {
               AV184EmpImpCotacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
            }
            // A blank payment-method flag becomes "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago)) )
            {
               AV222EmpImpMedPagamento = "N";
            }
            else
            {
               AV222EmpImpMedPagamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
            }
            // A blank addenda-highlight flag becomes "N"; this is the last of the general settings
            // read from Confgeneral.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda)) )
            {
               AV223EmpImpDestacarAdenda = "N";
            }
            else
            {
               AV223EmpImpDestacarAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
            }
            // If print management is blank or equal to "N", the print type is forced to 0 and
            // Impgestionimpresiontipo is ignored. For example, management "N" with type 2 stores
            // 0. Any other management value lets the type through unchanged.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion)) || ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "N") == 0 ) )
            {
               AV150EmpImpTipo = 0;
            }
            else
            {
               // The type is taken as given, and no range check is applied to it here.
               AV150EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
            }
            // The A4 sheet settings that follow are read from Confhoja.Confhojaa4. Most of them
            // default to "N" when blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem)) )
            {
               AV145EmpImpColCodigo = "N";
            }
            else
            {
               AV145EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
            }
            // A blank billing indicator becomes "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion)) )
            {
               AV151EmpImpIndFaturacao = "N";
            }
            else
            {
               AV151EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
            }
            // The report format version is the only A4 setting whose default is "3". A blank input
            // is stored and returned as "3".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa)) )
            {
               AV152EmpImpNvoFormato = "3";
            }
            else
            {
               AV152EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
            }
            // A blank item discount/surcharge flag becomes "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens)) )
            {
               AV244EmpImpDesRecItens = "N";
            }
            else
            {
               AV244EmpImpDesRecItens = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
            }
            // The font setting has its own default, "P", instead of a yes/no flag value.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte)) )
            {
               AV230EmpImpFonte = "P";
            }
            else
            {
               AV230EmpImpFonte = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
            }
            // The total amount flag defaults to "S", as does the issuer data flag below. This
            // differs from the "N" default used by most other flags.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal)) )
            {
               AV183EmpImpMontoTotal = "S";
            }
            else
            {
               AV183EmpImpMontoTotal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
            }
            // A blank issuer data flag on A4 becomes "S".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor)) )
            {
               AV231EmpImpDadosEmissor = "S";
            }
            else
            {
               AV231EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
            }
            // The A4 subtotal-at-top flag and the discount/surcharge-above-net flag below both
            // default to "N".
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
            // The A5 sheet settings come from Confhojaa5. All of them default to "N" except issuer
            // data, which defaults to "S".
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
            // The A5 issuer data flag defaults to "S", matching the A4 issuer data default.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5)) )
            {
               AV275EmpImpDadosEmissorA5 = "S";
            }
            else
            {
               AV275EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
            }
            // Roll-paper settings come from Confrollo and its Confrollo80 and Confrollo110
            // children. The addenda-below-totals flag defaults to "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales)) )
            {
               AV235EmpImpAdendaAbajoTot = "N";
            }
            else
            {
               AV235EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
            }
            // The IVA percentage flag for the 80 roll defaults to "S".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo)) )
            {
               AV203EmpImpPercIVARollo = "S";
            }
            else
            {
               AV203EmpImpPercIVARollo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
            }
            // Both 110 roll flags, this one and the subtotal-at-top flag below, default to "N".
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
            // Writes all the computed values in one statement for AV100EmpCodigo. Each nullable
            // column is passed with its n-prefixed null flag in front of it. Those flags are
            // passed as they currently stand, because this branch does not set them. The parameter
            // order must match the statement behind cursor 24, so adding a setting means changing
            // both together.
            pr_default.execute(24, new Object[] {n840EmpImpTipo, AV150EmpImpTipo, n1621EmpImpDescRecAcimaNetoRollo110, AV218EmpImpDescRecAcimaNetoRollo110, n1620EmpImpSubTotTopoRollo110, AV217EmpImpSubTotTopoRollo110, n1557EmpImpPercIVARollo, AV203EmpImpPercIVARollo, AV235EmpImpAdendaAbajoTot, AV275EmpImpDadosEmissorA5, AV232EmpImpDescRecAcimaNetoA5, AV234EmpImpSubTotTopoA5, AV233EmpImpMontoTotalA5, n1619EmpImpDescRecAcimaNetoHoja, AV216EmpImpDescRecAcimaNetoHoja, n1618EmpImpSubTotTopoHoja, AV215EmpImpSubTotTopoHoja, AV231EmpImpDadosEmissor, AV244EmpImpDesRecItens, n1450EmpImpMontoTotal, AV183EmpImpMontoTotal, AV151EmpImpIndFaturacao, AV145EmpImpColCodigo, n1550EmpImpFonte, AV230EmpImpFonte, AV152EmpImpNvoFormato, n1626EmpImpDestacarAdenda, AV223EmpImpDestacarAdenda, n1617EmpImpMedPagamento, AV222EmpImpMedPagamento, n1449EmpImpCotacao, AV184EmpImpCotacao, n1208EmpImpEmail, AV147EmpImpEmail, n1207EmpImpSitio, AV149EmpImpSitio, n1206EmpImpParSoftware, AV148EmpImpParSoftware, AV146EmpImpParceiro, AV100EmpCodigo});
            // Closes the statement right after use so cursor 24 is free for the next call.
            pr_default.close(24);
            // Marks TNUC007 as changed in the smart cache so that later cached reads of it do not
            // return stale data.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
         }
         else
         {
            /* Using cursor P00LK27 */
            pr_default.execute(25, new Object[] {AV100EmpCodigo});
            // Cursor 25 is opened for AV100EmpCodigo, and the loop runs while its status is not
            // 101, the end-of-data status. The body ends with break, so at most one row is
            // processed. If no row exists, the body never runs, nothing is written, and the AV
            // fields keep whatever values they held before this routine.
            while ( (pr_default.getStatus(25) != 101) )
            {
               // Loads the current row into the A-prefixed column fields and their n-prefixed null
               // flags. These become the values written back, so any setting the input leaves
               // blank keeps its stored value.
               A1EmpCodigo = P00LK27_A1EmpCodigo[0];
               // The key value and its null flag are passed back to the update statement to
               // identify the same row.
               n1EmpCodigo = P00LK27_n1EmpCodigo[0];
               A1205EmpImpParceiro = P00LK27_A1205EmpImpParceiro[0];
               A1208EmpImpEmail = P00LK27_A1208EmpImpEmail[0];
               n1208EmpImpEmail = P00LK27_n1208EmpImpEmail[0];
               A1206EmpImpParSoftware = P00LK27_A1206EmpImpParSoftware[0];
               n1206EmpImpParSoftware = P00LK27_n1206EmpImpParSoftware[0];
               A1207EmpImpSitio = P00LK27_A1207EmpImpSitio[0];
               n1207EmpImpSitio = P00LK27_n1207EmpImpSitio[0];
               A1449EmpImpCotacao = P00LK27_A1449EmpImpCotacao[0];
               n1449EmpImpCotacao = P00LK27_n1449EmpImpCotacao[0];
               A1617EmpImpMedPagamento = P00LK27_A1617EmpImpMedPagamento[0];
               n1617EmpImpMedPagamento = P00LK27_n1617EmpImpMedPagamento[0];
               A1626EmpImpDestacarAdenda = P00LK27_A1626EmpImpDestacarAdenda[0];
               n1626EmpImpDestacarAdenda = P00LK27_n1626EmpImpDestacarAdenda[0];
               A1171EmpImpNvoFormato = P00LK27_A1171EmpImpNvoFormato[0];
               A1550EmpImpFonte = P00LK27_A1550EmpImpFonte[0];
               n1550EmpImpFonte = P00LK27_n1550EmpImpFonte[0];
               A1172EmpImpColCodigo = P00LK27_A1172EmpImpColCodigo[0];
               A1173EmpImpIndFaturacao = P00LK27_A1173EmpImpIndFaturacao[0];
               A1450EmpImpMontoTotal = P00LK27_A1450EmpImpMontoTotal[0];
               n1450EmpImpMontoTotal = P00LK27_n1450EmpImpMontoTotal[0];
               A1548EmpImpDesRecItens = P00LK27_A1548EmpImpDesRecItens[0];
               A1437EmpImpDadosEmissor = P00LK27_A1437EmpImpDadosEmissor[0];
               A1618EmpImpSubTotTopoHoja = P00LK27_A1618EmpImpSubTotTopoHoja[0];
               n1618EmpImpSubTotTopoHoja = P00LK27_n1618EmpImpSubTotTopoHoja[0];
               A1619EmpImpDescRecAcimaNetoHoja = P00LK27_A1619EmpImpDescRecAcimaNetoHoja[0];
               n1619EmpImpDescRecAcimaNetoHoja = P00LK27_n1619EmpImpDescRecAcimaNetoHoja[0];
               A1638EmpImpMontoTotalA5 = P00LK27_A1638EmpImpMontoTotalA5[0];
               A1639EmpImpSubTotTopoA5 = P00LK27_A1639EmpImpSubTotTopoA5[0];
               A1640EmpImpDescRecAcimaNetoA5 = P00LK27_A1640EmpImpDescRecAcimaNetoA5[0];
               A1694EmpImpDadosEmissorA5 = P00LK27_A1694EmpImpDadosEmissorA5[0];
               A1631EmpImpAdendaAbajoTot = P00LK27_A1631EmpImpAdendaAbajoTot[0];
               A1557EmpImpPercIVARollo = P00LK27_A1557EmpImpPercIVARollo[0];
               n1557EmpImpPercIVARollo = P00LK27_n1557EmpImpPercIVARollo[0];
               A1620EmpImpSubTotTopoRollo110 = P00LK27_A1620EmpImpSubTotTopoRollo110[0];
               n1620EmpImpSubTotTopoRollo110 = P00LK27_n1620EmpImpSubTotTopoRollo110[0];
               A1621EmpImpDescRecAcimaNetoRollo110 = P00LK27_A1621EmpImpDescRecAcimaNetoRollo110[0];
               n1621EmpImpDescRecAcimaNetoRollo110 = P00LK27_n1621EmpImpDescRecAcimaNetoRollo110[0];
               // The print type is read along with its null flag. It is overwritten below only
               // when the management input is non-blank.
               A840EmpImpTipo = P00LK27_A840EmpImpTipo[0];
               n840EmpImpTipo = P00LK27_n840EmpImpTipo[0];
               // Saves the current AV values into OV-prefixed fields before they are overwritten
               // below. This routine does not read the OV fields again.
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
               // Each block below overlays one setting. A non-blank input replaces the stored
               // column and becomes the returned value. A blank input leaves the stored column
               // untouched but sets the returned AV value to "". The reply then shows "" rather
               // than the value still held in the table.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio)) )
               {
                  A1205EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
                  AV146EmpImpParceiro = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
               }
               else
               {
                  // Unlike the insert branch, no "N" default is applied here. A blank input means
                  // "keep the stored value" for the table and "" for the reply.
                  AV146EmpImpParceiro = "";
               }
               // From here on, most columns are nullable. Replacing one also clears its null flag
               // so that the new value is written as non-null.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) )
               {
                  A1208EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
                  // Clearing the flag matters because the stored row may have held null for this
                  // column. Without it, the new value would be written as null.
                  n1208EmpImpEmail = false;
                  AV147EmpImpEmail = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
               }
               else
               {
                  AV147EmpImpEmail = "";
               }
               // The software name follows the email pattern: a value sets the column and clears
               // its null flag, while a blank keeps the stored value and returns "".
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
               // The partner site follows the same nullable pattern.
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
               // Quotation, payment-method and addenda-highlight columns are all nullable, so each
               // clears its null flag when replaced.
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
               // The A4 overlays start with the format version. That column has no null flag in
               // this cursor, so only the value is replaced.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa)) )
               {
                  A1171EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
                  AV152EmpImpNvoFormato = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa;
               }
               else
               {
                  // Here a blank input returns "" rather than the "3" used by the insert branch.
                  AV152EmpImpNvoFormato = "";
               }
               // The font column is nullable, so its flag is cleared when a value is supplied. A
               // blank returns "" rather than "P".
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
               // The item code column, billing indicator, total amount, item discount and issuer
               // data settings are overlaid one by one. Only total amount among them carries a
               // null flag.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem)) )
               {
                  A1172EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
                  AV145EmpImpColCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
               }
               else
               {
                  AV145EmpImpColCodigo = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion)) )
               {
                  A1173EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
                  AV151EmpImpIndFaturacao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
               }
               else
               {
                  AV151EmpImpIndFaturacao = "";
               }
               // A blank total amount keeps the stored column and returns "" rather than the
               // insert default "S".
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
               // A blank issuer data setting returns "", even though the insert path would have
               // stored "S".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor)) )
               {
                  A1437EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
                  AV231EmpImpDadosEmissor = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
               }
               else
               {
                  AV231EmpImpDadosEmissor = "";
               }
               // The A4 subtotal-at-top and discount-above-net columns are nullable, so their
               // flags are cleared on replacement.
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
               // The A5 columns have no null flags in this cursor, so only their values are
               // replaced.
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
               // A blank A5 issuer data setting returns "" rather than the insert default "S".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5)) )
               {
                  A1694EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
                  AV275EmpImpDadosEmissorA5 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
               }
               else
               {
                  AV275EmpImpDadosEmissorA5 = "";
               }
               // Roll-paper overlays follow. The addenda-below-totals column has no null flag,
               // while the 80 and 110 roll columns do.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales)) )
               {
                  A1631EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
                  AV235EmpImpAdendaAbajoTot = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
               }
               else
               {
                  AV235EmpImpAdendaAbajoTot = "";
               }
               // The 80 roll IVA percentage column is nullable, so its flag is cleared when a
               // value is supplied.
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
               // The two 110 roll columns follow the same nullable pattern.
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
               // Print type is handled differently from the other settings. Blank management
               // leaves the stored type untouched but returns 0. Management "N" stores and returns
               // 0. Any other value stores and returns Impgestionimpresiontipo; for example,
               // management "S" with type 3 stores 3 and returns 3.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion)) )
               {
                  if ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "N") == 0 )
                  {
                     // The null flag is cleared in both non-blank cases, so a previously null type
                     // becomes 0 here.
                     A840EmpImpTipo = 0;
                     n840EmpImpTipo = false;
                     AV150EmpImpTipo = 0;
                  }
                  else
                  {
                     // The type is copied without a range check, and its null flag is cleared so
                     // it is written as a value.
                     A840EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
                     n840EmpImpTipo = false;
                     AV150EmpImpTipo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo;
                  }
               }
               else
               {
                  // With blank management, A840EmpImpTipo and n840EmpImpTipo keep the values read
                  // from the row. The stored type is therefore unchanged while the reply reports
                  // 0.
                  AV150EmpImpTipo = 0;
               }
               /* Using cursor P00LK28 */
               pr_default.execute(26, new Object[] {A1205EmpImpParceiro, n1208EmpImpEmail, A1208EmpImpEmail, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1449EmpImpCotacao, A1449EmpImpCotacao, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1171EmpImpNvoFormato, n1550EmpImpFonte, A1550EmpImpFonte, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1548EmpImpDesRecItens, A1437EmpImpDadosEmissor, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A1631EmpImpAdendaAbajoTot, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n840EmpImpTipo, A840EmpImpTipo, n1EmpCodigo, A1EmpCodigo});
               // The update statement on cursor 26 has just written every A-prefixed column, with
               // its null flag, back to the row keyed by A1EmpCodigo. Closing the cursor here
               // releases it.
               pr_default.close(26);
               // Invalidates the cached TNUC007 data after the update, the same way the insert
               // path does.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
               // Stops after the first row, so this routine updates at most one stored print row
               // per company.
               break;
            }
            // Closes cursor 25 in both cases: when the loop breaks and when no row was found.
            pr_default.close(25);
         }
         // Copies the final AV values into the reply structure. On the insert path these include
         // the defaults; on the update path, blank inputs appear as "".
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = AV146EmpImpParceiro;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner = AV147EmpImpEmail;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware = AV148EmpImpParSoftware;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner = AV149EmpImpSitio;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = AV184EmpImpCotacao;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = AV222EmpImpMedPagamento;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = AV223EmpImpDestacarAdenda;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = AV145EmpImpColCodigo;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = AV151EmpImpIndFaturacao;
         // The format version is returned as "3" for a blank input only on the insert path. The
         // update path returns "".
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = AV152EmpImpNvoFormato;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = AV244EmpImpDesRecItens;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = AV230EmpImpFonte;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = AV183EmpImpMontoTotal;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = AV215EmpImpSubTotTopoHoja;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = AV216EmpImpDescRecAcimaNetoHoja;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = AV231EmpImpDadosEmissor;
         // The A5 settings are returned from the same AV fields that the branches above set.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = AV232EmpImpDescRecAcimaNetoA5;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = AV233EmpImpMontoTotalA5;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = AV234EmpImpSubTotTopoA5;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = AV275EmpImpDadosEmissorA5;
         // The roll-paper settings are returned last, before the print management pair.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = AV235EmpImpAdendaAbajoTot;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = AV203EmpImpPercIVARollo;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = AV218EmpImpDescRecAcimaNetoRollo110;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = AV217EmpImpSubTotTopoRollo110;
         // The management flag is copied straight from the input without normalising. A blank
         // input therefore comes back blank, while the print type beside it reads 0.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion;
         // The returned print type is 0 when management was blank or "N"; otherwise it is the
         // input type.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo = AV150EmpImpTipo;
      }

   }
}
