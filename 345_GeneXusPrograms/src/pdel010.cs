/*
 * Reads a directory path from the first row of a parameter table, makes it end in a "kfi" entry
 * and checks that the file exists. It returns that path with an error code and a message.
 * initialize gives the data store provider one-element result arrays, which the helper
 * pdel010__default fills from its single query. executePrivate reads one row and then validates
 * the path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pdel010 : GeneXus.Procedure.GXProcedure {
		short AV12ErrorCode;
		long A224ParCodigo;
		string scmdbuf;
		bool n877ParKfiDeloitte;
		string AV10ErrorDsc;
		string A877ParKfiDeloitte;
		string AV8KfiDeloitte;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		string[] P00CN2_A877ParKfiDeloitte;
		bool[] P00CN2_n877ParKfiDeloitte;
		long[] P00CN2_A224ParCodigo;
		string aP0_KfiDeloitte;
		short aP1_ErrorCode;
		string aP2_ErrorDsc;
		GxFile AV13File;
		public pdel010( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}
		public pdel010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}
		public void release( )
		{
		}
		public void execute( out string aP0_KfiDeloitte ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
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
			this.AV8KfiDeloitte = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_KfiDeloitte=this.AV8KfiDeloitte;
			aP1_ErrorCode=this.AV12ErrorCode;
			aP2_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out string aP0_KfiDeloitte ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pdel010 objpdel010;
			objpdel010 = new pdel010();
			objpdel010.AV8KfiDeloitte = "" ;
			objpdel010.AV12ErrorCode = 0 ;
			objpdel010.AV10ErrorDsc = "" ;
			objpdel010.context.SetSubmitInitialConfig(context);
			objpdel010.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdel010);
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
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12ErrorCode = 0;
			AV10ErrorDsc = "";
			/* Using cursor P00CN2 */
			pr_default.execute(0);
			// Only one row is read: the body breaks after copying it, and the query already
			// returns only the row with the lowest ParCodigo.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A877ParKfiDeloitte = P00CN2_A877ParKfiDeloitte[0];
				n877ParKfiDeloitte = P00CN2_n877ParKfiDeloitte[0];
				A224ParCodigo = P00CN2_A224ParCodigo[0];
				AV8KfiDeloitte = A877ParKfiDeloitte;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// An empty or all-blank path gives code 901 and skips normalising. The existence check
			// below still runs, and when it fails its code 301 and message replace the 901.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8KfiDeloitte)) )
			{
				AV12ErrorCode = 901;
				AV10ErrorDsc = "Directorio de archivo de claves Deloitte vacío";
			}
			else
			{
				// A path ending in "\" gets "kfi" added, so "C:\keys\" becomes "C:\keys\kfi".
				// Otherwise "\kfi" is added unless the last three characters are already "kfi", so
				// "C:\keys" becomes "C:\keys\kfi" and "C:\keys\kfi" stays unchanged.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8KfiDeloitte, StringUtil.Len( AV8KfiDeloitte), 1), "\\") == 0 )
				{
					AV8KfiDeloitte += "kfi";
				}
				else if ( StringUtil.StrCmp(StringUtil.Substring( AV8KfiDeloitte, StringUtil.Len( AV8KfiDeloitte)-2, 3), "kfi") != 0 )
				{
					AV8KfiDeloitte += "\\kfi";
				}
			}
			// The file object was created in initialize with the application's physical path as
			// its base.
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
			P00CN2_A877ParKfiDeloitte = new string[] {""} ;
			P00CN2_n877ParKfiDeloitte = new bool[] {false} ;
			P00CN2_A224ParCodigo = new long[1] ;
			A877ParKfiDeloitte = "";
			AV13File = new GxFile( context.GetPhysicalPath( ));
			// The arrays go to the provider in the same order getResults fills them: value, null
			// flag, code. Changing either order mixes up the columns.
			pr_default = new DataStoreProvider(context, new pdel010__default(),
				new Object[][] {
					new Object[] {
					P00CN2_A877ParKfiDeloitte, P00CN2_n877ParKfiDeloitte, P00CN2_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Defines the query for cursor 0 and copies its columns into the buffers the procedure
	/// registered.
	/// </summary>
	public class pdel010__default : DataStoreHelperBase, IDataStoreHelper
	{
		static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// Definitions are built once and kept in a static field that every instance shares.
			if ( def == null )
			{
				 Object[] prmP00CN2;
				 prmP00CN2 = new Object[] {
				};
				// The query takes no parameters. NOLOCK reads without taking shared locks, so it
				// can see uncommitted rows.
				def = new CursorDef[] {
					  new CursorDef("P00CN2", "SELECT TOP 1 [ParKfiDeloitte], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as varchar together with its null flag, and column 2 as
					// long, matching the SELECT list.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
