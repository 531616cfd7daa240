/*
 * Inserts one row into table TINH003 from the properties of an SdtSDT_TINH003 object and reports
 * failure as an error code and description. execute copies the inputs, and initialize resets the
 * row fields and builds a provider over pnuc670__default's single insert cursor. executePrivate
 * copies the object's properties into those fields and runs the insert. Any exception raised there
 * is caught and turned into code 101, with a description from pcfe025 plus the exception text.
 * cleanup then commits and closes the connections of a standalone object.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pnuc670 : GXProcedure {
		public pnuc670( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: uses the caller's context and transaction, so cleanup leaves the
		/// connections open.
		/// </summary>
		public pnuc670( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtSDT_TINH003 aP0_SDT_TINH003 ,
							 out string aP1_ErrorDsc ,
							 out short aP2_ErrorCode )
		{
			this.AV21SDT_TINH003 = aP0_SDT_TINH003;
			this.AV17ErrorDsc = "" ;
			this.AV18ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP1_ErrorDsc=this.AV17ErrorDsc;
			aP2_ErrorCode=this.AV18ErrorCode;
		}

		/// <summary>
		/// Returns the error code, which stays 0 unless an exception was caught; the description
		/// comes back through the out parameter.
		/// </summary>
		public short executeUdp( SdtSDT_TINH003 aP0_SDT_TINH003 ,
								 out string aP1_ErrorDsc )
		{
			execute(aP0_SDT_TINH003, out aP1_ErrorDsc, out aP2_ErrorCode);
			return AV18ErrorCode ;
		}

		public void executeSubmit( SdtSDT_TINH003 aP0_SDT_TINH003 ,
								   out string aP1_ErrorDsc ,
								   out short aP2_ErrorCode )
		{
			pnuc670 objpnuc670;
			objpnuc670 = new pnuc670();
			objpnuc670.AV21SDT_TINH003 = aP0_SDT_TINH003;
			objpnuc670.AV17ErrorDsc = "" ;
			objpnuc670.AV18ErrorCode = 0 ;
			objpnuc670.context.SetSubmitInitialConfig(context);
			objpnuc670.initialize();
			// The out values are copied from this instance right away, before the queued instance
			// has run.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc670);
			aP1_ErrorDsc=this.AV17ErrorDsc;
			aP2_ErrorCode=this.AV18ErrorCode;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc670)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// The properties are copied one to one into row fields, which become the
				// parameters of P01ET2.
				A2137LicEmpInhRUT = AV21SDT_TINH003.gxTpr_Licempinhrut;
				A2138LicEmpInhCodDGI = AV21SDT_TINH003.gxTpr_Licempinhcoddgi;
				A2139LicEmpInhEmpCodigo = AV21SDT_TINH003.gxTpr_Licempinhempcodigo;
				A2140LicEmpInhNombreSucursal = AV21SDT_TINH003.gxTpr_Licempinhnombresucursal;
				A2141LicEmpInhChaveSocio = AV21SDT_TINH003.gxTpr_Licempinhchavesocio;
				A2145LicEmpInhCasaPrincipal = AV21SDT_TINH003.gxTpr_Licempinhcasaprincipal;
				A2142LicEmpInhFechaActivacion = AV21SDT_TINH003.gxTpr_Licempinhfechaactivacion;
				A2143LicEmpInhFechaInactivacion = AV21SDT_TINH003.gxTpr_Licempinhfechainactivacion;
				// This null flag is always false here, so setParameters binds the inactivation
				// date as a value and never as SQL NULL.
				n2143LicEmpInhFechaInactivacion = false;
				A2144LicEmpInhFechaCambio = AV21SDT_TINH003.gxTpr_Licempinhfechacambio;
				/* Using cursor P01ET2 */
				pr_default.execute(0, new Object[] {A2137LicEmpInhRUT, A2138LicEmpInhCodDGI, A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2145LicEmpInhCasaPrincipal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TINH003");
				// Status 1 sets Gx_err to 1 and loads GXM_noupdate, while AV18ErrorCode and
				// AV17ErrorDsc stay unchanged on that path.
				if ( (pr_default.getStatus(0) == 1) )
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
			catch ( Exception e )
			{
				// Only an exception reaches this path; code 101 is passed to pcfe025 with 0L, and
				// pcfe025 supplies the description.
				AV18ErrorCode = 101;
				GXt_char1 = AV17ErrorDsc;
				new pcfe025(context ).execute(  AV18ErrorCode,  0L, out  GXt_char1) ;
				AV17ErrorDsc = GXt_char1;
				AV9AuxErrorDsc = e.ToString( );
				// Example: pcfe025 text T and an exception whose ToString is E give "T [E]", and
				// that text includes the type, the message and the stack trace.
				AV17ErrorDsc = AV17ErrorDsc + " [" + AV9AuxErrorDsc + "]";
			}
			// This runs after both success and a caught exception, so cleanup commits in both
			// cases.
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before cursors and connections close.
			context.CommitDataStores( "pnuc670",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			A2137LicEmpInhRUT = "";
			A2140LicEmpInhNombreSucursal = "";
			A2141LicEmpInhChaveSocio = "";
			A2145LicEmpInhCasaPrincipal = "";
			// initialize runs on every execute, so dates restart at DateTime.MinValue and strings
			// restart empty.
			A2142LicEmpInhFechaActivacion = DateTime.MinValue;
			A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
			A2144LicEmpInhFechaCambio = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			GXt_char1 = "";
			AV9AuxErrorDsc = "";
			// There is a single empty result buffer because the only cursor is an insert with no
			// result columns.
			pr_default = new DataStoreProvider(context, new pnuc670__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}

		private short AV18ErrorCode ;
		private short A2138LicEmpInhCodDGI ;
		private int GX_INS284 ;
		private long A2139LicEmpInhEmpCodigo ;
		private string A2137LicEmpInhRUT ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private DateTime A2142LicEmpInhFechaActivacion ;
		private DateTime A2143LicEmpInhFechaInactivacion ;
		private DateTime A2144LicEmpInhFechaCambio ;
		private bool n2143LicEmpInhFechaInactivacion ;
		private string A2140LicEmpInhNombreSucursal ;
		private string A2141LicEmpInhChaveSocio ;
		private string A2145LicEmpInhCasaPrincipal ;
		private string AV17ErrorDsc ;
		private string AV9AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string aP1_ErrorDsc ;
		private short aP2_ErrorCode ;
		private SdtSDT_TINH003 AV21SDT_TINH003 ;
	}

	public class pnuc670__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// This array is static, so it is built on the first getCursors call and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01ET2 ;
				// Declared parameter types: RUT is Char 12, DGI code is SmallInt, company code is
				// Decimal 10, branch name is VarChar 34, partner key is VarChar 32, head-office
				// flag is VarChar 1, and the three dates are DateTime.
				prmP01ET2 = new Object[] {
				new Object[] {"@LicEmpInhRUT",SqlDbType.Char,12,0} ,
				new Object[] {"@LicEmpInhCodDGI",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@LicEmpInhEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LicEmpInhNombreSucursal",SqlDbType.VarChar,34,0} ,
				new Object[] {"@LicEmpInhChaveSocio",SqlDbType.VarChar,32,0} ,
				new Object[] {"@LicEmpInhCasaPrincipal",SqlDbType.VarChar,1,0} ,
				new Object[] {"@LicEmpInhFechaActivacion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@LicEmpInhFechaInactivacion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@LicEmpInhFechaCambio",SqlDbType.DateTime,8,5}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P01ET2", "INSERT INTO [TINH003]([LicEmpInhRUT], [LicEmpInhCodDGI], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhCasaPrincipal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio]) VALUES(@LicEmpInhRUT, @LicEmpInhCodDGI, @LicEmpInhEmpCodigo, @LicEmpInhNombreSucursal, @LicEmpInhChaveSocio, @LicEmpInhCasaPrincipal, @LicEmpInhFechaActivacion, @LicEmpInhFechaInactivacion, @LicEmpInhFechaCambio)", GxErrorMask.GX_NOMASK,prmP01ET2)
				 };
			}
		}

		/// <summary>
		/// Empty because the insert cursor returns no rows.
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
			// sIdx counts SQL positions 1 to 9 while the parms index runs 0 to 9; the two drift
			// apart after index 7, because the null flag uses a parms slot but no SQL position.
			int sIdx;
			sIdx = 1;
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(sIdx, (string)parms[0]);
					sIdx = (int)(sIdx + 1);
					stmt.SetParameter(sIdx, (short)parms[1]);
					sIdx = (int)(sIdx + 1);
					stmt.SetParameter(sIdx, (long)parms[2]);
					sIdx = (int)(sIdx + 1);
					stmt.SetParameter(sIdx, (string)parms[3]);
					sIdx = (int)(sIdx + 1);
					stmt.SetParameter(sIdx, (string)parms[4]);
					sIdx = (int)(sIdx + 1);
					stmt.SetParameter(sIdx, (string)parms[5]);
					sIdx = (int)(sIdx + 1);
					stmt.SetParameterDatetime(sIdx, (DateTime)parms[6]);
					sIdx = (int)(sIdx + 1);
					// When the parms[7] flag is true, position 8 gets SQL NULL and parms[8] is
					// ignored.
					if ( (bool)parms[7] )
					{
						stmt.setNull( sIdx, SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(sIdx, (DateTime)parms[8]);
					}
					sIdx = (int)(sIdx + 1);
					// parms[9], the change date, is bound to position 9.
					stmt.SetParameterDatetime(sIdx, (DateTime)parms[9]);
					break;
			}
		}

	}

}
