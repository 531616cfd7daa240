/*
 * Returns the current date-time adjusted to a time zone stored in the database. executePrivate
 * opens the single cursor defined in pnuc140__default and takes the zone text from the first row
 * ordered by ParCodigo. It falls back to an empty zone when the table has no rows or the read
 * throws. It then calls pnuc196 with that zone under the same context and returns its result.
 * pnuc140__default holds the SQL and copies each fetched column into the one-element arrays that
 * initialize registers with the data store provider.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc140_wrapper : GXJWin {
		public pnuc140_wrapper( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
		}

	}

	/// <summary>
	/// Besides the shared setup, every constructor fetches the Default data store.
	/// </summary>
	public class pnuc140 : GXWinProcedure {
		public pnuc140( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc140( IGxContext context )
			:base( -1, (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc140( IGxContext context ,
				int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Parameter Rules */
			/* Output Parameter Rules */
			AV9FusoHorario = "";
			// Any exception while reading leaves the zone empty, so pnuc196 falls back to local
			// time instead of failing.
			try
			{
				/* Using cursor P00GZ2 */
				pr_default.execute(0);
				// Status 101 ends the loop, and the break after the first row means at most one
				// row is read; an empty table leaves the zone at "".
				while ( (pr_default.getStatus(0) != 101) )
				{
					A552ParFusoHorario = P00GZ2_A552ParFusoHorario[0];
					n552ParFusoHorario = P00GZ2_n552ParFusoHorario[0];
					A224ParCodigo = P00GZ2_A224ParCodigo[0];
					AV9FusoHorario = A552ParFusoHorario;
					/* Exiting from a For First loop. */
					break;
				}
				// The cursor is closed on the normal path before pnuc196 runs.
				pr_default.close(0);
			}
			catch ( Exception )
			{
				AV9FusoHorario = "";
			}
			GXt_dtime1 = AV8Now;
			// pnuc196 runs in this context as a non-main instance, so its cleanup leaves this
			// procedure's connections open.
			new pnuc196(context, remoteHandle, jContext).execute(  AV9FusoHorario, out  GXt_dtime1 ) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			AV9FusoHorario = "";
			scmdbuf = "";
			// The provider writes fetched values into these one-element arrays, so they must exist
			// before pr_default is created.
			P00GZ2_A552ParFusoHorario = new string[] {""} ;
			P00GZ2_n552ParFusoHorario = new bool[] {false} ;
			P00GZ2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// The array order here must match buf[0], buf[1] and buf[2] in getResults: zone text,
			// its null flag, then the code.
			pr_default = new DataStoreProvider(context, new pnuc140__default(),
				new Object[][] {
						new Object[] {
						P00GZ2_A552ParFusoHorario, P00GZ2_n552ParFusoHorario, P00GZ2_A224ParCodigo
						}
					}
				);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private string scmdbuf ;
		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private bool n552ParFusoHorario ;
		private string AV9FusoHorario ;
		private string A552ParFusoHorario ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00GZ2_A552ParFusoHorario ;
		private bool[] P00GZ2_n552ParFusoHorario ;
		private long[] P00GZ2_A224ParCodigo ;
		private DateTime aP0_Now ;
	}

	/// <summary>
	/// Supplies the SQL for cursor 0 and the mapping from result columns to the buffers.
	/// </summary>
	public class pnuc140__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // TOP 1 with ORDER BY ParCodigo picks the row with the lowest code, and NOLOCK
				 // reads it without taking shared locks.
				 def = new CursorDef[] {
					new CursorDef("P00GZ2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1,0,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is the zone text with its null flag, column 2 is the code; each
					// goes into slot 0 of its buffer.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
			return;
			}
		}

		/// <summary>
		/// The query takes no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
		}

	}

}
