/*
 * Reads a configured directory from the lowest-coded GALRORIO row and turns it into a full path
 * ending in kfi. It then checks that the file exists and returns the path, a numeric code and a
 * message. executePrivate fetches one row through the single cursor of pdel010__default,
 * normalises the path, and probes it with the GxFile built in initialize. Only reads are made, so
 * cleanup closes cursors and connections without any commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Resolves the signing-key file path from the first row of GALRORIO and reports 901 for an
	/// empty setting or 301 for a missing file.
	/// </summary>
	public class pdel010 : GXProcedure
	{
		public pdel010( )
		{
			// Owns a new context and loads the data stores; IsMain true lets cleanup close the
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The remote handle and model context are accepted but ignored; construction goes to the
		/// shared-context constructor.
		/// </summary>
		public pdel010( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pdel010( IGxContext context )
		{
			// Uses the caller's context; IsMain false keeps cleanup from closing the caller's
			// connections.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_KfiDeloitte ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			// Outputs start empty and zero, so a run that finds no row still returns defined
			// values.
			this.AV8KfiDeloitte = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_KfiDeloitte=this.AV8KfiDeloitte;
			aP1_ErrorCode=this.AV12ErrorCode;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( out string aP0_KfiDeloitte ,
								  out short aP1_ErrorCode )
		{
			// Returns the message, while the path and the code go out through the parameters.
			execute(out aP0_KfiDeloitte, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out string aP0_KfiDeloitte ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pdel010 objpdel010;
			// A separate instance with its own context is initialised here and run on a thread
			// pool thread.
			objpdel010 = new pdel010();
			objpdel010.AV8KfiDeloitte = "" ;
			objpdel010.AV12ErrorCode = 0 ;
			objpdel010.AV10ErrorDsc = "" ;
			objpdel010.context.SetSubmitInitialConfig(context);
			objpdel010.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdel010);
			aP0_KfiDeloitte=this.AV8KfiDeloitte;
			aP1_ErrorCode=this.AV12ErrorCode;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdel010)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Background failures are written to the event log and rethrown.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" ,e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Code 0 with an empty message means the path was built and the file was found.
			AV12ErrorCode = 0;
			AV10ErrorDsc = "";
			/* Using cursor P00CN2 */
			pr_default.execute(0);
			// At most one row is read. Status 101 means the table has no rows, which leaves the
			// path empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A877ParKfiDeloitte = P00CN2_A877ParKfiDeloitte[0] ;
				n877ParKfiDeloitte = P00CN2_n877ParKfiDeloitte[0] ;
				A224ParCodigo = P00CN2_A224ParCodigo[0] ;
				AV8KfiDeloitte = A877ParKfiDeloitte;
				/* Exiting from a for first loop. */
				if (true) break;
			}
			pr_default.close(0);
			// RTrim makes an all-blank setting count as empty, which gives code 901.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8KfiDeloitte)) )
			{
				AV12ErrorCode = 901;
				AV10ErrorDsc = "Directorio de archivo de claves Deloitte vacío";
			}
			else
			{
				// A one-character slice near the end is compared with a backslash, and on a match
				// only kfi is appended. Otherwise a three-character slice is compared with kfi,
				// and the separator plus kfi is appended when it differs, so a setting that
				// already ends that way is left unchanged.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8KfiDeloitte, StringUtil.Len( AV8KfiDeloitte) - 1, 1), "\\") == 0 )
				{
					AV8KfiDeloitte += "kfi";
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV8KfiDeloitte, StringUtil.Len( AV8KfiDeloitte) - 3, 3), "kfi") != 0 )
					{
						AV8KfiDeloitte += "\\kfi";
					}
				}
			}
			// The existence check runs on whatever path results. A failure sets 301 and its
			// message over any earlier code.
			AV13File.Source = AV8KfiDeloitte;
			if ( ! AV13File.Exists() )
			{
				AV12ErrorCode = 301;
				AV10ErrorDsc = "Archivo de claves Deloitte no encontrado";
			}
			cleanup();
		}

		public override void cleanup( )
		{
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

		public override void initialize( )
		{
			scmdbuf = "";
			// The three buffers match getResults: the path column, its null flag and the row code.
			P00CN2_A877ParKfiDeloitte = new string[] {""} ;
			P00CN2_n877ParKfiDeloitte = new bool[] {false} ;
			P00CN2_A224ParCodigo = new long[1] ;
			A877ParKfiDeloitte = "";
			// Created here, before executePrivate assigns its Source.
			AV13File = new GxFile(context.GetPhysicalPath());
			pr_default = new DataStoreProvider(context, new pdel010__default(),
				new Object[][] {
					new Object[] {
					P00CN2_A877ParKfiDeloitte, P00CN2_n877ParKfiDeloitte, P00CN2_A224ParCodigo
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV12ErrorCode ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n877ParKfiDeloitte ;
		private string AV10ErrorDsc ;
		private string A877ParKfiDeloitte ;
		private string AV8KfiDeloitte ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00CN2_A877ParKfiDeloitte ;
		private bool[] P00CN2_n877ParKfiDeloitte ;
		private long[] P00CN2_A224ParCodigo ;
		private string aP0_KfiDeloitte ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private GxFile AV13File ;
	}

	public class pdel010__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without waiting on writers; TOP 1 with ORDER BY ParCodigo picks
				 // the row with the lowest code.
				 def = new CursorDef[] {
					new CursorDef("P00CN2", "SELECT TOP 1 [ParKfiDeloitte], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills both the value buffer and the null flag; column 2 fills the code.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2) ;
					return;
			}
		}

		/// <summary>
		/// The query has no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}
	}

}
