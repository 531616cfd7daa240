/*
 * Adds one email address to the BlackList table, taking its type and release date from the caller.
 * The block count is set to zero, the registration time to the current time, the state to "B" and
 * the whitelist flag to "N". execute copies the inputs into fields and calls initialize, which
 * builds the data provider over the single insert cursor in adicionaremail__default.
 * ExecutePrivate then binds the fields to that cursor, and cleanup commits and closes. A duplicate
 * insert is reported through the isEmailJaExistia out flag. Any other thrown exception is returned
 * as text in the Exception output instead of reaching the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails
{
	public class adicionaremail : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set so that cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public adicionaremail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup commits but leaves the shared
		/// connections open for the caller.
		/// </summary>
		public adicionaremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The outputs are reset to false and "" before the run, so they keep those values unless
		/// ExecutePrivate reaches the duplicate or catch branch.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
                          short aP1_BlkTipo ,
                          DateTime aP2_BlkFechaLiberacion ,
                          out bool aP3_isEmailJaExistia ,
                          out string aP4_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV10BlkTipo = aP1_BlkTipo;
			this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
			this.AV12isEmailJaExistia = false ;
			this.AV8Exception = "" ;
			initialize();
			ExecutePrivate();
			aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
			aP4_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Returns the exception text, which is "" when the insert ran without throwing. The
		/// duplicate flag still comes back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
                               short aP1_BlkTipo ,
                               DateTime aP2_BlkFechaLiberacion ,
                               out bool aP3_isEmailJaExistia )
		{
			execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_isEmailJaExistia, out aP4_Exception);
			return AV8Exception ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize itself. The outputs are copied from the
		/// fields right after SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                DateTime aP2_BlkFechaLiberacion ,
                                out bool aP3_isEmailJaExistia ,
                                out string aP4_Exception )
		{
			this.AV9BlkEmail = aP0_BlkEmail;
			this.AV10BlkTipo = aP1_BlkTipo;
			this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
			this.AV12isEmailJaExistia = false ;
			this.AV8Exception = "" ;
			SubmitImpl();
			aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
			aP4_Exception=this.AV8Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV8Exception = "";
			AV12isEmailJaExistia = false;
			try
			{
				A2068BlkEmail = AV9BlkEmail;
				A2069BlkTipo = AV10BlkTipo;
				// Each n-flag set to false binds the paired column as a value rather than NULL,
				// for type, block count and release date alike.
				n2069BlkTipo = false;
				A2072BlkFechaLiberacion = AV11BlkFechaLiberacion;
				n2072BlkFechaLiberacion = false;
				A2070BlkCantBloqueos = 0;
				n2070BlkCantBloqueos = false;
				// The registration time comes from the context clock, never from the caller.
				A2071BlkFechaRegistro = DateTimeUtil.Now( context);
				A2197BlkEstado = "B";
				A2200BlkWhiteList = "N";
				// The argument order must match P01CE2's parameters. The email comes first, and
				// each nullable column is passed as a null flag followed by its value.
				pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2200BlkWhiteList});
				pr_default.close(0);
				// Marks cached BlackList queries as stale so later reads see the new row.
				pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
				// A status of 1 after the insert is taken to mean the row already exists. Gx_err
				// becomes 1 and the caller is told the email was already present.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					AV12isEmailJaExistia = true;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				// Any failure is returned as its full text. cleanup below still runs afterwards
				// and commits.
				AV8Exception = e.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs on the success, duplicate and exception paths alike.
			context.CommitDataStores( "blacklistemails.adicionaremail",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate, because pr_default is only created here.
		/// </summary>
		public override void initialize( )
		{
			AV8Exception = "";
			A2068BlkEmail = "";
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
			A2197BlkEstado = "";
			Gx_emsg = "";
			A2200BlkWhiteList = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.adicionaremail__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
		}

		private short AV10BlkTipo ;
		private short A2069BlkTipo ;
		private int GX_INS267 ;
		private long A2070BlkCantBloqueos ;
		private string Gx_emsg ;
		private DateTime AV11BlkFechaLiberacion ;
		private DateTime A2072BlkFechaLiberacion ;
		private DateTime A2071BlkFechaRegistro ;
		private bool AV12isEmailJaExistia ;
		private bool n2069BlkTipo ;
		private bool n2072BlkFechaLiberacion ;
		private bool n2070BlkCantBloqueos ;
		private string AV8Exception ;
		private string AV9BlkEmail ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private string A2200BlkWhiteList ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP3_isEmailJaExistia ;
		private string aP4_Exception ;
	}

	public class adicionaremail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
         };
		}

		/// <summary>
		/// Static, so the cursor definitions are built once on the first getCursors call and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01CE2;
				 // The email is up to 100 characters, while state and whitelist are single
				 // characters. Type, count and release date accept NULL.
				 prmP01CE2 = new Object[] {
				 new ParDef("@BlkEmail",GXType.VarChar,100,0) ,
				 new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				 new ParDef("@BlkCantBloqueos",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@BlkFechaRegistro",GXType.DateTime2,8,8) ,
				 new ParDef("@BlkFechaLiberacion",GXType.DateTime2,8,5){Nullable=true} ,
				 new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
				 new ParDef("@BlkWhiteList",GXType.VarChar,1,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P01CE2", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion], [BlkEstado], [BlkWhiteList]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion, @BlkEstado, @BlkWhiteList)", GxErrorMask.GX_NOMASK,prmP01CE2)
			 };
			 }
		}

		/// <summary>
		/// Left empty because the only cursor is an insert that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}

	}

}
