/*
 * Saves one web document record into table TWEB001 as an upsert. It first rewrites the record's
 * embedded JSON so that its company code matches the record's web company code. It then tries an
 * UPDATE keyed by RUC, type, series and number, and runs an INSERT with the same values only when
 * that update reports status 101. pweb003 drives the flow, and pweb003__default supplies both SQL
 * statements and binds their parameters by position from object arrays. initialize must run before
 * executePrivate because it creates the JSON helper and the data store provider; cleanup commits
 * afterwards.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using System.Data;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application ;
namespace GeneXus.Programs {
	public class pweb003 : GXProcedure
	{
		/// <summary>
		/// Set to 0 before the UPDATE and to 1 when the UPDATE returns any status other than 101;
		/// only the value 0 lets the INSERT branch run.
		/// </summary>
		private short AV13GXLvl11 ;
		/// <summary>
		/// The A-prefixed fields hold the column values copied from the input record just before
		/// the INSERT, in the order that cursor 1 binds them.
		/// </summary>
		private short A1038WebCFEOrigem ;
		private short A1057WebCFEProcesamiento ;
		private short A1036WebCFEEstado ;
		private short A1028WebEmpCodDGISucursal ;
		private short A1029WebCFETipo ;
		private int GX_INS156 ;
		private int A1031WebCFENumero ;
		private long A1056WebCFENSU ;
		private long A1032WebEmpCodigo ;
		private decimal A1034WebCFETotMntPagar ;
		private string A1027WebEmpRuc ;
		private string Gx_emsg ;
		private DateTime A1048WebCFEFchEnvio ;
		private DateTime A1035WebCFEFchEmision ;
		/// <summary>
		/// Null indicators paired with the A fields: true makes setParameters bind SQL NULL instead
		/// of the value. Only the insert branch assigns them, and only to false, so with a fresh
		/// instance every nullable column gets its value in both statements.
		/// </summary>
		private bool n1041WebCFEDatos ;
		private bool n1040WebCFEXMLEE ;
		private bool n1056WebCFENSU ;
		private bool n1039WebCFEPublicar ;
		private bool A1039WebCFEPublicar ;
		private bool n1038WebCFEOrigem ;
		private bool n1037WebCFECodSeguridad ;
		private bool n1057WebCFEProcesamiento ;
		private bool n1036WebCFEEstado ;
		private bool n1034WebCFETotMntPagar ;
		private bool n1033WebCFERcpRazSocial ;
		private bool n1035WebCFEFchEmision ;
		private bool n1032WebEmpCodigo ;
		private string A1041WebCFEDatos ;
		private string A1040WebCFEXMLEE ;
		private string A1037WebCFECodSeguridad ;
		private string A1033WebCFERcpRazSocial ;
		private string A1030WebCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtSDTWEB001 AV8SDTWEB001 ;
		private SdtSDTCFE001 AV10SDTCFE001 ;
		/// <summary>
		/// Top-level constructor: builds its own context and loads the data stores, and IsMain =
		/// true later makes cleanup close the connections.
		/// </summary>
		public pweb003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context, and IsMain = false leaves
		/// connection closing to the caller.
		/// </summary>
		public pweb003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the input, then initialize must precede executePrivate
		/// because that is where the JSON helper and pr_default are created.
		/// </summary>
		public void execute( SdtSDTWEB001 aP0_SDTWEB001 )
		{
			this.AV8SDTWEB001 = aP0_SDTWEB001;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point: runs a separate instance on a thread-pool thread, so the
		/// caller's own instance is not initialized or executed; the submit configuration is copied
		/// from the caller's context.
		/// </summary>
		public void executeSubmit( SdtSDTWEB001 aP0_SDTWEB001 )
		{
			pweb003 objpweb003;
			objpweb003 = new pweb003();
			objpweb003.AV8SDTWEB001 = aP0_SDTWEB001;
			objpweb003.context.SetSubmitInitialConfig(context);
			objpweb003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpweb003);
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pweb003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Parses the record's JSON text into the CFE object, so that its company code can be
			// overwritten and the text serialized back before either statement stores it.
			AV10SDTCFE001.FromJSonString(AV8SDTWEB001.gxTpr_Webcfedatos, null);
			AV10SDTCFE001.gxTpr_Empcodigo = AV8SDTWEB001.gxTpr_Webempwebcodigo;
			AV8SDTWEB001.gxTpr_Webcfedatos = AV10SDTCFE001.ToJSonString(false, true);
			// Reset on each run so that a value left from a previous execution on the same
			// instance cannot suppress the insert.
			AV13GXLvl11 = 0;
			/* Using cursor P00ER2 */
			pr_default.execute(0, new Object[] {n1041WebCFEDatos, AV8SDTWEB001.gxTpr_Webcfedatos, n1040WebCFEXMLEE, AV8SDTWEB001.gxTpr_Webcfexmlee, n1056WebCFENSU, AV8SDTWEB001.gxTpr_Webcfensu, n1039WebCFEPublicar, AV8SDTWEB001.gxTpr_Webcfepublicar, n1038WebCFEOrigem, AV8SDTWEB001.gxTpr_Webcfeorigem, n1037WebCFECodSeguridad, AV8SDTWEB001.gxTpr_Webcfecodseguridad, n1057WebCFEProcesamiento, AV8SDTWEB001.gxTpr_Webcfeprocesamiento, n1036WebCFEEstado, AV8SDTWEB001.gxTpr_Webcfeestado, n1034WebCFETotMntPagar, AV8SDTWEB001.gxTpr_Webcfetotmntpagar, n1033WebCFERcpRazSocial, AV8SDTWEB001.gxTpr_Webcfercprazsocial, AV8SDTWEB001.gxTpr_Webcfefchenvio, n1035WebCFEFchEmision, AV8SDTWEB001.gxTpr_Webcfefchemision, n1032WebEmpCodigo, AV8SDTWEB001.gxTpr_Webempwebcodigo, AV8SDTWEB001.gxTpr_Webempcoddgisucursal, AV8SDTWEB001.gxTpr_Webempruc, AV8SDTWEB001.gxTpr_Webcfetipo, AV8SDTWEB001.gxTpr_Webcfeserie, AV8SDTWEB001.gxTpr_Webcfenumero});
			// Status 101 from the UPDATE is the only case that falls through to the INSERT; any
			// other status counts as having found the row.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV13GXLvl11 = 1;
			}
			pr_default.close(0);
			// Marks TWEB001 as changed in the smart cache after the write; the same call follows
			// the insert.
			dsDefault.SmartCacheProvider.SetUpdated("TWEB001");
			if ( AV13GXLvl11 == 0 )
			{
				// Copies every input field into the A fields and clears each null flag, so the
				// INSERT writes all 18 columns with values and none with NULL.
				A1027WebEmpRuc = AV8SDTWEB001.gxTpr_Webempruc;
				A1029WebCFETipo = AV8SDTWEB001.gxTpr_Webcfetipo;
				A1030WebCFESerie = AV8SDTWEB001.gxTpr_Webcfeserie;
				A1031WebCFENumero = AV8SDTWEB001.gxTpr_Webcfenumero;
				A1028WebEmpCodDGISucursal = AV8SDTWEB001.gxTpr_Webempcoddgisucursal;
				A1032WebEmpCodigo = AV8SDTWEB001.gxTpr_Webempwebcodigo;
				n1032WebEmpCodigo = false;
				A1035WebCFEFchEmision = AV8SDTWEB001.gxTpr_Webcfefchemision;
				n1035WebCFEFchEmision = false;
				A1048WebCFEFchEnvio = AV8SDTWEB001.gxTpr_Webcfefchenvio;
				A1033WebCFERcpRazSocial = AV8SDTWEB001.gxTpr_Webcfercprazsocial;
				n1033WebCFERcpRazSocial = false;
				A1034WebCFETotMntPagar = AV8SDTWEB001.gxTpr_Webcfetotmntpagar;
				n1034WebCFETotMntPagar = false;
				A1036WebCFEEstado = AV8SDTWEB001.gxTpr_Webcfeestado;
				n1036WebCFEEstado = false;
				A1057WebCFEProcesamiento = AV8SDTWEB001.gxTpr_Webcfeprocesamiento;
				n1057WebCFEProcesamiento = false;
				A1037WebCFECodSeguridad = AV8SDTWEB001.gxTpr_Webcfecodseguridad;
				n1037WebCFECodSeguridad = false;
				A1038WebCFEOrigem = AV8SDTWEB001.gxTpr_Webcfeorigem;
				n1038WebCFEOrigem = false;
				A1039WebCFEPublicar = AV8SDTWEB001.gxTpr_Webcfepublicar;
				n1039WebCFEPublicar = false;
				A1056WebCFENSU = AV8SDTWEB001.gxTpr_Webcfensu;
				n1056WebCFENSU = false;
				A1040WebCFEXMLEE = AV8SDTWEB001.gxTpr_Webcfexmlee;
				n1040WebCFEXMLEE = false;
				A1041WebCFEDatos = AV8SDTWEB001.gxTpr_Webcfedatos;
				n1041WebCFEDatos = false;
				/* Using cursor P00ER3 */
				pr_default.execute(1, new Object[] {A1027WebEmpRuc, A1029WebCFETipo, A1030WebCFESerie, A1031WebCFENumero, A1028WebEmpCodDGISucursal, n1032WebEmpCodigo, A1032WebEmpCodigo, n1035WebCFEFchEmision, A1035WebCFEFchEmision, A1048WebCFEFchEnvio, n1033WebCFERcpRazSocial, A1033WebCFERcpRazSocial, n1034WebCFETotMntPagar, A1034WebCFETotMntPagar, n1036WebCFEEstado, A1036WebCFEEstado, n1057WebCFEProcesamiento, A1057WebCFEProcesamiento, n1037WebCFECodSeguridad, A1037WebCFECodSeguridad, n1038WebCFEOrigem, A1038WebCFEOrigem, n1039WebCFEPublicar, A1039WebCFEPublicar, n1056WebCFENSU, A1056WebCFENSU, n1040WebCFEXMLEE, A1040WebCFEXMLEE, n1041WebCFEDatos, A1041WebCFEDatos});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TWEB001");
				// An INSERT status of 1 sets Gx_err to 1 with the GXM_noupdate message; any other
				// status clears the error and message.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs on both paths, so the update-only case is also committed and closed.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits under this procedure's name before the connections are closed, so the upsert
			// is made durable first.
			this.context.CommitDataStores( "pweb003",pr_default);
			CloseOpenCursors();
			// Only a top-level instance closes the connections; a nested call shares the caller's
			// context and leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Creates the objects executePrivate depends on; without this call, AV10SDTCFE001 and
			// pr_default are null when executePrivate runs.
			AV10SDTCFE001 = new SdtSDTCFE001(context);
			A1041WebCFEDatos = "";
			A1040WebCFEXMLEE = "";
			A1037WebCFECodSeguridad = "";
			A1033WebCFERcpRazSocial = "";
			A1048WebCFEFchEnvio = DateTime.MinValue;
			A1035WebCFEFchEmision = DateTime.MinValue;
			A1027WebEmpRuc = "";
			A1030WebCFESerie = "";
			Gx_emsg = "";
			// The provider gets one empty result-buffer array per cursor, because neither
			// statement returns rows.
			pr_default = new DataStoreProvider(context, new pweb003__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class pweb003__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor numbers: index 0 is the UPDATE and index 1 is the
		/// INSERT, matching the numbers passed to execute, getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1]) };
		}

		/// <summary>
		/// Static, so the statement definitions are built once, on the first getCursors call, and
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00ER2;
				// Each entry gives a parameter name, an SQL type and two size numbers. The entries
				// run in the order of the UPDATE's SET list followed by its four WHERE keys, and
				// binding is by position in this array.
				prmP00ER2 = new Object[] {
					new Object[] {"@WebCFEDatos",SqlDbType.VarChar,2097152,0} ,
					new Object[] {"@WebCFEXMLEE",SqlDbType.VarChar,2097152,0} ,
					new Object[] {"@WebCFENSU",SqlDbType.Decimal,10,0} ,
					new Object[] {"@WebCFEPublicar",SqlDbType.Bit,4,0} ,
					new Object[] {"@WebCFEOrigem",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@WebCFECodSeguridad",SqlDbType.VarChar,6,0} ,
					new Object[] {"@WebCFEProcesamiento",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@WebCFEEstado",SqlDbType.SmallInt,2,0} ,
					new Object[] {"@WebCFETotMntPagar",SqlDbType.Decimal,18,2} ,
					new Object[] {"@WebCFERcpRazSocial",SqlDbType.VarChar,150,0} ,
					new Object[] {"@WebCFEFchEnvio",SqlDbType.DateTime,8,5} ,
					new Object[] {"@WebCFEFchEmision",SqlDbType.DateTime,8,0} ,
					new Object[] {"@WebEmpCodigo",SqlDbType.Decimal,10,0} ,
					new Object[] {"@WebEmpCodDGISucursal",SqlDbType.SmallInt,4,0} ,
					new Object[] {"@AV8SDTWEB001__Webempruc",SqlDbType.Char,12,0} ,
					new Object[] {"@AV8SDTWEB001__Webcfetipo",SqlDbType.SmallInt,3,0} ,
					new Object[] {"@AV8SDTWEB001__Webcfeserie",SqlDbType.VarChar,2,0} ,
					new Object[] {"@AV8SDTWEB001__Webcfenumero",SqlDbType.Int,7,0}
				};
				Object[] prmP00ER3;
				// Entries run in the INSERT's column order, which is also the order of the
				// positions set in case 1.
				prmP00ER3 = new Object[] {
					new Object[] {"@WebEmpRuc",SqlDbType.Char,12,0} ,
					new Object[] {"@WebCFETipo",SqlDbType.SmallInt,3,0} ,
					new Object[] {"@WebCFESerie",SqlDbType.VarChar,2,0} ,
					new Object[] {"@WebCFENumero",SqlDbType.Int,7,0} ,
					new Object[] {"@WebEmpCodDGISucursal",SqlDbType.SmallInt,4,0} ,
					new Object[] {"@WebEmpCodigo",SqlDbType.Decimal,10,0} ,
					new Object[] {"@WebCFEFchEmision",SqlDbType.DateTime,8,0} ,
					new Object[] {"@WebCFEFchEnvio",SqlDbType.DateTime,8,5} ,
					new Object[] {"@WebCFERcpRazSocial",SqlDbType.VarChar,150,0} ,
					new Object[] {"@WebCFETotMntPagar",SqlDbType.Decimal,18,2} ,
					new Object[] {"@WebCFEEstado",SqlDbType.SmallInt,2,0} ,
					new Object[] {"@WebCFEProcesamiento",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@WebCFECodSeguridad",SqlDbType.VarChar,6,0} ,
					new Object[] {"@WebCFEOrigem",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@WebCFEPublicar",SqlDbType.Bit,4,0} ,
					new Object[] {"@WebCFENSU",SqlDbType.Decimal,10,0} ,
					new Object[] {"@WebCFEXMLEE",SqlDbType.VarChar,2097152,0} ,
					new Object[] {"@WebCFEDatos",SqlDbType.VarChar,2097152,0}
				};
				def= new CursorDef[] {
					 new CursorDef("P00ER2", "UPDATE [TWEB001] SET [WebCFEDatos]=@WebCFEDatos, [WebCFEXMLEE]=@WebCFEXMLEE, [WebCFENSU]=@WebCFENSU, [WebCFEPublicar]=@WebCFEPublicar, [WebCFEOrigem]=@WebCFEOrigem, [WebCFECodSeguridad]=@WebCFECodSeguridad, [WebCFEProcesamiento]=@WebCFEProcesamiento, [WebCFEEstado]=@WebCFEEstado, [WebCFETotMntPagar]=@WebCFETotMntPagar, [WebCFERcpRazSocial]=@WebCFERcpRazSocial, [WebCFEFchEnvio]=@WebCFEFchEnvio, [WebCFEFchEmision]=@WebCFEFchEmision, [WebEmpCodigo]=@WebEmpCodigo, [WebEmpCodDGISucursal]=@WebEmpCodDGISucursal  WHERE [WebEmpRuc] = @AV8SDTWEB001__Webempruc and [WebCFETipo] = @AV8SDTWEB001__Webcfetipo and [WebCFESerie] = @AV8SDTWEB001__Webcfeserie and [WebCFENumero] = @AV8SDTWEB001__Webcfenumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ER2)
					,new CursorDef("P00ER3", "INSERT INTO [TWEB001]([WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero], [WebEmpCodDGISucursal], [WebEmpCodigo], [WebCFEFchEmision], [WebCFEFchEnvio], [WebCFERcpRazSocial], [WebCFETotMntPagar], [WebCFEEstado], [WebCFEProcesamiento], [WebCFECodSeguridad], [WebCFEOrigem], [WebCFEPublicar], [WebCFENSU], [WebCFEXMLEE], [WebCFEDatos]) VALUES(@WebEmpRuc, @WebCFETipo, @WebCFESerie, @WebCFENumero, @WebEmpCodDGISucursal, @WebEmpCodigo, @WebCFEFchEmision, @WebCFEFchEnvio, @WebCFERcpRazSocial, @WebCFETotMntPagar, @WebCFEEstado, @WebCFEProcesamiento, @WebCFECodSeguridad, @WebCFEOrigem, @WebCFEPublicar, @WebCFENSU, @WebCFEXMLEE, @WebCFEDatos)", GxErrorMask.GX_NOMASK,prmP00ER3)
				};
			}
		}

		/// <summary>
		/// Empty because neither cursor returns a result set.
		/// </summary>
		public void getResults( int cursor ,
											 IFieldGetter rslt ,
											 Object[] buf )
		{
		}

		public void setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			switch ( cursor )
			{
				// UPDATE binding: the first ten positions read a flag at parms[2(k-1)] and a value
				// at parms[2(k-1)+1]. For example, position 3 reads its flag at parms[4] and its
				// value at parms[5]. Position 11 takes a single slot, which shifts the later pairs
				// by one.
				case 0 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(3, (long)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 4 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(4, (bool)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 5 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(5, (short)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 7 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(7, (short)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (decimal)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 10 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[19]);
					}
					// The send date has no null flag and is always bound as a value.
					stmt.SetParameterDatetime(11, (DateTime)parms[20]);
					if ( (bool)parms[21] )
					{
						stmt.setNull( 12 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(12, (DateTime)parms[22]);
					}
					// The web company code is declared Decimal but is passed as a long.
					if ( (bool)parms[23] )
					{
						stmt.setNull( 13 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(13, (long)parms[24]);
					}
					// Positions 14 to 18 have no null flags: position 14 sets the branch code, and
					// positions 15 to 18 are the WHERE keys.
					stmt.SetParameter(14, (short)parms[25]);
					stmt.SetParameter(15, (string)parms[26]);
					stmt.SetParameter(16, (short)parms[27]);
					stmt.SetParameter(17, (string)parms[28]);
					stmt.SetParameter(18, (int)parms[29]);
					break;
				// INSERT binding: positions 1 to 5 are the key and branch values at parms[0] to
				// parms[4], position 6 pairs parms[5] with parms[6], and position 8 takes parms[9]
				// alone. The pairs then resume, so position 9 reads parms[10] and parms[11].
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					if ( (bool)parms[5] )
					{
						stmt.setNull( 6 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (long)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 7 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(7, (DateTime)parms[8]);
					}
					// The send date is bound without a null flag, as in the UPDATE.
					stmt.SetParameterDatetime(8, (DateTime)parms[9]);
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(10, (decimal)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 11 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(11, (short)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 12 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(12, (short)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 14 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(14, (short)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 15 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(15, (bool)parms[23]);
					}
					// NSU is declared Decimal but is bound from a long.
					if ( (bool)parms[24] )
					{
						stmt.setNull( 16 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(16, (long)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (string)parms[27]);
					}
					// The last position carries the JSON text as rewritten in executePrivate.
					if ( (bool)parms[28] )
					{
						stmt.setNull( 18 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[29]);
					}
					break;
			}
		}

	}

}
