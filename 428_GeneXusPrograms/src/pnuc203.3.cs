/*
 * Two routines of a partial procedure apply an incoming company registration record
 * (AV8SDTRegistroEmpresa) to the database and fill the reply structure
 * AV15SDTRegistroEmpresaRetorno. S151 handles the company block: for action 1 it takes the first
 * row found by cursor 5 for AV44PK and writes a link between that row's code and AV100EmpCodigo.
 * S161 walks the solution list: action 1 looks a solution up and writes an active row for the
 * company RUT, while actions 3 and 4 inactivate or reactivate existing rows. Failures set
 * AV116isCancelaProcesso and append error items whose descriptions come from pcfe025, and every
 * solution is echoed into the reply.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      protected void S151( )
      {
         /* 'PROCESSAEMPRESA' Routine */
         returnInSub = false;
         // Only action code 1 does any work here; any other value leaves the routine without
         // touching the database.
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
         {
            /* Using cursor P00LK7 */
            pr_default.execute(5, new Object[] {AV44PK});
            // Status 101 means the cursor has no more rows; the break at the end of the body means
            // only the first matching row is ever used.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1409WLbCodigo = P00LK7_A1409WLbCodigo[0];
               A1411WLbStatus = P00LK7_A1411WLbStatus[0];
               A2199WLbVincularEmpresas = P00LK7_A2199WLbVincularEmpresas[0];
               A1410WLbChaveParceiro = P00LK7_A1410WLbChaveParceiro[0];
               // The fetched code is saved so it can be restored after the write cursor runs.
               W1409WLbCodigo = A1409WLbCodigo;
               A1590WLbEmpCodigo = AV100EmpCodigo;
               /* Using cursor P00LK8 */
               pr_default.execute(6, new Object[] {A1409WLbCodigo, A1590WLbEmpCodigo});
               pr_default.close(6);
               // Marking the table as updated lets the smart cache drop stale query results for
               // it.
               pr_default.SmartCacheProvider.SetUpdated("TNUC030Empresas") ;
               // A status of 1 from the write is reported only through Gx_err and Gx_emsg; unlike
               // S161, no error item or cancel flag is produced.
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A1409WLbCodigo = W1409WLbCodigo;
               break;
            }
            pr_default.close(5);
         }
      }

      protected void S161( )
      {
         /* 'PROCESSASOLUCION' Routine */
         returnInSub = false;
         // AV352GXV2 is a 1-based index into the solution list; with an empty list the loop body
         // never runs.
         AV352GXV2 = 1;
         while ( AV352GXV2 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Count )
         {
            AV319SDTRegistroEmpresa_Solucion = ((SdtSDTRegistroEmpresa_Empresa_Solucion)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Item(AV352GXV2));
            // Cleared for each solution so the reply carries an empty name unless action 1 finds
            // the solution.
            AV321SolNomSoftware = "";
            if ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 1 )
            {
               // Set to 1 inside the loop, so it still being 0 afterwards means cursor 7 returned
               // no row.
               AV353GXLvl673 = 0;
               /* Using cursor P00LK9 */
               pr_default.execute(7, new Object[] {AV319SDTRegistroEmpresa_Solucion.gxTpr_Solcodproducto, AV44PK});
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
                  AV353GXLvl673 = 1;
                  AV321SolNomSoftware = A2189SolNomSoftware;
                  W2188SolSequencial = A2188SolSequencial;
                  // The new row is keyed by the company RUT and the solution sequence found by
                  // cursor 7, with status "A".
                  A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
                  A2195EmpSolStatus = "A";
                  /* Using cursor P00LK10 */
                  pr_default.execute(8, new Object[] {A156EmpRuc, A2188SolSequencial, A2195EmpSolStatus});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
                  // A status of 1 from the write yields error 310 and sets the cancel flag.
                  if ( (pr_default.getStatus(8) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     AV116isCancelaProcesso = true;
                     AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                     AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 310;
                     GXt_char2 = "";
                     new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0,  out GXt_char2) ;
                     AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The sequence is restored from W2188SolSequencial after the write, and the
                  // break again limits processing to the first row.
                  A2188SolSequencial = W2188SolSequencial;
                  break;
               }
               pr_default.close(7);
               // No solution matched the product code and AV44PK, so error 309 is recorded and the
               // cancel flag is set.
               if ( AV353GXLvl673 == 0 )
               {
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 309;
                  GXt_char2 = "";
                  new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0,  out GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
            }
            else if ( ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 3 ) || ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 4 ) )
            {
               // Same found-flag pattern as above, here for the status-change actions.
               AV354GXLvl700 = 0;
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
                  AV354GXLvl700 = 1;
                  // Action 3 sets status "I" and action 4 sets "A"; for example, action 4 on an
                  // inactive row reactivates it and clears its inactivation date.
                  if ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 3 )
                  {
                     A2195EmpSolStatus = "I";
                  }
                  else
                  {
                     A2195EmpSolStatus = "A";
                  }
                  if ( AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion == 3 )
                  {
                     // The value passed in is overwritten, because pnuc140 returns the date
                     // through an out parameter; its time part is then cut off before storing.
                     GXt_dtime3 = DateTimeUtil.ResetTime( A2196EmpSolDtaInativacao ) ;
                     new pnuc140(context ).execute( out  GXt_dtime3) ;
                     A2196EmpSolDtaInativacao = DateTimeUtil.ResetTime( GXt_dtime3 ) ;
                  }
                  else
                  {
                     // DateTime.MinValue is the value stored for the inactivation date when the
                     // solution is reactivated.
                     A2196EmpSolDtaInativacao = DateTime.MinValue;
                  }
                  /* Using cursor P00LK12 */
                  pr_default.execute(10, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, A156EmpRuc, A2188SolSequencial});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
                  // Unlike the other loops, this one reads on, so every row matching the RUT and
                  // product code is updated.
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               // Nothing matched the RUT and product code, so error 311 is recorded and the cancel
               // flag is set.
               if ( AV354GXLvl700 == 0 )
               {
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 311;
                  GXt_char2 = "";
                  new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0,  out GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
            }
            // The reply entry is built for every solution, whatever its action and whether or not
            // an error was recorded.
            AV320SDTRegistroEmpresaRetorno_Soluciones = new SdtSDTRegistroEmpresaRetorno_Empresa_Solucion(context);
            AV320SDTRegistroEmpresaRetorno_Soluciones.gxTpr_Solcodproducto = AV319SDTRegistroEmpresa_Solucion.gxTpr_Solcodproducto;
            AV320SDTRegistroEmpresaRetorno_Soluciones.gxTpr_Solnomsoftware = AV321SolNomSoftware;
            // The state is the action code as a one-character string with no decimals; for
            // example, action 3 gives "3".
            AV320SDTRegistroEmpresaRetorno_Soluciones.gxTpr_Solestado = StringUtil.Str( (decimal)(AV319SDTRegistroEmpresa_Solucion.gxTpr_Solaccion), 1, 0);
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Soluciones.Add(AV320SDTRegistroEmpresaRetorno_Soluciones, 0);
            AV352GXV2 = (int)(AV352GXV2+1);
         }
      }

   }

}
