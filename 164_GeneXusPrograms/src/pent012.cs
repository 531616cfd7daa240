/*
 * Checks an incoming CFE envelope and builds rejection motives, a response state and a continue
 * flag for the caller. executePrivate first sets the state to 3 and the flag to true. Unless the
 * emitter RUT equals a fixed value, it looks up TENT001 rows with the same emitter RUT, type,
 * series and number. Each row whose envelope state is not "NR" is logged through S121 and becomes
 * an E02 motive through S111. A second check, driven by pnuc010 for the CFE type, adds an E08
 * motive when the fiscal complement's RUT differs. pent012__default holds the cursor's SQL and
 * maps its parameters and columns.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pent012 : GXProcedure
{
		/// <summary>
		/// Creates its own context and data store and sets IsMain, so cleanup closes the
		/// connections.
		/// </summary>
		public pent012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain stays false, so cleanup leaves the connections
		/// open.
		/// </summary>
		public pent012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start as an empty motive collection, state 0 and flag false, but executePrivate
		/// changes the state to 3 and the flag to true before any check runs.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
                           out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
                           out short aP3_EntEstRespuesta ,
                           out bool aP4_isContinuarProcesso )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
			this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "") ;
			this.AV11EntEstRespuesta = 0 ;
			this.AV8isContinuarProcesso = false ;
			initialize();
			executePrivate();
			aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
			aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
			aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
		}

		/// <summary>
		/// Returns the continue flag as the method result; the motives and the state still come
		/// back through out parameters.
		/// </summary>
		public bool executeUdp( string aP0_EmpRuc ,
                                SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
                                out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
                                out short aP3_EntEstRespuesta )
		{
			execute(aP0_EmpRuc, aP1_SDTEnvioCFE_EE_CFE_Adenda, out aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out aP3_EntEstRespuesta, out aP4_isContinuarProcesso );
			return AV8isContinuarProcesso ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
                                 SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
                                 out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
                                 out short aP3_EntEstRespuesta ,
                                 out bool aP4_isContinuarProcesso )
		{
			pent012 objpent012;
			objpent012 = new pent012();
			objpent012.AV12EmpRuc = aP0_EmpRuc;
			objpent012.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
			objpent012.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "") ;
			objpent012.AV11EntEstRespuesta = 0 ;
			objpent012.AV8isContinuarProcesso = false ;
			objpent012.context.SetSubmitInitialConfig(context);
			objpent012.initialize();
			// The prepared instance runs executePrivateCatch on a pool thread, with the caller's
			// culture propagated to it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpent012);
			aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
			aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
			aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pent012)stateInfo).executePrivate();
			}
			catch ( Exception e )
					{
					   GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
					   throw;
					}
		}

		void executePrivate( )
		{
			// These defaults stand when neither check fires; S111 changes the state to 2 each time
			// it adds a motive.
			AV8isContinuarProcesso = true;
			AV11EntEstRespuesta = 3;
			// The duplicate lookup is skipped entirely when the envelope's emitter RUT equals this
			// fixed value.
			if ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, "219999830019") != 0 )
			{
				/* Using cursor P00JD2 */
				pr_default.execute(0, new Object[] {AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
				// Cursor parameters are emitter RUT, type, series and number, in the order
				// setParameters binds them; the loop ends when the provider reports status 101
				// after the last row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// getResults has just filled the one-element buffers, and their values are
					// copied into the row fields.
					A286EntNumero = P00JD2_A286EntNumero[0] ;
					A285EntSerie = P00JD2_A285EntSerie[0] ;
					A284EntTipo = P00JD2_A284EntTipo[0] ;
					A282EntRutEmi = P00JD2_A282EntRutEmi[0] ;
					A906EntEstSobre = P00JD2_A906EntEstSobre[0] ;
					A283EntCodDGISucursal = P00JD2_A283EntCodDGISucursal[0] ;
					A932EntEstRespuesta = P00JD2_A932EntEstRespuesta[0] ;
					n932EntEstRespuesta = P00JD2_n932EntEstRespuesta[0] ;
					A156EmpRuc = P00JD2_A156EmpRuc[0] ;
					AV18EntEstSobre = A906EntEstSobre;
					// A row whose envelope state is "NR" is passed over; any other state marks the
					// CFE as already registered.
					if ( StringUtil.StrCmp(AV18EntEstSobre, "NR") != 0 )
					{
						AV16TipoLog = 2;
						AV14ErrorCode = 12;
						// The description starts with pcfe025's text for error code 12 and then
						// adds the stored row's key fields in brackets. For example, branch 5 and
						// number 123 are written through Str with widths 10 and 7, and Trim
						// removes the padding, giving "Código Sucursal: 5" and "Numero: 123".
						GXt_char1 = AV15ErrorDsc;
						new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
						AV15ErrorDsc = GXt_char1;
						AV15ErrorDsc = AV15ErrorDsc + " [RUT del Emisor: " + A282EntRutEmi;
						AV15ErrorDsc = AV15ErrorDsc + ", Código Sucursal: " + StringUtil.Trim( StringUtil.Str( (decimal)(A283EntCodDGISucursal), 10, 0));
						AV15ErrorDsc = AV15ErrorDsc + ", Tipo: " + gxdomaintpcomprovante.getDescription(context,A284EntTipo);
						AV15ErrorDsc = AV15ErrorDsc + ", Serie: " + A285EntSerie;
						AV15ErrorDsc = AV15ErrorDsc + ", Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0));
						AV15ErrorDsc += "]";
						// The log entry is written before the motive is built, with TipoLog 2 and
						// the current error code and description.
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// The glosa comes from pnuc086 for the motive code and "X".
						AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = "E02";
						GXt_char1 = "";
						new pnuc086(context ).execute(  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
						AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
						// The detail text depends on the stored response state: 2, 1 or 3. Any
						// other value assigns no detail.
						if ( A932EntEstRespuesta == 2 )
						{
							AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya fue rechazado";
						}
						else if ( A932EntEstRespuesta == 1 )
						{
							AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya fue confirmado";
						}
						else if ( A932EntEstRespuesta == 3 )
						{
							AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya existe en los registros, pero no ha respondido aún";
						}
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// Every matching row that is not "NR" adds its own motive and clears the
						// continue flag.
						AV8isContinuarProcesso = false;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			// Only isCuentaAjena is used from pnuc010's outputs; the other flags go into
			// temporaries that nothing reads.
			GXt_boolean2 = false;
			GXt_boolean3 = false;
			GXt_boolean4 = false;
			GXt_boolean5 = false;
			GXt_boolean6 = false;
			GXt_boolean7 = false;
			new pnuc010(context ).execute(  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, out  GXt_boolean2, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  AV17isCuentaAjena, out  GXt_boolean7) ;
			// All three conditions must hold: the type gives isCuentaAjena, the header and
			// fiscal-complement emitter RUTs differ, and Entmndencriptar is "N".
			if ( AV17isCuentaAjena && ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor) != 0 ) && ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Entmndencriptar, "N") == 0 ) )
			{
				AV16TipoLog = 2;
				AV14ErrorCode = 137;
				// Error 137's description uses the incoming envelope's fields, not a stored row,
				// and the series is trimmed here.
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				AV15ErrorDsc = AV15ErrorDsc + " [RUT del Emisor: " + AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
				AV15ErrorDsc = AV15ErrorDsc + ", Código Sucursal: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur), 10, 0));
				AV15ErrorDsc = AV15ErrorDsc + ", Tipo: " + gxdomaintpcomprovante.getDescription(context,AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe);
				AV15ErrorDsc = AV15ErrorDsc + ", Serie: " + StringUtil.Trim( AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie);
				AV15ErrorDsc = AV15ErrorDsc + ", Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro), 7, 0));
				AV15ErrorDsc += "]";
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = "E08";
				GXt_char1 = "";
				new pnuc086(context ).execute(  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
				// StringUtil.Format replaces %1 with the header emitter RUT and %2 with the
				// fiscal-complement RUT.
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "RUT de emisor: \"%1\", RUT del complemento fiscal: \"%2\"";
				AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = StringUtil.Format( AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor, "", "", "", "", "", "", "");
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Paths that do not leave early through returnInSub end here.
			cleanup();
		}

		/// <summary>
		/// Adds the current motive to the output collection and sets the state to 2. It then
		/// replaces the motive with a fresh object, so later field assignments do not change the
		/// one already added.
		/// </summary>
		protected void S111( )
		{
			/* 'ADD MOTIVO' Routine */
			AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Add(AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo, 0);
			AV11EntEstRespuesta = 2;
			AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
		}

		/// <summary>
		/// Sends the company RUT, the CFE type, number and series, the error code and description,
		/// the program name and the log type; the other arguments are fixed literals.
		/// </summary>
		protected void S121( )
		{
			/* 'REGISTRAR LOG RECEPCIÓN' Routine */
			new plog001(context ).execute(  0,  AV12EmpRuc,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie,  0,  0,  16,  AV14ErrorCode,  AV15ErrorDsc,  AV22Pgmname,  AV16TipoLog) ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
			if (true) return;
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The one-element buffers must exist before the DataStoreProvider is built, because the
		/// provider receives these same array references and getResults writes into them.
		/// AV22Pgmname is the program name that S121 logs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00JD2_A286EntNumero = new int[1] ;
			P00JD2_A285EntSerie = new string[] {""} ;
			P00JD2_A284EntTipo = new short[1] ;
			P00JD2_A282EntRutEmi = new string[] {""} ;
			P00JD2_A906EntEstSobre = new string[] {""} ;
			P00JD2_A283EntCodDGISucursal = new short[1] ;
			P00JD2_A932EntEstRespuesta = new short[1] ;
			P00JD2_n932EntEstRespuesta = new bool[] {false} ;
			P00JD2_A156EmpRuc = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A906EntEstSobre = "";
			A156EmpRuc = "";
			AV18EntEstSobre = "";
			AV15ErrorDsc = "";
			AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			GXt_char1 = "";
			AV22Pgmname = "";
			pr_default = new DataStoreProvider(context, new pent012__default(),
				new Object[][] {
					new Object[] {
					P00JD2_A286EntNumero, P00JD2_A285EntSerie, P00JD2_A284EntTipo, P00JD2_A282EntRutEmi, P00JD2_A906EntEstSobre, P00JD2_A283EntCodDGISucursal, P00JD2_A932EntEstRespuesta, P00JD2_n932EntEstRespuesta, P00JD2_A156EmpRuc
					}
				}
			);
			AV22Pgmname = "PENT012";
			AV22Pgmname = "PENT012";
			context.Gx_err = 0;
		}

		private int A286EntNumero ;
		private short AV11EntEstRespuesta ;
		private short A284EntTipo ;
		private short A283EntCodDGISucursal ;
		private short A932EntEstRespuesta ;
		private short AV16TipoLog ;
		private short AV14ErrorCode ;
		private string AV12EmpRuc ;
		private string scmdbuf ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string AV18EntEstSobre ;
		private string GXt_char1 ;
		private string AV22Pgmname ;
		private bool AV8isContinuarProcesso ;
		private bool n932EntEstRespuesta ;
		private bool returnInSub ;
		private bool GXt_boolean2 ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean6 ;
		private bool AV17isCuentaAjena ;
		private bool GXt_boolean7 ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string AV15ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00JD2_A286EntNumero ;
		private string[] P00JD2_A285EntSerie ;
		private short[] P00JD2_A284EntTipo ;
		private string[] P00JD2_A282EntRutEmi ;
		private string[] P00JD2_A906EntEstSobre ;
		private short[] P00JD2_A283EntCodDGISucursal ;
		private short[] P00JD2_A932EntEstRespuesta ;
		private bool[] P00JD2_n932EntEstRespuesta ;
		private string[] P00JD2_A156EmpRuc ;
		private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		private short aP3_EntEstRespuesta ;
		private bool aP4_isContinuarProcesso ;
		private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV9SDTEnvioCFE_EE_CFE_Adenda ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
	}

	/// <summary>
	/// Supplies the TENT001 cursor definition, its parameter binding and its column-to-buffer
	/// mapping.
	/// </summary>
	public class pent012__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JD2;
				prmP00JD2 = new Object[] {
				new Object[] {"@AV9SDTEn_1Cfe_1Encabezado_1Em",SqlDbType.Char,12,0} ,
				new Object[] {"@AV9SDTEn_2Cfe_2Encabezado_2Id",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV9SDTEn_3Cfe_3Encabezado_3Id",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV9SDTEn_4Cfe_4Encabezado_4Id",SqlDbType.Int,7,0}
				};
				// The WHERE clause matches the four CFE keys but not EmpRuc, so several rows can
				// come back, for example the same CFE under two companies. The rows are ordered by
				// EmpRuc first.
				def= new CursorDef[] {
					new CursorDef("P00JD2", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EntEstSobre], [EntCodDGISucursal], [EntEstRespuesta], [EmpRuc] FROM [TENT001] WITH (NOLOCK) WHERE ([EntRutEmi] = @AV9SDTEn_1Cfe_1Encabezado_1Em) AND ([EntTipo] = @AV9SDTEn_2Cfe_2Encabezado_2Id) AND ([EntSerie] = @AV9SDTEn_3Cfe_3Encabezado_3Id) AND ([EntNumero] = @AV9SDTEn_4Cfe_4Encabezado_4Id) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JD2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Columns 1–8 go to buf[0]–buf[6] and buf[8]. buf[7] holds whether column 7, the
			// response state, was NULL, and both RUT columns are read as fixed 12-character
			// strings.
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getString(8, 12);
					break;
			}
		}

		/// <summary>
		/// The positions 1–4 follow the order of the @ parameters in the SQL and of the values
		/// passed by executePrivate.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					break;
			}
		}
	}

}
