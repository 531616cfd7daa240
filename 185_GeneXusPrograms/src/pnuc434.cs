/*
 * Records one inactivation in the per-period count table TNUC035QtdLic, for the key formed by
 * SocSequencial, SocLicTipoDorraVia, SocLicAno and SolLicMes. executePrivate reads the matching
 * row with an update lock. When the row exists, its inactivation count rises by one and its total
 * is recomputed as activations minus inactivations. Otherwise pnuc019 supplies a SocLicSequencial
 * and a new row is inserted with counts 0, 1 and -1. pnuc434__default holds the four SQL
 * statements, binds their parameters and copies the select's columns into the buffers that
 * initialize allocates, and cleanup commits the work.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class pnuc434 : GXProcedure
	{
		public pnuc434( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
		}

		public pnuc434( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The four inputs identify the period row. The outputs are that row's SocLicSequencial, an
		/// error code that is 0 or 101, and an error description that is empty on success.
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
			this.AV15ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_SocLicSequencial=this.AV13SocLicSequencial;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV14ErrorDsc;
		}

		public string executeUdp( long aP0_SocSequencial ,
								  short aP1_SocLicTipoDorraVia ,
								  short aP2_SocLicAno ,
								  short aP3_SolLicMes ,
								  out long aP4_SocLicSequencial ,
								  out short aP5_ErrorCode )
		{
			// The description travels through the aP6_ErrorDsc field and is returned as the
			// result.
			execute(aP0_SocSequencial, aP1_SocLicTipoDorraVia, aP2_SocLicAno, aP3_SolLicMes, out aP4_SocLicSequencial, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV14ErrorDsc ;
		}

		public void executeSubmit( long aP0_SocSequencial ,
								   short aP1_SocLicTipoDorraVia ,
								   short aP2_SocLicAno ,
								   short aP3_SolLicMes ,
								   out long aP4_SocLicSequencial ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			pnuc434 objpnuc434;
			objpnuc434 = new pnuc434();
			objpnuc434.AV9SocSequencial = aP0_SocSequencial;
			objpnuc434.AV10SocLicTipoDorraVia = aP1_SocLicTipoDorraVia;
			objpnuc434.AV11SocLicAno = aP2_SocLicAno;
			objpnuc434.AV12SolLicMes = aP3_SolLicMes;
			objpnuc434.AV13SocLicSequencial = 0 ;
			objpnuc434.AV15ErrorCode = 0 ;
			objpnuc434.AV14ErrorDsc = "" ;
			objpnuc434.context.SetSubmitInitialConfig(context);
			objpnuc434.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc434);
			aP4_SocLicSequencial=this.AV13SocLicSequencial;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV14ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc434)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				// The outcome is reset so that a run raising no exception reports code 0 and an
				// empty description.
				AV8EncontrouRegistro = false;
				AV15ErrorCode = 0;
				AV14ErrorDsc = "";
				/* Using cursor P010U2 */
				pr_default.execute(0, new Object[] {AV9SocSequencial, AV10SocLicTipoDorraVia, AV11SocLicAno, AV12SolLicMes});
				// The body runs at most once because of the break. When no row matched, status 101
				// ends the loop at once and AV8EncontrouRegistro stays false.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1810SolLicMes = P010U2_A1810SolLicMes[0];
					A1809SocLicAno = P010U2_A1809SocLicAno[0];
					A1807SocLicTipoDorraVia = P010U2_A1807SocLicTipoDorraVia[0];
					A1574SocSequencial = P010U2_A1574SocSequencial[0];
					A1829SocLicSequencial = P010U2_A1829SocLicSequencial[0];
					A1812SocLicCantInactivacion = P010U2_A1812SocLicCantInactivacion[0];
					n1812SocLicCantInactivacion = P010U2_n1812SocLicCantInactivacion[0];
					A1811SocLicCantActivacion = P010U2_A1811SocLicCantActivacion[0];
					n1811SocLicCantActivacion = P010U2_n1811SocLicCantActivacion[0];
					A1813SocLicCantTotal = P010U2_A1813SocLicCantTotal[0];
					n1813SocLicCantTotal = P010U2_n1813SocLicCantTotal[0];
					AV13SocLicSequencial = A1829SocLicSequencial;
					// Example: a row with 5 activations and 2 inactivations becomes 3
					// inactivations and a total of 5 - 3 = 2. Only the inactivation and total null
					// flags are cleared, so both columns are written as values.
					A1812SocLicCantInactivacion = (long)(A1812SocLicCantInactivacion+1);
					n1812SocLicCantInactivacion = false;
					A1813SocLicCantTotal = (long)(A1811SocLicCantActivacion-A1812SocLicCantInactivacion);
					n1813SocLicCantTotal = false;
					AV8EncontrouRegistro = true;
					/* Using cursor P010U3 */
					pr_default.execute(1, new Object[] {n1812SocLicCantInactivacion, A1812SocLicCantInactivacion, n1813SocLicCantTotal, A1813SocLicCantTotal, A1829SocLicSequencial});
					pr_default.close(1);
					// Tells the data store's smart cache that TNUC035QtdLic changed after this
					// write.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC035QtdLic");
					break;
				}
				pr_default.close(0);
				if ( ! ( AV8EncontrouRegistro ) )
				{
					GXt_int1 = AV13SocLicSequencial;
					// pnuc019 receives the table name, and its out value becomes the
					// SocLicSequencial of both the new row and the caller's output.
					new pnuc019(context ).execute("TNUC035QtdLic", out  GXt_int1) ;
					AV13SocLicSequencial = GXt_int1;
					A1829SocLicSequencial = AV13SocLicSequencial;
					A1574SocSequencial = AV9SocSequencial;
					A1807SocLicTipoDorraVia = AV10SocLicTipoDorraVia;
					A1809SocLicAno = AV11SocLicAno;
					A1810SolLicMes = AV12SolLicMes;
					// The new row starts with 0 activations and 1 inactivation. Its total is 0 - 1
					// = -1, the same formula the update branch applies.
					A1811SocLicCantActivacion = 0;
					n1811SocLicCantActivacion = false;
					A1812SocLicCantInactivacion = 1;
					n1812SocLicCantInactivacion = false;
					A1813SocLicCantTotal = -1;
					n1813SocLicCantTotal = false;
					/* Using cursor P010U5 */
					pr_default.execute(3, new Object[] {A1829SocLicSequencial, A1574SocSequencial, A1807SocLicTipoDorraVia, A1809SocLicAno, A1810SolLicMes, n1811SocLicCantActivacion, A1811SocLicCantActivacion, n1812SocLicCantInactivacion, A1812SocLicCantInactivacion, n1813SocLicCantTotal, A1813SocLicCantTotal});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC035QtdLic");
					// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and
					// any other status clears both. Neither path touches AV15ErrorCode or
					// AV14ErrorDsc.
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
				/* End Insert */
			}
			catch ( Exception e )
			{
				// Any exception from the database or from the called procedures gives code 101.
				// The description is pcfe025's text for that code followed by the exception's
				// ToString in square brackets.
				AV15ErrorCode = 101;
				GXt_char2 = AV14ErrorDsc;
				new pcfe025(context ).execute( AV15ErrorCode, 0, out  GXt_char2) ;
				AV14ErrorDsc = GXt_char2;
				AV16AuxErrorDsc = e.ToString();
				AV14ErrorDsc = AV14ErrorDsc + " [" + AV16AuxErrorDsc + "]";
			}
			// cleanup runs on both the success path and the exception path.
			cleanup();
		}

		public override void cleanup( )
		{
			// Committing ends the transaction, which also releases the update lock taken by cursor
			// 0.
			context.CommitDataStores( "pnuc434",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each result buffer is a one-element array because cursor 0 fetches one row at a
			// time. getResults writes element 0, and executePrivate copies it into the A fields.
			P010U2_A1810SolLicMes = new short[1] ;
			P010U2_A1809SocLicAno = new short[1] ;
			P010U2_A1807SocLicTipoDorraVia = new short[1] ;
			P010U2_A1574SocSequencial = new long[1] ;
			P010U2_A1829SocLicSequencial = new long[1] ;
			P010U2_A1812SocLicCantInactivacion = new long[1] ;
			P010U2_n1812SocLicCantInactivacion = new bool[] {false} ;
			P010U2_A1811SocLicCantActivacion = new long[1] ;
			P010U2_n1811SocLicCantActivacion = new bool[] {false} ;
			P010U2_A1813SocLicCantTotal = new long[1] ;
			P010U2_n1813SocLicCantTotal = new bool[] {false} ;
			Gx_emsg = "";
			GXt_char2 = "";
			AV16AuxErrorDsc = "";
			// The Object[][] is indexed by cursor number. Entry 0 lists cursor 0's result buffers
			// in the same order in which getResults fills buf[0] to buf[10]. The update and insert
			// cursors return no columns, so their entries are empty.
			pr_default = new DataStoreProvider(context, new pnuc434__default(),
				new Object[][] {
					new Object[] {
					P010U2_A1810SolLicMes, P010U2_A1809SocLicAno, P010U2_A1807SocLicTipoDorraVia, P010U2_A1574SocSequencial, P010U2_A1829SocLicSequencial, P010U2_A1812SocLicCantInactivacion, P010U2_n1812SocLicCantInactivacion, P010U2_A1811SocLicCantActivacion, P010U2_n1811SocLicCantActivacion, P010U2_A1813SocLicCantTotal,
					P010U2_n1813SocLicCantTotal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		private short AV10SocLicTipoDorraVia ;
		private short AV11SocLicAno ;
		private short AV12SolLicMes ;
		private short AV15ErrorCode ;
		private short A1810SolLicMes ;
		private short A1809SocLicAno ;
		private short A1807SocLicTipoDorraVia ;
		private int GX_INS229 ;
		private long AV9SocSequencial ;
		private long A1574SocSequencial ;
		private long A1829SocLicSequencial ;
		private long A1812SocLicCantInactivacion ;
		private long A1811SocLicCantActivacion ;
		private long A1813SocLicCantTotal ;
		private long AV13SocLicSequencial ;
		private long GXt_int1 ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private bool AV8EncontrouRegistro ;
		private bool n1812SocLicCantInactivacion ;
		private bool n1811SocLicCantActivacion ;
		private bool n1813SocLicCantTotal ;
		private string AV14ErrorDsc ;
		private string AV16AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P010U2_A1810SolLicMes ;
		private short[] P010U2_A1809SocLicAno ;
		private short[] P010U2_A1807SocLicTipoDorraVia ;
		private long[] P010U2_A1574SocSequencial ;
		private long[] P010U2_A1829SocLicSequencial ;
		private long[] P010U2_A1812SocLicCantInactivacion ;
		private bool[] P010U2_n1812SocLicCantInactivacion ;
		private long[] P010U2_A1811SocLicCantActivacion ;
		private bool[] P010U2_n1811SocLicCantActivacion ;
		private long[] P010U2_A1813SocLicCantTotal ;
		private bool[] P010U2_n1813SocLicCantTotal ;
		private long aP4_SocLicSequencial ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

   /// <summary>
   /// Supplies the SQL text, parameter types, result reading and parameter binding for the four
   /// cursors that pnuc434 runs through pr_default.
   /// </summary>
   public class pnuc434__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built once, on the first call to getCursors.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors()
      {
         cursorDefinitions();
         // Array position is the cursor number passed to pr_default.execute: 0 is the locking
         // select, 1 and 2 are updates, and 3 is the insert.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP010U2;
            // Each parameter entry gives name, SQL type, precision and scale. SocSequencial is
            // DECIMAL(10,0), while the sequential and count columns are DECIMAL(18,0).
            prmP010U2 = new Object[] {
            new Object[] {"@AV9SocSequencial",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV10SocLicTipoDorraVia",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV11SocLicAno",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV12SolLicMes",SqlDbType.SmallInt,2,0}
            };
            Object[] prmP010U3;
            prmP010U3 = new Object[] {
            new Object[] {"@SocLicCantInactivacion",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocLicCantTotal",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0}
            };
            Object[] prmP010U4;
            prmP010U4 = new Object[] {
            new Object[] {"@SocLicCantInactivacion",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocLicCantTotal",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0}
            };
            Object[] prmP010U5;
            prmP010U5 = new Object[] {
            new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocSequencial",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SocLicTipoDorraVia",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@SocLicAno",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@SolLicMes",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@SocLicCantActivacion",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocLicCantInactivacion",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SocLicCantTotal",SqlDbType.Decimal,18,0}
            };
            String cmdBufferP010U2;
            // The select filters on all four period key columns and takes an update lock on the
            // row it returns.
            cmdBufferP010U2="SELECT TOP 1 [SolLicMes], [SocLicAno], [SocLicTipoDorraVia], [SocSequencial], [SocLicSequencial]"+
            ", [SocLicCantInactivacion], [SocLicCantActivacion], [SocLicCantTotal] FROM [TNUC035QtdLic] WITH (UPDLOCK) WHERE [SocS"+
            "equencial] = @AV9SocSequencial and [SocLicTipoDorraVia] = @AV10SocLicTipoDorraVia and [SocLicAno] = @AV11SocLicAno and"+
            " [SolLicMes] = @AV12SolLicMes ORDER BY [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes] ";
            def= new CursorDef[] {
                new CursorDef("P010U2", cmdBufferP010U2,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP010U2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P010U3", "UPDATE [TNUC035QtdLic] SET [SocLicCantInactivacion]=@SocLicCantInactivacion, [SocLicCantTo"+
                "tal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010U3)
               ,new CursorDef("P010U4", "UPDATE [TNUC035QtdLic] SET [SocLicCantInactivacion]=@SocLicCantInactivacion, [SocLicCantTo"+
                "tal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010U4)
               ,new CursorDef("P010U5", "INSERT INTO [TNUC035QtdLic]([SocLicSequencial], [SocSequencial], [SocLicTipoDorraVia], [SocLicA"+
                "no], [SolLicMes], [SocLicCantActivacion], [SocLicCantInactivacion], [SocLicCantTotal]) VALUES(@SocLicSequencial, @S"+
                "ocSequencial, @SocLicTipoDorraVia, @SocLicAno, @SolLicMes, @SocLicCantActivacion, @SocLicCantInactivacion, @SocLicCa"+
                "ntTotal)", GxErrorMask.GX_NOMASK,prmP010U5)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in the select list. After each nullable
               // count (columns 6, 7 and 8), wasNull fills the flag slot that follows it in buf.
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
                  // Each cast must match the boxed type that pnuc434 passes: long for
                  // SocSequencial and short for the three period fields.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  break;
               case 1 :
                  // For the updates, parms holds flag/value pairs: parms[0]/parms[1] for
                  // inactivation and parms[2]/parms[3] for the total, then the key in parms[4]. A
                  // true flag binds NULL in place of the value.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  break;
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  break;
               case 3 :
                  // The first five insert parameters are key columns and are always bound. The
                  // three counts follow the flag/value pattern in parms[5] to parms[10].
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(7, (long)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(8, (long)parms[10]);
                  }
                  break;
         }
      }

   }
}
