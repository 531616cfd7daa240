/*
 * Copies the expiry date of a company's active certificate into the EmpCerFchVencimiento column of
 * TNUC007. executePrivate first reads one active certificate for the given RUC. With no date, it
 * writes a fixed constant date to every TNUC007 row with that RUC. Otherwise it writes the found
 * date either to all rows with that RUC, when the company code is 0, or to the one row with the
 * given code. Each write marks the TNUC007 smart cache as updated, and cleanup commits before
 * releasing anything. The nested __default helper binds parameters and results by cursor index,
 * and that index must line up with the buffer order set in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc342 : GXProcedure
	{
		public pnuc342( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc342( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP0_EmpRuc selects certificates and TNUC007 rows by RUC; a non-zero aP1_EmpCodigo
		/// narrows the final update to one company row.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                             long aP1_EmpCodigo )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV10EmpCodigo = aP1_EmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies both arguments into a new instance and queues it on the thread pool with the
		/// current culture; nothing is returned to the caller.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                   long aP1_EmpCodigo )
		{
			pnuc342 objpnuc342;
			objpnuc342 = new pnuc342();
			objpnuc342.AV9EmpRuc = aP0_EmpRuc;
			objpnuc342.AV10EmpCodigo = aP1_EmpCodigo;
			objpnuc342.context.SetSubmitInitialConfig(context);
			objpnuc342.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc342);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc342)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// MinValue is the sentinel for "no expiry date found" that is tested after the read
			// loop.
			AV8CerFchVencimiento = DateTime.MinValue;
			/* Using cursor P00VV2 */
			pr_default.execute(0, new Object[] {AV9EmpRuc});
			// The loop breaks after the first row, so it runs at most once; with no active
			// certificate for the RUC the sentinel stays in place.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A180CerAtivoInativo = P00VV2_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P00VV2_n180CerAtivoInativo[0];
				A156EmpRuc = P00VV2_A156EmpRuc[0];
				A984CerFchVencimiento = P00VV2_A984CerFchVencimiento[0];
				n984CerFchVencimiento = P00VV2_n984CerFchVencimiento[0];
				A173CerSequencial = P00VV2_A173CerSequencial[0];
				AV8CerFchVencimiento = A984CerFchVencimiento;
				break;
			}
			pr_default.close(0);
			// Taken when no active certificate exists or when the date read equals
			// DateTime.MinValue; for example, an unknown RUC takes this branch.
			if ( DateTime.MinValue == AV8CerFchVencimiento )
			{
				/* Using cursor P00VV3 */
				pr_default.execute(1, new Object[] {AV9EmpRuc});
				pr_default.close(1);
				// Marks TNUC007 as changed in the smart cache so that cached reads of that table
				// are not served stale.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			}
			else
			{
				// A company code of 0 means updating by RUC, which can touch several rows; any
				// other code updates only that company's row.
				if ( 0 == AV10EmpCodigo )
				{
					/* Using cursor P00VV4 */
					pr_default.execute(2, new Object[] {n1652EmpCerFchVencimiento, AV8CerFchVencimiento, AV9EmpRuc});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
				}
				else
				{
					/* Using cursor P00VV5 */
					pr_default.execute(3, new Object[] {AV10EmpCodigo});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1EmpCodigo = P00VV5_A1EmpCodigo[0];
						A1652EmpCerFchVencimiento = P00VV5_A1652EmpCerFchVencimiento[0];
						n1652EmpCerFchVencimiento = P00VV5_n1652EmpCerFchVencimiento[0];
						// The stored date is replaced by the certificate date, and clearing the
						// null flag makes setParameters bind a value.
						A1652EmpCerFchVencimiento = AV8CerFchVencimiento;
						n1652EmpCerFchVencimiento = false;
						/* Using cursor P00VV6 */
						pr_default.execute(4, new Object[] {n1652EmpCerFchVencimiento, A1652EmpCerFchVencimiento, A1EmpCodigo});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
						// TOP 1 plus this break means at most one row is updated; a code with no
						// TNUC007 row changes nothing.
						break;
					}
					pr_default.close(3);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits, under the name pnuc342, the update made by whichever branch ran, before the
			// connections are closed.
			context.CommitDataStores("pnuc342",pr_default);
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
			AV8CerFchVencimiento = DateTime.MinValue;
			scmdbuf = "";
			P00VV2_A180CerAtivoInativo = new string[] {""} ;
			P00VV2_n180CerAtivoInativo = new bool[] {false} ;
			P00VV2_A156EmpRuc = new string[] {""} ;
			P00VV2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00VV2_n984CerFchVencimiento = new bool[] {false} ;
			P00VV2_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			A984CerFchVencimiento = DateTime.MinValue;
			A1652EmpCerFchVencimiento = DateTime.MinValue;
			P00VV5_A1EmpCodigo = new long[1] ;
			P00VV5_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00VV5_n1652EmpCerFchVencimiento = new bool[] {false} ;
			// The six buffer groups follow the cursor index order. Groups 0 and 3 receive the two
			// SELECTs' columns in the order getResults writes them, and the empty groups belong to
			// UPDATE cursors.
			pr_default = new DataStoreProvider(context, new pnuc342__default(),
				new Object[][] {
					new Object[] {
					P00VV2_A180CerAtivoInativo, P00VV2_n180CerAtivoInativo, P00VV2_A156EmpRuc, P00VV2_A984CerFchVencimiento, P00VV2_n984CerFchVencimiento, P00VV2_A173CerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VV5_A1EmpCodigo, P00VV5_A1652EmpCerFchVencimiento, P00VV5_n1652EmpCerFchVencimiento
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV10EmpCodigo ;
		private long A173CerSequencial ;
		private long A1EmpCodigo ;
		private string AV9EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private DateTime AV8CerFchVencimiento ;
		private DateTime A984CerFchVencimiento ;
		private DateTime A1652EmpCerFchVencimiento ;
		private bool n180CerAtivoInativo ;
		private bool n984CerFchVencimiento ;
		private bool n1652EmpCerFchVencimiento ;
		private string A180CerAtivoInativo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00VV2_A180CerAtivoInativo ;
		private bool[] P00VV2_n180CerAtivoInativo ;
		private string[] P00VV2_A156EmpRuc ;
		private DateTime[] P00VV2_A984CerFchVencimiento ;
		private bool[] P00VV2_n984CerFchVencimiento ;
		private long[] P00VV2_A173CerSequencial ;
		private long[] P00VV5_A1EmpCodigo ;
		private DateTime[] P00VV5_A1652EmpCerFchVencimiento ;
		private bool[] P00VV5_n1652EmpCerFchVencimiento ;
	}

	public class pnuc342__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			 cursorDefinitions();
			// The array index is the cursor number used by execute, getResults and setParameters;
			// SELECTs use ForEachCursor and UPDATEs use UpdateCursor.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The RUC is bound as fixed-width Char of length 12, the same width that
				 // getResults reads back.
				 Object[] prmP00VV2;
				 prmP00VV2 = new Object[] {
				new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0}
				};
				 Object[] prmP00VV3;
				 prmP00VV3 = new Object[] {
				new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0}
				};
				 Object[] prmP00VV4;
				 prmP00VV4 = new Object[] {
				new Object[] {"@EmpCerFchVencimiento",SqlDbType.DateTime,8,5} ,
				new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0}
				};
				 Object[] prmP00VV5;
				 prmP00VV5 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00VV6;
				 prmP00VV6 = new Object[] {
				new Object[] {"@EmpCerFchVencimiento",SqlDbType.DateTime,8,5} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00VV7;
				 prmP00VV7 = new Object[] {
				new Object[] {"@EmpCerFchVencimiento",SqlDbType.DateTime,8,5} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				};
				 // P00VV2 considers only certificates whose CerAtivoInativo is 'A' and reads
				 // without shared locks, whereas P00VV5 takes UPDLOCK because its row is rewritten
				 // right after.
				 def = new CursorDef[] {
					 new CursorDef("P00VV2", "SELECT TOP 1 [CerAtivoInativo], [EmpRuc], [CerFchVencimiento], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VV2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00VV3", "UPDATE [TNUC007] SET [EmpCerFchVencimiento]=convert( DATETIME, '17530101', 112 )  WHERE [EmpRuc] = @AV9EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VV3)
					,new CursorDef("P00VV4", "UPDATE [TNUC007] SET [EmpCerFchVencimiento]=@EmpCerFchVencimiento  WHERE [EmpRuc] = @AV9EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VV4)
					,new CursorDef("P00VV5", "SELECT TOP 1 [EmpCodigo], [EmpCerFchVencimiento] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VV5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00VV6", "UPDATE [TNUC007] SET [EmpCerFchVencimiento]=@EmpCerFchVencimiento  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VV6)
					,new CursorDef("P00VV7", "UPDATE [TNUC007] SET [EmpCerFchVencimiento]=@EmpCerFchVencimiento  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VV7)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// The wasNull flags record whether CerAtivoInativo and CerFchVencimiento were
					// NULL; the procedure copies them but does not test them.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 12);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((long[]) buf[5])[0] = rslt.getLong(4);
						break;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 2 :
						// A true flag in parms[0] binds SQL NULL for the date; otherwise parms[1]
						// is bound, and the key in parms[2] follows in either case.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (string)parms[2]);
						break;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
					case 4 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						break;
					// Case 5 serves def[5], which has the same statement and parameter layout as
					// P00VV6.
					case 5 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						break;
			}
		}

	}

}
