/*
 * Seeds table TNUC043 with seven fixed year/value pairs, one for each year from 2015 to 2021, each
 * written by its own insert cursor. initialize builds the data-store provider over the seven
 * cursors defined in pwiz024__default. executePrivate runs cursors 0 through 6 in order and
 * updates context.Gx_err and Gx_emsg after each one. An exception at any insert skips the
 * remaining inserts and becomes error code 101 with a formatted description for the caller.
 * cleanup then commits the default store and closes connections when the procedure owns its
 * context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pwiz024 : GXProcedure {
		/// <summary>
		/// Owns a new context and loads its data stores, so IsMain is true and cleanup will close
		/// connections.
		/// </summary>
		public pwiz024( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// dsDefault is used only to mark the TNUC043 cache entry as updated after each insert.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup commits but leaves connections
		/// open.
		/// </summary>
		public pwiz024( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs start at 0 and empty and change only if an exception reaches the catch in
		/// executePrivate, so an insert with status 1 still returns code 0.
		/// </summary>
		public void execute( out short aP0_ErrorCode ,
							out string aP1_ErrorDsc )
		{
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV8ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the description is returned and also stored in the aP1_ErrorDsc
		/// field.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			this.AV8ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV8ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Queues executePrivate on a thread-pool worker with a fresh instance whose context copies
		/// this one's submit settings; the out values are read from this instance's fields, not
		/// from the queued one.
		/// </summary>
		public void executeSubmit( out short aP0_ErrorCode ,
								  out string aP1_ErrorDsc )
		{
			pwiz024 objpwiz024;
			objpwiz024 = new pwiz024();
			objpwiz024.AV8ErrorCode = 0 ;
			objpwiz024.AV9ErrorDsc = "" ;
			objpwiz024.context.SetSubmitInitialConfig(context);
			objpwiz024.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwiz024);
			aP0_ErrorCode=this.AV8ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Runs on the worker thread, writes any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwiz024)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// One try covers all seven inserts, so an exception at the 2017 insert leaves 2018 to
			// 2021 unexecuted, while the rows before it still reach the commit in cleanup.
			try
			{
				// Each insert sets the column variables, executes cursor n with them and closes
				// it; the cursor index and parameter order must match pwiz024__default.
				A1868CotUIAno = 2015;
				A1869CotUIValor = 2.9632m;
				/* Using cursor P011W2 */
				pr_default.execute(0, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(0);
				// Marks the TNUC043 cache entry as updated after every insert, whatever its
				// status.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				// Status 1 sets Gx_err to 1 and the GXM_noupdate text but does not stop the
				// sequence; the next insert overwrites both values.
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
				A1868CotUIAno = 2016;
				A1869CotUIValor = 3.2426m;
				/* Using cursor P011W3 */
				pr_default.execute(1, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1868CotUIAno = 2017;
				A1869CotUIValor = 3.5077m;
				/* Using cursor P011W4 */
				pr_default.execute(2, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1868CotUIAno = 2018;
				A1869CotUIValor = 3.7275m;
				/* Using cursor P011W5 */
				pr_default.execute(3, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1868CotUIAno = 2019;
				A1869CotUIValor = 4.0270m;
				/* Using cursor P011W6 */
				pr_default.execute(4, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1868CotUIAno = 2020;
				A1869CotUIValor = 4.3653m;
				/* Using cursor P011W7 */
				pr_default.execute(5, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// This is the last insert, so its status alone decides the final Gx_err and
				// Gx_emsg on the normal path.
				A1868CotUIAno = 2021;
				A1869CotUIValor = 4.7846m;
				/* Using cursor P011W8 */
				pr_default.execute(6, new Object[] {A1868CotUIAno, A1869CotUIValor});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
				if ( (pr_default.getStatus(6) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				// The text for code 101 is looked up through pcfe025 with 0 as the second
				// argument, then wrapped as "[PWIZ024] 101 - text [ exception ]", where Str(101,
				// 3, 0) gives "101".
				AV8ErrorCode = 101;
				GXt_char1 = AV9ErrorDsc;
				new pcfe025(context ).execute( AV8ErrorCode, 0, out  GXt_char1) ;
				AV9ErrorDsc = GXt_char1;
				AV10AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[" + StringUtil.Trim( AV13Pgmname) + "] " + StringUtil.Str( (decimal)(AV8ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV9ErrorDsc) + " [ " + StringUtil.Trim( AV10AuxErrorDsc) + " ]";
			}
			// Reached after both the normal path and the exception path, so the commit in cleanup
			// runs either way.
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before connections are closed; when IsMain is false, only the commit
			// happens and the connections stay with the caller's context.
			context.CommitDataStores("pwiz024",pr_default);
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
		/// Must run before executePrivate, because it creates pr_default, which every execute,
		/// close and getStatus call uses.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "" ;
			GXt_char1 = "" ;
			AV10AuxErrorDsc = "" ;
			AV13Pgmname = "" ;
			// One empty entry per cursor, in the same order as the seven cursors that getCursors
			// returns.
			pr_default = new DataStoreProvider(context, new pwiz024__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV13Pgmname = "PWIZ024" ;
			/* GeneXus formulas */
			AV13Pgmname = "PWIZ024" ;
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Column variables shared by all seven inserts; each insert reads their current values
		/// when it executes.
		/// </summary>
		private short A1868CotUIAno ;
		private short AV8ErrorCode ;
		private int GX_INS234 ;
		/// <summary>
		/// Sent as decimal(8,4), so four decimal places are kept: 4.7846 fits exactly, and the
		/// largest value that fits is 9999.9999.
		/// </summary>
		private decimal A1869CotUIValor ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private string AV13Pgmname ;
		private string AV9ErrorDsc ;
		private string AV10AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
	}

	public class pwiz024__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			   ,new UpdateCursor(def[1])
			   ,new UpdateCursor(def[2])
			   ,new UpdateCursor(def[3])
			   ,new UpdateCursor(def[4])
			   ,new UpdateCursor(def[5])
			   ,new UpdateCursor(def[6])
			 };
		}

		/// <summary>
		/// Static and built lazily, so the seven definitions are created on the first getCursors
		/// call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP011W2 ;
				// All seven parameter sets are identical: a smallint year, then a decimal with
				// precision 8 and scale 4.
				prmP011W2 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				Object[] prmP011W3 ;
				prmP011W3 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				Object[] prmP011W4 ;
				prmP011W4 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				Object[] prmP011W5 ;
				prmP011W5 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				Object[] prmP011W6 ;
				prmP011W6 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				Object[] prmP011W7 ;
				prmP011W7 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				Object[] prmP011W8 ;
				prmP011W8 = new Object[] {
				new Object[] {"@CotUIAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CotUIValor",SqlDbType.Decimal,8,4}
				} ;
				 // The seven statements are the same INSERT; having one per insert gives each its
				 // own cursor index for execute, close and getStatus.
				 def = new CursorDef[] {
					new CursorDef("P011W2", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W2)
					,new CursorDef("P011W3", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W3)
					,new CursorDef("P011W4", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W4)
					,new CursorDef("P011W5", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W5)
					,new CursorDef("P011W6", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W6)
					,new CursorDef("P011W7", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W7)
					,new CursorDef("P011W8", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP011W8)
				};
			}
		}

		/// <summary>
		/// Left empty because insert cursors return no rows.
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
			// Every case binds the same two parameters; parms must hold a short and then a
			// decimal, as executePrivate passes A1868CotUIAno and A1869CotUIValor, or the cast
			// throws InvalidCastException.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
				case 4 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
				case 5 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
				case 6 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (decimal)parms[1]);
					break;
			}
		}

	}

}
