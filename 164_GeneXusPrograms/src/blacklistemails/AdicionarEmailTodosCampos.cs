/*
 * Inserts one row into the BlackList table from seven caller-supplied column values and reports
 * two results through out parameters: a flag set when the insert cursor ends with status 1, and
 * the text of any exception raised. execute copies the arguments into AV fields, initialize builds
 * the data store provider, and executePrivate copies the AV values into the A column fields and
 * runs cursor 0. The INSERT statement and its parameter binding live in
 * adicionaremailtodoscampos__default. cleanup then commits and, for an instance that owns its
 * context, closes connections; executeSubmit runs the same work on a thread-pool thread with a
 * fresh instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.blacklistemails {
	public class adicionaremailtodoscampos : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its own context, so IsMain is true and
		/// cleanup closes the connections afterwards.
		/// </summary>
		public adicionaremailtodoscampos( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public adicionaremailtodoscampos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// Output fields are reset before the run, and initialize must come before executePrivate
		/// because it creates pr_default.
		/// </summary>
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
			executePrivate();
			aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
			aP8_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Returns the exception text instead of passing it out, so an empty string means no
		/// exception was caught.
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
			adicionaremailtodoscampos objadicionaremailtodoscampos;
			objadicionaremailtodoscampos = new adicionaremailtodoscampos();
			objadicionaremailtodoscampos.AV9BlkEmail = aP0_BlkEmail;
			objadicionaremailtodoscampos.AV10BlkTipo = aP1_BlkTipo;
			objadicionaremailtodoscampos.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
			objadicionaremailtodoscampos.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
			objadicionaremailtodoscampos.AV13BlkEstado = aP4_BlkEstado;
			objadicionaremailtodoscampos.AV15BlkWhiteList = aP5_BlkWhiteList;
			objadicionaremailtodoscampos.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
			objadicionaremailtodoscampos.AV16isEmailJaExistia = false ;
			objadicionaremailtodoscampos.AV8Exception = "" ;
			objadicionaremailtodoscampos.context.SetSubmitInitialConfig(context);
			objadicionaremailtodoscampos.initialize();
			// The queued callback receives the new instance as its state, so executePrivateCatch
			// runs executePrivate on that object rather than on this one.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objadicionaremailtodoscampos);
			aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
			aP8_Exception=this.AV8Exception;
		}

		/// <summary>
		/// executePrivate catches its own exceptions inside its try, so this handler only sees
		/// failures outside it, such as those thrown from cleanup.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((adicionaremailtodoscampos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				// After logging, the exception is rethrown on the worker thread.
				throw;
			}
		}

		void executePrivate( )
		{
			AV8Exception = "";
			AV16isEmailJaExistia = false;
			try
			{
				// The A fields feed the cursor's parameter array in the order that setParameters
				// reads by index, so both sides must change together.
				A2068BlkEmail = AV9BlkEmail;
				A2069BlkTipo = AV10BlkTipo;
				// A false null flag makes setParameters bind the real value; true would bind SQL
				// NULL for that column.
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
				pr_default.close(0);
				// The table is marked as updated even when the cursor reports status 1.
				dsDefault.SmartCacheProvider.SetUpdated("BlackList");
				// Status 1 sets Gx_err to 1, loads the GXM_noupdate message and raises the
				// already-existed flag; any other status clears the error.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
				// Exceptions are turned into text for the caller rather than propagated, and
				// execution continues to cleanup.
				AV8Exception = e.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs on every path through executePrivate, including after a caught
			// exception.
			context.CommitDataStores("blacklistemails.adicionaremailtodoscampos",pr_default);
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

		/// <summary>
		/// Resets the column fields and error state, and binds pr_default to the helper class that
		/// defines the INSERT cursor.
		/// </summary>
		public override void initialize( )
		{
			A2068BlkEmail = "";
			A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			A2197BlkEstado = "";
			A2200BlkWhiteList = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.adicionaremailtodoscampos__default(),
				new Object[][] {
               new Object[] {
               }
				}
			);
			context.Gx_err = 0;
		}

		private short AV10BlkTipo ;
		private short A2069BlkTipo ;
		private int GX_INS267 ;
		private long AV11BlkCantBloqueos ;
		private long A2070BlkCantBloqueos ;
		private String Gx_emsg ;
		private DateTime AV12BlkFechaRegistro ;
		private DateTime AV14BlkFechaLiberacion ;
		private DateTime A2071BlkFechaRegistro ;
		private DateTime A2072BlkFechaLiberacion ;
		private bool AV16isEmailJaExistia ;
		private bool n2069BlkTipo ;
		private bool n2070BlkCantBloqueos ;
		private bool n2072BlkFechaLiberacion ;
		private String AV9BlkEmail ;
		private String AV13BlkEstado ;
		private String AV15BlkWhiteList ;
		private String AV8Exception ;
		private String A2068BlkEmail ;
		private String A2197BlkEstado ;
		private String A2200BlkWhiteList ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.IGxDataStore dsDefault;
		private bool aP7_isEmailJaExistia ;
		private String aP8_Exception ;
	}

	/// <summary>
	/// Supplies the data store with the single insert cursor and binds its seven parameters. def is
	/// static and built on first use. setParameters maps positions in the flat parms array to
	/// 1-based SQL parameters, emitting NULL where a preceding flag is true.
	/// </summary>
	public class adicionaremailtodoscampos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP01G42;
				// Each entry gives the name, SQL type, size and scale; BlkEstado and BlkWhiteList
				// are VarChar of length 1, and BlkEmail is VarChar of length 100.
				prmP01G42 = new Object[] {
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0} ,
				new Object[] {"@BlkTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
				new Object[] {"@BlkFechaRegistro",SqlDbType.DateTime,8,5} ,
				new Object[] {"@BlkFechaLiberacion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@BlkEstado",SqlDbType.VarChar,1,0} ,
				new Object[] {"@BlkWhiteList",SqlDbType.VarChar,1,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01G42", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion], [BlkEstado], [BlkWhiteList]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion, @BlkEstado, @BlkWhiteList)", GxErrorMask.GX_NOMASK,prmP01G42)
				};
			}
		}

		/// <summary>
		/// Left empty because an INSERT returns no rows to read.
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
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					// Example: with parms[1] true, @BlkTipo is bound as NULL and parms[2] is
					// ignored; with parms[1] false, parms[2] is bound as a short.
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(3, (long)parms[4]);
					}
					// BlkFechaRegistro has no null flag, so it is always bound as a value,
					// including DateTime.MinValue when left at its initialized value.
					stmt.SetParameterDatetime(4, (DateTime)parms[5]);
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(5, (DateTime)parms[7]);
					}
					// BlkEstado and BlkWhiteList have no null flags and are always bound as
					// strings.
					stmt.SetParameter(6, (string)parms[8]);
					stmt.SetParameter(7, (string)parms[9]);
					break;
			}
		}

	}

}
