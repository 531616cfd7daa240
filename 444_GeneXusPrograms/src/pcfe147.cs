/*
 * Reads the ParFormatoV19 column from the GALRORIO row with the lowest ParCodigo and returns it as
 * a single string output, falling back to "N" when that value is blank or no row exists. The
 * pcfe147 procedure runs the read through the cursor P00VQ2, which pcfe147__default defines.
 * initialize must run before executePrivate because it creates the result buffers and the data
 * store provider that the cursor fills. execute and executeUdp run synchronously, while
 * executeSubmit runs a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe147 : GXProcedure
	{
		public pcfe147( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pcfe147( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ParFormatov19 )
		{
			this.AV8ParFormatov19 = "" ;
			initialize();
			executePrivate();
			aP0_ParFormatov19=this.AV8ParFormatov19;
		}

		public string executeUdp( )
		{
			this.AV8ParFormatov19 = "" ;
			initialize();
			executePrivate();
			aP0_ParFormatov19=this.AV8ParFormatov19;
			return AV8ParFormatov19 ;
		}

		public void executeSubmit( out string aP0_ParFormatov19 )
		{
			pcfe147 objpcfe147;
			objpcfe147 = new pcfe147();
			objpcfe147.AV8ParFormatov19 = "" ;
			objpcfe147.context.SetSubmitInitialConfig(context);
			objpcfe147.initialize();
			// The queued work runs on the new instance, so the out value is copied from this
			// instance's field and not from the queued one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe147);
			aP0_ParFormatov19=this.AV8ParFormatov19;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe147)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate()
		{
			/* Using cursor P00VQ2 */
			pr_default.execute(0);
			// The loop runs until the cursor status reaches 101, which ends it when no rows
			// remain.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1649ParFormatoV19 = P00VQ2_A1649ParFormatoV19[0] ;
				n1649ParFormatoV19 = P00VQ2_n1649ParFormatoV19[0] ;
				A224ParCodigo = P00VQ2_A224ParCodigo[0] ;
				OV8ParFormatov19 = AV8ParFormatov19 ;
				AV8ParFormatov19 = A1649ParFormatoV19 ;
				// Only the first fetched row is used, which matches the TOP 1 in the cursor's
				// query.
				break;
			}
			pr_default.close(0);
			// Trailing blanks are trimmed first, so a value of only spaces gives "N". When no row
			// was found, AV8 is still "" from execute and also gives "N".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8ParFormatov19), "") == 0 )
			{
				AV8ParFormatov19 = "N" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			 CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only when this procedure created its own context.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P00VQ2_A1649ParFormatoV19 = new string[] {""} ;
			P00VQ2_n1649ParFormatoV19 = new bool[] {false} ;
			P00VQ2_A224ParCodigo = new long[1] ;
			A1649ParFormatoV19 = "" ;
			OV8ParFormatov19 = "" ;
			// The arrays are listed in the order getResults writes buf[0], buf[1] and buf[2], so
			// each fetch fills them in place for executePrivate to read.
			pr_default = new DataStoreProvider(context, new pcfe147__default(),
				new Object[][] {
					new Object[] {
					P00VQ2_A1649ParFormatoV19, P00VQ2_n1649ParFormatoV19, P00VQ2_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1649ParFormatoV19 ;
		private string AV8ParFormatov19 ;
		private string A1649ParFormatoV19 ;
		private string OV8ParFormatov19 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00VQ2_A1649ParFormatoV19 ;
		private bool[] P00VQ2_n1649ParFormatoV19 ;
		private long[] P00VQ2_A224ParCodigo ;
		private string aP0_ParFormatov19 ;
	}

	public class pcfe147__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and then shared by every
			// instance of the helper.
			if ( def == null )
			{
				Object[] prmP00VQ2 ;
				prmP00VQ2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00VQ2", "SELECT TOP 1 [ParFormatoV19], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VQ2,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is copied as a varchar along with its null flag, and column 2 is
					// copied as the long ParCodigo.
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
