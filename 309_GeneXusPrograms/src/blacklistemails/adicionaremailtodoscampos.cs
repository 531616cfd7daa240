/*
 * Adds one row to the BlackList table, setting every column from the caller's arguments, and
 * reports whether the e-mail was already there. The execute variants copy the arguments into AV
 * fields, ExecutePrivate moves them into the A fields the insert cursor reads, and the out values
 * are copied back from the AV fields afterwards. The companion helper class defines the single
 * INSERT statement that the data store provider runs as cursor 0. Any exception is turned into
 * text in the Exception output rather than thrown to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;

namespace GeneXus.Programs.blacklistemails {
	public class adicionaremailtodoscampos : GXProcedure
	{
		public adicionaremailtodoscampos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and because
		/// IsMain is false, cleanup leaves the connections open.
		/// </summary>
		public adicionaremailtodoscampos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
							 short aP1_BlkTipo ,
							 long aP2_BlkCantBloqueos ,
							 DateTime aP3_BlkFechaRegistro ,
							 string aP4_BlkEstado ,
							 string aP5_BlkWhiteList ,
							 DateTime aP6_BlkFechaLiberacion ,
							 out bool aP7_isEmailJaExistia ,
							 out string aP8_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV10BlkTipo = aP1_BlkTipo;
			this.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
			this.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
			this.AV13BlkEstado = aP4_BlkEstado;
			this.AV15BlkWhiteList = aP5_BlkWhiteList;
			this.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
			this.AV16isEmailJaExistia = false ;
			this.AV8Exception = "" ;
			initialize();
			ExecutePrivate();
			aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
			aP8_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Same as execute, but hands the exception text back as the return value; the out argument
		/// it passes is a private field that only serves as a target for that text.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
								  short aP1_BlkTipo ,
								  long aP2_BlkCantBloqueos ,
								  DateTime aP3_BlkFechaRegistro ,
								  string aP4_BlkEstado ,
								  string aP5_BlkWhiteList ,
								  DateTime aP6_BlkFechaLiberacion ,
								  out bool aP7_isEmailJaExistia )
		{
			execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkCantBloqueos, aP3_BlkFechaRegistro, aP4_BlkEstado, aP5_BlkWhiteList, aP6_BlkFechaLiberacion, out aP7_isEmailJaExistia, out aP8_Exception);
			return AV8Exception ;
		}

		/// <summary>
		/// The out values are read from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
								   short aP1_BlkTipo ,
								   long aP2_BlkCantBloqueos ,
								   DateTime aP3_BlkFechaRegistro ,
								   string aP4_BlkEstado ,
								   string aP5_BlkWhiteList ,
								   DateTime aP6_BlkFechaLiberacion ,
								   out bool aP7_isEmailJaExistia ,
								   out string aP8_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV10BlkTipo = aP1_BlkTipo;
			this.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
			this.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
			this.AV13BlkEstado = aP4_BlkEstado;
			this.AV15BlkWhiteList = aP5_BlkWhiteList;
			this.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
			this.AV16isEmailJaExistia = false ;
			this.AV8Exception = "" ;
			SubmitImpl();
			aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
			aP8_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Both outputs are reset here, so a reused instance never reports the previous call's
		/// result.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV8Exception = "";
			AV16isEmailJaExistia = false;
			try
			{
				A2068BlkEmail = AV9BlkEmail;
				A2069BlkTipo = AV10BlkTipo;
				// Clearing the null flags makes the insert send the given type, block count and
				// release date as real values, even for DateTime.MinValue or zero.
				n2069BlkTipo = false;
				A2070BlkCantBloqueos = AV11BlkCantBloqueos;
				n2070BlkCantBloqueos = false;
				A2071BlkFechaRegistro = AV12BlkFechaRegistro;
				A2072BlkFechaLiberacion = AV14BlkFechaLiberacion;
				n2072BlkFechaLiberacion = false;
				A2197BlkEstado = AV13BlkEstado;
				A2200BlkWhiteList = AV15BlkWhiteList;
				/* Using cursor P01G42 */
				pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2200BlkWhiteList});
				// The parameter array follows the ParDef order of P01G42, with each nullable
				// column's flag placed just before its value.
				pr_default.close(0);
				// Marks BlackList as changed in the smart cache, so cached reads of that table are
				// not reused.
				pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
				// A status of 1 from the insert is the case the code treats as the e-mail already
				// existing: it sets the GXM_noupdate message and returns true in isEmailJaExistia,
				// while the exception text stays empty.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage("GXM_noupdate", "");
					AV16isEmailJaExistia = true;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				// The full exception text, stack included, goes back to the caller;
				// isEmailJaExistia stays false.
				AV8Exception = e.ToString();
			}
			// Runs after the catch as well, so the commit in cleanup is attempted whether or not
			// the insert threw.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("blacklistemails.adicionaremailtodoscampos", pr_default);
			CloseCursors();
			// Only the top-level instance, built by the parameterless constructor, closes the
			// connections.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Exception = "";
			A2068BlkEmail = "";
			A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			A2197BlkEstado = "";
			A2200BlkWhiteList = "";
			Gx_emsg = "";
			// The provider is built per run around the helper below; its cursor index 0 is the
			// insert used in ExecutePrivate.
			pr_default = new DataStoreProvider(context, new blacklistemails.adicionaremailtodoscampos__default(), new Object[][]{new Object[]{}});
		}

		private short AV10BlkTipo ;
		private short A2069BlkTipo ;
		private int GX_INS267 ;
		private long AV11BlkCantBloqueos ;
		private long A2070BlkCantBloqueos ;
		private string Gx_emsg ;
		private string AV8Exception ;
		private DateTime AV12BlkFechaRegistro ;
		private DateTime AV14BlkFechaLiberacion ;
		private DateTime A2071BlkFechaRegistro ;
		private DateTime A2072BlkFechaLiberacion ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private string A2200BlkWhiteList ;
		private bool AV16isEmailJaExistia ;
		private bool n2069BlkTipo ;
		private bool n2070BlkCantBloqueos ;
		private bool n2072BlkFechaLiberacion ;
		private string AV9BlkEmail ;
		private string AV13BlkEstado ;
		private string AV15BlkWhiteList ;
		private bool aP7_isEmailJaExistia ;
		private string aP8_Exception ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the cursor table for the provider: one update cursor, with no result rows to read
	/// back.
	/// </summary>
	public class adicionaremailtodoscampos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are kept in a static array, so they are built once and then shared
			// by every helper instance.
			if ( def == null )
			{
				 Object[] prmP01G42;
				 // Column sizes here bound what is stored: 100 characters for the e-mail and one
				 // character each for the status and white-list flag.
				 prmP01G42 = new Object[] {
				new ParDef("@BlkEmail",GXType.NChar,100,0) ,
				new ParDef("@BlkTipo",GXType.Byte,1,0){Nullable=true} ,
				new ParDef("@BlkCantBloqueos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@BlkFechaRegistro",GXType.Date,8,8) ,
				new ParDef("@BlkFechaLiberacion",GXType.Date,8,5){Nullable=true} ,
				new ParDef("@BlkEstado",GXType.NChar,1,0) ,
				new ParDef("@BlkWhiteList",GXType.NChar,1,0)
				};
				 def= new CursorDef[] {
					new CursorDef("P01G42", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion], [BlkEstado], [BlkWhiteList]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion, @BlkEstado, @BlkWhiteList)", GxErrorMask.GX_NOMASK,prmP01G42)
				 };
			}
		}

		/// <summary>
		/// Empty because an INSERT returns no rows to read back.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
