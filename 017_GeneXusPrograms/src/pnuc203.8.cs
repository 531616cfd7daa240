/*
 * Handles one branch entry of a company registration request: it either inserts a new TNUC007 row
 * or updates an existing one, then runs the follow-up configuration subroutines. S161 reads its
 * input from AV27SDTRegistroEmpresa_Sucursales and AV8SDTRegistroEmpresa. It works through the
 * procedure's shared state (A-prefixed column buffers, n-prefixed null flags and pr_default
 * cursors) and builds AV33SDTRegistroEmpresaRetorno_Sucursales, which it appends to
 * AV15SDTRegistroEmpresaRetorno. Sucaccion 1 takes the insert path and 2 the update path, and
 * pnuc385 receives the branch code list on each path. The later subroutines run in a fixed order,
 * and some are skipped when an earlier step has set an error flag. When any subroutine sets
 * returnInSub, S161 stops at once and leaves the flag set, so its caller stops too.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Routine 'SETEMPRESASUCURSAIS'. It must run after AV100EmpCodigo and AV8SDTRegistroEmpresa
      /// are filled, because both paths read them. AV155EmpCodDGISucursal is chosen first, since
      /// pnuc047 on the insert path needs it to build the access key.
      /// </summary>
      protected void S161( )
      {
         /* 'SETEMPRESASUCURSAIS' Routine */
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
         {
            // A fresh collection is built on each call, so entries from an earlier branch never
            // carry over into this one.
            AV272SDTTNUC007CodigosSucursal = new GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            // Collection indexes here are 1-based: each loop starts at 1 and runs while the index
            // is less than or equal to Count.
            AV325GXV13 = 1;
            while ( AV325GXV13 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
            {
               AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV325GXV13));
               // Only a code whose validity date is on or before the value returned by pnuc140
               // qualifies. The break two lines below stops at the first such code, so the
               // collection ends up with at most one entry. For example, if the inputs are in
               // order A (later date) then B (earlier date), B is taken.
               if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia <= new pnuc140(context).executeUdp( ) )
               {
                  AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
                  AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
                  AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
                  AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
                  AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV325GXV13 = (int)(AV325GXV13+1);
            }
            // Orders the collection by EmpSucFechaVigencia before the first item is read.
            AV272SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
            // If no code qualified, AV155EmpCodDGISucursal is not assigned here and keeps whatever
            // value it already held.
            if ( AV272SDTTNUC007CodigosSucursal.Count > 0 )
            {
               // Item(1) is the first element, because indexing is 1-based. Its DGI code is passed
               // to pnuc047 further down.
               AV155EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV272SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
            }
         }
         // Sucaccion 1 is the insert path, marked by the INSERT comment below. Any value other
         // than 1 or 2 skips both paths, but still reaches the common tail that appends AV33 and
         // runs the subroutines.
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
         {
            // GXt_int2 carries the out parameter of pnuc019. Its result becomes AV100EmpCodigo,
            // which is the key of the inserted row and of every later call on this path.
            GXt_int2 = AV100EmpCodigo;
            new pnuc019(context ).execute(  "TNUC007", out  GXt_int2) ;
            AV100EmpCodigo = GXt_int2;
            /*
               INSERT RECORD ON TABLE TNUC007

            */
            A1EmpCodigo = AV100EmpCodigo;
            // Each n-prefixed flag is paired with its column in the cursor parameters. Setting it
            // to false sends the assigned value rather than a null.
            n1EmpCodigo = false;
            // The company-level RUT comes from the request's company data, while the remaining
            // descriptive columns come from this branch entry.
            A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
            A563EmpNomSucursal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
            A564EmpCidade = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad;
            A1269EmpSucEmlImpressao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa;
            n1269EmpSucEmlImpressao = false;
            A160EmpEmailResponsavel = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal;
            n160EmpEmailResponsavel = false;
            A565EmpDepartamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento;
            A566EmpDomFiscal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal;
            A1199EmpEmiInfAdicional = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional;
            n1199EmpEmiInfAdicional = false;
            A2EmpNomComercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
            A560EmpTelefone = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono;
            n560EmpTelefone = false;
            A561EmpTelefone2 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2;
            n561EmpTelefone2 = false;
            // From this point to the cursor call, the columns that the request does not supply get
            // fixed literal defaults.
            A158EmpLimiteCAE = 30;
            n158EmpLimiteCAE = false;
            GXt_char1 = AV249EmpChaveAcesso;
            // The access key is derived from the new code, the company RUT and the DGI branch code
            // picked earlier. If no code qualified, that last argument is the stale AV155 value.
            new pnuc047(context ).execute(  AV100EmpCodigo,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV155EmpCodDGISucursal, out  GXt_char1) ;
            AV249EmpChaveAcesso = GXt_char1;
            // The same key is stored in the column here and also returned to the caller as
            // Succlaveacceso further down.
            A507EmpChaveAcesso = AV249EmpChaveAcesso;
            A864EmpBase64PDF = "N";
            n864EmpBase64PDF = false;
            A1006EmpWebSincronizar = true;
            A1012EmpWebSncTicket = true;
            A1013EmpWebSncFactura = false;
            A1014EmpWebSncRemito = false;
            A1015EmpWebSncResguardo = false;
            A1129EmpCFEDatosAvanzados = "N";
            A1202EmpValidarDadosV15 = "S";
            A1171EmpImpNvoFormato = "3";
            A1172EmpImpColCodigo = "N";
            A1173EmpImpIndFaturacao = "N";
            A1205EmpImpParceiro = "N";
            A1285EmpSucStatus = 1;
            A1407EmpIntXMLAdenda = "I";
            A1437EmpImpDadosEmissor = "N";
            A1450EmpImpMontoTotal = "S";
            n1450EmpImpMontoTotal = false;
            A1459EmpWebSncBoleta = false;
            A1492EmpImpDtaVenCAE = "S";
            n1492EmpImpDtaVenCAE = false;
            A1550EmpImpFonte = "P";
            n1550EmpImpFonte = false;
            A1548EmpImpDesRecItens = "N";
            A1557EmpImpPercIVARollo = "S";
            n1557EmpImpPercIVARollo = false;
            A1618EmpImpSubTotTopoHoja = "N";
            n1618EmpImpSubTotTopoHoja = false;
            A1619EmpImpDescRecAcimaNetoHoja = "N";
            n1619EmpImpDescRecAcimaNetoHoja = false;
            A1620EmpImpSubTotTopoRollo110 = "S";
            n1620EmpImpSubTotTopoRollo110 = false;
            A1621EmpImpDescRecAcimaNetoRollo110 = "N";
            n1621EmpImpDescRecAcimaNetoRollo110 = false;
            A1626EmpImpDestacarAdenda = "N";
            n1626EmpImpDestacarAdenda = false;
            A1631EmpImpAdendaAbajoTot = "N";
            A1638EmpImpMontoTotalA5 = "S";
            A1639EmpImpSubTotTopoA5 = "N";
            A1640EmpImpDescRecAcimaNetoA5 = "N";
            A1694EmpImpDadosEmissorA5 = "S";
            /* Using cursor P00LK38 */
            pr_default.execute(36, new Object[] {n1EmpCodigo, A1EmpCodigo, A2EmpNomComercial, A156EmpRuc, n158EmpLimiteCAE, A158EmpLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A507EmpChaveAcesso, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n864EmpBase64PDF, A864EmpBase64PDF, A1006EmpWebSincronizar, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1459EmpWebSncBoleta, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1550EmpImpFonte, A1550EmpImpFonte, A1548EmpImpDesRecItens, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5});
            // Cursor 36 performs the insert with the parameter list above. Closing it releases the
            // statement before the status is checked.
            pr_default.close(36);
            // Marks TNUC007 as changed in the smart cache, so cached reads of that table are not
            // reused after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
            // A status of 1 from the insert cursor is reported through context.Gx_err and the
            // GXM_noupdate message. Any other status clears both.
            if ( (pr_default.getStatus(36) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The return entry echoes the new code, the alias, the commercial name and the
            // generated access key.
            AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
            AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
            AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
            AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Succlaveacceso = AV249EmpChaveAcesso;
            // Every input code is echoed to the caller, whatever its validity date, unlike the
            // single-code selection above.
            AV326GXV14 = 1;
            while ( AV326GXV14 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
            {
               AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV326GXV14));
               AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
               AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodsucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
               AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Codigossucursal.Add(AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal, 0);
               AV326GXV14 = (int)(AV326GXV14+1);
            }
            // The collection is rebuilt here with all input codes, not just the one that
            // qualified, before it is handed to pnuc385 with the new company code.
            AV272SDTTNUC007CodigosSucursal = new GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            AV327GXV15 = 1;
            while ( AV327GXV15 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
            {
               AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV327GXV15));
               AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
               AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
               AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
               AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
               AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
               AV327GXV15 = (int)(AV327GXV15+1);
            }
            new pnuc385(context ).execute(  AV100EmpCodigo,  AV272SDTTNUC007CodigosSucursal) ;
            /* Using cursor P00LK39 */
            pr_default.execute(37);
            // Cursor 37 has no parameters. Only its first row is read: the loop runs until status
            // 101 (no more rows) but breaks after one pass. If no row is returned, AV221WsvCodigo
            // keeps its previous value.
            while ( (pr_default.getStatus(37) != 101) )
            {
               A224ParCodigo = P00LK39_A224ParCodigo[0];
               A1008ParWsvInvWeb = P00LK39_A1008ParWsvInvWeb[0];
               n1008ParWsvInvWeb = P00LK39_n1008ParWsvInvWeb[0];
               AV221WsvCodigo = A1008ParWsvInvWeb;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursors are always closed after the first-row reads, even when the loop broke out
            // early.
            pr_default.close(37);
            /* Using cursor P00LK40 */
            pr_default.execute(38, new Object[] {AV221WsvCodigo});
            // Looks up the address of the web service whose code was read from cursor 37, again
            // taking only the first match.
            while ( (pr_default.getStatus(38) != 101) )
            {
               A214WsvCodigo = P00LK40_A214WsvCodigo[0];
               A1000WsvDireccion = P00LK40_A1000WsvDireccion[0];
               n1000WsvDireccion = P00LK40_n1000WsvDireccion[0];
               AV219WsvDireccion = A1000WsvDireccion;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(38);
            /* Using cursor P00LK41 */
            pr_default.execute(39, new Object[] {n1005EmpEndDorraviaWeb, AV219WsvDireccion, AV100EmpCodigo});
            // Cursor 39 writes the address found above onto the newly inserted row identified by
            // AV100EmpCodigo.
            pr_default.close(39);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
            // S231 runs after the row exists. If it sets returnInSub, the insert path ends here
            // and pnuc245, pnuc342 and the licence steps are skipped.
            S231 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // pnuc245 is also called with the same arguments at the end of the update path.
            new pnuc245(context ).execute(  1,  "",  AV100EmpCodigo) ;
            new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV100EmpCodigo) ;
            // This assignment must come before cursor 40, because that cursor is keyed by
            // gxTpr_Empcodigo of this entry rather than by AV100EmpCodigo.
            AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
            AV107EmpChvCript = GeneXus.Encryption.Crypto.GetEncryptionKey( );
            GXt_int3 = 1;
            // GXt_int3 starts at 1 and is passed by reference, together with the encryption key
            // and AV261EmpPK.
            new plic009(context ).execute(  AV100EmpCodigo,  AV107EmpChvCript,  AV261EmpPK, ref  GXt_int3) ;
            // A new list is built here to hold the stored licence-related values of this company
            // for plic017.
            AV267SDTDadosAntigos = new GeneXus.Utils.GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
            /* Using cursor P00LK42 */
            pr_default.execute(40, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
            // Only the first row for the company is read, so the list holds at most one item.
            while ( (pr_default.getStatus(40) != 101) )
            {
               A169ProCodigo = P00LK42_A169ProCodigo[0];
               A1EmpCodigo = P00LK42_A1EmpCodigo[0];
               n1EmpCodigo = P00LK42_n1EmpCodigo[0];
               A451EmpAmbiente = P00LK42_A451EmpAmbiente[0];
               A1580EmpModComercial = P00LK42_A1580EmpModComercial[0];
               n1580EmpModComercial = P00LK42_n1580EmpModComercial[0];
               A508EmpChaveParceiro = P00LK42_A508EmpChaveParceiro[0];
               A1285EmpSucStatus = P00LK42_A1285EmpSucStatus[0];
               A1435EmpStatusLicenca = P00LK42_A1435EmpStatusLicenca[0];
               A1285EmpSucStatus = P00LK42_A1285EmpSucStatus[0];
               AV266SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
               AV266SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
               AV266SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
               AV266SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
               AV266SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
               AV266SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
               GXt_int3 = AV266SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
               // plic019 returns the licence status through GXt_int3, plus a validity flag and a
               // last-check date. The status is then copied back into the item.
               new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int3, out  AV202isLicencaValida, out  AV277dataUltimaConsultaLicenca) ;
               AV266SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int3;
               AV267SDTDadosAntigos.Add(AV266SDTDadosAntigosItem, 0);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(40);
            // plic017 is called with an empty model, ambiente 0, no extra text and the list just
            // built.
            AV264ModeloComercial = "";
            AV265AmbienteLicenca = 0;
            new plic017(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  "",  AV264ModeloComercial,  AV265AmbienteLicenca,  0,  AV267SDTDadosAntigos) ;
         }
         else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
         {
            // On the update path the company code comes from the request itself instead of being
            // generated.
            AV100EmpCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo;
            /* Using cursor P00LK43 */
            pr_default.execute(41, new Object[] {AV100EmpCodigo});
            // Reads the stored branch row for the code. If there is none, the loop body is
            // skipped: no update runs, and AV33 keeps the code, alias, name and key it held
            // before.
            while ( (pr_default.getStatus(41) != 101) )
            {
               A1EmpCodigo = P00LK43_A1EmpCodigo[0];
               n1EmpCodigo = P00LK43_n1EmpCodigo[0];
               A563EmpNomSucursal = P00LK43_A563EmpNomSucursal[0];
               A564EmpCidade = P00LK43_A564EmpCidade[0];
               A1269EmpSucEmlImpressao = P00LK43_A1269EmpSucEmlImpressao[0];
               n1269EmpSucEmlImpressao = P00LK43_n1269EmpSucEmlImpressao[0];
               A160EmpEmailResponsavel = P00LK43_A160EmpEmailResponsavel[0];
               n160EmpEmailResponsavel = P00LK43_n160EmpEmailResponsavel[0];
               A565EmpDepartamento = P00LK43_A565EmpDepartamento[0];
               A566EmpDomFiscal = P00LK43_A566EmpDomFiscal[0];
               A1199EmpEmiInfAdicional = P00LK43_A1199EmpEmiInfAdicional[0];
               n1199EmpEmiInfAdicional = P00LK43_n1199EmpEmiInfAdicional[0];
               A2EmpNomComercial = P00LK43_A2EmpNomComercial[0];
               A560EmpTelefone = P00LK43_A560EmpTelefone[0];
               n560EmpTelefone = P00LK43_n560EmpTelefone[0];
               A561EmpTelefone2 = P00LK43_A561EmpTelefone2[0];
               n561EmpTelefone2 = P00LK43_n561EmpTelefone2[0];
               A507EmpChaveAcesso = P00LK43_A507EmpChaveAcesso[0];
               // Each request field replaces the stored value only when it is non-blank after
               // RTrim. For example, Succiudad "   " trims to "", so the stored A564EmpCidade is
               // kept. Null flags are cleared only for the fields actually replaced.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo)) )
               {
                  A563EmpNomSucursal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad)) )
               {
                  A564EmpCidade = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa)) )
               {
                  A1269EmpSucEmlImpressao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa;
                  n1269EmpSucEmlImpressao = false;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal)) )
               {
                  A160EmpEmailResponsavel = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal;
                  n160EmpEmailResponsavel = false;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento)) )
               {
                  A565EmpDepartamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal)) )
               {
                  A566EmpDomFiscal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional)) )
               {
                  A1199EmpEmiInfAdicional = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional;
                  n1199EmpEmiInfAdicional = false;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) )
               {
                  A2EmpNomComercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono)) )
               {
                  A560EmpTelefone = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono;
                  n560EmpTelefone = false;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2)) )
               {
                  A561EmpTelefone2 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2;
                  n561EmpTelefone2 = false;
               }
               // S231 runs on the merged values before they are written. If it sets returnInSub,
               // cursor 41 is closed first so it is not left open on the early return.
               S231 ();
               if ( returnInSub )
               {
                  pr_default.close(41);
                  returnInSub = true;
                  if (true) return;
               }
               // The return entry gets the merged values. The access key is the stored one,
               // because the update path never regenerates it.
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = A1EmpCodigo;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = A563EmpNomSucursal;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = A2EmpNomComercial;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Succlaveacceso = A507EmpChaveAcesso;
               /* Using cursor P00LK44 */
               pr_default.execute(42, new Object[] {A563EmpNomSucursal, A564EmpCidade, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A565EmpDepartamento, A566EmpDomFiscal, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A2EmpNomComercial, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, n1EmpCodigo, A1EmpCodigo});
               // Cursor 42 writes the merged columns back to the row keyed by A1EmpCodigo, and the
               // smart cache is then marked as changed.
               pr_default.close(42);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(41);
            // Code changes are processed only when the request lists codes. Otherwise pnuc385 is
            // not called on this path.
            if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
            {
               AV272SDTTNUC007CodigosSucursal = new GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
               AV333GXV16 = 1;
               while ( AV333GXV16 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
               {
                  AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV333GXV16));
                  // Succodaccion 1 adds the code as a new entry, with no sequence number.
                  if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 1 )
                  {
                     AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
                     AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
                  }
                  else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 2 )
                  {
                     AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
                     /* Using cursor P00LK46 */
                     pr_default.execute(44, new Object[] {AV100EmpCodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
                     // Only the first stored row matching the company and DGI code is used. If
                     // none matches, Empsucsequencial is left unset on the item.
                     while ( (pr_default.getStatus(44) != 101) )
                     {
                        A1687EmpSucCodDGI = P00LK46_A1687EmpSucCodDGI[0];
                        A1EmpCodigo = P00LK46_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK46_n1EmpCodigo[0];
                        A1691EmpSucSequencial = P00LK46_A1691EmpSucSequencial[0];
                        AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(44);
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = false;
                     AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
                  }
                  else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 )
                  {
                     AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
                     /* Using cursor P00LK47 */
                     pr_default.execute(45, new Object[] {AV100EmpCodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
                     while ( (pr_default.getStatus(45) != 101) )
                     {
                        A1687EmpSucCodDGI = P00LK47_A1687EmpSucCodDGI[0];
                        A1EmpCodigo = P00LK47_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK47_n1EmpCodigo[0];
                        A1691EmpSucSequencial = P00LK47_A1691EmpSucSequencial[0];
                        AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(45);
                     AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = true;
                     AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
                  }
                  AV333GXV16 = (int)(AV333GXV16+1);
               }
               // pnuc385 receives the change list, which can be empty if every code carried an
               // unlisted action value.
               new pnuc385(context ).execute(  AV100EmpCodigo,  AV272SDTTNUC007CodigosSucursal) ;
               // All input codes are echoed to the caller, including those marked for exclusion.
               AV336GXV17 = 1;
               while ( AV336GXV17 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
               {
                  AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV336GXV17));
                  AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
                  AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodsucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
                  AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Codigossucursal.Add(AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal, 0);
                  AV336GXV17 = (int)(AV336GXV17+1);
               }
            }
            // Runs whether or not a row was found or any codes were given.
            new pnuc245(context ).execute(  1,  "",  AV100EmpCodigo) ;
         }
         // Appended for every action value. When the action is neither 1 nor 2, this is whatever
         // AV33 already contained.
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
         /* Execute user subroutine: 'CONFIGSINCRONIZACAO' */
         S241 ();
         // Each subroutine below is followed by the same check: a set returnInSub ends S161 and
         // stays set, so its caller stops as well.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'VALIDARCONFIGIMPRESSAO' */
         S181 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // ATUALIZARCDU is skipped when AV56isErroUsuario is set, which S181 runs just before.
         if ( ! AV56isErroUsuario )
         {
            /* Execute user subroutine: 'ATUALIZARCDU' */
            S251 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // AV245ConfIntAccion mirrors the branch action for S191. For any other action value it
         // keeps its previous value.
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
         {
            AV245ConfIntAccion = 1;
         }
         else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
         {
            AV245ConfIntAccion = 2;
         }
         /* Execute user subroutine: 'ATUALIZARCONFPACOTE' */
         S191 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // ATUALIZARTNUC010 runs only when S191 left AV122isErroConfIntegracao clear.
         if ( ! AV122isErroConfIntegracao )
         {
            /* Execute user subroutine: 'ATUALIZARTNUC010' */
            S211 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         /* Execute user subroutine: 'ATUALIZARGALRORIO' */
         S201 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Print data is applied only when the GALRORIO step reported no print-data error.
         if ( ! AV246isErroDadosImpressao )
         {
            /* Execute user subroutine: 'ATUALIASOSDADOSIMPRESSAO' */
            S221 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

   }

}
