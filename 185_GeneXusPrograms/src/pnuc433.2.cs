/*
 * Adds one activation to the counter row in TNUC035QtdLic for a key of SocSequencial, type, year
 * and month, creating the row if it does not exist, and returns that row's SocLicSequencial.
 * executePrivate reads the row under an update lock through cursor 0. It then either updates the
 * row through cursor 1 or, when no row is found, inserts one through cursor 3 using a sequence
 * number from pnuc019. pnuc433__default holds the SQL and binds parameters and results by
 * position. Any exception becomes error code 101 with the exception text, and cleanup commits the
 * data stores on both paths.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc433 : GXProcedure
	{
		/// <summary>
		/// Owns its context (IsMain true) and keeps the Default data store, whose smart cache is
		/// flagged after each write.
		/// </summary>
		public pnuc433( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context, so cleanup commits on it but does not close its connections.
		/// </summary>
		public pnuc433( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out sequence starts at 0 and keeps that value if a failure happens before a row is
		/// read or a number is drawn.
		/// </summary>
		public void execute( long aP0_SocSequencial ,
							 short aP1_SocLicTipoDorraVia ,
							 short aP2_SocLicAno ,
							 short aP3_SolLicMes ,
							 out long aP4_SocLicSequencial ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV9SocSequencial = aP0_SocSequencial;
			this.AV10SocLicTipoDorraVia = aP1_SocLicTipoDorraVia;
			this.AV11SocLicAno = aP2_SocLicAno;
			this.AV12SolLicMes = aP3_SolLicMes;
			this.AV13SocLicSequencial = 0 ;
			this.AV14ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_SocLicSequencial=this.AV13SocLicSequencial;
			aP5_ErrorCode=this.AV14ErrorCode;
			aP6_ErrorDsc=this.AV15ErrorDsc;
		}

		public String executeUdp( long aP0_SocSequencial ,
								  short aP1_SocLicTipoDorraVia ,
								  short aP2_SocLicAno ,
								  short aP3_SolLicMes ,
								  out long aP4_SocLicSequencial ,
								  out short aP5_ErrorCode )
		{
			execute(aP0_SocSequencial, aP1_SocLicTipoDorraVia, aP2_SocLicAno, aP3_SolLicMes, out aP4_SocLicSequencial, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV15ErrorDsc ;
		}

		public void executeSubmit( long aP0_SocSequencial ,
								   short aP1_SocLicTipoDorraVia ,
								   short aP2_SocLicAno ,
								   short aP3_SolLicMes ,
								   out long aP4_SocLicSequencial ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			pnuc433 objpnuc433;
			objpnuc433 = new pnuc433();
			objpnuc433.AV9SocSequencial = aP0_SocSequencial;
			objpnuc433.AV10SocLicTipoDorraVia = aP1_SocLicTipoDorraVia;
			objpnuc433.AV11SocLicAno = aP2_SocLicAno;
			objpnuc433.AV12SolLicMes = aP3_SolLicMes;
			objpnuc433.AV13SocLicSequencial = 0 ;
			objpnuc433.AV14ErrorCode = 0 ;
			objpnuc433.AV15ErrorDsc = "" ;
			objpnuc433.context.SetSubmitInitialConfig(context);
			objpnuc433.initialize();
			// The queued instance does the database work on a pool thread; the out values below
			// come from this instance's fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc433);
			aP4_SocLicSequencial=this.AV13SocLicSequencial;
			aP5_ErrorCode=this.AV14ErrorCode;
			aP6_ErrorDsc=this.AV15ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc433)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and throws it again on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				AV14ErrorCode = 0;
				AV15ErrorDsc = "";
				// Records whether cursor 0 returned a row; after the loop it chooses between the
				// update path and the insert path.
				AV8EncontrouRegistro = false;
				/* Using cursor P010T2 */
				pr_default.execute(0, new Object[] {AV9SocSequencial, AV10SocLicTipoDorraVia, AV11SocLicAno, AV12SolLicMes});
				// The body runs at most once: either the status is already 101 at the start, or
				// the body ends with break after the update.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// getResults has filled the one-element buffers; slot 0 holds the current row,
					// and the n-flags tell whether each counter column was NULL.
					A1810SolLicMes = P010T2_A1810SolLicMes[0];
					A1809SocLicAno = P010T2_A1809SocLicAno[0];
					A1807SocLicTipoDorraVia = P010T2_A1807SocLicTipoDorraVia[0];
					A1574SocSequencial = P010T2_A1574SocSequencial[0];
					A1829SocLicSequencial = P010T2_A1829SocLicSequencial[0];
					A1811SocLicCantActivacion = P010T2_A1811SocLicCantActivacion[0];
					n1811SocLicCantActivacion = P010T2_n1811SocLicCantActivacion[0];
					A1812SocLicCantInactivacion = P010T2_A1812SocLicCantInactivacion[0];
					n1812SocLicCantInactivacion = P010T2_n1812SocLicCantInactivacion[0];
					A1813SocLicCantTotal = P010T2_A1813SocLicCantTotal[0];
					n1813SocLicCantTotal = P010T2_n1813SocLicCantTotal[0];
					AV13SocLicSequencial = A1829SocLicSequencial;
					// Adds one activation and recomputes the total as activations minus
					// inactivations. For example, a stored 4 and 1 become 5 and a total of 4.
					// Clearing the n-flags makes setParameters write values instead of NULL.
					A1811SocLicCantActivacion = (long)(A1811SocLicCantActivacion+1);
					n1811SocLicCantActivacion = false;
					A1813SocLicCantTotal = (long)(A1811SocLicCantActivacion-A1812SocLicCantInactivacion);
					n1813SocLicCantTotal = false;
					AV8EncontrouRegistro = true;
					/* Using cursor P010T3 */
					pr_default.execute(1, new Object[] {n1811SocLicCantActivacion, A1811SocLicCantActivacion, n1813SocLicCantTotal, A1813SocLicCantTotal, A1829SocLicSequencial});
					pr_default.close(1);
					// Flags TNUC035QtdLic as updated in the Default data store's smart cache
					// provider after the write.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC035QtdLic");
					break;
				}
				// Closes cursor 0 on both the found and the not-found path; the update lock itself
				// lasts until the commit in cleanup.
				pr_default.close(0);
				if ( ! AV8EncontrouRegistro )
				{
					GXt_int1 = AV13SocLicSequencial;
					// pnuc019 supplies the new SocLicSequencial for this table name; the value is
					// both the new row's key and the sequence returned to the caller.
					new pnuc019(context ).execute(  "TNUC035QtdLic", out  GXt_int1) ;
					AV13SocLicSequencial = GXt_int1;
					A1829SocLicSequencial = AV13SocLicSequencial;
					A1574SocSequencial = AV9SocSequencial;
					A1807SocLicTipoDorraVia = AV10SocLicTipoDorraVia;
					A1809SocLicAno = AV11SocLicAno;
					A1810SolLicMes = AV12SolLicMes;
					// A new row starts with one activation, no inactivations and a total of 1,
					// which matches the update rule 1 - 0 = 1.
					A1811SocLicCantActivacion = 1;
					n1811SocLicCantActivacion = false;
					A1812SocLicCantInactivacion = 0;
					n1812SocLicCantInactivacion = false;
					A1813SocLicCantTotal = 1;
					n1813SocLicCantTotal = false;
					/* Using cursor P010T5 */
					pr_default.execute(3, new Object[] {A1829SocLicSequencial, A1574SocSequencial, A1807SocLicTipoDorraVia, A1809SocLicAno, A1810SolLicMes, n1811SocLicCantActivacion, A1811SocLicCantActivacion, n1812SocLicCantInactivacion, A1812SocLicCantInactivacion, n1813SocLicCantTotal, A1813SocLicCantTotal});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC035QtdLic");
					// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
					// these stay in the context and Gx_emsg and do not change the out error code
					// or description.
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
				}
			}
			catch ( Exception ex )
			{
				// Any exception from the read, the update, the insert or pnuc019 ends here with
				// code 101, the pcfe025 text for that code, and the full exception text appended
				// in brackets.
				AV14ErrorCode = 101;
				GXt_char2 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char2) ;
				AV15ErrorDsc = GXt_char2;
				AV16AuxErrorDsc = ex.ToString();
				AV15ErrorDsc = AV15ErrorDsc + " [" + AV16AuxErrorDsc + "]";
			}
			// cleanup also runs after the catch, so CommitDataStores is called whether or not an
			// exception occurred.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing cursors and connections, which ends the transaction that
			// holds the update lock from cursor 0.
			context.CommitDataStores("pnuc433",pr_default);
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
			// One-element arrays serve as fetch buffers; pr_default holds the same array objects,
			// and getResults writes the current row into slot 0.
			P010T2_A1810SolLicMes = new short[1] ;
			P010T2_A1809SocLicAno = new short[1] ;
			P010T2_A1807SocLicTipoDorraVia = new short[1] ;
			P010T2_A1574SocSequencial = new long[1] ;
			P010T2_A1829SocLicSequencial = new long[1] ;
			P010T2_A1811SocLicCantActivacion = new long[1] ;
			P010T2_n1811SocLicCantActivacion = new bool[] {false} ;
			P010T2_A1812SocLicCantInactivacion = new long[1] ;
			P010T2_n1812SocLicCantInactivacion = new bool[] {false} ;
			P010T2_A1813SocLicCantTotal = new long[1] ;
			P010T2_n1813SocLicCantTotal = new bool[] {false} ;
			Gx_emsg = "";
			GXt_char2 = "";
			AV16AuxErrorDsc = "";
			// The outer array has one buffer list per cursor index from 0 to 3; only cursor 0
			// returns data, so the entries for the update and insert cursors are empty.
			pr_default = new DataStoreProvider(context, new pnuc433__default(),
				new Object[][] {
					new Object[] {
					P010T2_A1810SolLicMes, P010T2_A1809SocLicAno, P010T2_A1807SocLicTipoDorraVia, P010T2_A1574SocSequencial, P010T2_A1829SocLicSequencial, P010T2_A1811SocLicCantActivacion, P010T2_n1811SocLicCantActivacion, P010T2_A1812SocLicCantInactivacion, P010T2_n1812SocLicCantInactivacion, P010T2_A1813SocLicCantTotal,
					P010T2_n1813SocLicCantTotal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10SocLicTipoDorraVia ;
		private short AV11SocLicAno ;
		private short AV12SolLicMes ;
		private short AV14ErrorCode ;
		private short A1810SolLicMes ;
		private short A1809SocLicAno ;
		private short A1807SocLicTipoDorraVia ;
		private int GX_INS229 ;
		private long AV9SocSequencial ;
		private long A1574SocSequencial ;
		private long A1829SocLicSequencial ;
		private long A1811SocLicCantActivacion ;
		private long A1812SocLicCantInactivacion ;
		private long A1813SocLicCantTotal ;
		private long AV13SocLicSequencial ;
		private long GXt_int1 ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private bool AV8EncontrouRegistro ;
		private bool n1811SocLicCantActivacion ;
		private bool n1812SocLicCantInactivacion ;
		private bool n1813SocLicCantTotal ;
		private string AV15ErrorDsc ;
		private string AV16AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P010T2_A1810SolLicMes ;
		private short[] P010T2_A1809SocLicAno ;
		private short[] P010T2_A1807SocLicTipoDorraVia ;
		private long[] P010T2_A1574SocSequencial ;
		private long[] P010T2_A1829SocLicSequencial ;
		private long[] P010T2_A1811SocLicCantActivacion ;
		private bool[] P010T2_n1811SocLicCantActivacion ;
		private long[] P010T2_A1812SocLicCantInactivacion ;
		private bool[] P010T2_n1812SocLicCantInactivacion ;
		private long[] P010T2_A1813SocLicCantTotal ;
		private bool[] P010T2_n1813SocLicCantTotal ;
		private long aP4_SocLicSequencial ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

	public class pnuc433__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, and built only on the first getCursors call, so every instance shares the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter entry gives a name, an SQL type and size figures; the order must
				 // match the @ placeholders, because setParameters binds by position.
				 Object[] prmP010T2;
				 prmP010T2 = new Object[] {
				new Object[] {"@AV9SocSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV10SocLicTipoDorraVia",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@AV11SocLicAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV12SolLicMes",SqlDbType.SmallInt,2,0}
				} ;
				 Object[] prmP010T3;
				 prmP010T3 = new Object[] {
				new Object[] {"@SocLicCantActivacion",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocLicCantTotal",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0}
				} ;
				 Object[] prmP010T4;
				 prmP010T4 = new Object[] {
				new Object[] {"@SocLicCantActivacion",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocLicCantTotal",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0}
				} ;
				 Object[] prmP010T5;
				 prmP010T5 = new Object[] {
				new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SocLicTipoDorraVia",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@SocLicAno",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SolLicMes",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@SocLicCantActivacion",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocLicCantInactivacion",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SocLicCantTotal",SqlDbType.Decimal,18,0}
				} ;
				 def= new CursorDef[] {
					new CursorDef("P010T2", "SELECT TOP 1 [SolLicMes], [SocLicAno], [SocLicTipoDorraVia], [SocSequencial], [SocLicSequencial], [SocLicCantActivacion], [SocLicCantInactivacion], [SocLicCantTotal] FROM [TNUC035QtdLic] WITH (UPDLOCK) WHERE [SocSequencial] = @AV9SocSequencial and [SocLicTipoDorraVia] = @AV10SocLicTipoDorraVia and [SocLicAno] = @AV11SocLicAno and [SolLicMes] = @AV12SolLicMes ORDER BY [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010T2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P010T3", "UPDATE [TNUC035QtdLic] SET [SocLicCantActivacion]=@SocLicCantActivacion, [SocLicCantTotal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010T3)
					,new CursorDef("P010T4", "UPDATE [TNUC035QtdLic] SET [SocLicCantActivacion]=@SocLicCantActivacion, [SocLicCantTotal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010T4)
					,new CursorDef("P010T5", "INSERT INTO [TNUC035QtdLic]([SocLicSequencial], [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes], [SocLicCantActivacion], [SocLicCantInactivacion], [SocLicCantTotal]) VALUES(@SocLicSequencial, @SocSequencial, @SocLicTipoDorraVia, @SocLicAno, @SolLicMes, @SocLicCantActivacion, @SocLicCantInactivacion, @SocLicCantTotal)", GxErrorMask.GX_NOMASK,prmP010T5)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies SELECT columns 1 to 8 into buf 0 to 10; each nullable counter is
					// followed by its wasNull flag, which is why buffer and column numbers drift
					// apart.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((long[]) buf[7])[0] = rslt.getLong(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Binds the four key values of the SELECT in placeholder order.
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					return;
					// parms holds a null flag and a value for each of the two counters, then the
					// key; a true flag writes a Decimal NULL instead of the value.
					case 1 :
					if ((bool)parms[0])
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					if ((bool)parms[2])
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[3]);
					}
					stmt.SetParameter(3, (long)parms[4]);
					return;
					// Same layout as case 1, for the second UPDATE definition.
					case 2 :
					if ((bool)parms[0])
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					if ((bool)parms[2])
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[3]);
					}
					stmt.SetParameter(3, (long)parms[4]);
					return;
					// The first five values are bound directly; each counter then has a null flag
					// at parms 5, 7 and 9, with its value in the next slot.
					case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					if ((bool)parms[5])
					{
						stmt.setNull( 6 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (long)parms[6]);
					}
					if ((bool)parms[7])
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[8]);
					}
					if ((bool)parms[9])
					{
						stmt.setNull( 8 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(8, (long)parms[10]);
					}
					return;
			}
		}

	}

}
