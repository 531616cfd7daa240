/*
 * Inserts one row into the TNUC017 table from twenty-one caller-supplied values, either on the
 * calling thread through execute or on a thread-pool worker through executeSubmit. Both paths copy
 * the arguments into AV fields, call initialize to build the data store provider, and then run
 * executePrivate. executePrivate moves each value into an A column field with an n null flag,
 * takes the date-time from pnuc140, and runs the single INSERT cursor defined in pnuc583__default.
 * That helper's setParameters reads the flag/value pairs in a fixed order and binds NULL wherever
 * a flag is true. After the insert, TNUC017 is marked updated in the smart cache, Gx_err records
 * the outcome, and the data stores are committed.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Localization;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Randomizer;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each entry point fills one instance's fields with the values for a single insert, then runs
	/// it.
	/// </summary>
	public class pnuc583 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads that context's data stores.
		/// IsMain true makes cleanup close the connections afterwards.
		/// </summary>
		public pnuc583( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so the commit in executePrivate acts on that context's data
		/// stores. IsMain false leaves the connections open for the caller when cleanup runs.
		/// </summary>
		public pnuc583( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the insert on the calling thread. When it returns, context.Gx_err is 1 if the
		/// cursor reported status 1, and 0 otherwise. The hash arguments land in AV28hash1 and
		/// AV27hash2, whose numbers run opposite to their argument order.
		/// </summary>
		public void execute( long aP0_NotSequencial ,
                           short aP1_NotAcao ,
                           short aP2_NotCodigo ,
                           short aP3_NotStatus ,
                           string aP4_NotDescricao ,
                           string aP5_NotEmpRuc ,
                           long aP6_EmpCodigo ,
                           short aP7_NotEmpCodDGISucursal ,
                           short aP8_CFEtipo ,
                           string aP9_CFESerie ,
                           int aP10_CFENumero ,
                           long aP11_NotUsrCodigo ,
                           long aP12_NotCAESecuencial ,
                           long aP13_NotCAEFxaSecuencial ,
                           long aP14_NotCerSecuencial ,
                           DateTime aP15_NotRptFchFirma ,
                           int aP16_NotRptSecuencial ,
                           long aP17_NotPdeCodigo ,
                           string aP18_NotEntRutEmi ,
                           decimal aP19_hash1 ,
                           decimal aP20_hash2 )
		{
			this.AV9NotSequencial = aP0_NotSequencial;
			this.AV10NotAcao = aP1_NotAcao;
			this.AV11NotCodigo = aP2_NotCodigo;
			this.AV12NotStatus = aP3_NotStatus;
			this.AV8NotDescricao = aP4_NotDescricao;
			this.AV13NotEmpRuc = aP5_NotEmpRuc;
			this.AV14EmpCodigo = aP6_EmpCodigo;
			this.AV15NotEmpCodDGISucursal = aP7_NotEmpCodDGISucursal;
			this.AV16CFEtipo = aP8_CFEtipo;
			this.AV17CFESerie = aP9_CFESerie;
			this.AV18CFENumero = aP10_CFENumero;
			this.AV19NotUsrCodigo = aP11_NotUsrCodigo;
			this.AV20NotCAESecuencial = aP12_NotCAESecuencial;
			this.AV26NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
			this.AV21NotCerSecuencial = aP14_NotCerSecuencial;
			this.AV22NotRptFchFirma = aP15_NotRptFchFirma;
			this.AV23NotRptSecuencial = aP16_NotRptSecuencial;
			this.AV24NotPdeCodigo = aP17_NotPdeCodigo;
			this.AV25NotEntRutEmi = aP18_NotEntRutEmi;
			this.AV28hash1 = aP19_hash1;
			this.AV27hash2 = aP20_hash2;
			// initialize must run before executePrivate because it creates pr_default and clears
			// Gx_err.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fire-and-forget variant: it copies the arguments into a fresh instance with its own
		/// context and queues that instance on the thread pool. It returns before the row is
		/// written, so the caller never sees the resulting Gx_err or error message.
		/// </summary>
		public void executeSubmit( long aP0_NotSequencial ,
                                 short aP1_NotAcao ,
                                 short aP2_NotCodigo ,
                                 short aP3_NotStatus ,
                                 string aP4_NotDescricao ,
                                 string aP5_NotEmpRuc ,
                                 long aP6_EmpCodigo ,
                                 short aP7_NotEmpCodDGISucursal ,
                                 short aP8_CFEtipo ,
                                 string aP9_CFESerie ,
                                 int aP10_CFENumero ,
                                 long aP11_NotUsrCodigo ,
                                 long aP12_NotCAESecuencial ,
                                 long aP13_NotCAEFxaSecuencial ,
                                 long aP14_NotCerSecuencial ,
                                 DateTime aP15_NotRptFchFirma ,
                                 int aP16_NotRptSecuencial ,
                                 long aP17_NotPdeCodigo ,
                                 string aP18_NotEntRutEmi ,
                                 decimal aP19_hash1 ,
                                 decimal aP20_hash2 )
		{
			pnuc583 objpnuc583;
			objpnuc583 = new pnuc583();
			objpnuc583.AV9NotSequencial = aP0_NotSequencial;
			objpnuc583.AV10NotAcao = aP1_NotAcao;
			objpnuc583.AV11NotCodigo = aP2_NotCodigo;
			objpnuc583.AV12NotStatus = aP3_NotStatus;
			objpnuc583.AV8NotDescricao = aP4_NotDescricao;
			objpnuc583.AV13NotEmpRuc = aP5_NotEmpRuc;
			objpnuc583.AV14EmpCodigo = aP6_EmpCodigo;
			objpnuc583.AV15NotEmpCodDGISucursal = aP7_NotEmpCodDGISucursal;
			objpnuc583.AV16CFEtipo = aP8_CFEtipo;
			objpnuc583.AV17CFESerie = aP9_CFESerie;
			objpnuc583.AV18CFENumero = aP10_CFENumero;
			objpnuc583.AV19NotUsrCodigo = aP11_NotUsrCodigo;
			objpnuc583.AV20NotCAESecuencial = aP12_NotCAESecuencial;
			objpnuc583.AV26NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
			objpnuc583.AV21NotCerSecuencial = aP14_NotCerSecuencial;
			objpnuc583.AV22NotRptFchFirma = aP15_NotRptFchFirma;
			objpnuc583.AV23NotRptSecuencial = aP16_NotRptSecuencial;
			objpnuc583.AV24NotPdeCodigo = aP17_NotPdeCodigo;
			objpnuc583.AV25NotEntRutEmi = aP18_NotEntRutEmi;
			objpnuc583.AV28hash1 = aP19_hash1;
			objpnuc583.AV27hash2 = aP20_hash2;
			// This must come before initialize, which builds pr_default on objpnuc583.context.
			objpnuc583.context.SetSubmitInitialConfig(context);
			objpnuc583.initialize();
			// PropagateCulture wraps the callback so the worker runs with the submitting thread's
			// culture. The new instance itself is passed as the state argument.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc583);
		}

		/// <summary>
		/// Worker entry point for executeSubmit: any exception is written to the event log and then
		/// rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc583)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Builds the row and inserts it. Cursor 0 expects its parameter array in the
		/// flag-then-value order that setParameters reads.
		/// </summary>
		void executePrivate( )
		{
			A1089NotSequencial = AV9NotSequencial;
			A427NotAcao = AV10NotAcao;
			A426NotCodigo = AV11NotCodigo;
			A428NotStatus = AV12NotStatus;
			A429NotDescricao = AV8NotDescricao;
			// The description is never bound as NULL here: an empty string is stored as an empty
			// string because its flag stays false.
			n429NotDescricao = false;
			A430NotLink = "";
			n430NotLink = false;
			// The second assignment wins, so NotLink is always bound as NULL for this insert.
			n430NotLink = true;
			// pnuc140 fills the out parameter, and its result becomes NotDataHora, whose flag is
			// set false so the column is never NULL.
			GXt_dtime1 = A457NotDataHora;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A457NotDataHora = GXt_dtime1;
			n457NotDataHora = false;
			// A blank RUC counts as absent: for example, a RUC of three spaces trims to empty, its
			// flag is set true, and column 3 is bound as NULL.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13NotEmpRuc)) )
			{
				A444NotEmpRuc = "";
				n444NotEmpRuc = false;
				n444NotEmpRuc = true;
			}
			else
			{
				A444NotEmpRuc = AV13NotEmpRuc;
				n444NotEmpRuc = false;
			}
			// A zero employer code is treated as no employer. AV14EmpCodigo = 0 sets
			// n449NotEmpCodigo true and NotEmpCodigo receives NULL, while 57 is stored as 57.
			if ( (0==AV14EmpCodigo) )
			{
				A449NotEmpCodigo = 0;
				n449NotEmpCodigo = false;
				n449NotEmpCodigo = true;
			}
			else
			{
				A449NotEmpCodigo = AV14EmpCodigo;
				n449NotEmpCodigo = false;
			}
			// From here on every column is bound with its flag false. Zero, empty and
			// DateTime.MinValue inputs are therefore written as those values rather than as NULL.
			A1090NotEmpCodDGISucursal = AV15NotEmpCodDGISucursal;
			n1090NotEmpCodDGISucursal = false;
			A1095NotCFEtipo = AV16CFEtipo;
			n1095NotCFEtipo = false;
			A1096NotCFESerie = AV17CFESerie;
			n1096NotCFESerie = false;
			A1097NotCFENumero = AV18CFENumero;
			n1097NotCFENumero = false;
			A1091NotUsrCodigo = AV19NotUsrCodigo;
			n1091NotUsrCodigo = false;
			A1092NotCAESecuencial = AV20NotCAESecuencial;
			n1092NotCAESecuencial = false;
			A1093NotCAEFxaSecuencial = AV26NotCAEFxaSecuencial;
			n1093NotCAEFxaSecuencial = false;
			A1094NotCerSecuencial = AV21NotCerSecuencial;
			n1094NotCerSecuencial = false;
			A1098NotRptFchFirma = AV22NotRptFchFirma;
			n1098NotRptFchFirma = false;
			A1099NotRptSecuencial = AV23NotRptSecuencial;
			n1099NotRptSecuencial = false;
			A1100NotPdeCodigo = AV24NotPdeCodigo;
			n1100NotPdeCodigo = false;
			A1101NotEntRutEmi = AV25NotEntRutEmi;
			n1101NotEntRutEmi = false;
			// hash1 goes to NotDecimallHash and hash2 to NotDecimallHash2. Both are bound as
			// Decimal with precision 20 and scale 0.
			A1995NotDecimallHash = AV28hash1;
			n1995NotDecimallHash = false;
			A1996NotDecimallHash2 = AV27hash2;
			n1996NotDecimallHash2 = false;
			// A new row always starts with an update count of 1.
			A1997NotQtdUpdates = 1;
			n1997NotQtdUpdates = false;
			/* Using cursor P01942 */
			pr_default.execute(0, new Object[] {A1089NotSequencial, n449NotEmpCodigo, A449NotEmpCodigo, n444NotEmpRuc, A444NotEmpRuc, A427NotAcao, A428NotStatus, n429NotDescricao, A429NotDescricao, n430NotLink, A430NotLink, n457NotDataHora, A457NotDataHora, A426NotCodigo, n1090NotEmpCodDGISucursal, A1090NotEmpCodDGISucursal, n1091NotUsrCodigo, A1091NotUsrCodigo, n1092NotCAESecuencial, A1092NotCAESecuencial, n1093NotCAEFxaSecuencial, A1093NotCAEFxaSecuencial, n1094NotCerSecuencial, A1094NotCerSecuencial, n1095NotCFEtipo, A1095NotCFEtipo, n1096NotCFESerie, A1096NotCFESerie, n1097NotCFENumero, A1097NotCFENumero, n1098NotRptFchFirma, A1098NotRptFchFirma, n1099NotRptSecuencial, A1099NotRptSecuencial, n1100NotPdeCodigo, A1100NotPdeCodigo, n1101NotEntRutEmi, A1101NotEntRutEmi, n1995NotDecimallHash, A1995NotDecimallHash, n1996NotDecimallHash2, A1996NotDecimallHash2, n1997NotQtdUpdates, A1997NotQtdUpdates});
			// Cursor 0 is the INSERT in pnuc583__default. It received 44 values: flag/value pairs
			// for every column except NotSequencial, NotAcao, NotStatus and NotCodigo, which have
			// no flag.
			pr_default.close(0);
			// Marks TNUC017 as updated in the data store's smart cache, so data cached for that
			// table is treated as changed after the insert.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC017") ;
			// Cursor status 1 is the only case treated as failure. It sets Gx_err to 1 and loads
			// the localized GXM_noupdate message into Gx_emsg.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commits whether or not the insert failed; cleanup then commits once more before
			// closing.
			context.CommitDataStores("pnuc583",pr_default);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance built with the parameterless constructor; a
		/// shared context stays open. exitApplication runs last in every case.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc583",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the string and date fields to empty and DateTime.MinValue, then creates
		/// pr_default over pnuc583__default, whose cursor list this provider runs by index.
		/// </summary>
		public override void initialize( )
		{
			A429NotDescricao = "";
			A430NotLink = "";
			A457NotDataHora = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A444NotEmpRuc = "";
			A1096NotCFESerie = "";
			A1098NotRptFchFirma = (DateTime)(DateTime.MinValue);
			A1101NotEntRutEmi = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc583__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold the arguments as received, A fields hold the values bound to TNUC017
		/// columns, and n fields are their null flags, where true means NULL.
		/// </summary>
		private short AV10NotAcao ;
		private short AV11NotCodigo ;
		private short AV12NotStatus ;
		private short AV15NotEmpCodDGISucursal ;
		private short AV16CFEtipo ;
		private short A427NotAcao ;
		private short A426NotCodigo ;
		private short A428NotStatus ;
		private short A1090NotEmpCodDGISucursal ;
		private short A1095NotCFEtipo ;
		private short A1997NotQtdUpdates ;
		private int AV18CFENumero ;
		private int AV23NotRptSecuencial ;
		private int GX_INS159 ;
		private int A1097NotCFENumero ;
		private int A1099NotRptSecuencial ;
		private long AV9NotSequencial ;
		private long AV14EmpCodigo ;
		private long AV19NotUsrCodigo ;
		private long AV20NotCAESecuencial ;
		private long AV26NotCAEFxaSecuencial ;
		private long AV21NotCerSecuencial ;
		private long AV24NotPdeCodigo ;
		private long A1089NotSequencial ;
		private long A449NotEmpCodigo ;
		private long A1091NotUsrCodigo ;
		private long A1092NotCAESecuencial ;
		private long A1093NotCAEFxaSecuencial ;
		private long A1094NotCerSecuencial ;
		private long A1100NotPdeCodigo ;
		private decimal AV28hash1 ;
		private decimal AV27hash2 ;
		private decimal A1995NotDecimallHash ;
		private decimal A1996NotDecimallHash2 ;
		private string AV13NotEmpRuc ;
		private string AV25NotEntRutEmi ;
		private string A444NotEmpRuc ;
		private string A1101NotEntRutEmi ;
		private string Gx_emsg ;
		private DateTime A457NotDataHora ;
		private DateTime GXt_dtime1 ;
		private DateTime AV22NotRptFchFirma ;
		private DateTime A1098NotRptFchFirma ;
		/// <summary>
		/// Each flag is placed just before its value in the cursor parameter array.
		/// </summary>
		private bool n429NotDescricao ;
		private bool n430NotLink ;
		private bool n457NotDataHora ;
		private bool n444NotEmpRuc ;
		private bool n449NotEmpCodigo ;
		private bool n1090NotEmpCodDGISucursal ;
		private bool n1095NotCFEtipo ;
		private bool n1096NotCFESerie ;
		private bool n1097NotCFENumero ;
		private bool n1091NotUsrCodigo ;
		private bool n1092NotCAESecuencial ;
		private bool n1093NotCAEFxaSecuencial ;
		private bool n1094NotCerSecuencial ;
		private bool n1098NotRptFchFirma ;
		private bool n1099NotRptSecuencial ;
		private bool n1100NotPdeCodigo ;
		private bool n1101NotEntRutEmi ;
		private bool n1995NotDecimallHash ;
		private bool n1996NotDecimallHash2 ;
		private bool n1997NotQtdUpdates ;
		private string AV8NotDescricao ;
		private string AV17CFESerie ;
		private string A429NotDescricao ;
		private string A430NotLink ;
		private string A1096NotCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Holds the cursor definition for the INSERT and binds its parameters from the array built in
	/// executePrivate.
	/// </summary>
	public class pnuc583__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 of the returned array is the cursor that pr_default.execute(0, ...) runs.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and reused by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP01942;
				 // Each entry gives the name, SQL type, length or precision, and scale. The order
				 // must match the column list and statement positions 1 to 24 used in
				 // setParameters.
				 prmP01942 = new Object[] {
				new Object[] {"@NotSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotEmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@NotAcao",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@NotStatus",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@NotDescricao",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@NotLink",SqlDbType.VarChar,1000,0} ,
				new Object[] {"@NotDataHora",SqlDbType.DateTime,8,5} ,
				new Object[] {"@NotCodigo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@NotEmpCodDGISucursal",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@NotUsrCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotCAESecuencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotCAEFxaSecuencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotCerSecuencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotCFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@NotCFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@NotCFENumero",SqlDbType.Int,7,0} ,
				new Object[] {"@NotRptFchFirma",SqlDbType.DateTime,8,0} ,
				new Object[] {"@NotRptSecuencial",SqlDbType.Int,5,0} ,
				new Object[] {"@NotPdeCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NotEntRutEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@NotDecimallHash",SqlDbType.Decimal,20,0} ,
				new Object[] {"@NotDecimallHash2",SqlDbType.Decimal,20,0} ,
				new Object[] {"@NotQtdUpdates",SqlDbType.SmallInt,4,0}
				} ;
				// All 24 TNUC017 columns are named explicitly, so the VALUES order is the only
				// link between columns and parameter positions.
				def= new CursorDef[] {
					new CursorDef("P01942", "INSERT INTO [TNUC017]([NotSequencial], [NotEmpCodigo], [NotEmpRuc], [NotAcao], [NotStatus], [NotDescricao], [NotLink], [NotDataHora], [NotCodigo], [NotEmpCodDGISucursal], [NotUsrCodigo], [NotCAESecuencial], [NotCAEFxaSecuencial], [NotCerSecuencial], [NotCFEtipo], [NotCFESerie], [NotCFENumero], [NotRptFchFirma], [NotRptSecuencial], [NotPdeCodigo], [NotEntRutEmi], [NotDecimallHash], [NotDecimallHash2], [NotQtdUpdates]) VALUES(@NotSequencial, @NotEmpCodigo, @NotEmpRuc, @NotAcao, @NotStatus, @NotDescricao, @NotLink, @NotDataHora, @NotCodigo, @NotEmpCodDGISucursal, @NotUsrCodigo, @NotCAESecuencial, @NotCAEFxaSecuencial, @NotCerSecuencial, @NotCFEtipo, @NotCFESerie, @NotCFENumero, @NotRptFchFirma, @NotRptSecuencial, @NotPdeCodigo, @NotEntRutEmi, @NotDecimallHash, @NotDecimallHash2, @NotQtdUpdates)", GxErrorMask.GX_NOMASK,prmP01942)
				};
			 }
		}

		/// <summary>
		/// The INSERT returns no rows, so nothing is read here.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Maps the parms array to statement positions: a flag at index k chooses between NULL and
		/// the value at k+1. Position 2 reads parms[1] and parms[2], position 3 reads parms[3] and
		/// parms[4], and so on.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// NotSequencial has no null flag and is always bound from parms[0].
					stmt.SetParameter(1, (long)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[4]);
					}
					// NotAcao and NotStatus are also always bound, from parms[5] and parms[6].
					stmt.SetParameter(4, (short)parms[5]);
					stmt.SetParameter(5, (short)parms[6]);
					if ( (bool)parms[7] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[10]);
					}
					if ( (bool)parms[11] )
					{
						stmt.setNull( 8 , SqlDbType.DateTime );
					}
					else
					{
						// NotDataHora uses the date-time setter, while NotRptFchFirma at position
						// 18 uses the plain setter. Their parameter definitions give them scale 5
						// and 0.
						stmt.SetParameterDatetime(8, (DateTime)parms[12]);
					}
					// NotCodigo is bound without a flag, from parms[13].
					stmt.SetParameter(9, (short)parms[13]);
					if ( (bool)parms[14] )
					{
						stmt.setNull( 10 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(10, (short)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 11 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(11, (long)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 12 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(12, (long)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 13 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(13, (long)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 14 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(14, (long)parms[23]);
					}
					if ( (bool)parms[24] )
					{
						stmt.setNull( 15 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(15, (short)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[27]);
					}
					if ( (bool)parms[28] )
					{
						stmt.setNull( 17 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(17, (int)parms[29]);
					}
					if ( (bool)parms[30] )
					{
						stmt.setNull( 18 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(18, (DateTime)parms[31]);
					}
					if ( (bool)parms[32] )
					{
						stmt.setNull( 19 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(19, (int)parms[33]);
					}
					if ( (bool)parms[34] )
					{
						stmt.setNull( 20 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(20, (long)parms[35]);
					}
					if ( (bool)parms[36] )
					{
						stmt.setNull( 21 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(21, (string)parms[37]);
					}
					if ( (bool)parms[38] )
					{
						stmt.setNull( 22 , SqlDbType.Decimal );
					}
					else
					{
						// The hash values are cast to decimal, unlike the long-based code and
						// sequence columns.
						stmt.SetParameter(22, (decimal)parms[39]);
					}
					if ( (bool)parms[40] )
					{
						stmt.setNull( 23 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(23, (decimal)parms[41]);
					}
					if ( (bool)parms[42] )
					{
						stmt.setNull( 24 , SqlDbType.SmallInt );
					}
					else
					{
						// NotQtdUpdates, the last position, takes the 1 set in executePrivate.
						stmt.SetParameter(24, (short)parms[43]);
					}
					break;
			}
		}

	}

}
