/*
 * Handles a request to download received CFE records for one company. It fills a return object
 * with a header message and one result entry for each matching row. Each caller entry point
 * (execute, executeUdp, executeSubmit) calls initialize to reset buffers and build the cursor
 * provider, then executePrivate does the work and ends in cleanup. executePrivate first rejects a
 * request with no filters, then looks up the company by its code, then reads rows either item by
 * item from the request's explicit CFE list or through one dynamic filter query. For each row it
 * copies keys and states, attaches XML and, on request, a printed representation, and records
 * message codes whose descriptions come from pcfe025.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds all request, row and temporary state in instance fields, so one instance serves one
	/// run at a time; executeSubmit creates a separate instance for its background run.
	/// </summary>
	public class pcfe080 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public pcfe080( )
		{
			this.context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public pcfe080( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		/// <summary>
		/// Synchronous call that fills the return object passed by ref and hands the same reference
		/// back. Its header Msgcod must be 0 on entry, or executePrivate reads no rows after the
		/// company lookup.
		/// </summary>
		public void execute( SdtSDTDescargaRecibidos aP0_SDTDescargaRecibidos ,
							 ref SdtSDTDescargaRecibidosRetorno aP1_SDTDescargaRecibidosRetorno )
		{
			this.AV13SDTDescargaRecibidos = aP0_SDTDescargaRecibidos;
			this.AV14SDTDescargaRecibidosRetorno = aP1_SDTDescargaRecibidosRetorno;
			initialize();
			executePrivate();
			// The field still refers to the object passed in, so the caller gets that object back,
			// filled in place.
			aP1_SDTDescargaRecibidosRetorno=this.AV14SDTDescargaRecibidosRetorno;
		}

		/// <summary>
		/// Function form: starts from a new return object, so codes left in a caller's object
		/// cannot block row reading, and returns that object when done.
		/// </summary>
		public SdtSDTDescargaRecibidosRetorno executeUdp( SdtSDTDescargaRecibidos aP0_SDTDescargaRecibidos )
		{
			this.AV13SDTDescargaRecibidos = aP0_SDTDescargaRecibidos;
			this.AV14SDTDescargaRecibidosRetorno = new SdtSDTDescargaRecibidosRetorno(context);
			initialize();
			executePrivate();
			aP1_SDTDescargaRecibidosRetorno=this.AV14SDTDescargaRecibidosRetorno;
			return AV14SDTDescargaRecibidosRetorno ;
		}

		/// <summary>
		/// Background form: a new standalone instance gets the inputs and this context's submit
		/// configuration and is initialized here. It then runs executePrivate on a thread-pool
		/// thread through executePrivateCatch, and this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtSDTDescargaRecibidos aP0_SDTDescargaRecibidos ,
								   ref SdtSDTDescargaRecibidosRetorno aP1_SDTDescargaRecibidosRetorno )
		{
			pcfe080 objpcfe080;
			objpcfe080 = new pcfe080();
			objpcfe080.AV13SDTDescargaRecibidos = aP0_SDTDescargaRecibidos;
			objpcfe080.AV14SDTDescargaRecibidosRetorno = aP1_SDTDescargaRecibidosRetorno;
			objpcfe080.context.SetSubmitInitialConfig(context);
			objpcfe080.initialize();
			// The state object is the new instance, so executePrivateCatch runs that instance and
			// not this one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe080);
			// Reads this instance's return field right away; the queued instance writes to its own
			// object later.
			aP1_SDTDescargaRecibidosRetorno=this.AV14SDTDescargaRecibidosRetorno;
		}

		/// <summary>
		/// Worker entry for executeSubmit: any exception is written to the event log under "Design"
		/// and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe080)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the whole request against the fields set by the entry methods; initialize must run
		/// first because it creates the cursor provider and the row buffers. Message codes on an
		/// entry are written in order, and a later code overwrites an earlier one.
		/// </summary>
		void executePrivate( )
		{
			// Rejects a request whose filters are all empty: both dates at DateTime.MinValue,
			// starting NSU 0, response state 0, blank emitter RUT (RTrim ignores trailing spaces)
			// and no CFE items. Setting any one of these lets the request through; other filter
			// fields, such as Estadosobre or Cfetipo, are not checked here.
			if ( (DateTime.MinValue==AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini) && (DateTime.MinValue==AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin) && (0==AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial) && (AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta==0) && String.IsNullOrEmpty(StringUtil.RTrim( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut)) && (0==AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count) )
			{
				// Header code 186 with its pcfe025 text; nothing is read from the database and the
				// result list is left as it was.
				AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 186;
				GXt_char1 = "";
				new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_char1) ;
				AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
			}
			else
			{
				// Looks up the company by the code in the request header; only the first matching
				// row is used.
				AV22EmpCodigo = AV13SDTDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo;
				// Stays 0 unless the loop body runs, so after the loop it tells whether the
				// company row was found.
				AV35GXLvl27 = 0;
				/* Using cursor P00BU2 */
				pr_default.execute(0, new Object[] {AV22EmpCodigo});
				// Status 101 from the provider ends the loop; the break at the end of the body
				// limits this read to at most one row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00BU2_A1EmpCodigo[0];
					A156EmpRuc = P00BU2_A156EmpRuc[0];
					A864EmpBase64PDF = P00BU2_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00BU2_n864EmpBase64PDF[0];
					// Keeps the value AV20EmpBase64PDF had before this row overwrites it.
					OV20EmpBase64PDF = AV20EmpBase64PDF;
					AV35GXLvl27 = 1;
					AV9EmpRuc = A156EmpRuc;
					// The company's PDF mode replaces the "N" set in initialize; it later decides
					// how the printed representation is produced.
					AV20EmpBase64PDF = A864EmpBase64PDF;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 0 is closed before any other cursor is opened.
				pr_default.close(0);
				// No company row: header code 162, and the check below then skips all row reading.
				if ( AV35GXLvl27 == 0 )
				{
					AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_char1) ;
					AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				}
				// Reads rows only while the header has no code, so a failed company lookup (162),
				// or a nonzero code already present in a passed-in return object, stops here.
				if ( 0 == AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
				{
					// A non-empty CFE list takes priority: each item is fetched by its own keys,
					// and the date, NSU and state filters are not applied in this branch.
					if ( ! ( 0 == AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count ) )
					{
						// Collection items are 1-based: for 3 items AV36GXV1 takes 1, 2 and 3 and
						// the loop stops at 4.
						AV36GXV1 = 1;
						while ( AV36GXV1 <= AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count )
						{
							AV16SDTDescargaRecibidos_CFE = ((SdtSDTDescargaRecibidos_Filtros_CFEItem)AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Item(AV36GXV1));
							/* Using cursor P00BU3 */
							pr_default.execute(1, new Object[] {AV9EmpRuc, AV16SDTDescargaRecibidos_CFE.gxTpr_Emirut, AV16SDTDescargaRecibidos_CFE.gxTpr_Cfetipo, AV16SDTDescargaRecibidos_CFE.gxTpr_Cfeserie, AV16SDTDescargaRecibidos_CFE.gxTpr_Cfenumero});
							// Cursor 1 is keyed by the company RUC from cursor 0 plus the item's
							// emitter RUT, type, series and number. Every matching row is added,
							// so an item with no row adds nothing and an item with several rows
							// adds each of them.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A156EmpRuc = P00BU3_A156EmpRuc[0];
								A193RepCodigo = P00BU3_A193RepCodigo[0];
								n193RepCodigo = P00BU3_n193RepCodigo[0];
								A286EntNumero = P00BU3_A286EntNumero[0];
								A285EntSerie = P00BU3_A285EntSerie[0];
								A284EntTipo = P00BU3_A284EntTipo[0];
								A282EntRutEmi = P00BU3_A282EntRutEmi[0];
								A283EntCodDGISucursal = P00BU3_A283EntCodDGISucursal[0];
								A906EntEstSobre = P00BU3_A906EntEstSobre[0];
								A1088EntEstado = P00BU3_A1088EntEstado[0];
								n1088EntEstado = P00BU3_n1088EntEstado[0];
								A932EntEstRespuesta = P00BU3_A932EntEstRespuesta[0];
								n932EntEstRespuesta = P00BU3_n932EntEstRespuesta[0];
								A983EntCodigoSeguridad = P00BU3_A983EntCodigoSeguridad[0];
								n983EntCodigoSeguridad = P00BU3_n983EntCodigoSeguridad[0];
								A934EntFrmValida = P00BU3_A934EntFrmValida[0];
								n934EntFrmValida = P00BU3_n934EntFrmValida[0];
								A931EntNSU = P00BU3_A931EntNSU[0];
								n931EntNSU = P00BU3_n931EntNSU[0];
								// Copies the row's key into the entry so the caller can match
								// results to the requested items.
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
								// Maps the stored envelope state to a number: "AS" to 1, "BS" to
								// 2, "NR" to 3; any other value leaves Estadosobre as the fresh
								// entry has it.
								if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
								{
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
								}
								else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
								{
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
								}
								else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
								{
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
								}
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadocfe = A1088EntEstado;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfecodigoseguridad = A983EntCodigoSeguridad;
								// An "NR" row gets code 824 and skips both the XML and the printed
								// representation.
								if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
								{
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 824;
									GXt_char1 = "";
									new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char1) ;
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
								}
								else
								{
									// FrmValida "N" sets code 10, but processing continues, so a
									// later 188 or 189 replaces it. For example, a row with "N",
									// no XML and a missing representation ends with 189.
									if ( StringUtil.StrCmp(A934EntFrmValida, "N") == 0 )
									{
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 10;
										GXt_char1 = "";
										new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char1) ;
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
									}
									// Tiporetornoxml 2 reads the stored file for this row from the
									// repository; any other value rebuilds the document from the
									// row's data through pcfe082.
									if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Tiporetornoxml == 2 )
									{
										/* Using cursor P00BU4 */
										pr_default.execute(2, new Object[] {n193RepCodigo, A193RepCodigo, A156EmpRuc});
										// Cursor 2 is keyed by the row's RepCodigo with its
										// companion flag and the company RUC; only the first match
										// is used.
										while ( (pr_default.getStatus(2) != 101) )
										{
											A933RepEmpRuc = P00BU4_A933RepEmpRuc[0];
											n933RepEmpRuc = P00BU4_n933RepEmpRuc[0];
											A196RepNome = P00BU4_A196RepNome[0];
											n196RepNome = P00BU4_n196RepNome[0];
											A341RepExtArquivo = P00BU4_A341RepExtArquivo[0];
											n341RepExtArquivo = P00BU4_n341RepExtArquivo[0];
											A1536ReqArqTipo = P00BU4_A1536ReqArqTipo[0];
											n1536ReqArqTipo = P00BU4_n1536ReqArqTipo[0];
											A1535ReqArqBase64 = P00BU4_A1535ReqArqBase64[0];
											n1535ReqArqBase64 = P00BU4_n1535ReqArqBase64[0];
											A194RepTipo = P00BU4_A194RepTipo[0];
											A195RepArquivo = P00BU4_A195RepArquivo[0];
											n195RepArquivo = P00BU4_n195RepArquivo[0];
											// With ReqArqTipo 1 the row's ReqArqBase64 column is
											// used as is. Otherwise the file named by RepArquivo
											// is read through pnuc098, and its third argument
											// comes back as the XML.
											if ( A1536ReqArqTipo == 1 )
											{
												AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = A1535ReqArqBase64;
											}
											else
											{
												// The GxFile was created on the context's physical
												// path in initialize; GetAbsoluteName gives pnuc098
												// a full path to RepArquivo.
												AV18File.Source = A195RepArquivo;
												// Cleared first so the ref argument given to pnuc098
												// starts blank instead of holding an earlier value.
												AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
												GXt_char1 = "";
												GXt_char2 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
												new GeneXus.Programs.pnuc098(context ).execute(  AV18File.GetAbsoluteName(), ref  GXt_char1, ref  GXt_char2) ;
												AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_char2;
											}
											/* Exiting from a For First loop. */
											if (true) break;
										}
										pr_default.close(2);
										// A missing repository row, or an empty result from the
										// read, leaves the XML blank and sets code 188.
										if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml)) )
										{
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 188;
											GXt_char2 = "";
											new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char2) ;
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char2;
										}
									}
									else
									{
										// pcfe082 builds the envelope object from the row's keys.
										// It is serialized with root element "EnvioCFE" and passed
										// to pnuc098 as the second argument with an empty path,
										// where the file branch passes a path and an empty second
										// argument.
										GXt_SdtSDTEntradaEnvioCFE3 = AV19SDTEntradaEnvioCFE;
										new GeneXus.Programs.pcfe082(context ).execute(  A156EmpRuc,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero, out  GXt_SdtSDTEntradaEnvioCFE3) ;
										AV19SDTEntradaEnvioCFE = GXt_SdtSDTEntradaEnvioCFE3;
										AV17XML = AV19SDTEntradaEnvioCFE.ToXml(false, true, "EnvioCFE", "");
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
										GXt_char2 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
										new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV17XML, ref  GXt_char2) ;
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_char2;
									}
									// Repimpresa "S" asks for the printed representation as well;
									// how it is produced depends on the company PDF mode read from
									// cursor 0.
									if ( StringUtil.StrCmp(AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa, "S") == 0 )
									{
										// Modes "S" and "P" locate a stored file: pnuc080 resolves
										// a directory and file name from table "ent1" and the
										// row's keys, and on error code 0 pnuc098 reads Diretorio
										// plus Filename.
										if ( ( StringUtil.StrCmp(AV20EmpBase64PDF, "S") == 0 ) || ( StringUtil.StrCmp(AV20EmpBase64PDF, "P") == 0 ) )
										{
											AV30SDTChavesTabela = new SdtSDTChavesTabela(context);
											AV30SDTChavesTabela.gxTpr_Tabela = "ent1";
											AV30SDTChavesTabela.gxTpr_Empcodigo = AV22EmpCodigo;
											AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = A156EmpRuc;
											AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = A282EntRutEmi;
											AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = A284EntTipo;
											AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = A285EntSerie;
											AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = A286EntNumero;
											AV27Filename = "";
											GXt_int4 = 0;
											// GXt_int4 and AV27Filename are reset before each call
											// because they are passed by ref; AV28Diretorio,
											// AV32ErrorCode and AV31ErrorDsc are outputs.
											new GeneXus.Programs.pnuc080(context ).execute(  AV30SDTChavesTabela, ref  GXt_int4, out  AV28Diretorio, ref  AV27Filename, out  AV32ErrorCode, out  AV31ErrorDsc) ;
											// A nonzero error code leaves Cferepimpresa unset for
											// this entry, which leads to code 189 below.
											if ( 0 == AV32ErrorCode )
											{
												AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = "";
												GXt_char2 = "";
												GXt_char1 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa;
												// The ref argument starts blank, so an empty read
												// leaves Cferepimpresa blank and leads to 189.
												new GeneXus.Programs.pnuc098(context ).execute(  AV28Diretorio+AV27Filename, ref  GXt_char2, ref  GXt_char1) ;
												AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = GXt_char1;
											}
										}
										else
										{
											// Mode "N" has pcfe040 produce the representation
											// directly from table "ent1" and the row's keys. A
											// mode other than "S", "P" or "N" produces nothing and
											// ends in 189.
											if ( StringUtil.StrCmp(AV20EmpBase64PDF, "N") == 0 )
											{
												GXt_char2 = "";
												new GeneXus.Programs.pcfe040(context ).execute(  "ent1",  A156EmpRuc,  AV22EmpCodigo,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0L,  0, out  GXt_char2) ;
												AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = GXt_char2;
											}
										}
										// A blank representation after either path gives code 189,
										// which replaces an earlier 10 or 188.
										if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa)) )
										{
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 189;
											GXt_char2 = "";
											new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char2) ;
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char2;
										}
									}
								}
								// Each row adds its entry; a new entry object is then created so
								// the next row does not start from this row's fields.
								AV14SDTDescargaRecibidosRetorno.gxTpr_Respuestadescargacferecibidos.Add(AV15SDTDescargaRecibidosRetorno_CFE, 0);
								AV15SDTDescargaRecibidosRetorno_CFE = new SdtSDTDescargaRecibidosRetorno_CFE(context);
								// Advances cursor 1; the status check at the top ends the loop
								// after the last row.
								pr_default.readNext(1);
							}
							// Closed for each item so the next item reopens cursor 1 with its own
							// keys.
							pr_default.close(1);
							AV36GXV1 = (int)(AV36GXV1+1);
						}
					}
					else
					{
						// Turns the numeric envelope filter back into the stored codes: 1 to "AS",
						// 2 to "BS", 3 to "NR"; any other value leaves AV12StatusAcuseDGI blank,
						// as initialize set it.
						if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 1 )
						{
							AV12StatusAcuseDGI = "AS";
						}
						else if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 2 )
						{
							AV12StatusAcuseDGI = "BS";
						}
						else if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre == 3 )
						{
							AV12StatusAcuseDGI = "NR";
						}
						// Cursor 3 is prepared with dynParam, which gets the request's filters and
						// the row fields, before execute runs it with the company RUC and the same
						// filters.
						pr_default.dynParam(3, new Object[]{ new Object[]{
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini ,
															 AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin ,
															 A282EntRutEmi ,
															 A283EntCodDGISucursal ,
															 A284EntTipo ,
															 A285EntSerie ,
															 A286EntNumero ,
															 A906EntEstSobre ,
															 AV12StatusAcuseDGI ,
															 A932EntEstRespuesta ,
															 A931EntNSU ,
															 A289EntFchEmis ,
															 AV9EmpRuc ,
															 A156EmpRuc } ,
															 new int[]{
															 7, 2, 2, 7, 3, 3, 2, 2, 4, 8,
															 8, 7, 2, 2, 7, 3, 7, 7, 2, 10,
															 4, 10, 8, 7, 7
															 }
						});
						/* Using cursor P00BU5 */
						pr_default.execute(3, new Object[] {AV9EmpRuc, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin, AV12StatusAcuseDGI, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini, AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin});
						// Each row of the filtered query goes through the same per-row steps as in
						// the CFE-list branch: keys, state mapping, code 824 for "NR", code 10,
						// XML, printed representation and codes 188 or 189.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A156EmpRuc = P00BU5_A156EmpRuc[0];
							A193RepCodigo = P00BU5_A193RepCodigo[0];
							n193RepCodigo = P00BU5_n193RepCodigo[0];
							// EntFchEmis is read here and passed through dynParam, but it is not
							// copied into the entry.
							A289EntFchEmis = P00BU5_A289EntFchEmis[0];
							A931EntNSU = P00BU5_A931EntNSU[0];
							n931EntNSU = P00BU5_n931EntNSU[0];
							A932EntEstRespuesta = P00BU5_A932EntEstRespuesta[0];
							n932EntEstRespuesta = P00BU5_n932EntEstRespuesta[0];
							A906EntEstSobre = P00BU5_A906EntEstSobre[0];
							A286EntNumero = P00BU5_A286EntNumero[0];
							A285EntSerie = P00BU5_A285EntSerie[0];
							A284EntTipo = P00BU5_A284EntTipo[0];
							A283EntCodDGISucursal = P00BU5_A283EntCodDGISucursal[0];
							A282EntRutEmi = P00BU5_A282EntRutEmi[0];
							A1088EntEstado = P00BU5_A1088EntEstado[0];
							n1088EntEstado = P00BU5_n1088EntEstado[0];
							A983EntCodigoSeguridad = P00BU5_A983EntCodigoSeguridad[0];
							n983EntCodigoSeguridad = P00BU5_n983EntCodigoSeguridad[0];
							A934EntFrmValida = P00BU5_A934EntFrmValida[0];
							n934EntFrmValida = P00BU5_n934EntFrmValida[0];
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
							if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
							{
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
							}
							else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
							{
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
							}
							else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
							{
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
							}
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadocfe = A1088EntEstado;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
							AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfecodigoseguridad = A983EntCodigoSeguridad;
							// An "NR" row again stops at code 824, with no XML and no printed
							// representation.
							if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
							{
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 824;
								GXt_char2 = "";
								new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char2) ;
								AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char2;
							}
							else
							{
								if ( StringUtil.StrCmp(A934EntFrmValida, "N") == 0 )
								{
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 10;
									GXt_char2 = "";
									new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char2) ;
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char2;
								}
								// Same choice of XML source as the list branch, using cursor 4 in
								// place of cursor 2.
								if ( AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Tiporetornoxml == 2 )
								{
									/* Using cursor P00BU6 */
									pr_default.execute(4, new Object[] {n193RepCodigo, A193RepCodigo, A156EmpRuc});
									// Cursor 4 takes the same keys as cursor 2, and only its first
									// row is used.
									while ( (pr_default.getStatus(4) != 101) )
									{
										A933RepEmpRuc = P00BU6_A933RepEmpRuc[0];
										n933RepEmpRuc = P00BU6_n933RepEmpRuc[0];
										A196RepNome = P00BU6_A196RepNome[0];
										n196RepNome = P00BU6_n196RepNome[0];
										A341RepExtArquivo = P00BU6_A341RepExtArquivo[0];
										n341RepExtArquivo = P00BU6_n341RepExtArquivo[0];
										A1536ReqArqTipo = P00BU6_A1536ReqArqTipo[0];
										n1536ReqArqTipo = P00BU6_n1536ReqArqTipo[0];
										A1535ReqArqBase64 = P00BU6_A1535ReqArqBase64[0];
										n1535ReqArqBase64 = P00BU6_n1535ReqArqBase64[0];
										A194RepTipo = P00BU6_A194RepTipo[0];
										A195RepArquivo = P00BU6_A195RepArquivo[0];
										n195RepArquivo = P00BU6_n195RepArquivo[0];
										if ( A1536ReqArqTipo == 1 )
										{
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = A1535ReqArqBase64;
										}
										else
										{
											AV18File.Source = A195RepArquivo;
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
											GXt_char2 = "";
											GXt_char1 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
											// The third ref argument, cleared just above, carries
											// the file content back into Cfexml.
											new GeneXus.Programs.pnuc098(context ).execute(  AV18File.GetAbsoluteName(), ref  GXt_char2, ref  GXt_char1) ;
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_char1;
										}
										/* Exiting from a For First loop. */
										if (true) break;
									}
									pr_default.close(4);
									// Blank XML after the repository read sets code 188, as in the
									// list branch.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml)) )
									{
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 188;
										GXt_char2 = "";
										new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char2) ;
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char2;
									}
								}
								else
								{
									GXt_SdtSDTEntradaEnvioCFE3 = AV19SDTEntradaEnvioCFE;
									new GeneXus.Programs.pcfe082(context ).execute(  A156EmpRuc,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero, out  GXt_SdtSDTEntradaEnvioCFE3) ;
									AV19SDTEntradaEnvioCFE = GXt_SdtSDTEntradaEnvioCFE3;
									// The rebuilt envelope is serialized with root "EnvioCFE" and
									// passed to pnuc098 without a path, as in the list branch.
									AV17XML = AV19SDTEntradaEnvioCFE.ToXml(false, true, "EnvioCFE", "");
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = "";
									GXt_char2 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml;
									new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV17XML, ref  GXt_char2) ;
									AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cfexml = GXt_char2;
								}
								// Printed representation with the same modes as above: "S" or "P"
								// through pnuc080 and pnuc098, "N" through pcfe040.
								if ( StringUtil.StrCmp(AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa, "S") == 0 )
								{
									if ( ( StringUtil.StrCmp(AV20EmpBase64PDF, "S") == 0 ) || ( StringUtil.StrCmp(AV20EmpBase64PDF, "P") == 0 ) )
									{
										AV30SDTChavesTabela = new SdtSDTChavesTabela(context);
										AV30SDTChavesTabela.gxTpr_Tabela = "ent1";
										AV30SDTChavesTabela.gxTpr_Empcodigo = AV22EmpCodigo;
										AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = A156EmpRuc;
										AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = A282EntRutEmi;
										AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = A284EntTipo;
										AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = A285EntSerie;
										AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = A286EntNumero;
										AV27Filename = "";
										GXt_int4 = 0;
										new GeneXus.Programs.pnuc080(context ).execute(  AV30SDTChavesTabela, ref  GXt_int4, out  AV28Diretorio, ref  AV27Filename, out  AV32ErrorCode, out  AV31ErrorDsc) ;
										// Only error code 0 leads to reading Diretorio plus
										// Filename.
										if ( 0 == AV32ErrorCode )
										{
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = "";
											GXt_char2 = "";
											GXt_char1 = AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa;
											new GeneXus.Programs.pnuc098(context ).execute(  AV28Diretorio+AV27Filename, ref  GXt_char2, ref  GXt_char1) ;
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = GXt_char1;
										}
									}
									else
									{
										if ( StringUtil.StrCmp(AV20EmpBase64PDF, "N") == 0 )
										{
											GXt_char2 = "";
											new GeneXus.Programs.pcfe040(context ).execute(  "ent1",  A156EmpRuc,  AV22EmpCodigo,  A282EntRutEmi,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0L,  0, out  GXt_char2) ;
											AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa = GXt_char2;
										}
									}
									// Code 189 when the representation is still blank.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Cferepimpresa)) )
									{
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod = 189;
										GXt_char2 = "";
										new GeneXus.Programs.pcfe025(context ).execute(  AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgcod,  0L, out  GXt_char2) ;
										AV15SDTDescargaRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char2;
									}
								}
							}
							// Adds the entry and starts a new one for the next filtered row.
							AV14SDTDescargaRecibidosRetorno.gxTpr_Respuestadescargacferecibidos.Add(AV15SDTDescargaRecibidosRetorno_CFE, 0);
							AV15SDTDescargaRecibidosRetorno_CFE = new SdtSDTDescargaRecibidosRetorno_CFE(context);
							// Advances cursor 3 to the next filtered row.
							pr_default.readNext(3);
						}
						// Cursor 3 is closed once, after all filtered rows have been read.
						pr_default.close(3);
					}
					// Checked after either branch: if no entries were added, the header gets code
					// 187. For example, a CFE list whose items all match no row ends here.
					if ( 0 == AV14SDTDescargaRecibidosRetorno.gxTpr_Respuestadescargacferecibidos.Count )
					{
						AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 187;
						GXt_char2 = "";
						new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0L, out  GXt_char2) ;
						AV14SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
					}
				}
			}
			// Reached on every path that returns normally, including the 186 and 162 cases.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body; executePrivate closes each cursor right after its loop.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all working state before each run: empty strings, MinValue dates, new SDT objects
		/// and one-element arrays that receive each fetched row's columns. AV20EmpBase64PDF starts
		/// as "N". The provider is built last, with one array list per cursor; list position i is
		/// cursor i (0 to 4), the index used by execute, getStatus, readNext and close.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// One-element buffers: each fetched row lands in element 0, which executePrivate then
			// copies into the matching A fields.
			P00BU2_A1EmpCodigo = new long[1] ;
			P00BU2_A156EmpRuc = new string[] {""} ;
			P00BU2_A864EmpBase64PDF = new string[] {""} ;
			P00BU2_n864EmpBase64PDF = new bool[] {false} ;
			A156EmpRuc = "";
			A864EmpBase64PDF = "";
			OV20EmpBase64PDF = "";
			AV20EmpBase64PDF = "N";
			AV9EmpRuc = "";
			AV16SDTDescargaRecibidos_CFE = new SdtSDTDescargaRecibidos_Filtros_CFEItem(context);
			P00BU3_A156EmpRuc = new string[] {""} ;
			P00BU3_A193RepCodigo = new long[1] ;
			P00BU3_n193RepCodigo = new bool[] {false} ;
			P00BU3_A286EntNumero = new int[1] ;
			P00BU3_A285EntSerie = new string[] {""} ;
			P00BU3_A284EntTipo = new short[1] ;
			P00BU3_A282EntRutEmi = new string[] {""} ;
			P00BU3_A283EntCodDGISucursal = new short[1] ;
			P00BU3_A906EntEstSobre = new string[] {""} ;
			P00BU3_A1088EntEstado = new short[1] ;
			P00BU3_n1088EntEstado = new bool[] {false} ;
			P00BU3_A932EntEstRespuesta = new short[1] ;
			P00BU3_n932EntEstRespuesta = new bool[] {false} ;
			P00BU3_A983EntCodigoSeguridad = new string[] {""} ;
			P00BU3_n983EntCodigoSeguridad = new bool[] {false} ;
			P00BU3_A934EntFrmValida = new string[] {""} ;
			P00BU3_n934EntFrmValida = new bool[] {false} ;
			P00BU3_A931EntNSU = new long[1] ;
			P00BU3_n931EntNSU = new bool[] {false} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A906EntEstSobre = "";
			A983EntCodigoSeguridad = "";
			A934EntFrmValida = "";
			AV15SDTDescargaRecibidosRetorno_CFE = new SdtSDTDescargaRecibidosRetorno_CFE(context);
			P00BU4_A193RepCodigo = new long[1] ;
			P00BU4_n193RepCodigo = new bool[] {false} ;
			P00BU4_A933RepEmpRuc = new string[] {""} ;
			P00BU4_n933RepEmpRuc = new bool[] {false} ;
			P00BU4_A196RepNome = new string[] {""} ;
			P00BU4_n196RepNome = new bool[] {false} ;
			P00BU4_A341RepExtArquivo = new string[] {""} ;
			P00BU4_n341RepExtArquivo = new bool[] {false} ;
			P00BU4_A1536ReqArqTipo = new short[1] ;
			P00BU4_n1536ReqArqTipo = new bool[] {false} ;
			P00BU4_A1535ReqArqBase64 = new string[] {""} ;
			P00BU4_n1535ReqArqBase64 = new bool[] {false} ;
			P00BU4_A194RepTipo = new short[1] ;
			P00BU4_A195RepArquivo = new string[] {""} ;
			P00BU4_n195RepArquivo = new bool[] {false} ;
			A933RepEmpRuc = "";
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			// File handle created on the context's physical path; its Source is set for each row
			// before GetAbsoluteName is called.
			AV18File = new GxFile(context.GetPhysicalPath());
			AV19SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
			AV17XML = "";
			AV30SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV27Filename = "";
			AV28Diretorio = "";
			AV31ErrorDsc = "";
			AV12StatusAcuseDGI = "";
			A289EntFchEmis = DateTime.MinValue;
			P00BU5_A156EmpRuc = new string[] {""} ;
			P00BU5_A193RepCodigo = new long[1] ;
			P00BU5_n193RepCodigo = new bool[] {false} ;
			P00BU5_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00BU5_A931EntNSU = new long[1] ;
			P00BU5_n931EntNSU = new bool[] {false} ;
			P00BU5_A932EntEstRespuesta = new short[1] ;
			P00BU5_n932EntEstRespuesta = new bool[] {false} ;
			P00BU5_A906EntEstSobre = new string[] {""} ;
			P00BU5_A286EntNumero = new int[1] ;
			P00BU5_A285EntSerie = new string[] {""} ;
			P00BU5_A284EntTipo = new short[1] ;
			P00BU5_A283EntCodDGISucursal = new short[1] ;
			P00BU5_A282EntRutEmi = new string[] {""} ;
			P00BU5_A1088EntEstado = new short[1] ;
			P00BU5_n1088EntEstado = new bool[] {false} ;
			P00BU5_A983EntCodigoSeguridad = new string[] {""} ;
			P00BU5_n983EntCodigoSeguridad = new bool[] {false} ;
			P00BU5_A934EntFrmValida = new string[] {""} ;
			P00BU5_n934EntFrmValida = new bool[] {false} ;
			P00BU6_A193RepCodigo = new long[1] ;
			P00BU6_n193RepCodigo = new bool[] {false} ;
			P00BU6_A933RepEmpRuc = new string[] {""} ;
			P00BU6_n933RepEmpRuc = new bool[] {false} ;
			P00BU6_A196RepNome = new string[] {""} ;
			P00BU6_n196RepNome = new bool[] {false} ;
			P00BU6_A341RepExtArquivo = new string[] {""} ;
			P00BU6_n341RepExtArquivo = new bool[] {false} ;
			P00BU6_A1536ReqArqTipo = new short[1] ;
			P00BU6_n1536ReqArqTipo = new bool[] {false} ;
			P00BU6_A1535ReqArqBase64 = new string[] {""} ;
			P00BU6_n1535ReqArqBase64 = new bool[] {false} ;
			P00BU6_A194RepTipo = new short[1] ;
			P00BU6_A195RepArquivo = new string[] {""} ;
			P00BU6_n195RepArquivo = new bool[] {false} ;
			GXt_SdtSDTEntradaEnvioCFE3 = new SdtSDTEntradaEnvioCFE(context);
			GXt_char1 = "";
			GXt_char2 = "";
			// In each inner list the arrays appear in the same order in which executePrivate reads
			// that cursor's P00BU fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe080__default(),
				new Object[][] {
					new Object[] {
					P00BU2_A1EmpCodigo, P00BU2_A156EmpRuc, P00BU2_A864EmpBase64PDF, P00BU2_n864EmpBase64PDF
					}
					, new Object[] {
					P00BU3_A156EmpRuc, P00BU3_A193RepCodigo, P00BU3_n193RepCodigo, P00BU3_A286EntNumero, P00BU3_A285EntSerie, P00BU3_A284EntTipo, P00BU3_A282EntRutEmi, P00BU3_A283EntCodDGISucursal, P00BU3_A906EntEstSobre, P00BU3_A1088EntEstado,
					P00BU3_n1088EntEstado, P00BU3_A932EntEstRespuesta, P00BU3_n932EntEstRespuesta, P00BU3_A983EntCodigoSeguridad, P00BU3_n983EntCodigoSeguridad, P00BU3_A934EntFrmValida, P00BU3_n934EntFrmValida, P00BU3_A931EntNSU, P00BU3_n931EntNSU
					}
					, new Object[] {
					P00BU4_A193RepCodigo, P00BU4_A933RepEmpRuc, P00BU4_n933RepEmpRuc, P00BU4_A196RepNome, P00BU4_n196RepNome, P00BU4_A341RepExtArquivo, P00BU4_n341RepExtArquivo, P00BU4_A1536ReqArqTipo, P00BU4_n1536ReqArqTipo, P00BU4_A1535ReqArqBase64,
					P00BU4_n1535ReqArqBase64, P00BU4_A194RepTipo, P00BU4_A195RepArquivo, P00BU4_n195RepArquivo
					}
					, new Object[] {
					P00BU5_A156EmpRuc, P00BU5_A193RepCodigo, P00BU5_n193RepCodigo, P00BU5_A289EntFchEmis, P00BU5_A931EntNSU, P00BU5_n931EntNSU, P00BU5_A932EntEstRespuesta, P00BU5_n932EntEstRespuesta, P00BU5_A906EntEstSobre, P00BU5_A286EntNumero,
					P00BU5_A285EntSerie, P00BU5_A284EntTipo, P00BU5_A283EntCodDGISucursal, P00BU5_A282EntRutEmi, P00BU5_A1088EntEstado, P00BU5_n1088EntEstado, P00BU5_A983EntCodigoSeguridad, P00BU5_n983EntCodigoSeguridad, P00BU5_A934EntFrmValida, P00BU5_n934EntFrmValida
					}
					, new Object[] {
					P00BU6_A193RepCodigo, P00BU6_A933RepEmpRuc, P00BU6_n933RepEmpRuc, P00BU6_A196RepNome, P00BU6_n196RepNome, P00BU6_A341RepExtArquivo, P00BU6_n341RepExtArquivo, P00BU6_A1536ReqArqTipo, P00BU6_n1536ReqArqTipo, P00BU6_A1535ReqArqBase64,
					P00BU6_n1535ReqArqBase64, P00BU6_A194RepTipo, P00BU6_A195RepArquivo, P00BU6_n195RepArquivo
					}
				}
			);
			// Clears the context error code at the start of each run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 once the company row is found; if it is still 0 after the lookup, the header
		/// gets code 162.
		/// </summary>
		private short AV35GXLvl27 ;
		private short A284EntTipo ;
		private short A283EntCodDGISucursal ;
		private short A1088EntEstado ;
		private short A932EntEstRespuesta ;
		private short A1536ReqArqTipo ;
		private short A194RepTipo ;
		private short AV32ErrorCode ;
		private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emicoddgisucursal ;
		private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfetipo ;
		private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadosobre ;
		private short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadorespuesta ;
		private short GXt_int4 ;
		/// <summary>
		/// 1-based index into the request's CFE list.
		/// </summary>
		private int AV36GXV1 ;
		private int A286EntNumero ;
		private int AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumeroini ;
		private int AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumerofin ;
		/// <summary>
		/// Company code from the request header; passed to cursor 0 and used as a key in the calls
		/// to pnuc080 and pcfe040.
		/// </summary>
		private long AV22EmpCodigo ;
		private long A1EmpCodigo ;
		private long A193RepCodigo ;
		private long A931EntNSU ;
		private long AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Nsuinicial ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		/// <summary>
		/// Company RUC from cursor 0, used as a key for cursors 1 and 3.
		/// </summary>
		private string AV9EmpRuc ;
		private string A282EntRutEmi ;
		private string A933RepEmpRuc ;
		private string AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emirut ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private DateTime AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ;
		private DateTime AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ;
		private DateTime A289EntFchEmis ;
		/// <summary>
		/// Companion flags read alongside the cursor columns; n193RepCodigo is also passed with
		/// A193RepCodigo to cursors 2 and 4.
		/// </summary>
		private bool n864EmpBase64PDF ;
		private bool n193RepCodigo ;
		private bool n1088EntEstado ;
		private bool n932EntEstRespuesta ;
		private bool n983EntCodigoSeguridad ;
		private bool n934EntFrmValida ;
		private bool n931EntNSU ;
		private bool n933RepEmpRuc ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		private string A1535ReqArqBase64 ;
		private string AV17XML ;
		private string A864EmpBase64PDF ;
		private string OV20EmpBase64PDF ;
		/// <summary>
		/// Company PDF mode: "S" or "P" go through pnuc080 and pnuc098, and "N" goes through
		/// pcfe040.
		/// </summary>
		private string AV20EmpBase64PDF ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string A983EntCodigoSeguridad ;
		private string A934EntFrmValida ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV27Filename ;
		private string AV28Diretorio ;
		private string AV31ErrorDsc ;
		/// <summary>
		/// Envelope code for the filter query: "AS", "BS", "NR" or blank.
		/// </summary>
		private string AV12StatusAcuseDGI ;
		private string AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfeserie ;
		private string A195RepArquivo ;
		private IGxDataStore dsDefault ;
		private SdtSDTDescargaRecibidosRetorno aP1_SDTDescargaRecibidosRetorno ;
		/// <summary>
		/// Cursor provider built in initialize; its cursors 0 to 4 are addressed by index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for each cursor, one element each: P00BU2 for the company, P00BU3 and P00BU5
		/// for received rows, P00BU4 and P00BU6 for repository rows.
		/// </summary>
		private long[] P00BU2_A1EmpCodigo ;
		private string[] P00BU2_A156EmpRuc ;
		private string[] P00BU2_A864EmpBase64PDF ;
		private bool[] P00BU2_n864EmpBase64PDF ;
		private string[] P00BU3_A156EmpRuc ;
		private long[] P00BU3_A193RepCodigo ;
		private bool[] P00BU3_n193RepCodigo ;
		private int[] P00BU3_A286EntNumero ;
		private string[] P00BU3_A285EntSerie ;
		private short[] P00BU3_A284EntTipo ;
		private string[] P00BU3_A282EntRutEmi ;
		private short[] P00BU3_A283EntCodDGISucursal ;
		private string[] P00BU3_A906EntEstSobre ;
		private short[] P00BU3_A1088EntEstado ;
		private bool[] P00BU3_n1088EntEstado ;
		private short[] P00BU3_A932EntEstRespuesta ;
		private bool[] P00BU3_n932EntEstRespuesta ;
		private string[] P00BU3_A983EntCodigoSeguridad ;
		private bool[] P00BU3_n983EntCodigoSeguridad ;
		private string[] P00BU3_A934EntFrmValida ;
		private bool[] P00BU3_n934EntFrmValida ;
		private long[] P00BU3_A931EntNSU ;
		private bool[] P00BU3_n931EntNSU ;
		private long[] P00BU4_A193RepCodigo ;
		private bool[] P00BU4_n193RepCodigo ;
		private string[] P00BU4_A933RepEmpRuc ;
		private bool[] P00BU4_n933RepEmpRuc ;
		private string[] P00BU4_A196RepNome ;
		private bool[] P00BU4_n196RepNome ;
		private string[] P00BU4_A341RepExtArquivo ;
		private bool[] P00BU4_n341RepExtArquivo ;
		private short[] P00BU4_A1536ReqArqTipo ;
		private bool[] P00BU4_n1536ReqArqTipo ;
		private string[] P00BU4_A1535ReqArqBase64 ;
		private bool[] P00BU4_n1535ReqArqBase64 ;
		private short[] P00BU4_A194RepTipo ;
		private string[] P00BU4_A195RepArquivo ;
		private bool[] P00BU4_n195RepArquivo ;
		private string[] P00BU5_A156EmpRuc ;
		private long[] P00BU5_A193RepCodigo ;
		private bool[] P00BU5_n193RepCodigo ;
		private DateTime[] P00BU5_A289EntFchEmis ;
		private long[] P00BU5_A931EntNSU ;
		private bool[] P00BU5_n931EntNSU ;
		private short[] P00BU5_A932EntEstRespuesta ;
		private bool[] P00BU5_n932EntEstRespuesta ;
		private string[] P00BU5_A906EntEstSobre ;
		private int[] P00BU5_A286EntNumero ;
		private string[] P00BU5_A285EntSerie ;
		private short[] P00BU5_A284EntTipo ;
		private short[] P00BU5_A283EntCodDGISucursal ;
		private string[] P00BU5_A282EntRutEmi ;
		private short[] P00BU5_A1088EntEstado ;
		private bool[] P00BU5_n1088EntEstado ;
		private string[] P00BU5_A983EntCodigoSeguridad ;
		private bool[] P00BU5_n983EntCodigoSeguridad ;
		private string[] P00BU5_A934EntFrmValida ;
		private bool[] P00BU5_n934EntFrmValida ;
		private long[] P00BU6_A193RepCodigo ;
		private bool[] P00BU6_n193RepCodigo ;
		private string[] P00BU6_A933RepEmpRuc ;
		private bool[] P00BU6_n933RepEmpRuc ;
		private string[] P00BU6_A196RepNome ;
		private bool[] P00BU6_n196RepNome ;
		private string[] P00BU6_A341RepExtArquivo ;
		private bool[] P00BU6_n341RepExtArquivo ;
		private short[] P00BU6_A1536ReqArqTipo ;
		private bool[] P00BU6_n1536ReqArqTipo ;
		private string[] P00BU6_A1535ReqArqBase64 ;
		private bool[] P00BU6_n1535ReqArqBase64 ;
		private short[] P00BU6_A194RepTipo ;
		private string[] P00BU6_A195RepArquivo ;
		private bool[] P00BU6_n195RepArquivo ;
		private GxFile AV18File ;
		/// <summary>
		/// Request passed by the caller; executePrivate only reads it.
		/// </summary>
		private SdtSDTDescargaRecibidos AV13SDTDescargaRecibidos ;
		private SdtSDTDescargaRecibidos_Filtros_CFEItem AV16SDTDescargaRecibidos_CFE ;
		/// <summary>
		/// Return object holding the header codes and the list of entries.
		/// </summary>
		private SdtSDTDescargaRecibidosRetorno AV14SDTDescargaRecibidosRetorno ;
		/// <summary>
		/// Entry being filled for the current row; it is replaced by a new object after each Add.
		/// </summary>
		private SdtSDTDescargaRecibidosRetorno_CFE AV15SDTDescargaRecibidosRetorno_CFE ;
		private SdtSDTEntradaEnvioCFE AV19SDTEntradaEnvioCFE ;
		private SdtSDTEntradaEnvioCFE GXt_SdtSDTEntradaEnvioCFE3 ;
		private SdtSDTChavesTabela AV30SDTChavesTabela ;
	}

}
