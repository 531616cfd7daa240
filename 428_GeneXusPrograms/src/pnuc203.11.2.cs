/*
 * Handles one branch entry (`AV27SDTRegistroEmpresa_Sucursales`) of a company registration
 * request. It first chooses a DGI branch code from the entry's code list. When `Sucaccion` is 1 it
 * creates a new TNUC007 row with default settings, access key, branch codes and licence data. When
 * it is 2 it merges the non-blank input fields into the existing row and applies per-code add,
 * update or delete actions. The result is appended to the return SDT, and then a fixed chain of
 * subroutines runs. All state lives in class fields shared with those subroutines, and any of them
 * can end the whole method by setting `returnInSub`.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Subroutine that takes no arguments and returns nothing; it reads and writes the
		/// procedure's fields. After every nested subroutine call it checks `returnInSub` and
		/// leaves at once when it is set, so later steps never run on a state the callee flagged.
		/// </summary>
		protected void S181( )
		{
			// S251 runs before anything is read or written for this branch, so an early return
			// here leaves TNUC007 untouched.
			S251( ) ;
			if ( returnInSub )
			{
				// The flag is left set so that the code which called S181 also stops after this
				// return.
				returnInSub = true;
				if (true) return;
			}
			// When the code list is empty this block is skipped, and `AV155EmpCodDGISucursal`
			// keeps whatever value it already held when it is passed to pnuc047 below.
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
			{
				AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
				AV370GXV14 = 1;
				while ( AV370GXV14 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
				{
					AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV370GXV14));
					// Only a code whose validity date is not after the value returned by pnuc140
					// is taken, and the break keeps just the first such code in list order. If no
					// code qualifies, the collection stays empty and the Item(1) read below is skipped.
					if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia <= new pnuc140(context).executeUdp( ) )
					{
						AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
						AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
						AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
						AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
						AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
						if (true) break;
					}
					AV370GXV14 = (int)(AV370GXV14+1);
				}
				AV272SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
				if ( AV272SDTTNUC007CodigosSucursal.Count > 0 )
				{
					// Collections here are 1-based, as the loops that run from 1 to Count show, so
					// `Item(1)` is the single code the loop above kept.
					AV155EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV272SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
				}
			}
			// Action 1 builds a brand-new TNUC007 row. Action 2 is handled further down, and any
			// other value skips both branches but still reaches the shared tail.
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
			{
				GXt_int4 = AV100EmpCodigo;
				// pnuc019 is asked for a code for "TNUC007", and that code becomes the key for the
				// insert, the code lists, the licence calls and the return SDT. The `GXt_int4`
				// temporary only carries the out value back into `AV100EmpCodigo`.
				new pnuc019(context ).execute(  "TNUC007", out  GXt_int4) ;
				AV100EmpCodigo = GXt_int4;
				A1EmpCodigo = AV100EmpCodigo;
				// Each `n`-prefixed flag pairs with a nullable column and is passed to the cursor
				// beside its value; false means the value is stored rather than NULL.
				n1EmpCodigo = false;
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
				// From here to the cursor call, the columns not taken from the request get fixed
				// default values for a new row.
				A158EmpLimiteCAE = 30;
				n158EmpLimiteCAE = false;
				A1437EmpImpDadosEmissor = "S";
				// The row is marked as the main house ("S") only when the company action is also 1
				// and `AV48auxContador` equals 1; every other combination gives "N".
				if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) && ( AV48auxContador == 1 ) )
				{
					A2132EmpCasaPrincipal = "S";
				}
				else
				{
					A2132EmpCasaPrincipal = "N";
				}
				GXt_char2 = AV249EmpChaveAcesso;
				// The access key is derived from the new code, the company's Emprut and the DGI
				// code chosen above, so the code selection must run before this call.
				new pnuc047(context ).execute(  AV100EmpCodigo,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV155EmpCodDGISucursal, out  GXt_char2) ;
				AV249EmpChaveAcesso = GXt_char2;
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
				A2187EmpImpValorPesoVuelto = "S";
				/* Using cursor P00LK46 */
				pr_default.execute(44, new Object[] {n1EmpCodigo, A1EmpCodigo, A2EmpNomComercial, A156EmpRuc, n158EmpLimiteCAE, A158EmpLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A507EmpChaveAcesso, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n864EmpBase64PDF, A864EmpBase64PDF, A1006EmpWebSincronizar, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1459EmpWebSncBoleta, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1550EmpImpFonte, A1550EmpImpFonte, A1548EmpImpDesRecItens, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto});
				// Cursor 44 (P00LK46) has just inserted the row built above. Closing it and
				// calling SetUpdated("TNUC007") tells the smart cache that the table changed.
				pr_default.close(44);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
				// A status of 1 after the insert records the GXM_noupdate message in `Gx_emsg` and
				// sets `Gx_err` to 1, but the method does not stop. The code lists, licence calls
				// and return SDT below are still built for `AV100EmpCodigo`.
				if ( (pr_default.getStatus(44) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Succlaveacceso = AV249EmpChaveAcesso;
				// Every input code is echoed into the return SDT, including codes whose validity
				// date was later than the pnuc140 value and so were rejected by the first loop.
				AV371GXV15 = 1;
				while ( AV371GXV15 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
				{
					AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV371GXV15));
					AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
					AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodsucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
					AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Codigossucursal.Add(AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal, 0);
					AV371GXV15 = (int)(AV371GXV15+1);
				}
				// Unlike the first loop, this list takes every code with no date filter. pnuc385
				// then receives the whole list, even when it is empty.
				AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
				AV372GXV16 = 1;
				while ( AV372GXV16 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
				{
					AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV372GXV16));
					AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
					AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
					AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
					AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
					AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
					AV372GXV16 = (int)(AV372GXV16+1);
				}
				new pnuc385(context ).execute(  AV100EmpCodigo,  AV272SDTTNUC007CodigosSucursal) ;
				// S261 and S271 run after the row and its codes are saved. A return from either
				// skips pnuc245, pnuc342, the licence steps and the append to the return SDT.
				S261( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				S271( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				new pnuc245(context ).execute(  1,  "",  AV100EmpCodigo) ;
				new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV100EmpCodigo) ;
				// The generated code is written back into the request entry, because the cursor 45
				// read and the plic017 call below take it from there rather than from
				// `AV100EmpCodigo`.
				AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
				// The key from `Crypto.GetEncryptionKey` and `AV261EmpPK` go to plic009 with
				// `GXt_int5` as a by-ref value that starts at 1. The same temporary is reused as
				// an out value in the loop below.
				AV107EmpChvCript = Crypto.GetEncryptionKey( );
				GXt_int5 = 1;
				new plic009(context ).execute(  AV100EmpCodigo,  AV107EmpChvCript,  AV261EmpPK, ref  GXt_int5) ;
				AV267SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
				/* Using cursor P00LK47 */
				pr_default.execute(45, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
				// Cursor 45 is read for the new code, and the break after the first row means
				// `AV267SDTDadosAntigos` holds at most one item. If no row matches, an empty list
				// goes to plic017.
				while ( (pr_default.getStatus(45) != 101) )
				{
					A169ProCodigo = P00LK47_A169ProCodigo[0];
					A1EmpCodigo = P00LK47_A1EmpCodigo[0];
					n1EmpCodigo = P00LK47_n1EmpCodigo[0];
					A451EmpAmbiente = P00LK47_A451EmpAmbiente[0];
					A1580EmpModComercial = P00LK47_A1580EmpModComercial[0];
					n1580EmpModComercial = P00LK47_n1580EmpModComercial[0];
					A508EmpChaveParceiro = P00LK47_A508EmpChaveParceiro[0];
					A1285EmpSucStatus = P00LK47_A1285EmpSucStatus[0];
					A1435EmpStatusLicenca = P00LK47_A1435EmpStatusLicenca[0];
					A1285EmpSucStatus = P00LK47_A1285EmpSucStatus[0];
					AV266SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
					AV266SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
					AV266SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
					AV266SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
					AV266SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
					AV266SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
					GXt_int5 = AV266SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
					// plic019 works out the licence status from the row's code and stored status.
					// Its first out value replaces the item's `Empstatuslicenca`, and the other
					// two outputs land in `AV202isLicencaValida` and
					// `AV277dataUltimaConsultaLicenca`.
					new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int5, out  AV202isLicencaValida, out  AV277dataUltimaConsultaLicenca) ;
					AV266SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int5;
					AV267SDTDadosAntigos.Add(AV266SDTDadosAntigosItem, 0);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(45);
				// plic017 is called with an empty commercial model and ambiente 0, together with
				// the snapshot list collected above.
				AV264ModeloComercial = "";
				AV265AmbienteLicenca = 0;
				new plic017(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  "",  AV264ModeloComercial,  AV265AmbienteLicenca,  0,  AV267SDTDadosAntigos) ;
			}
			else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
			{
				// Action 2 works on an existing row, so the code comes from the request instead of
				// from pnuc019.
				AV100EmpCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo;
				/* Using cursor P00LK48 */
				pr_default.execute(46, new Object[] {AV100EmpCodigo});
				// Cursor 46 loads the stored row for that code, and the break below limits the
				// work to the first match. If no row matches, nothing is updated and the return
				// SDT keeps its prior values, but it is still appended after this branch.
				while ( (pr_default.getStatus(46) != 101) )
				{
					A1EmpCodigo = P00LK48_A1EmpCodigo[0];
					n1EmpCodigo = P00LK48_n1EmpCodigo[0];
					A563EmpNomSucursal = P00LK48_A563EmpNomSucursal[0];
					A564EmpCidade = P00LK48_A564EmpCidade[0];
					A1269EmpSucEmlImpressao = P00LK48_A1269EmpSucEmlImpressao[0];
					n1269EmpSucEmlImpressao = P00LK48_n1269EmpSucEmlImpressao[0];
					A160EmpEmailResponsavel = P00LK48_A160EmpEmailResponsavel[0];
					n160EmpEmailResponsavel = P00LK48_n160EmpEmailResponsavel[0];
					A565EmpDepartamento = P00LK48_A565EmpDepartamento[0];
					A566EmpDomFiscal = P00LK48_A566EmpDomFiscal[0];
					A1199EmpEmiInfAdicional = P00LK48_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P00LK48_n1199EmpEmiInfAdicional[0];
					A2EmpNomComercial = P00LK48_A2EmpNomComercial[0];
					A560EmpTelefone = P00LK48_A560EmpTelefone[0];
					n560EmpTelefone = P00LK48_n560EmpTelefone[0];
					A561EmpTelefone2 = P00LK48_A561EmpTelefone2[0];
					n561EmpTelefone2 = P00LK48_n561EmpTelefone2[0];
					A507EmpChaveAcesso = P00LK48_A507EmpChaveAcesso[0];
					// Each stored field is replaced only when the request value is non-blank after
					// RTrim. For example, a `Suctelefono` of "   " keeps the stored phone and its
					// null flag.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo)) ) )
					{
						A563EmpNomSucursal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad)) ) )
					{
						A564EmpCidade = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa)) ) )
					{
						A1269EmpSucEmlImpressao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa;
						n1269EmpSucEmlImpressao = false;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal)) ) )
					{
						A160EmpEmailResponsavel = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal;
						n160EmpEmailResponsavel = false;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento)) ) )
					{
						A565EmpDepartamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal)) ) )
					{
						A566EmpDomFiscal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional)) ) )
					{
						A1199EmpEmiInfAdicional = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional;
						n1199EmpEmiInfAdicional = false;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) ) )
					{
						A2EmpNomComercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono)) ) )
					{
						A560EmpTelefone = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono;
						n560EmpTelefone = false;
					}
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2)) ) )
					{
						A561EmpTelefone2 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2;
						n561EmpTelefone2 = false;
					}
					// S271 runs on the merged values before the update. When it asks to return,
					// cursor 46 is closed first so it is not left open.
					S271( ) ;
					if ( returnInSub )
					{
						pr_default.close(46);
						returnInSub = true;
						if (true) return;
					}
					// The return SDT is filled from the merged row, so fields the request left
					// blank come back with their stored values.
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = A1EmpCodigo;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = A563EmpNomSucursal;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = A2EmpNomComercial;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Succlaveacceso = A507EmpChaveAcesso;
					/* Using cursor P00LK49 */
					pr_default.execute(47, new Object[] {A563EmpNomSucursal, A564EmpCidade, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A565EmpDepartamento, A566EmpDomFiscal, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A2EmpNomComercial, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, n1EmpCodigo, A1EmpCodigo});
					// Cursor 47 (P00LK49) writes the merged fields back for `A1EmpCodigo`. The
					// cache is then marked as changed, as in the insert branch.
					pr_default.close(47);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(46);
				// In this branch, pnuc385 and the echo of codes into the return SDT happen only
				// when the request carries at least one code.
				if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
				{
					AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
					AV375GXV17 = 1;
					while ( AV375GXV17 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
					{
						AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV375GXV17));
						// `Succodaccion` 1 adds a code with no sequence. Action 2 looks up the
						// stored `EmpSucSequencial` and sends it with `Excluir` false. Action 3
						// does the same lookup with `Excluir` true. Items with any other action
						// are left out of the list sent to pnuc385.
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
							/* Using cursor P00LK51 */
							pr_default.execute(49, new Object[] {AV100EmpCodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
							// Cursor 49 is keyed by company and DGI code, and the break keeps the
							// first sequence found. If none is found, `Empsucsequencial` keeps the
							// value the new item started with.
							while ( (pr_default.getStatus(49) != 101) )
							{
								A1687EmpSucCodDGI = P00LK51_A1687EmpSucCodDGI[0];
								A1EmpCodigo = P00LK51_A1EmpCodigo[0];
								n1EmpCodigo = P00LK51_n1EmpCodigo[0];
								A1691EmpSucSequencial = P00LK51_A1691EmpSucSequencial[0];
								AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(49);
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = false;
							AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
						}
						else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 )
						{
							AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
							/* Using cursor P00LK52 */
							pr_default.execute(50, new Object[] {AV100EmpCodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
							// This is the same lookup as for action 2, through cursor 50, so a
							// deleted code carries its stored sequence to pnuc385.
							while ( (pr_default.getStatus(50) != 101) )
							{
								A1687EmpSucCodDGI = P00LK52_A1687EmpSucCodDGI[0];
								A1EmpCodigo = P00LK52_A1EmpCodigo[0];
								n1EmpCodigo = P00LK52_n1EmpCodigo[0];
								A1691EmpSucSequencial = P00LK52_A1691EmpSucSequencial[0];
								AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(50);
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = true;
							AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
						}
						AV375GXV17 = (int)(AV375GXV17+1);
					}
					new pnuc385(context ).execute(  AV100EmpCodigo,  AV272SDTTNUC007CodigosSucursal) ;
					AV378GXV18 = 1;
					while ( AV378GXV18 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
					{
						AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV378GXV18));
						AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
						AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodsucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
						AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Codigossucursal.Add(AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal, 0);
						AV378GXV18 = (int)(AV378GXV18+1);
					}
				}
				new pnuc245(context ).execute(  1,  "",  AV100EmpCodigo) ;
			}
			// The entry is appended for every `Sucaccion` value. If the value was neither 1 nor 2,
			// `AV33SDTRegistroEmpresaRetorno_Sucursales` holds whatever it held before.
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
			// After the append, a fixed sequence runs: S281, S201, S291, S211, S231, S221 and
			// S241. Each of them can end the method through `returnInSub`.
			S281( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S201( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// S291 is skipped when `AV56isErroUsuario` is true at this point.
			if ( ! AV56isErroUsuario )
			{
				S291( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// `AV245ConfIntAccion` copies actions 1 and 2 before S211 is called. Any other value
			// leaves the field as it was.
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
			{
				AV245ConfIntAccion = 1;
			}
			else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
			{
				AV245ConfIntAccion = 2;
			}
			S211( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// S231 runs only when `AV303isFazerConfIntegracao` is true, and S221 runs either way.
			if ( AV303isFazerConfIntegracao )
			{
				S231( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			S221( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// S241 is the last step and is skipped when `AV246isErroDadosImpressao` is true.
			if ( ! AV246isErroDadosImpressao )
			{
				S241( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

	}
}
