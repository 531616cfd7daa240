/*
 * Applies each solution entry of the company registration request to the company's solution
 * records and builds one matching entry in the response. The routine S141 walks the request's
 * solution collection by position. Action 1 looks up the product and adds a company link with
 * status "A". Actions 3 and 4 set existing links to "I" or "A". Failures add a coded error, whose
 * text comes from pcfe025, to the response error list and set AV116isCancelaProcesso. Both results
 * live in fields that the rest of pnuc203 shares.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.Services;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Mime;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      protected void S141( )
      {
         // The collection is indexed from 1, so the loop runs while the index is at most Count.
         AV331GXV2 = 1;
         while ( AV331GXV2 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Count )
         {
            AV319SDTRegistroEmpresa_Solucion = ((SdtSDTRegistroEmpresa_Empresa_Solucion)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Item(AV331GXV2));
            // Reset for every entry, so the response carries a software name only when an action 1
            // lookup found a row.
            AV321SolNomSoftware = "";
            if ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 1 )
            {
               // Found-flag for the lookup. It stays 0 when cursor 7 returns no row for the
               // product code and AV44PK.
               AV332GXLvl608 = 0;
               /* Using cursor P00LK9 */
               pr_default.execute(7, new Object[] {AV319SDTRegistroEmpresa_Solucion.gxTpr_Solcodproducto, AV44PK});
               // Status 101 marks the end of the cursor.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A1574SocSequencial = P00LK9_A1574SocSequencial[0];
                  A2188SolSequencial = P00LK9_A2188SolSequencial[0];
                  A1575SocClaveSocio = P00LK9_A1575SocClaveSocio[0];
                  A2190SolCodProduto = P00LK9_A2190SolCodProduto[0];
                  A2189SolNomSoftware = P00LK9_A2189SolNomSoftware[0];
                  A1575SocClaveSocio = P00LK9_A1575SocClaveSocio[0];
                  A2190SolCodProduto = P00LK9_A2190SolCodProduto[0];
                  A2189SolNomSoftware = P00LK9_A2189SolNomSoftware[0];
                  // Only the first matching row is used, because the loop ends with a break.
                  AV332GXLvl608 = 1;
                  AV321SolNomSoftware = A2189SolNomSoftware;
                  W2188SolSequencial = A2188SolSequencial;
                  A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
                  A2195EmpSolStatus = "A";
                  // Writes the company RUT, the solution sequence and status "A". A status of 1
                  // from this statement is treated as a failure and reported as error 310.
                  pr_default.execute(8, new Object[] {A156EmpRuc, A2188SolSequencial, A2195EmpSolStatus});
                  pr_default.close(8);
                  // Marks the table as changed in the smart cache, so cached reads of it are not
                  // reused stale.
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
                  if ( (pr_default.getStatus(8) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     AV116isCancelaProcesso = true;
                     AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                     AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 310;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0L, out  GXt_char2) ;
                     AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Restores the sequence saved in W2188SolSequencial before the write, so the
                  // attribute keeps the value read from the cursor.
                  A2188SolSequencial = W2188SolSequencial;
                  break;
               }
               pr_default.close(7);
               // No product matched, so error 309 is recorded and the process is flagged to
               // cancel.
               if ( AV332GXLvl608 == 0 )
               {
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 309;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0L, out  GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
            }
            else if ( ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 3 ) || ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 4 ) )
            {
               // Found-flag for cursor 9, which selects links by company RUT and product code.
               // Unlike action 1, every matching row is updated.
               AV333GXLvl635 = 0;
               /* Using cursor P00LK11 */
               pr_default.execute(9, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV319SDTRegistroEmpresa_Solucion.gxTpr_Solcodproducto});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A2188SolSequencial = P00LK11_A2188SolSequencial[0];
                  A2190SolCodProduto = P00LK11_A2190SolCodProduto[0];
                  A156EmpRuc = P00LK11_A156EmpRuc[0];
                  A2195EmpSolStatus = P00LK11_A2195EmpSolStatus[0];
                  A2196EmpSolDtaInativacao = P00LK11_A2196EmpSolDtaInativacao[0];
                  A2190SolCodProduto = P00LK11_A2190SolCodProduto[0];
                  AV333GXLvl635 = 1;
                  // Action 3 gives "I" and action 4 gives "A".
                  A2195EmpSolStatus = ((AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion==3) ? "I" : "A");
                  if ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 3 )
                  {
                     // The inactivation date comes from pnuc140 with its time part cleared, so
                     // only the day is stored.
                     GXt_dtime3 = DateTimeUtil.ResetTime( A2196EmpSolDtaInativacao ) ;
                     new pnuc140(context ).execute( out  GXt_dtime3) ;
                     A2196EmpSolDtaInativacao = DateTimeUtil.ResetTime( GXt_dtime3 ) ;
                  }
                  else
                  {
                     // Reactivation clears the inactivation date by setting it to
                     // DateTime.MinValue.
                     A2196EmpSolDtaInativacao = DateTime.MinValue;
                  }
                  // Updates the status and date of the row identified by the RUT and the sequence.
                  pr_default.execute(10, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, A156EmpRuc, A2188SolSequencial});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
                  // Advances to the next row. Without this call the while loop would not move past
                  // the current row.
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               // No existing link matched, so error 311 is recorded.
               if ( AV333GXLvl635 == 0 )
               {
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 311;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0L, out  GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
            }
            // A response entry is added for every request entry, whatever its action and including
            // entries that raised an error.
            AV320SDTRegistroEmpresaRetorno_Soluciones = new SdtSDTRegistroEmpresaRetorno_Empresa_Solucion(context);
            AV320SDTRegistroEmpresaRetorno_Soluciones.gxTpr_Solcodproducto = AV319SDTRegistroEmpresa_Solucion.gxTpr_Solcodproducto;
            AV320SDTRegistroEmpresaRetorno_Soluciones.gxTpr_Solnomsoftware = AV321SolNomSoftware;
            // The action is echoed as text of length 1 with no decimals. For example, action 3
            // gives "3".
            AV320SDTRegistroEmpresaRetorno_Soluciones.gxTpr_Solestado = StringUtil.Str( (decimal)(AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion), 1, 0);
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Soluciones.Add(AV320SDTRegistroEmpresaRetorno_Soluciones, 0);
            // Moves to the next entry. The loop ends once the index passes Count.
            AV331GXV2 = (int)(AV331GXV2+1);
         }
      }
   }
}
