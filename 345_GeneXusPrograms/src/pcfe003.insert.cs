/*
 * Records an incoming electronic fiscal document (CFE) once, keyed by company code, CFE type,
 * series and number. S111 first rejects a blank key through S121. Otherwise it reads the first
 * matching row through cursor 12 and either stops quietly or reports an error through S1314. When
 * no row matches, it copies the payload in AV9SDTEnvioCFE_CFE, the envelope header in
 * AV8SDTEnvioCFE and company-level AV fields into the A* row buffer and inserts that buffer
 * through cursor 13. Each n* flag is the null indicator of the A* column of the same name. Each
 * subroutine call is followed by a check of returnInSub, which stops S111 at once when set.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Design;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Seguridad ;


namespace GeneXus.Programs {
   public partial class pcfe003 : GXProcedure
   {
		protected void S111( )
		{
			// The key is incomplete if any numeric part is 0 or the series is empty after RTrim. A
			// series of only spaces therefore counts as missing, and no lookup is made.
			if ( (0==AV10EmpCodigo) || (0==AV153CFETipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV155CFESerie)) || (0==AV154CFENumero) )
			{
				// The log type and error code are set before the description lookup so that S121
				// sees all three values together.
				AV181TipoLog = 2;
				AV171ErrorCode = 35;
				// The temp is seeded with the current description and pnuc020 overwrites it
				// through its out parameter. The same seed-call-copy pattern is used for every out
				// call in this method.
				GXt_char6 = AV173ErrorDsc;
				new GeneXus.Programs.pnuc020(context ).execute(  AV171ErrorCode, out  GXt_char6) ;
				AV173ErrorDsc = GXt_char6;
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				// Found flag for the lookup. It is 0 before the query and becomes 1 once a row is
				// read. The check after the loop uses it to choose the insert branch.
				AV246GXLvl453 = 0;
				/* Using cursor P000L14 */
				pr_default.execute(12, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
				// The body runs at most once, because every path through it ends in break or
				// return. Only the first row the cursor returns is examined, even if more would
				// match.
				while ( (pr_default.getStatus(12) != 101) )
				{
					// The fetched columns are copied into the shared A* buffer. They stay there
					// after the loop, but the insert branch only runs when no row was read, so it
					// never sees them.
					A28CFENumero = P000L14_A28CFENumero[0];
					A27CFESerie = P000L14_A27CFESerie[0];
					A26CFEtipo = P000L14_A26CFEtipo[0];
					A1EmpCodigo = P000L14_A1EmpCodigo[0];
					A29CFEStatus = P000L14_A29CFEStatus[0];
					A812CFEOrigem = P000L14_A812CFEOrigem[0];
					AV246GXLvl453 = 1;
					// An existing row means this CFE is not new. The flag is set before the status
					// checks, so it stays false on every exit from the loop.
					AV157isNovoCFE = false;
					// Status 3 has no action and simply falls through to the closing break.
					if ( A29CFEStatus == 3 )
					{
					}
					else
					{
						// Status 1 combined with stored origin 2 also ends the lookup with no
						// error.
						if ( ( A29CFEStatus == 1 ) && ( A812CFEOrigem == 2 ) )
						{
							/* Exiting from a For First loop. */
							break;
						}
						else
						{
							// Any other stored status raises error 903, unless the current
							// request's origin is 4. With origin 4 the row is accepted silently.
							if ( AV160CFEOrigem != 4 )
							{
								AV171ErrorCode = 903;
								GXt_char6 = AV173ErrorDsc;
								// pcfe025 takes the code plus a fixed 0 and returns the
								// description into AV173ErrorDsc through the temp.
								new GeneXus.Programs.pcfe025(context ).execute(  AV171ErrorCode,  0,  out  GXt_char6) ;
								AV173ErrorDsc = GXt_char6;
								S1314 ();
								// If S1314 asks to stop, cursor 12 is closed before returning so
								// it is not left open on this exit.
								if ( returnInSub )
								{
									pr_default.close(12);
									return;
								}
							}
						}
					}
					/* Exiting from a For First loop. */
					break;
				}
				// Closes cursor 12 for every exit that reaches the end of the loop, including the
				// two break statements.
				pr_default.close(12);
				if ( AV246GXLvl453 == 0 )
				{
					GXt_int7 = AV149CFEIDEmissor;
					// The emitter id comes from pnuc019 applied to the trimmed company RUC. It is
					// stored later in A452CFEIDEmissor.
					new GeneXus.Programs.pnuc019(context ).execute(  StringUtil.Trim( AV138EmpRuc), out  GXt_int7) ;
					AV149CFEIDEmissor = GXt_int7;
					AV157isNovoCFE = true;
					// S141 runs after isNovoCFE is set to true and before any column is filled, so
					// it can still stop the insert.
					S141 ();
					if (returnInSub) return;
					// Keeps the value AV228CFESecretoProfesional had before it is recomputed from
					// the payload further down.
					OV228CFESecretoProfesional = AV228CFESecretoProfesional;
					// The key columns and status come from the request's AV values, not from the
					// payload.
					A1EmpCodigo = AV10EmpCodigo;
					A26CFEtipo = AV153CFETipo;
					A27CFESerie = AV155CFESerie;
					A28CFENumero = AV154CFENumero;
					A29CFEStatus = AV148CFEStatus;
					// The processing date and the change timestamp set further down both use
					// AV195Now, so they record the same instant.
					A1146CFEDatProcesamiento = AV195Now;
					n1146CFEDatProcesamiento = false;
					A1147CFETpoNumeracion = AV163CFETpoNumeracion;
					n1147CFETpoNumeracion = false;
					GXt_int7 = A986CFENSU;
					// The counter key is "CFENSU_" followed by the company code. For example, code
					// 7 is formatted by Str into a 10-wide padded string and trimmed, giving
					// "CFENSU_7". pnuc095 receives it together with the table name "TCFE001".
					new GeneXus.Programs.pnuc095(context ).execute(  "TCFE001",  "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmpCodigo), 10, 0)), out  GXt_int7) ;
					A986CFENSU = GXt_int7;
					n986CFENSU = false;
					// The processing column is 1 only when the status being inserted is 1. Any
					// other status, including 0, gives 2.
					if ( AV148CFEStatus == 1 )
					{
						A480CFEProcessamento = 1;
					}
					else
					{
						A480CFEProcessamento = 2;
					}
					A273CFEHASH = AV9SDTEnvioCFE_CFE.gxTpr_Cfehash;
					n273CFEHASH = false;
					// The signature columns are filled only when the payload's signature timestamp
					// is not DateTime.MinValue. Otherwise A448, A31 and n31 keep whatever they
					// held before.
					if ( DateTime.MinValue != AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura )
					{
						// ResetTime keeps the date part only. A31 keeps the full date and time.
						A448CFEDatAssinatura = DateTimeUtil.ResetTime(AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura) ;
						A31CFEDatHorAssinatura = AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura;
						n31CFEDatHorAssinatura = false;
					}
					A32CFEDatEmiss = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
					A33CFEPerDesde = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
					A34CFEPerHasta = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
					A35CFEMntBruto = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
					A36CFEFmaPagamento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago;
					A37CFEDtaVencimento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
					A38CFETipTranslado = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
					A386CFEAdenda = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
					A1376CFEAdendaImagen = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
					n1376CFEAdendaImagen = false;
					A30CAESeq = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
					A523FxaCodigo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo;
					n523FxaCodigo = false;
					A437CFECambio = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
					A435CFEEfectivo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
					A436CFEPesoTotal = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
					// The amount checked by pnuc087 is the sum of the seven net, exempt, export,
					// perceived and suspended totals. Tax amounts, retentions and non-billable
					// amounts are not included.
					AV203CFETotUIValor = (decimal)(AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra);
					// pnuc087 receives that sum with the document currency, the exchange rate and
					// a fixed 0, and returns the value stored in A445CFEAcimaUI.
					new GeneXus.Programs.pnuc087(context ).execute(  AV203CFETotUIValor,  AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda,  AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio,  0, out  AV201CFEAcimaUI) ;
					A445CFEAcimaUI = AV201CFEAcimaUI;
					A499CFENumReferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
					A813CFECAEFxaApelido = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo);
					n813CFECAEFxaApelido = false;
					A866CFEImpFormato = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato;
					n866CFEImpFormato = false;
					A919CFEIdCompra = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
					n919CFEIdCompra = false;
					A1176CFEIdCompraApodo = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo);
					n1176CFEIdCompraApodo = false;
					A953CFEExpClaVenta = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
					n953CFEExpClaVenta = false;
					A954CFEExpModVenta = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
					n954CFEExpModVenta = false;
					A955CFEExpViaTransporte = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
					n955CFEExpViaTransporte = false;
					A855CFEImp = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
					n855CFEImp = false;
					A858CFEImpCantidad = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
					n858CFEImpCantidad = false;
					A854CFEImpresora = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
					n854CFEImpresora = false;
					A1190CFEInfAdicional = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
					n1190CFEInfAdicional = false;
					// The payload's professional-secret value goes through pcfe145 first. The
					// result is kept in AV228CFESecretoProfesional and written to the column.
					GXt_char6 = AV228CFESecretoProfesional;
					new GeneXus.Programs.pcfe145(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char6) ;
					AV228CFESecretoProfesional = GXt_char6;
					A1504CFESecretoProfesional = AV228CFESecretoProfesional;
					n1504CFESecretoProfesional = false;
					// A blank "IVA al día" value in the payload falls back to the company value in
					// AV219EmpIvaAlDia. Either way the column is marked non-null.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
					{
						A1508CFEIvaAlDia = AV219EmpIvaAlDia;
						n1508CFEIvaAlDia = false;
					}
					else
					{
						A1508CFEIvaAlDia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
						n1508CFEIvaAlDia = false;
					}
					A1632CFEPagoCuentaTerceros = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
					n1632CFEPagoCuentaTerceros = false;
					A1628CFECobranzaPropia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
					n1628CFECobranzaPropia = false;
					A39CFEEmiRazSocial = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
					A40CFEEmiNomComercial = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
					A41CFEEmiGiroEmis = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
					A42CFEEmiTelefone = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
					A243CFEEmiTelefone2 = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
					// A blank emitter e-mail falls back to AV197EmpSucEmlImpressao. Unlike most
					// text fields, that fallback is stored without Trim.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor)) )
					{
						A43CFEEmiEmail = AV197EmpSucEmlImpressao;
					}
					else
					{
						A43CFEEmiEmail = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
					}
					A44CFEEmiNomSucursal = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
					A45CFEEmiDomFiscal = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
					A46CFEEmiCidade = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
					A47CFEEmiDepartamento = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
					A1188CFEEmiInfAdicional = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
					n1188CFEEmiInfAdicional = false;
					A1502CFEEmpContriExonerado = AV207EmpContriExonerado;
					n1502CFEEmpContriExonerado = false;
					// The exemption norm is stored only when the exempt flag is exactly "S"
					// (case-sensitive StrCmp). Otherwise A1503 and n1503 are left as they were.
					if ( StringUtil.StrCmp(AV207EmpContriExonerado, "S") == 0 )
					{
						A1503CFEEmpNormaExoneracion = AV208EmpNormaExoneracion;
						n1503CFEEmpNormaExoneracion = false;
					}
					A48CFERcpTipDoc = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
					n48CFERcpTipDoc = false;
					A990CFERcpTipDocDsc = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
					n990CFERcpTipDocDsc = false;
					A49CFERcpCodPais = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
					n49CFERcpCodPais = false;
					A50CFERcpNroDocumento = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
					n50CFERcpNroDocumento = false;
					A51CFERcpRazSocial = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
					A52CFERcpEndereco = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
					A53CFERcpCidade = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
					A54CFERcpDepartamento = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
					A55CFERcpCodPostal = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
					A56CFERcpEmail = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
					A898CFERcpInfoAdicional = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
					n898CFERcpInfoAdicional = false;
					A912CFERcpEndPais = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
					n912CFERcpEndPais = false;
					A922CFERcpEndDstEntrega = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
					n922CFERcpEndDstEntrega = false;
					A976CFEEmlArchivos = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
					n976CFEEmlArchivos = false;
					// The principal's RUT column is taken from the company RUC, while the rest of
					// the principal block comes from the payload.
					A1102CFEMndRutEmi = AV138EmpRuc;
					n1102CFEMndRutEmi = false;
					A1103CFEMndTipDoc = AV9SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc;
					n1103CFEMndTipDoc = false;
					A1104CFEMndTipDocDsc = AV9SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc;
					n1104CFEMndTipDocDsc = false;
					A1105CFEMndCodPais = AV9SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais;
					n1105CFEMndCodPais = false;
					A1106CFEMndNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento;
					n1106CFEMndNroDocumento = false;
					A1107CFEMndRazSocial = AV9SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial;
					n1107CFEMndRazSocial = false;
					A1108CFEMndEncriptar = AV9SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar;
					n1108CFEMndEncriptar = false;
					A1493CFEMrcTerceiros = AV213CFEMrcTerceiros;
					n1493CFEMrcTerceiros = false;
					// The merchandise-owner columns are filled only when AV213CFEMrcTerceiros is
					// true.
					if ( AV213CFEMrcTerceiros )
					{
						A1494CFEPrmCodDorraVia = AV211PrmCodigo;
						n1494CFEPrmCodDorraVia = false;
						A1495CFEPrmTipDoc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
						n1495CFEPrmTipDoc = false;
						A1496CFEPrmTipDocDsc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
						n1496CFEPrmTipDocDsc = false;
						A1497CFEPrmNumDoc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
						n1497CFEPrmNumDoc = false;
						A1498CFEPrmRznSoc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
						n1498CFEPrmRznSoc = false;
						A1499CFEPrmCodPais = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
						n1499CFEPrmCodPais = false;
					}
					else
					{
						// Each owner column gets an empty value, and its null flag is set false
						// and then true. The later assignment wins, so all six columns are
						// inserted as null.
						A1494CFEPrmCodDorraVia = 0;
						n1494CFEPrmCodDorraVia = false;
						n1494CFEPrmCodDorraVia = true;
						A1495CFEPrmTipDoc = 0;
						n1495CFEPrmTipDoc = false;
						n1495CFEPrmTipDoc = true;
						A1496CFEPrmTipDocDsc = "";
						n1496CFEPrmTipDocDsc = false;
						n1496CFEPrmTipDocDsc = true;
						A1497CFEPrmNumDoc = "";
						n1497CFEPrmNumDoc = false;
						n1497CFEPrmNumDoc = true;
						A1498CFEPrmRznSoc = "";
						n1498CFEPrmRznSoc = false;
						n1498CFEPrmRznSoc = true;
						A1499CFEPrmCodPais = "";
						n1499CFEPrmCodPais = false;
						n1499CFEPrmCodPais = true;
					}
					A57CFETotTipMoeda = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
					A58CFETotTipCambio = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
					A59CFETotMntNaoGravado = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv;
					A60CFETotMntExportacao = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim;
					A61CFETotMntImpPercebido = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc;
					A62CFETotMntIVASuspenso = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp;
					A63CFETotMntIVAMinima = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin;
					A64CFETotMntIVABasica = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica;
					A65CFETotMntIVAOutra = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
					A66CFETotIVATaxMinima = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin;
					A67CFETotIVATaxBasica = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica;
					A68CFETotIVAMinima = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin;
					A69CFETotIVABasica = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica;
					A70CFETotIVAOutra = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
					A71CFETotMntTotal = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal;
					A72CFETotMntTotRetido = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido;
					A73CFETotMntNaoFaturavel = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
					A74CFETotMntPagar = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
					A1189CFETotMntCreditoFiscal = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
					n1189CFETotMntCreditoFiscal = false;
					// For a resguardo, the grid total is retained amount plus fiscal credit. For
					// example, 100 + 22 gives 122. Any other document uses the amount to pay.
					if ( AV189isResguardo )
					{
						A1627CFETotMntGrid = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
						n1627CFETotMntGrid = false;
					}
					else
					{
						A1627CFETotMntGrid = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
						n1627CFETotMntGrid = false;
					}
					// The first barcode layout ("R") is chosen when its company code is non-blank,
					// its due date is set and its currency is non-zero. It is tested before the
					// second layout, so a payload that satisfies both gets "R".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) && ( DateTime.MinValue != AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento ) && ( 0 != AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda ) )
					{
						AV227isTemCodBar = true;
						AV224CFECodBarCasa = "R";
						AV222CFECodBarCodEmpresa = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa;
						// Account and arrears are zeroed only in AV variables here. This branch
						// does not write A1218, A1219 or A1220, so those columns keep their prior
						// values.
						AV225CFECodBarCuenta = 0;
						AV226CFECodBarMora = 0;
						A1209CFECodBarCasa = AV224CFECodBarCasa;
						n1209CFECodBarCasa = false;
						A1212CFECodBarCodEmpresa = AV222CFECodBarCodEmpresa;
						n1212CFECodBarCodEmpresa = false;
						A1213CFECodBarNroCliente = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente;
						n1213CFECodBarNroCliente = false;
						A1214CFECodBarFchVencimiento = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento;
						n1214CFECodBarFchVencimiento = false;
						A1215CFECodBarMoneda = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda;
						n1215CFECodBarMoneda = false;
						A1216CFECodBarImpMinimo = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo;
						n1216CFECodBarImpMinimo = false;
						A1217CFECodBarImpTotal = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal;
						n1217CFECodBarImpTotal = false;
						A1211CFECodBarNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
						n1211CFECodBarNroDocumento = false;
						GXt_int8 = A1210CFECodBarTipDocumento;
						// pcfe102 converts the payload's CFE type code into the barcode document
						// type.
						new GeneXus.Programs.pcfe102(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int8) ;
						A1210CFECodBarTipDocumento = GXt_int8;
						n1210CFECodBarTipDocumento = false;
					}
					else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) && ! (0==AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente) && ( DateTime.MinValue != AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento ) && ( 0 != AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda ) )
					{
						AV227isTemCodBar = true;
						AV224CFECodBarCasa = "A";
						AV222CFECodBarCodEmpresa = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa;
						AV225CFECodBarCuenta = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta;
						AV226CFECodBarMora = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora;
						A1209CFECodBarCasa = AV224CFECodBarCasa;
						n1209CFECodBarCasa = false;
						A1212CFECodBarCodEmpresa = AV222CFECodBarCodEmpresa;
						n1212CFECodBarCodEmpresa = false;
						A1213CFECodBarNroCliente = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente;
						n1213CFECodBarNroCliente = false;
						A1214CFECodBarFchVencimiento = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento;
						n1214CFECodBarFchVencimiento = false;
						A1215CFECodBarMoneda = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda;
						n1215CFECodBarMoneda = false;
						A1217CFECodBarImpTotal = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte;
						n1217CFECodBarImpTotal = false;
						A1211CFECodBarNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
						n1211CFECodBarNroDocumento = false;
						GXt_int8 = A1210CFECodBarTipDocumento;
						new GeneXus.Programs.pcfe102(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int8) ;
						A1210CFECodBarTipDocumento = GXt_int8;
						n1210CFECodBarTipDocumento = false;
						A1220CFECodBarCuota = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota;
						n1220CFECodBarCuota = false;
						A1219CFECodBarMora = AV226CFECodBarMora;
						n1219CFECodBarMora = false;
						A1218CFECodBarCuenta = AV225CFECodBarCuenta;
						n1218CFECodBarCuenta = false;
					}
					A446CFEEmpRuc = AV138EmpRuc;
					A447CFEEmpCodDGISucursal = AV139EmpCodDGISucursal;
					A452CFEIDEmissor = AV149CFEIDEmissor;
					// New rows start with acuse status 5, web sync off and one send attempt.
					A453CFEStatusAcuse = 5;
					A812CFEOrigem = AV160CFEOrigem;
					A1398CFEFilSeqOrigem = AV204CFEFilSeqOrigem;
					n1398CFEFilSeqOrigem = false;
					A998CFEWebSincronizar = false;
					A1065CFEFchHorCambiado = AV195Now;
					n1065CFEFchHorCambiado = false;
					// The request code comes from the envelope header in AV8SDTEnvioCFE, not from
					// the CFE payload.
					A1068CFEPdeCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo;
					n1068CFEPdeCodigo = false;
					A1082CFETpoOperacion = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion;
					A1327CFEEnvIntentos = 1;
					n1327CFEEnvIntentos = false;
					A1380CFECerSequencial = AV9SDTEnvioCFE_CFE.gxTpr_Cfecersequencial;
					n1380CFECerSequencial = false;
					A1183CFEAnulacao = AV194CFEAnulacao;
					n1183CFEAnulacao = false;
					// The request GUID is stored only when it is not Guid.Empty. Otherwise A1545
					// and n1545 keep their previous values.
					if ( ! ( Guid.Empty == AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Reqguid ) )
					{
						A1545CFEReqGUIDEnvio = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Reqguid;
						n1545CFEReqGUIDEnvio = false;
					}
					// The parameter order must match cursor 13's insert statement. Each nullable
					// column passes its n flag immediately before its value, so adding a column
					// means adding the pair in the matching position.
					pr_default.execute(13, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, n854CFEImpresora, A854CFEImpresora, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, A499CFENumReferencia, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A480CFEProcessamento, n273CFEHASH, A273CFEHASH, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A448CFEDatAssinatura, n31CFEDatHorAssinatura, A31CFEDatHorAssinatura, A32CFEDatEmiss, A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A36CFEFmaPagamento, A37CFEDtaVencimento, A38CFETipTranslado, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, A57CFETotTipMoeda, A58CFETotTipCambio, A59CFETotMntNaoGravado, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A62CFETotMntIVASuspenso, A63CFETotMntIVAMinima, A64CFETotMntIVABasica, A65CFETotMntIVAOutra, A66CFETotIVATaxMinima, A67CFETotIVATaxBasica, A68CFETotIVAMinima, A69CFETotIVABasica, A70CFETotIVAOutra, A71CFETotMntTotal, A72CFETotMntTotRetido, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, A386CFEAdenda, A435CFEEfectivo, A436CFEPesoTotal, A437CFECambio, A445CFEAcimaUI, A452CFEIDEmissor, A453CFEStatusAcuse, A812CFEOrigem, n813CFECAEFxaApelido, A813CFECAEFxaApelido, n866CFEImpFormato, A866CFEImpFormato, n919CFEIdCompra, A919CFEIdCompra, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, n1068CFEPdeCodigo, A1068CFEPdeCodigo, A1082CFETpoOperacion, n1102CFEMndRutEmi, A1102CFEMndRutEmi, n1103CFEMndTipDoc, A1103CFEMndTipDoc, n1104CFEMndTipDocDsc, A1104CFEMndTipDocDsc, n1105CFEMndCodPais, A1105CFEMndCodPais, n1106CFEMndNroDocumento, A1106CFEMndNroDocumento, n1107CFEMndRazSocial, A1107CFEMndRazSocial, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n1147CFETpoNumeracion, A1147CFETpoNumeracion, n1183CFEAnulacao, A1183CFEAnulacao, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1190CFEInfAdicional, A1190CFEInfAdicional, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, n1209CFECodBarCasa, A1209CFECodBarCasa, n1210CFECodBarTipDocumento, A1210CFECodBarTipDocumento, n1211CFECodBarNroDocumento, A1211CFECodBarNroDocumento, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente, n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1218CFECodBarCuenta, A1218CFECodBarCuenta, n1219CFECodBarMora, A1219CFECodBarMora, n1220CFECodBarCuota, A1220CFECodBarCuota, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1376CFEAdendaImagen, A1376CFEAdendaImagen, n1380CFECerSequencial, A1380CFECerSequencial, n1398CFEFilSeqOrigem, A1398CFEFilSeqOrigem, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1494CFEPrmCodDorraVia, A1494CFEPrmCodDorraVia, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1499CFEPrmCodPais, A1499CFEPrmCodPais, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1545CFEReqGUIDEnvio, A1545CFEReqGUIDEnvio, n1627CFETotMntGrid, A1627CFETotMntGrid, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros});
					pr_default.close(13);
					// TCFE001 is marked as updated in the smart cache right after the insert,
					// before its status is checked, so this happens whether or not the insert
					// reported status 1.
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
					// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message. Any
					// other status clears both, so callers read the outcome from context.Gx_err.
					if ( (pr_default.getStatus(13) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
		}

   }
}
