/*
 * Saves one branch of a company registration request into table TNUC007 and builds that branch's
 * entry in the response. The branch action code picks the path. Action 1 inserts a new row with a
 * new code, a computed access key and fixed printing and sync defaults, then registers codes,
 * license data and related records. Action 2 merges only the non-blank incoming fields into the
 * existing row and adds, updates or flags the branch codes. The request (AV8, AV27), the response
 * (AV33, AV15) and the returnInSub abort flag are class fields shared with the called subroutines.
 * A fixed chain of those subroutines then runs, with some steps gated by flags that this method
 * does not set.
 */
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Clears returnInSub first so a flag left by an earlier routine cannot stop this one.
		/// After every subroutine call the method returns at once if that flag has been set.
		/// </summary>
		protected void S201( )
		{
			/* 'SALVAREMPRESA' Routine */
			returnInSub = false;
			// S281 runs before anything is written, so if it sets returnInSub the branch is
			// neither inserted nor updated.
			S281 ();
			if (returnInSub) return;
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
			{
				// The loop breaks on its first pass, so AV155EmpCodDGISucursal takes only the
				// first code. For codes [A, B] it becomes A. With an empty list it keeps whatever
				// value it already had.
				AV400GXV21 = 1;
				while ( AV400GXV21 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
				{
					AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV400GXV21));
					AV155EmpCodDGISucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
					break;
				}
			}
			// Action 1 creates a new branch row. Action 2 further down edits an existing one. Any
			// other value skips both paths and goes straight to the common subroutine chain.
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
			{
				// The GXt_ temporaries carry out parameters back into the AV variables. pnuc019 is
				// given the table name and supplies the key used for the new row.
				GXt_int4 = AV100EmpCodigo;
				new pnuc019(context ).execute(  "TNUC007", out  GXt_int4) ;
				AV100EmpCodigo = GXt_int4;
				A1EmpCodigo = AV100EmpCodigo;
				// Clearing an n-prefixed flag marks its paired column as non-null in the insert.
				// Each nullable column below that receives a value gets its flag cleared the same
				// way.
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
				// From here on, the values are fixed defaults for every new branch and do not come
				// from the request.
				A158EmpLimiteCAE = 30;
				n158EmpLimiteCAE = false;
				A1437EmpImpDadosEmissor = "S";
				// Marked as main branch ("S") only when the company in the request also has action
				// 1 and AV48auxContador is 1. Every other case stores "N".
				if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) && ( AV48auxContador == 1 ) )
				{
					A2132EmpCasaPrincipal = "S";
				}
				else
				{
					A2132EmpCasaPrincipal = "N";
				}
				// The access key depends on the key from pnuc019, the company RUT and the first
				// branch code, so this call must come after the code has been assigned and the
				// first-code loop has run.
				GXt_char2 = AV249EmpChaveAcesso;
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
				A2225EmpImpPercIVAA4 = "N";
				n2225EmpImpPercIVAA4 = false;
				A2286EmpImpCFEInfAdicional = "S";
				n2286EmpImpCFEInfAdicional = false;
				A2287EmpImpEmiInfAdicional = "S";
				n2287EmpImpEmiInfAdicional = false;
				A2288EmpImpRcpInfAdiRecep = "S";
				n2288EmpImpRcpInfAdiRecep = false;
				A2290EmpImpCFEIteDescricao = "S";
				n2290EmpImpCFEIteDescricao = false;
				A2289EmpImpIteRetPercInfoAdicional = "S";
				n2289EmpImpIteRetPercInfoAdicional = false;
				A2629EmpPermiteEliminarDoc = "S";
				n2629EmpPermiteEliminarDoc = false;
				/*
					INSERT RECORD ON TABLE TNUC007

				*/
				pr_default.execute(46, new Object[] {n1EmpCodigo, A1EmpCodigo, A2EmpNomComercial, A156EmpRuc, n158EmpLimiteCAE, A158EmpLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A507EmpChaveAcesso, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n864EmpBase64PDF, A864EmpBase64PDF, A1006EmpWebSincronizar, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1459EmpWebSncBoleta, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1550EmpImpFonte, A1550EmpImpFonte, A1548EmpImpDesRecItens, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto, n2225EmpImpPercIVAA4, A2225EmpImpPercIVAA4, n2286EmpImpCFEInfAdicional, A2286EmpImpCFEInfAdicional, n2287EmpImpEmiInfAdicional, A2287EmpImpEmiInfAdicional, n2288EmpImpRcpInfAdiRecep, A2288EmpImpRcpInfAdiRecep, n2290EmpImpCFEIteDescricao, A2290EmpImpCFEIteDescricao, n2289EmpImpIteRetPercInfoAdicional, A2289EmpImpIteRetPercInfoAdicional, n2629EmpPermiteEliminarDoc, A2629EmpPermiteEliminarDoc});
				// Marks TNUC007 as updated in the smart cache so later cached reads of that table
				// are refreshed.
				pr_default.close(46);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007");
				// A status of 1 only records Gx_err = 1 and the "GXM_noupdate" message. Execution
				// continues, and the response and follow-up steps still run.
				if ( (pr_default.getStatus(46) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The response echoes the new key, nickname, trade name and the generated access
				// key.
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Succlaveacceso = AV249EmpChaveAcesso;
				// Copies every incoming branch code and its validity date into the response, in
				// input order.
				AV401GXV22 = 1;
				while ( AV401GXV22 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
				{
					AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV401GXV22));
					AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
					AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodsucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
					AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Codigossucursal.Add(AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal, 0);
					AV401GXV22 = (int)(AV401GXV22+1);
				}
				// A new collection is built for each call, with every code tagged by the new
				// company key. It is then handed to pnuc385 in one call.
				AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
				AV402GXV23 = 1;
				while ( AV402GXV23 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
				{
					AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV402GXV23));
					AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
					AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
					AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
					AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
					AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
					AV402GXV23 = (int)(AV402GXV23+1);
				}
				new pnuc385(context ).execute(  AV100EmpCodigo,  AV272SDTTNUC007CodigosSucursal) ;
				// S291 and S301 run only after the row and its codes have been written.
				S291 ();
				if (returnInSub) return;
				S301 ();
				if (returnInSub) return;
				new pnuc245(context ).execute(  1,  "",  AV100EmpCodigo) ;
				new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV100EmpCodigo) ;
				// Writes the new key back into the request branch, because cursor 47 and plic017
				// below read the key from AV27 rather than from AV100EmpCodigo.
				AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
				// Gets the encryption key from GeneXus.Encryption.Crypto and passes it to plic009
				// together with AV261EmpPK. GXt_int5 is seeded with 1 because it goes in by ref.
				AV107EmpChvCript = Crypto.GetEncryptionKey( );
				GXt_int5 = 1;
				new plic009(context ).execute(  AV100EmpCodigo,  AV107EmpChvCript,  AV261EmpPK, ref  GXt_int5) ;
				AV267SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
				/* Using cursor P00LK49 */
				pr_default.execute(47, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
				// Status 101 means no row. The break means at most one row is turned into an
				// AV267SDTDadosAntigos entry. If no row matches, the collection stays empty when
				// it reaches plic017.
				while ( (pr_default.getStatus(47) != 101) )
				{
					A169ProCodigo = P00LK49_A169ProCodigo[0];
					A1EmpCodigo = P00LK49_A1EmpCodigo[0];
					n1EmpCodigo = P00LK49_n1EmpCodigo[0];
					A451EmpAmbiente = P00LK49_A451EmpAmbiente[0];
					A1580EmpModComercial = P00LK49_A1580EmpModComercial[0];
					n1580EmpModComercial = P00LK49_n1580EmpModComercial[0];
					A508EmpChaveParceiro = P00LK49_A508EmpChaveParceiro[0];
					A1285EmpSucStatus = P00LK49_A1285EmpSucStatus[0];
					A1435EmpStatusLicenca = P00LK49_A1435EmpStatusLicenca[0];
					A1285EmpSucStatus = P00LK49_A1285EmpSucStatus[0];
					AV266SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
					AV266SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
					AV266SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
					AV266SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
					AV266SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
					AV266SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
					// GXt_int5 is seeded with the item's current license status. plic019
					// overwrites it along with the validity flag and last-check date, and the
					// result is stored back on the item.
					GXt_int5 = AV266SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
					new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int5, out  AV202isLicencaValida, out  AV277dataUltimaConsultaLicenca) ;
					AV266SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int5;
					AV267SDTDadosAntigos.Add(AV266SDTDadosAntigosItem, 0);
					break;
				}
				pr_default.close(47);
				// plic017 receives an empty commercial model and environment 0, together with the
				// row data gathered just above.
				AV264ModeloComercial = "";
				AV265AmbienteLicenca = 0;
				new plic017(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  "",  AV264ModeloComercial,  AV265AmbienteLicenca,  0,  AV267SDTDadosAntigos) ;
			}
			else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
			{
				// Action 2 takes the key from the request instead of generating one, so a key that
				// matches no row finds nothing and leaves the table unchanged.
				AV100EmpCodigo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo;
				/* Using cursor P00LK50 */
				pr_default.execute(48, new Object[] {AV100EmpCodigo});
				// At most one row is processed, because the loop ends with a break after the
				// update.
				while ( (pr_default.getStatus(48) != 101) )
				{
					A1EmpCodigo = P00LK50_A1EmpCodigo[0];
					n1EmpCodigo = P00LK50_n1EmpCodigo[0];
					A563EmpNomSucursal = P00LK50_A563EmpNomSucursal[0];
					A564EmpCidade = P00LK50_A564EmpCidade[0];
					A1269EmpSucEmlImpressao = P00LK50_A1269EmpSucEmlImpressao[0];
					n1269EmpSucEmlImpressao = P00LK50_n1269EmpSucEmlImpressao[0];
					A160EmpEmailResponsavel = P00LK50_A160EmpEmailResponsavel[0];
					n160EmpEmailResponsavel = P00LK50_n160EmpEmailResponsavel[0];
					A565EmpDepartamento = P00LK50_A565EmpDepartamento[0];
					A566EmpDomFiscal = P00LK50_A566EmpDomFiscal[0];
					A1199EmpEmiInfAdicional = P00LK50_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P00LK50_n1199EmpEmiInfAdicional[0];
					A2EmpNomComercial = P00LK50_A2EmpNomComercial[0];
					A560EmpTelefone = P00LK50_A560EmpTelefone[0];
					n560EmpTelefone = P00LK50_n560EmpTelefone[0];
					A561EmpTelefone2 = P00LK50_A561EmpTelefone2[0];
					n561EmpTelefone2 = P00LK50_n561EmpTelefone2[0];
					A507EmpChaveAcesso = P00LK50_A507EmpChaveAcesso[0];
					// Each incoming field replaces the stored value only when it is not blank
					// after a right trim. For example, a nickname of "   " keeps the stored name.
					// Nullable columns have their null flag cleared only when they are actually
					// overwritten.
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo))) )
					{
						A563EmpNomSucursal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad))) )
					{
						A564EmpCidade = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa))) )
					{
						A1269EmpSucEmlImpressao = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa;
						n1269EmpSucEmlImpressao = false;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal))) )
					{
						A160EmpEmailResponsavel = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal;
						n160EmpEmailResponsavel = false;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento))) )
					{
						A565EmpDepartamento = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal))) )
					{
						A566EmpDomFiscal = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional))) )
					{
						A1199EmpEmiInfAdicional = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional;
						n1199EmpEmiInfAdicional = false;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial))) )
					{
						A2EmpNomComercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono))) )
					{
						A560EmpTelefone = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono;
						n560EmpTelefone = false;
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2))) )
					{
						A561EmpTelefone2 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2;
						n561EmpTelefone2 = false;
					}
					// S301 runs inside the open cursor. If it aborts, cursor 48 is closed before
					// returning so it is not left open.
					S301 ();
					if ( returnInSub )
					{
						pr_default.close(48);
						returnInSub = true;
						return;
					}
					// The response is filled from the merged row values, so fields sent blank come
					// back with their stored values. The access key is the stored one and is never
					// regenerated.
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = A1EmpCodigo;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = A563EmpNomSucursal;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = A2EmpNomComercial;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Succlaveacceso = A507EmpChaveAcesso;
					/* Optimized UPDATE. */
					/* Using cursor P00LK51 */
					pr_default.execute(49, new Object[] {A563EmpNomSucursal, A564EmpCidade, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A565EmpDepartamento, A566EmpDomFiscal, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A2EmpNomComercial, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, n1EmpCodigo, A1EmpCodigo});
					pr_default.close(49);
					pr_default.SmartCacheProvider.SetUpdated("TNUC007");
					/* End optimized UPDATE. */
					break;
				}
				pr_default.close(48);
				// Codes are processed only when the list is non-empty. Each code's own action
				// decides the entry: 1 adds a new code, 2 keeps an existing one, and 3 flags it
				// for removal. Entries with any other action are skipped.
				if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
				{
					AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
					AV405GXV24 = 1;
					while ( AV405GXV24 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
					{
						AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV405GXV24));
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
							/* Using cursor P00LK53 */
							pr_default.execute(51, new Object[] {AV100EmpCodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
							// Looks up the stored sequence number for this company key and DGI
							// code. If no row matches, Empsucsequencial keeps the default of the
							// newly created item.
							while ( (pr_default.getStatus(51) != 101) )
							{
								A1687EmpSucCodDGI = P00LK53_A1687EmpSucCodDGI[0];
								A1EmpCodigo = P00LK53_A1EmpCodigo[0];
								n1EmpCodigo = P00LK53_n1EmpCodigo[0];
								A1691EmpSucSequencial = P00LK53_A1691EmpSucSequencial[0];
								AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
								break;
							}
							pr_default.close(51);
							// Excluir = false with a known sequence lets pnuc385 treat the entry
							// as an existing code rather than a new one.
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = false;
							AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
						}
						else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 )
						{
							AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV100EmpCodigo;
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
							/* Using cursor P00LK54 */
							pr_default.execute(52, new Object[] {AV100EmpCodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
							while ( (pr_default.getStatus(52) != 101) )
							{
								A1687EmpSucCodDGI = P00LK54_A1687EmpSucCodDGI[0];
								A1EmpCodigo = P00LK54_A1EmpCodigo[0];
								n1EmpCodigo = P00LK54_n1EmpCodigo[0];
								A1691EmpSucSequencial = P00LK54_A1691EmpSucSequencial[0];
								AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
								break;
							}
							pr_default.close(52);
							// Same lookup as action 2, but Excluir = true marks the code for
							// exclusion.
							AV273SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = true;
							AV272SDTTNUC007CodigosSucursal.Add(AV273SDTTNUC007CodigosSucursal_Item, 0);
						}
						AV405GXV24 = (int)(AV405GXV24+1);
					}
					// All adds, edits and exclusions for the branch go to pnuc385 in a single
					// call.
					new pnuc385(context ).execute(  AV100EmpCodigo,  AV272SDTTNUC007CodigosSucursal) ;
					// The response lists every incoming code whatever its action, including codes
					// just flagged for exclusion.
					AV408GXV25 = 1;
					while ( AV408GXV25 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
					{
						AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV408GXV25));
						AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
						AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodsucursal = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal;
						AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal.gxTpr_Succodfechavigencia = AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia;
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Codigossucursal.Add(AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal, 0);
						AV408GXV25 = (int)(AV408GXV25+1);
					}
				}
				// pnuc245 runs for action 2 even when no code list was sent or no row matched.
				new pnuc245(context ).execute(  1,  "",  AV100EmpCodigo) ;
			}
			// From here the path is shared by every action value. S311 and S231 always run unless
			// an earlier step aborted.
			S311 ();
			if (returnInSub) return;
			S231 ();
			if (returnInSub) return;
			// S321 is skipped when AV56isErroUsuario is set. That flag is not assigned in this
			// method.
			if ( ! AV56isErroUsuario )
			{
				S321 ();
				if (returnInSub) return;
			}
			// The branch's response entry is added before the integration and printing steps, so
			// it is present even if one of them aborts.
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
			// Maps branch action 1 or 2 onto AV245ConfIntAccion. Any other action leaves that
			// field with its previous value before S241 runs.
			if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
			{
				AV245ConfIntAccion = 1;
			}
			else
			{
				if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
				{
					AV245ConfIntAccion = 2;
				}
			}
			S241 ();
			if (returnInSub) return;
			// S261 runs only when AV303isFazerConfIntegracao is true. That flag is not assigned in
			// this method.
			if ( AV303isFazerConfIntegracao )
			{
				S261 ();
				if (returnInSub) return;
			}
			S251 ();
			if (returnInSub) return;
			// S271 runs only when S251 or earlier code has not set AV246isErroDadosImpressao.
			if ( ! AV246isErroDadosImpressao )
			{
				S271 ();
				if (returnInSub) return;
			}
		}
	}
}
