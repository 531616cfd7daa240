/*
 * Lists the stored CFE documents of one company that match the request's filters, and returns them
 * with a message code and text in the response header. Control runs through execute, then
 * initialize, then ExecutePrivate. ExecutePrivate resolves the company's RUC with cursor 0 and
 * reads matching documents with cursor 1. For each document it looks up the currency description
 * with cursor 2 and calls S111, which reads the document's item rows with cursor 3. All four
 * cursors share pr_default and fill the one-element P00BP* arrays that initialize builds, so
 * initialize must run before any cursor call. Problems are reported only through Msgcod and
 * Msgdsc, whose texts come from pcfe025 by code.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Builders;
using GeneXus.Metadata;
using GeneXus.Programs;
using com.genexus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance keeps the request, the response being built and the current row's column
	/// values in fields. Because of that, one instance serves one call at a time.
	/// </summary>
	public class pcfe078 : GXProcedure {
		/// <summary>
		/// Stand-alone entry: creates its own context and loads the data stores. It sets IsMain so
		/// that cleanup also closes the connections this context opened.
		/// </summary>
		public pcfe078( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Entry for calls from another program: it shares the caller's context and leaves IsMain
		/// false. Cleanup then closes this procedure's cursors but not the caller's connections.
		/// </summary>
		public pcfe078( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. The procedure writes into the return object the caller passed in and
		/// assigns it back on exit, so any values already in it can affect the result.
		/// </summary>
		public void execute( SdtSDTConsultaRecibidos aP0_SDTConsultaRecibidos ,
							 ref SdtSDTConsultaRecibidosRetorno aP1_SDTConsultaRecibidosRetorno )
		{
			this.AV8SDTConsultaRecibidos = aP0_SDTConsultaRecibidos;
			this.AV9SDTConsultaRecibidosRetorno = aP1_SDTConsultaRecibidosRetorno;
			// initialize must come before ExecutePrivate, because it creates the row buffers and
			// the pr_default provider that every cursor call uses.
			initialize();
			ExecutePrivate();
			aP1_SDTConsultaRecibidosRetorno=this.AV9SDTConsultaRecibidosRetorno;
		}

		/// <summary>
		/// Supplies a new return object, so the result does not depend on anything the caller had
		/// filled in, and returns the completed response.
		/// </summary>
		public SdtSDTConsultaRecibidosRetorno executeUdp( SdtSDTConsultaRecibidos aP0_SDTConsultaRecibidos )
		{
			aP1_SDTConsultaRecibidosRetorno = new SdtSDTConsultaRecibidosRetorno(context);
			execute(aP0_SDTConsultaRecibidos, ref aP1_SDTConsultaRecibidosRetorno);
			return AV9SDTConsultaRecibidosRetorno ;
		}

		/// <summary>
		/// Stores the parameters the same way as execute, but runs through the base class's
		/// SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTConsultaRecibidos aP0_SDTConsultaRecibidos ,
								   ref SdtSDTConsultaRecibidosRetorno aP1_SDTConsultaRecibidosRetorno )
		{
			this.AV8SDTConsultaRecibidos = aP0_SDTConsultaRecibidos;
			this.AV9SDTConsultaRecibidosRetorno = aP1_SDTConsultaRecibidosRetorno;
			SubmitImpl();
			aP1_SDTConsultaRecibidosRetorno=this.AV9SDTConsultaRecibidosRetorno;
		}

		/// <summary>
		/// Maps the envelope-state filter, resolves the company RUC, validates the number and date
		/// filters, and, when no error code is set, reads the matching documents into the response.
		/// Every exit path here goes through cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Limit for the value pnuc107 returns for the end and start dates; it is also inserted
			// into the text of message 285.
			AV19PeriodoMaxData = 31;
			// Turns the numeric Estadosobre filter into the status code stored on documents: 1
			// gives "AS", 2 gives "BS", 3 gives "NR". Any other value leaves AV12StatusAcuseDGI as
			// the empty string set in initialize.
			if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 1 )
			{
				AV12StatusAcuseDGI = "AS";
			}
			else if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 2 )
			{
				AV12StatusAcuseDGI = "BS";
			}
			else if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 3 )
			{
				AV12StatusAcuseDGI = "NR";
			}
			// Set only when cursor 0 returns a row for the requested Empcodigo.
			AV17isEncontrouEmpresa = false;
			/* Using cursor P00BP2 */
			pr_default.execute(0, new Object[] {AV8SDTConsultaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo});
			// Only the first row is used. Its RUC goes into AV11EmpRuc, which then filters both
			// the document cursor and the item cursor, and the loop breaks at once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00BP2_A1EmpCodigo[0];
				A156EmpRuc = P00BP2_A156EmpRuc[0];
				AV17isEncontrouEmpresa = true;
				AV11EmpRuc = A156EmpRuc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// An unknown company ends the procedure with message 162 and its pcfe025 text; no
			// validation or query follows.
			if ( ! AV17isEncontrouEmpresa )
			{
				AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
				GXt_char1 = "";
				new pcfe025(context ).execute( AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0L, out  GXt_char1) ;
				AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				cleanup();
				return  ;
			}
			// Dates are checked only when the identity filter is incomplete, that is, when tipo is
			// 0, serie is blank after a right trim, or either number bound is 0. With all four
			// filled, the date range is neither required nor limited.
			if ( ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie)) || ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini == 0 ) || ( 0 == AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin ) )
			{
				// At most one branch sets an error: 216 when both dates are DateTime.MinValue, 168
				// when only the start is, 169 when only the end is, and 285 when pnuc107 of (end,
				// start) is greater than 31. Otherwise no error is set.
				if ( (DateTime.MinValue==AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini) && (DateTime.MinValue==AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin) )
				{
					AV21AuxErrorCode = 216;
					GXt_char1 = AV14AuxErrorDsc;
					new pcfe025(context ).execute( AV21AuxErrorCode, 0L, out  GXt_char1) ;
					AV14AuxErrorDsc = GXt_char1;
				}
				else if ( (DateTime.MinValue==AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini) && (DateTime.MinValue!=AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin) )
				{
					AV21AuxErrorCode = 168;
					GXt_char1 = AV14AuxErrorDsc;
					new pcfe025(context ).execute( AV21AuxErrorCode, 0L, out  GXt_char1) ;
					AV14AuxErrorDsc = GXt_char1;
				}
				else if ( (DateTime.MinValue==AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin) && (DateTime.MinValue!=AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini) )
				{
					AV21AuxErrorCode = 169;
					GXt_char1 = AV14AuxErrorDsc;
					new pcfe025(context ).execute( AV21AuxErrorCode, 0L, out  GXt_char1) ;
					AV14AuxErrorDsc = GXt_char1;
				}
				else if ( new pnuc107(context).executeUdp(  AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin,  AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini) > AV19PeriodoMaxData )
				{
					AV21AuxErrorCode = 285;
					GXt_char1 = AV14AuxErrorDsc;
					new pcfe025(context ).execute( AV21AuxErrorCode, 0L, out  GXt_char1) ;
					AV14AuxErrorDsc = GXt_char1;
					// The limit is formatted with width 4 and no decimals, giving "  31". It is
					// trimmed to "31" and passed as the first StringUtil.Format argument on the
					// message text from pcfe025.
					AV14AuxErrorDsc = StringUtil.Format( AV14AuxErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV19PeriodoMaxData), 4, 0)), "", "", "", "", "", "", "", "");
				}
				else
				{
				}
				// Runs even when no branch fired. AV21AuxErrorCode then keeps its value, 0 on a
				// new instance, and AV14AuxErrorDsc keeps the empty string from initialize, so
				// Msgcod becomes 0 and the query below runs.
				AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV21AuxErrorCode;
				AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV14AuxErrorDsc;
			}
			// The query runs only while Msgcod is 0. When the validation block above was skipped,
			// a nonzero Msgcod already in the caller's return object also skips the query.
			if ( 0 == AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
			{
				// Builds the upper bound as the end date's year, month and day at 23:59:59. For
				// example, an end date D at 00:00:00 becomes D at 23:59:59. Cursor 1 receives this
				// value alongside Fechaini.
				AV29FinDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin)), (short)(DateTimeUtil.Month( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin)), (short)(DateTimeUtil.Day( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin)), 23, 59, 59);
				// Gives the provider the filter values, the current column fields and both RUC
				// values, so it can choose cursor 1's conditions from the filters actually set.
				// The trailing int array is passed along unchanged.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emirut ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadocfe ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfecobranzapropia ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfepagocuentaterceros ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfefechafiltro ,
													 AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin ,
													 AV29FinDateTime ,
													 A282EntRutEmi ,
													 A283EntCodDGISucursal ,
													 A284EntTipo ,
													 A285EntSerie ,
													 A286EntNumero ,
													 A906EntEstSobre ,
													 AV12StatusAcuseDGI ,
													 A932EntEstRespuesta ,
													 A931EntNSU ,
													 A1088EntEstado ,
													 A1629EntCobranzaPropia ,
													 A1633EntPagoCuentaTerceros ,
													 A289EntFchEmis ,
													 A288EntFchHorFirma ,
													 A1355EntDtaHraImportacao ,
													 AV11EmpRuc ,
													 A156EmpRuc } ,
													 new int[]{
													 2, 2, 3, 3, 2, 2, 4, 2, 2, 2, 8, 2, 8, 8, 2, 2, 3, 2, 10, 4, 10, 2, 10, 2, 10, 2, 10, 8, 8, 8, 10
													 }
				});
				/* Using cursor P00BP3 */
				pr_default.execute(1, new Object[] {AV11EmpRuc, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emirut, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin, AV12StatusAcuseDGI, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadocfe, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfecobranzapropia, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfepagocuentaterceros, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV29FinDateTime, AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV29FinDateTime});
				// One pass per document row: copy the buffers into the A fields, map them onto
				// AV10SDTConsultaRecibidosRetorno_CFE, read the items, append the document, and
				// advance with readNext.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A315EntTotTipMoneda = P00BP3_A315EntTotTipMoneda[0];
					A1355EntDtaHraImportacao = P00BP3_A1355EntDtaHraImportacao[0];
					n1355EntDtaHraImportacao = P00BP3_n1355EntDtaHraImportacao[0];
					A288EntFchHorFirma = P00BP3_A288EntFchHorFirma[0];
					A289EntFchEmis = P00BP3_A289EntFchEmis[0];
					A1633EntPagoCuentaTerceros = P00BP3_A1633EntPagoCuentaTerceros[0];
					n1633EntPagoCuentaTerceros = P00BP3_n1633EntPagoCuentaTerceros[0];
					A1629EntCobranzaPropia = P00BP3_A1629EntCobranzaPropia[0];
					n1629EntCobranzaPropia = P00BP3_n1629EntCobranzaPropia[0];
					A1088EntEstado = P00BP3_A1088EntEstado[0];
					n1088EntEstado = P00BP3_n1088EntEstado[0];
					A931EntNSU = P00BP3_A931EntNSU[0];
					n931EntNSU = P00BP3_n931EntNSU[0];
					A932EntEstRespuesta = P00BP3_A932EntEstRespuesta[0];
					n932EntEstRespuesta = P00BP3_n932EntEstRespuesta[0];
					A906EntEstSobre = P00BP3_A906EntEstSobre[0];
					A286EntNumero = P00BP3_A286EntNumero[0];
					A285EntSerie = P00BP3_A285EntSerie[0];
					A284EntTipo = P00BP3_A284EntTipo[0];
					A283EntCodDGISucursal = P00BP3_A283EntCodDGISucursal[0];
					A282EntRutEmi = P00BP3_A282EntRutEmi[0];
					A156EmpRuc = P00BP3_A156EmpRuc[0];
					A296EntEmiRazSocial = P00BP3_A296EntEmiRazSocial[0];
					A297EntEmiNomComercial = P00BP3_A297EntEmiNomComercial[0];
					A309EntRcpRazSocial = P00BP3_A309EntRcpRazSocial[0];
					A920EntIdCompra = P00BP3_A920EntIdCompra[0];
					n920EntIdCompra = P00BP3_n920EntIdCompra[0];
					A328EntTotMntTotal = P00BP3_A328EntTotMntTotal[0];
					A331EntTotMntPagar = P00BP3_A331EntTotMntPagar[0];
					A330EntTotMntNoFacturable = P00BP3_A330EntTotMntNoFacturable[0];
					A329EntTotMntTotRetenido = P00BP3_A329EntTotMntTotRetenido[0];
					A325EntTotMntIVATasaMin = P00BP3_A325EntTotMntIVATasaMin[0];
					A326EntTotMntIVATasaBasica = P00BP3_A326EntTotMntIVATasaBasica[0];
					A327EntTotMntIVAOtra = P00BP3_A327EntTotMntIVAOtra[0];
					A1196EntTotMntCreditoFiscal = P00BP3_A1196EntTotMntCreditoFiscal[0];
					// Empties the item list of the object about to be filled, so the items S111
					// adds belong only to this row.
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Items.Clear();
					// Copies the row's key columns into the Aux variables because S111 passes
					// these copies to cursor 3. S111 overwrites the A key fields with values from
					// item rows.
					AV23AuxEntRutEmi = A282EntRutEmi;
					AV24AuxEntTipo = A284EntTipo;
					AV26AuxEntSerie = A285EntSerie;
					AV25AuxEntNumero = A286EntNumero;
					AV27AuxEntCodDGISucursal = A283EntCodDGISucursal;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Emirut = AV23AuxEntRutEmi;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = AV27AuxEntCodDGISucursal;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfetipo = AV24AuxEntTipo;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfeserie = AV26AuxEntSerie;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfenumero = AV25AuxEntNumero;
					// Reverses the filter mapping: "AS" gives 1, "BS" gives 2, "NR" gives 3. Any
					// other stored value leaves Estadosobre as the new object holds it.
					if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
					{
						AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
					}
					else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
					{
						AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
					}
					else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
					{
						AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
					}
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadocfe = A1088EntEstado;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Fchemis = A289EntFchEmis;
					// The issuer's names are trimmed on both sides, while the receiver's name is
					// copied as stored.
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Emirazsocial = StringUtil.Trim( A296EntEmiRazSocial);
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Eminomcomercial = StringUtil.Trim( A297EntEmiNomComercial);
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Rcprazsocial = A309EntRcpRazSocial;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Idcompra = A920EntIdCompra;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Tottpomoneda = A315EntTotTipMoneda;
					// "XXX", a blank code, or a set null flag in the currency buffer all give "Sin
					// moneda" without a lookup. Any other code is looked up in cursor 2.
					if ( ( StringUtil.StrCmp(A315EntTotTipMoneda, "XXX") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A315EntTotTipMoneda)) || P00BP3_n315EntTotTipMoneda[0] )
					{
						AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Tottpomonedadsc = "Sin moneda";
					}
					else
					{
						/* Using cursor P00BP4 */
						pr_default.execute(2, new Object[] {A315EntTotTipMoneda});
						// Uses only the first matching currency row. If no row matches,
						// Tottpomonedadsc stays unset for this document.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A816MdaCodigo = P00BP4_A816MdaCodigo[0];
							A817MdaDescricao = P00BP4_A817MdaDescricao[0];
							A815MdaSequencial = P00BP4_A815MdaSequencial[0];
							AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Tottpomonedadsc = A817MdaDescricao;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(2);
					}
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmnttotal = A328EntTotMntTotal;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntpagar = A331EntTotMntPagar;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmontonf = A330EntTotMntNoFacturable;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmnttotretenido = A329EntTotMntTotRetenido;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntivatasamin = A325EntTotMntIVATasaMin;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntivatasabasica = A326EntTotMntIVATasaBasica;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntivaotra = A327EntTotMntIVAOtra;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Totmntcreditofiscal = A1196EntTotMntCreditoFiscal;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfecobranzapropia = A1629EntCobranzaPropia;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Cfepagocuentaterceros = A1633EntPagoCuentaTerceros;
					/* Execute user subroutine: 'CONSULTAITENS' */
					S111 ();
					// If S111 reports an early exit through returnInSub, the open document cursor
					// is closed before cleanup ends the procedure.
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					// Counts every item row S111 read for this document, even when Retornaitems is
					// false and no item objects were added.
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Qtditems = AV22AuxQtdItens;
					// After appending, a new object replaces the variable, so the next row writes
					// into a different instance from the one just stored.
					AV9SDTConsultaRecibidosRetorno.gxTpr_Respuestaconsultacferecibidos.Add(AV10SDTConsultaRecibidosRetorno_CFE, 0);
					AV10SDTConsultaRecibidosRetorno_CFE = new SdtSDTConsultaRecibidosRetorno_CFE(context);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// A successful query that returns no documents is reported as message 187 with its
				// pcfe025 text, and the list stays empty.
				if ( 0 == AV9SDTConsultaRecibidosRetorno.gxTpr_Respuestaconsultacferecibidos.Count )
				{
					AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 187;
					GXt_char1 = "";
					new pcfe025(context ).execute( AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0L, out  GXt_char1) ;
					AV9SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads each item row of the current document through cursor 3, using AV11EmpRuc and the
		/// copied RUT, tipo, serie and numero as keys. Every row is counted in AV22AuxQtdItens, but
		/// item objects are added to the current document only when the Retornaitems filter is
		/// true.
		/// </summary>
		protected void S111( )
		{
			/* 'CONSULTAITENS' Routine */
			returnInSub = false;
			// Reset for each document; the short counter grows by one per item row read.
			AV22AuxQtdItens = 0;
			/* Using cursor P00BP5 */
			pr_default.execute(3, new Object[] {AV11EmpRuc, AV23AuxEntRutEmi, AV24AuxEntTipo, AV26AuxEntSerie, AV25AuxEntNumero});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A286EntNumero = P00BP5_A286EntNumero[0];
				A285EntSerie = P00BP5_A285EntSerie[0];
				A284EntTipo = P00BP5_A284EntTipo[0];
				A282EntRutEmi = P00BP5_A282EntRutEmi[0];
				A156EmpRuc = P00BP5_A156EmpRuc[0];
				A347EntIteCantidad = P00BP5_A347EntIteCantidad[0];
				A346EntIteDescripcion = P00BP5_A346EntIteDescripcion[0];
				A343EntIteIndFacturacion = P00BP5_A343EntIteIndFacturacion[0];
				A351EntIteMntDescuento = P00BP5_A351EntIteMntDescuento[0];
				A353EntIteMntRecargo = P00BP5_A353EntIteMntRecargo[0];
				A354EntIteMonto = P00BP5_A354EntIteMonto[0];
				A345EntIteNombre = P00BP5_A345EntIteNombre[0];
				A352EntItePctRecargo = P00BP5_A352EntItePctRecargo[0];
				A350EntItePctDescuento = P00BP5_A350EntItePctDescuento[0];
				A348EntIteUniMedida = P00BP5_A348EntIteUniMedida[0];
				A349EntItePreUnitario = P00BP5_A349EntItePreUnitario[0];
				n349EntItePreUnitario = P00BP5_n349EntItePreUnitario[0];
				A342EntIteSecuencial = P00BP5_A342EntIteSecuencial[0];
				if ( AV8SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Retornaitems )
				{
					// A new item object is created for each row, so each list entry is its own
					// instance.
					AV31SDTConsultaRecibidosRetorno_Item = new SdtSDTConsultaRecibidosRetorno_CFE_Item(context);
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itecantidad = A347EntIteCantidad;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itedescripcion = A346EntIteDescripcion;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Iteindfaturacion = A343EntIteIndFacturacion;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itemntdescuento = A351EntIteMntDescuento;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itemntrecargo = A353EntIteMntRecargo;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itemonto = A354EntIteMonto;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itenombre = A345EntIteNombre;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itepctrecargo = A352EntItePctRecargo;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itepercdescuento = A350EntItePctDescuento;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Iteunimedida = A348EntIteUniMedida;
					AV31SDTConsultaRecibidosRetorno_Item.gxTpr_Itevalunitario = A349EntItePreUnitario;
					AV10SDTConsultaRecibidosRetorno_CFE.gxTpr_Items.Add(AV31SDTConsultaRecibidosRetorno_Item, 0);
				}
				AV22AuxQtdItens = (short)(AV22AuxQtdItens+1);
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Closes every cursor and closes connections only for a stand-alone run, then calls
		/// ExitApp. ExecutePrivate returns right after each call to it.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the string and date fields and creates a one-element array for each column the
		/// cursors return. ExecutePrivate and S111 read element 0 of these arrays after each
		/// execute or readNext.
		/// </summary>
		public override void initialize( )
		{
			// Stays empty unless Estadosobre is 1, 2 or 3.
			AV12StatusAcuseDGI = "";
			P00BP2_A1EmpCodigo = new long[1] ;
			P00BP2_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			AV11EmpRuc = "";
			AV14AuxErrorDsc = "";
			AV29FinDateTime = (DateTime)(DateTime.MinValue);
			A282EntRutEmi = "";
			A285EntSerie = "";
			A906EntEstSobre = "";
			A289EntFchEmis = DateTime.MinValue;
			A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			P00BP3_A315EntTotTipMoneda = new String[] {""} ;
			P00BP3_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			P00BP3_n1355EntDtaHraImportacao = new bool[] {false} ;
			P00BP3_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P00BP3_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00BP3_A1633EntPagoCuentaTerceros = new short[1] ;
			P00BP3_n1633EntPagoCuentaTerceros = new bool[] {false} ;
			P00BP3_A1629EntCobranzaPropia = new short[1] ;
			P00BP3_n1629EntCobranzaPropia = new bool[] {false} ;
			P00BP3_A1088EntEstado = new short[1] ;
			P00BP3_n1088EntEstado = new bool[] {false} ;
			P00BP3_A931EntNSU = new long[1] ;
			P00BP3_n931EntNSU = new bool[] {false} ;
			P00BP3_A932EntEstRespuesta = new short[1] ;
			P00BP3_n932EntEstRespuesta = new bool[] {false} ;
			P00BP3_A906EntEstSobre = new String[] {""} ;
			P00BP3_A286EntNumero = new int[1] ;
			P00BP3_A285EntSerie = new String[] {""} ;
			P00BP3_A284EntTipo = new short[1] ;
			P00BP3_A283EntCodDGISucursal = new short[1] ;
			P00BP3_A282EntRutEmi = new String[] {""} ;
			P00BP3_A156EmpRuc = new String[] {""} ;
			P00BP3_A296EntEmiRazSocial = new String[] {""} ;
			P00BP3_A297EntEmiNomComercial = new String[] {""} ;
			P00BP3_A309EntRcpRazSocial = new String[] {""} ;
			P00BP3_A920EntIdCompra = new String[] {""} ;
			P00BP3_n920EntIdCompra = new bool[] {false} ;
			P00BP3_A328EntTotMntTotal = new decimal[1] ;
			P00BP3_A331EntTotMntPagar = new decimal[1] ;
			P00BP3_A330EntTotMntNoFacturable = new decimal[1] ;
			P00BP3_A329EntTotMntTotRetenido = new decimal[1] ;
			P00BP3_A325EntTotMntIVATasaMin = new decimal[1] ;
			P00BP3_A326EntTotMntIVATasaBasica = new decimal[1] ;
			P00BP3_A327EntTotMntIVAOtra = new decimal[1] ;
			P00BP3_A1196EntTotMntCreditoFiscal = new decimal[1] ;
			A315EntTotTipMoneda = "";
			A296EntEmiRazSocial = "";
			A297EntEmiNomComercial = "";
			A309EntRcpRazSocial = "";
			A920EntIdCompra = "";
			// The first document object; later ones are created in the row loop after each append.
			AV10SDTConsultaRecibidosRetorno_CFE = new SdtSDTConsultaRecibidosRetorno_CFE(context);
			AV23AuxEntRutEmi = "";
			AV26AuxEntSerie = "";
			P00BP3_n315EntTotTipMoneda = new bool[] {false} ;
			P00BP4_A816MdaCodigo = new String[] {""} ;
			P00BP4_A817MdaDescricao = new String[] {""} ;
			P00BP4_A815MdaSequencial = new long[1] ;
			A816MdaCodigo = "";
			A817MdaDescricao = "";
			GXt_char1 = "";
			P00BP5_A286EntNumero = new int[1] ;
			P00BP5_A285EntSerie = new String[] {""} ;
			P00BP5_A284EntTipo = new short[1] ;
			P00BP5_A282EntRutEmi = new String[] {""} ;
			P00BP5_A156EmpRuc = new String[] {""} ;
			P00BP5_A347EntIteCantidad = new decimal[1] ;
			P00BP5_A346EntIteDescripcion = new String[] {""} ;
			P00BP5_A343EntIteIndFacturacion = new short[1] ;
			P00BP5_A351EntIteMntDescuento = new decimal[1] ;
			P00BP5_A353EntIteMntRecargo = new decimal[1] ;
			P00BP5_A354EntIteMonto = new decimal[1] ;
			P00BP5_A345EntIteNombre = new String[] {""} ;
			P00BP5_A352EntItePctRecargo = new decimal[1] ;
			P00BP5_A350EntItePctDescuento = new decimal[1] ;
			P00BP5_A348EntIteUniMedida = new String[] {""} ;
			P00BP5_A349EntItePreUnitario = new decimal[1] ;
			P00BP5_n349EntItePreUnitario = new bool[] {false} ;
			P00BP5_A342EntIteSecuencial = new short[1] ;
			A346EntIteDescripcion = "";
			A345EntIteNombre = "";
			A348EntIteUniMedida = "";
			AV31SDTConsultaRecibidosRetorno_Item = new SdtSDTConsultaRecibidosRetorno_CFE_Item(context);
			// Builds the provider over pcfe078__default with the buffer arrays grouped by cursor
			// index 0 to 3. Each group's order ties its arrays to that cursor's columns, so a
			// change on one side must be matched on the other.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe078__default(),
				new Object[][] {
					new Object[] {
					P00BP2_A1EmpCodigo, P00BP2_A156EmpRuc
					}
					, new Object[] {
					P00BP3_A315EntTotTipMoneda, P00BP3_A1355EntDtaHraImportacao, P00BP3_n1355EntDtaHraImportacao, P00BP3_A288EntFchHorFirma, P00BP3_A289EntFchEmis, P00BP3_A1633EntPagoCuentaTerceros, P00BP3_n1633EntPagoCuentaTerceros, P00BP3_A1629EntCobranzaPropia, P00BP3_n1629EntCobranzaPropia, P00BP3_A1088EntEstado,
					P00BP3_n1088EntEstado, P00BP3_A931EntNSU, P00BP3_n931EntNSU, P00BP3_A932EntEstRespuesta, P00BP3_n932EntEstRespuesta, P00BP3_A906EntEstSobre, P00BP3_A286EntNumero, P00BP3_A285EntSerie, P00BP3_A284EntTipo, P00BP3_A283EntCodDGISucursal,
					P00BP3_A282EntRutEmi, P00BP3_A156EmpRuc, P00BP3_A296EntEmiRazSocial, P00BP3_A297EntEmiNomComercial, P00BP3_A309EntRcpRazSocial, P00BP3_A920EntIdCompra, P00BP3_n920EntIdCompra, P00BP3_A328EntTotMntTotal, P00BP3_A331EntTotMntPagar, P00BP3_A330EntTotMntNoFacturable,
					P00BP3_A329EntTotMntTotRetenido, P00BP3_A325EntTotMntIVATasaMin, P00BP3_A326EntTotMntIVATasaBasica, P00BP3_A327EntTotMntIVAOtra, P00BP3_A1196EntTotMntCreditoFiscal
					}
					, new Object[] {
					P00BP4_A816MdaCodigo, P00BP4_A817MdaDescricao, P00BP4_A815MdaSequencial
					}
					, new Object[] {
					P00BP5_A286EntNumero, P00BP5_A285EntSerie, P00BP5_A284EntTipo, P00BP5_A282EntRutEmi, P00BP5_A156EmpRuc, P00BP5_A347EntIteCantidad, P00BP5_A346EntIteDescripcion, P00BP5_A343EntIteIndFacturacion, P00BP5_A351EntIteMntDescuento, P00BP5_A353EntIteMntRecargo,
					P00BP5_A354EntIteMonto, P00BP5_A345EntIteNombre, P00BP5_A352EntItePctRecargo, P00BP5_A350EntItePctDescuento, P00BP5_A348EntIteUniMedida, P00BP5_A349EntItePreUnitario, P00BP5_n349EntItePreUnitario, P00BP5_A342EntIteSecuencial
					}
				}
			);
		}

		/// <summary>
		/// Range limit, set to 31 at the start of each run.
		/// </summary>
		private short AV19PeriodoMaxData ;
		/// <summary>
		/// Error code chosen by the date checks; it is copied into Msgcod, and 0 lets the query
		/// run.
		/// </summary>
		private short AV21AuxErrorCode ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Emicoddgisucursal ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfetipo ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Estadosobre ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Estadorespuesta ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Estadocfe ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfecobranzapropia ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfepagocuentaterceros ;
		private short AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro ;
		private short A283EntCodDGISucursal ;
		private short A284EntTipo ;
		private short A932EntEstRespuesta ;
		private short A1088EntEstado ;
		private short A1629EntCobranzaPropia ;
		private short A1633EntPagoCuentaTerceros ;
		private short AV24AuxEntTipo ;
		private short AV27AuxEntCodDGISucursal ;
		/// <summary>
		/// Items counted by S111 for the current document.
		/// </summary>
		private short AV22AuxQtdItens ;
		private short A343EntIteIndFacturacion ;
		private short A342EntIteSecuencial ;
		private int AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfenumeroini ;
		private int AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfenumerofin ;
		private int A286EntNumero ;
		private int AV25AuxEntNumero ;
		private long A1EmpCodigo ;
		private long AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Nsuinicial ;
		private long A931EntNSU ;
		private long A815MdaSequencial ;
		private decimal A328EntTotMntTotal ;
		private decimal A331EntTotMntPagar ;
		private decimal A330EntTotMntNoFacturable ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A325EntTotMntIVATasaMin ;
		private decimal A326EntTotMntIVATasaBasica ;
		private decimal A327EntTotMntIVAOtra ;
		private decimal A1196EntTotMntCreditoFiscal ;
		private decimal A347EntIteCantidad ;
		private decimal A351EntIteMntDescuento ;
		private decimal A353EntIteMntRecargo ;
		private decimal A354EntIteMonto ;
		private decimal A352EntItePctRecargo ;
		private decimal A350EntItePctDescuento ;
		private decimal A349EntItePreUnitario ;
		private String A156EmpRuc ;
		private String AV11EmpRuc ;
		private String AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Emirut ;
		private String A282EntRutEmi ;
		private String AV23AuxEntRutEmi ;
		private String GXt_char1 ;
		private DateTime AV29FinDateTime ;
		private DateTime A288EntFchHorFirma ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ;
		private DateTime AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ;
		private DateTime A289EntFchEmis ;
		/// <summary>
		/// Tells whether cursor 0 found the requested company.
		/// </summary>
		private bool AV17isEncontrouEmpresa ;
		private bool n1355EntDtaHraImportacao ;
		private bool n1633EntPagoCuentaTerceros ;
		private bool n1629EntCobranzaPropia ;
		private bool n1088EntEstado ;
		private bool n931EntNSU ;
		private bool n932EntEstRespuesta ;
		private bool n920EntIdCompra ;
		/// <summary>
		/// Early-exit flag for S111, cleared at its start.
		/// </summary>
		private bool returnInSub ;
		private bool n349EntItePreUnitario ;
		/// <summary>
		/// Status code derived from the Estadosobre filter and passed to cursor 1.
		/// </summary>
		private String AV12StatusAcuseDGI ;
		private String AV14AuxErrorDsc ;
		private String AV8SDTConsultaRecibidos_gxTpr_Filtros_gxTpr_Cfeserie ;
		private String A285EntSerie ;
		private String A906EntEstSobre ;
		private String A315EntTotTipMoneda ;
		private String A296EntEmiRazSocial ;
		private String A297EntEmiNomComercial ;
		private String A309EntRcpRazSocial ;
		private String A920EntIdCompra ;
		private String AV26AuxEntSerie ;
		private String A816MdaCodigo ;
		private String A817MdaDescricao ;
		private String A346EntIteDescripcion ;
		private String A345EntIteNombre ;
		private String A348EntIteUniMedida ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTConsultaRecibidos AV8SDTConsultaRecibidos ;
		private SdtSDTConsultaRecibidosRetorno AV9SDTConsultaRecibidosRetorno ;
		/// <summary>
		/// Holds the return object created in executeUdp before it is passed by reference to
		/// execute.
		/// </summary>
		private SdtSDTConsultaRecibidosRetorno aP1_SDTConsultaRecibidosRetorno ;
		/// <summary>
		/// Provider for cursors 0 to 3; built in initialize and used by every query.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00BP2_A1EmpCodigo ;
		private String[] P00BP2_A156EmpRuc ;
		private String[] P00BP3_A315EntTotTipMoneda ;
		private DateTime[] P00BP3_A1355EntDtaHraImportacao ;
		private bool[] P00BP3_n1355EntDtaHraImportacao ;
		private DateTime[] P00BP3_A288EntFchHorFirma ;
		private DateTime[] P00BP3_A289EntFchEmis ;
		private short[] P00BP3_A1633EntPagoCuentaTerceros ;
		private bool[] P00BP3_n1633EntPagoCuentaTerceros ;
		private short[] P00BP3_A1629EntCobranzaPropia ;
		private bool[] P00BP3_n1629EntCobranzaPropia ;
		private short[] P00BP3_A1088EntEstado ;
		private bool[] P00BP3_n1088EntEstado ;
		private long[] P00BP3_A931EntNSU ;
		private bool[] P00BP3_n931EntNSU ;
		private short[] P00BP3_A932EntEstRespuesta ;
		private bool[] P00BP3_n932EntEstRespuesta ;
		private String[] P00BP3_A906EntEstSobre ;
		private int[] P00BP3_A286EntNumero ;
		private String[] P00BP3_A285EntSerie ;
		private short[] P00BP3_A284EntTipo ;
		private short[] P00BP3_A283EntCodDGISucursal ;
		private String[] P00BP3_A282EntRutEmi ;
		private String[] P00BP3_A156EmpRuc ;
		private String[] P00BP3_A296EntEmiRazSocial ;
		private String[] P00BP3_A297EntEmiNomComercial ;
		private String[] P00BP3_A309EntRcpRazSocial ;
		private String[] P00BP3_A920EntIdCompra ;
		private bool[] P00BP3_n920EntIdCompra ;
		private decimal[] P00BP3_A328EntTotMntTotal ;
		private decimal[] P00BP3_A331EntTotMntPagar ;
		private decimal[] P00BP3_A330EntTotMntNoFacturable ;
		private decimal[] P00BP3_A329EntTotMntTotRetenido ;
		private decimal[] P00BP3_A325EntTotMntIVATasaMin ;
		private decimal[] P00BP3_A326EntTotMntIVATasaBasica ;
		private decimal[] P00BP3_A327EntTotMntIVAOtra ;
		private decimal[] P00BP3_A1196EntTotMntCreditoFiscal ;
		/// <summary>
		/// The document currently being filled; replaced with a new object after each append.
		/// </summary>
		private SdtSDTConsultaRecibidosRetorno_CFE AV10SDTConsultaRecibidosRetorno_CFE ;
		/// <summary>
		/// Null flag for the currency code of the current row, tested straight from the buffer.
		/// </summary>
		private bool[] P00BP3_n315EntTotTipMoneda ;
		private String[] P00BP4_A816MdaCodigo ;
		private String[] P00BP4_A817MdaDescricao ;
		private long[] P00BP4_A815MdaSequencial ;
		private int[] P00BP5_A286EntNumero ;
		private String[] P00BP5_A285EntSerie ;
		private short[] P00BP5_A284EntTipo ;
		private String[] P00BP5_A282EntRutEmi ;
		private String[] P00BP5_A156EmpRuc ;
		private decimal[] P00BP5_A347EntIteCantidad ;
		private String[] P00BP5_A346EntIteDescripcion ;
		private short[] P00BP5_A343EntIteIndFacturacion ;
		private decimal[] P00BP5_A351EntIteMntDescuento ;
		private decimal[] P00BP5_A353EntIteMntRecargo ;
		private decimal[] P00BP5_A354EntIteMonto ;
		private String[] P00BP5_A345EntIteNombre ;
		private decimal[] P00BP5_A352EntItePctRecargo ;
		private decimal[] P00BP5_A350EntItePctDescuento ;
		private String[] P00BP5_A348EntIteUniMedida ;
		private decimal[] P00BP5_A349EntItePreUnitario ;
		private bool[] P00BP5_n349EntItePreUnitario ;
		private short[] P00BP5_A342EntIteSecuencial ;
		/// <summary>
		/// The item object being built in S111 for the current item row.
		/// </summary>
		private SdtSDTConsultaRecibidosRetorno_CFE_Item AV31SDTConsultaRecibidosRetorno_Item ;
	}

}
