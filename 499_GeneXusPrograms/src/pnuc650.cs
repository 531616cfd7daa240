/*
 * Stamps one Declaracion row, found by RUC, year, month and sequence, with a date-time obtained
 * from pnuc140. Failures from validation and the update come back as a text message in the out
 * parameter. execute copies the four keys into fields and builds the cursor buffers in initialize.
 * ExecutePrivate then validates the keys and runs S111, which reads the row under an update lock,
 * writes the new value through a second cursor and marks Declaracion as updated in the smart
 * cache. cleanup commits before closing cursors, and pnuc650__default supplies the SQL and copies
 * query columns into the buffers.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc650 : GXProcedure
	{
		public pnuc650( )
		{
			// Standalone use: builds its own context, so IsMain is true and cleanup will also
			// close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc650( IGxContext context )
		{
			// Nested use: shares the caller's context, and IsMain false leaves the connections
			// open for the caller.
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_DecRuc ,
		                     short aP1_DecAno ,
		                     short aP2_DecMes ,
		                     short aP3_DecSec ,
		                     out string aP4_Exception )
		{
			this.AV20DecRuc = aP0_DecRuc;
			this.AV18DecAno = aP1_DecAno;
			this.AV21DecMes = aP2_DecMes;
			this.AV19DecSec = aP3_DecSec;
			this.AV17Exception = "" ;
			// initialize must run before ExecutePrivate, since it creates pr_default and the
			// result buffers that S111 reads.
			initialize();
			ExecutePrivate();
			aP4_Exception=this.AV17Exception;
		}

		public String executeUdp( string aP0_DecRuc ,
		                          short aP1_DecAno ,
		                          short aP2_DecMes ,
		                          short aP3_DecSec )
		{
			execute(aP0_DecRuc, aP1_DecAno, aP2_DecMes, aP3_DecSec, out aP4_Exception);
			return AV17Exception ;
		}

		public void executeSubmit( string aP0_DecRuc ,
		                           short aP1_DecAno ,
		                           short aP2_DecMes ,
		                           short aP3_DecSec ,
		                           out string aP4_Exception )
		{
			this.AV20DecRuc = aP0_DecRuc;
			this.AV18DecAno = aP1_DecAno;
			this.AV21DecMes = aP2_DecMes;
			this.AV19DecSec = aP3_DecSec;
			this.AV17Exception = "" ;
			// Unlike execute, this path does not call initialize here; aP4_Exception receives
			// whatever AV17Exception holds when SubmitImpl returns.
			SubmitImpl();
			aP4_Exception=this.AV17Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV17Exception = "" ;
			try
			{
				// A blank or whitespace-only RUC, or a zero year, month or sequence, stops the run
				// before any database access; for example ("X", 1, 0, 1) yields the missing-data
				// message.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV20DecRuc), "") == 0 ) || ( AV18DecAno == 0 ) || ( AV21DecMes == 0 ) || ( AV19DecSec == 0 ) )
				{
					AV17Exception = "Error: Faltan datos obligatorios." ;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV17Exception), "") == 0 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			catch ( Exception e )
			{
				AV17Exception = e.Message;
			}
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P01DZ2 */
			pr_default.execute(0, new Object[] {AV20DecRuc, AV18DecAno, AV21DecMes, AV19DecSec});
			// The body runs only while cursor 0's status is not 101, and the break below ends it
			// after one pass, so at most one row is updated; if no row matches, nothing changes
			// and no message is set.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2116DecSec = P01DZ2_A2116DecSec[0];
				A2115DecMes = P01DZ2_A2115DecMes[0];
				A2114DecAno = P01DZ2_A2114DecAno[0];
				A2113DecRuc = P01DZ2_A2113DecRuc[0];
				A2118DecFechaHoraXML = P01DZ2_A2118DecFechaHoraXML[0];
				n2118DecFechaHoraXML = P01DZ2_n2118DecFechaHoraXML[0];
				// pnuc140 takes an out argument, so the value it returns replaces the stored
				// date-time whatever was read.
				GXt_dtime1 = A2118DecFechaHoraXML;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				A2118DecFechaHoraXML = GXt_dtime1;
				// Clearing the null flag makes the update write the new date-time instead of NULL.
				n2118DecFechaHoraXML = false ;
				/* Using cursor P01DZ3 */
				pr_default.execute(1, new Object[] {n2118DecFechaHoraXML, A2118DecFechaHoraXML, A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("Declaracion") ;
				if (true) break;
			}
			pr_default.close(0);
		}

		public override void cleanup( )
		{
			// The commit happens before the cursors close; connections are closed only when this
			// instance created its own context.
			context.CommitDataStores("pnuc650",pr_default);
			CloseCursors();
			if (IsMain){  context.CloseConnections(); }
			ExitApp();
		}

		public override void initialize( )
		{
			AV17Exception = "" ;
			// These one-element arrays act as the row buffer for cursor 0, and getResults writes
			// each fetched column into index 0.
			P01DZ2_A2116DecSec = new short[1] ;
			P01DZ2_A2115DecMes = new short[1] ;
			P01DZ2_A2114DecAno = new short[1] ;
			P01DZ2_A2113DecRuc = new string[] {""} ;
			P01DZ2_A2118DecFechaHoraXML = new DateTime[] {DateTime.MinValue} ;
			P01DZ2_n2118DecFechaHoraXML = new bool[] {false} ;
			A2113DecRuc = "" ;
			A2118DecFechaHoraXML = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// Buffer groups are matched to cursors by position: the first goes to the query, and
			// the two empty ones go to the update cursors, which return no rows.
			pr_default = new DataStoreProvider(context, new pnuc650__default(),
				new Object[][] {
					new Object[] {
					P01DZ2_A2116DecSec, P01DZ2_A2115DecMes, P01DZ2_A2114DecAno, P01DZ2_A2113DecRuc, P01DZ2_A2118DecFechaHoraXML, P01DZ2_n2118DecFechaHoraXML
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV18DecAno ;
		private short AV21DecMes ;
		private short AV19DecSec ;
		private short A2116DecSec ;
		private short A2115DecMes ;
		private short A2114DecAno ;
		private string AV20DecRuc ;
		private string AV17Exception ;
		private string A2113DecRuc ;
		private DateTime A2118DecFechaHoraXML ;
		private DateTime GXt_dtime1 ;
		private bool returnInSub ;
		private bool n2118DecFechaHoraXML ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01DZ2_A2116DecSec ;
		private short[] P01DZ2_A2115DecMes ;
		private short[] P01DZ2_A2114DecAno ;
		private string[] P01DZ2_A2113DecRuc ;
		private DateTime[] P01DZ2_A2118DecFechaHoraXML ;
		private bool[] P01DZ2_n2118DecFechaHoraXML ;
		private string aP4_Exception ;
	}

	public class pnuc650__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01DZ2;
				 prmP01DZ2 = new Object[] {
				new ParDef("@AV20DecRuc",GXType.Char,12,0) ,
				new ParDef("@AV18DecAno",GXType.Int16,4,0) ,
				new ParDef("@AV21DecMes",GXType.Int16,2,0) ,
				new ParDef("@AV19DecSec",GXType.Int16,2,0)
				};
				Object[] prmP01DZ3;
				 prmP01DZ3 = new Object[] {
				new ParDef("@DecFechaHoraXML",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@DecRuc",GXType.Char,12,0) ,
				new ParDef("@DecAno",GXType.Int16,4,0) ,
				new ParDef("@DecMes",GXType.Int16,2,0) ,
				new ParDef("@DecSec",GXType.Int16,2,0)
				};
				Object[] prmP01DZ4;
				 prmP01DZ4 = new Object[] {
				new ParDef("@DecFechaHoraXML",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@DecRuc",GXType.Char,12,0) ,
				new ParDef("@DecAno",GXType.Int16,4,0) ,
				new ParDef("@DecMes",GXType.Int16,2,0) ,
				new ParDef("@DecSec",GXType.Int16,2,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01DZ2", "SELECT TOP 1 [DecSec], [DecMes], [DecAno], [DecRuc], [DecFechaHoraXML] FROM [Declaracion] WITH (UPDLOCK) WHERE [DecRuc] = @AV20DecRuc and [DecAno] = @AV18DecAno and [DecMes] = @AV21DecMes and [DecSec] = @AV19DecSec ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DZ2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01DZ3", "UPDATE [Declaracion] SET [DecFechaHoraXML]=@DecFechaHoraXML  WHERE [DecRuc] = @DecRuc AND [DecAno] = @DecAno AND [DecMes] = @DecMes AND [DecSec] = @DecSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DZ3)
					,new CursorDef("P01DZ4", "UPDATE [Declaracion] SET [DecFechaHoraXML]=@DecFechaHoraXML  WHERE [DecRuc] = @DecRuc AND [DecAno] = @DecAno AND [DecMes] = @DecMes AND [DecSec] = @DecSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DZ4)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions follow the SELECT list, so buf[0] is DecSec and buf[3] is
				// DecRuc; the date's null flag is read from the same column 5.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                  IFieldSetter stmt ,
		                                   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
