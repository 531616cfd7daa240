/*
 * Applies a batch of branch DGI-code edits for one company to the TNUC007CodigosSucursal table and
 * writes a log line for each change. ExecutePrivate walks the collection, and each item's sequence
 * number and Excluir flag pick one of three paths: update an existing row, insert a new row
 * through S111, or delete a row. Each path fills AV12UsrLogDescricao, and a non-blank description
 * is passed to pnuc052. The pnuc385__default helper supplies the cursors, and the positions in its
 * getCursors array are the numbers that pr_default.execute uses. The commit happens once, in
 * cleanup, after every item has been handled.
 */
using System;
using GeneXus.Core;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Diagnostics;
using GeneXus.Management;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc385 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections as well as commit.
		/// </summary>
		public pnuc385( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false means cleanup commits but leaves the
		/// shared connections open for the caller.
		/// </summary>
		public pnuc385( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates pr_default and the
		/// single-element buffers the cursors fill.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP1_SDTTNUC007CodigosSucursal )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV8SDTTNUC007CodigosSucursal = aP1_SDTTNUC007CodigosSucursal;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same inputs but hands the run to the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP1_SDTTNUC007CodigosSucursal )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV8SDTTNUC007CodigosSucursal = aP1_SDTTNUC007CodigosSucursal;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The index is 1-based and goes up to Count inclusive; an empty collection skips the
			// loop but still reaches cleanup and its commit.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV8SDTTNUC007CodigosSucursal.Count )
			{
				AV10SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV8SDTTNUC007CodigosSucursal.Item(AV14GXV1));
				// Cleared for each item so that a description built for one item is never logged
				// again for the next.
				AV12UsrLogDescricao = "";
				// The path is chosen by sequence and flag: sequence 7 with Excluir false updates
				// row 7, sequence 0 with Excluir false inserts a row, and Excluir true deletes
				// whatever the sequence is.
				if ( ! (0==AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial) && ! (AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir) )
				{
					/* Optimized UPDATE. */
					/* Using cursor P00YD2 */
					pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial});
					// Because of the unconditional break, only the first row read is updated; if
					// no row matches the company and sequence, nothing is written and nothing is
					// logged.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1691EmpSucSequencial = P00YD2_A1691EmpSucSequencial[0];
						A1EmpCodigo = P00YD2_A1EmpCodigo[0];
						A1687EmpSucCodDGI = P00YD2_A1687EmpSucCodDGI[0];
						A1688EmpSucFechaVigencia = P00YD2_A1688EmpSucFechaVigencia[0];
						n1688EmpSucFechaVigencia = P00YD2_n1688EmpSucFechaVigencia[0];
						// The stored code is saved before it is overwritten so the log check below
						// can compare the old and new values.
						AV13OldEmpSucCodDGI = A1687EmpSucCodDGI;
						A1687EmpSucCodDGI = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
						A1688EmpSucFechaVigencia = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
						// A false null flag makes the update write the item's date as a value
						// rather than as NULL.
						n1688EmpSucFechaVigencia = false;
						// A change is logged only when a code existed before and differs: old 12
						// to new 34 is logged, old 0 to new 34 is not, and old 34 to new 34 is
						// not.
						if ( ( AV13OldEmpSucCodDGI != 0 ) && ( AV13OldEmpSucCodDGI != AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi ) )
						{
							// Str with width 4 and 0 decimals, then Trim, turns 12 into "12",
							// giving "Fue cambiado el codigo 12 para el código 34 de la DGI en la
							// empresa".
							AV12UsrLogDescricao = "Fue cambiado el codigo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13OldEmpSucCodDGI), 4, 0)) + " para el código " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0)) + " de la DGI en la empresa";
						}
						/* Using cursor P00YD3 */
						pr_default.execute(1, new Object[] {A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia, A1EmpCodigo, A1691EmpSucSequencial});
						pr_default.close(1);
						// Flags the table as changed to the SmartCacheProvider after the write.
						pr_default.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
						if (true) break;
					}
					pr_default.close(0);
				}
				else
				{
					// A sequence of 0 without the exclusion flag means a new row. Any item with
					// Excluir set goes to the delete branch, including one whose sequence is 0.
					if ( (0==AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial) && ! (AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir) )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						if ( AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
						{
							/* Optimized DELETE. */
							/* Using cursor P00YD5 */
							pr_default.execute(3, new Object[] {AV9EmpCodigo, AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A1691EmpSucSequencial = P00YD5_A1691EmpSucSequencial[0];
								A1EmpCodigo = P00YD5_A1EmpCodigo[0];
								A1687EmpSucCodDGI = P00YD5_A1687EmpSucCodDGI[0];
								// The text uses the code read from the row just before the delete,
								// not the code in the item.
								AV12UsrLogDescricao = "Fue eliminado el codigo " + StringUtil.Trim( StringUtil.Str( (decimal)(A1687EmpSucCodDGI), 4, 0)) + " de la DGI en la empresa";
								/* Using cursor P00YD6 */
								pr_default.execute(4, new Object[] {A1EmpCodigo, A1691EmpSucSequencial});
								pr_default.close(4);
								pr_default.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
								if (true) break;
							}
							pr_default.close(3);
						}
					}
				}
				// Trim and RTrim make a whitespace-only description count as empty, so only real
				// changes reach pnuc052. pnuc052 receives 0, the text, the program name and the
				// company.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12UsrLogDescricao)))) )
				{
					new pnuc052(context ).execute( 0, AV12UsrLogDescricao, AV17Pgmname, AV9EmpCodigo) ;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Gets the new sequence number from pnuc019 for this table, fills the row fields from the
		/// current item and inserts the row with cursor 5. The description is set before the
		/// insert, so it is logged even when a retry follows.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			GXt_int1 = AV11UnsCodigo;
			new pnuc019(context ).execute( "TNUC007CodigosSucursal", out  GXt_int1) ;
			AV11UnsCodigo = GXt_int1;
			A1EmpCodigo = AV9EmpCodigo;
			A1691EmpSucSequencial = AV11UnsCodigo;
			A1687EmpSucCodDGI = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
			A1688EmpSucFechaVigencia = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
			n1688EmpSucFechaVigencia = false;
			AV12UsrLogDescricao = "Fue agregado el codigo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0)) + " de la DGI en la empresa";
			/* Using cursor P00YD7 */
			pr_default.execute(5, new Object[] {A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
			// When the insert status is 1, the error code and the GXM_noupdate message are set and
			// S111 runs again, which fetches another sequence number from pnuc019 and repeats the
			// insert.
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S111( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
		}

		/// <summary>
		/// Commits pr_default, closes the cursors, closes the connections only when this instance
		/// created its own context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc385",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The buffer arrays are listed by cursor position. Only positions 0 and 3, the two
		/// SELECTs, have buffers, and they must match the order in which getResults writes them.
		/// </summary>
		public override void initialize( )
		{
			AV10SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV12UsrLogDescricao = "";
			P00YD2_A1691EmpSucSequencial = new long[1] ;
			P00YD2_A1EmpCodigo = new long[1] ;
			P00YD2_A1687EmpSucCodDGI = new short[1] ;
			P00YD2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00YD2_n1688EmpSucFechaVigencia = new bool[] {false} ;
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			P00YD5_A1691EmpSucSequencial = new long[1] ;
			P00YD5_A1EmpCodigo = new long[1] ;
			P00YD5_A1687EmpSucCodDGI = new short[1] ;
			AV17Pgmname = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc385__default(),
				new Object[][] {
					new Object[] {
					P00YD2_A1691EmpSucSequencial, P00YD2_A1EmpCodigo, P00YD2_A1687EmpSucCodDGI, P00YD2_A1688EmpSucFechaVigencia, P00YD2_n1688EmpSucFechaVigencia
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00YD5_A1691EmpSucSequencial, P00YD5_A1EmpCodigo, P00YD5_A1687EmpSucCodDGI
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is passed to pnuc052 with every log entry.
			AV17Pgmname = "PNUC385";
			/* GeneXus formulas. */
			AV17Pgmname = "PNUC385";
		}

		/// <summary>
		/// Holds the row's DGI code before the update overwrites it, for the change check and the
		/// log text.
		/// </summary>
		private short AV13OldEmpSucCodDGI ;
		private short A1687EmpSucCodDGI ;
		/// <summary>
		/// The 1-based position of the current item in the input collection.
		/// </summary>
		private int AV14GXV1 ;
		private int GX_INS215 ;
		private long AV9EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private long A1EmpCodigo ;
		private long AV11UnsCodigo ;
		private long GXt_int1 ;
		private String AV17Pgmname ;
		private String Gx_emsg ;
		private DateTime A1688EmpSucFechaVigencia ;
		private bool n1688EmpSucFechaVigencia ;
		private bool returnInSub ;
		private String AV12UsrLogDescricao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV8SDTTNUC007CodigosSucursal ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV10SDTTNUC007CodigosSucursal_Item ;
		private IDataStoreProvider pr_default ;
		private long[] P00YD2_A1691EmpSucSequencial ;
		private long[] P00YD2_A1EmpCodigo ;
		private short[] P00YD2_A1687EmpSucCodDGI ;
		private DateTime[] P00YD2_A1688EmpSucFechaVigencia ;
		private bool[] P00YD2_n1688EmpSucFechaVigencia ;
		private long[] P00YD5_A1691EmpSucSequencial ;
		private long[] P00YD5_A1EmpCodigo ;
		private short[] P00YD5_A1687EmpSucCodDGI ;
	}

	/// <summary>
	/// The cursor table for pnuc385: two SELECT ... TOP 1 WITH (UPDLOCK) reads, which lock the row
	/// they return, plus update, delete and insert statements keyed by EmpCodigo and
	/// EmpSucSequencial.
	/// </summary>
	public class pnuc385__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The order of this array sets the cursor numbers: 0 reads for update, 1 updates, 3
			// reads for delete, 4 deletes and 5 inserts.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and shared by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					 new CursorDef("P00YD2", "SELECT TOP 1 [EmpSucSequencial], [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [EmpSucSequencial] = @AV10SDTT_1Empsucsequencial ORDER BY [EmpCodigo], [EmpSucSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,new ParDef("@AV10SDTT_1Empsucsequencial",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P00YD3", "UPDATE [TNUC007CodigosSucursal] SET [EmpSucCodDGI]=@EmpSucCodDGI, [EmpSucFechaVigencia]=@EmpSucFechaVigencia  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,new ParDef("@EmpSucFechaVigencia",GXType.Date,8,0){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@EmpSucSequencial",GXType.Int64,10,0)})
					,new CursorDef("P00YD4", "UPDATE [TNUC007CodigosSucursal] SET [EmpSucCodDGI]=@EmpSucCodDGI, [EmpSucFechaVigencia]=@EmpSucFechaVigencia  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,new ParDef("@EmpSucFechaVigencia",GXType.Date,8,0){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@EmpSucSequencial",GXType.Int64,10,0)})
					,new CursorDef("P00YD5", "SELECT TOP 1 [EmpSucSequencial], [EmpCodigo], [EmpSucCodDGI] FROM [TNUC007CodigosSucursal] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [EmpSucSequencial] = @AV10SDTT_1Empsucsequencial ORDER BY [EmpCodigo], [EmpSucSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,new ParDef("@AV10SDTT_1Empsucsequencial",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P00YD6", "DELETE FROM [TNUC007CodigosSucursal]  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@EmpSucSequencial",GXType.Int64,10,0)})
					,new CursorDef("P00YD7", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@EmpSucSequencial",GXType.Int64,10,0) ,new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,new ParDef("@EmpSucFechaVigencia",GXType.Date,8,0){Nullable=true}})
				};
			}
		}

		public void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
			switch ( cursor )
			{
						// Columns 1 to 4 of P00YD2 go into the buffers. wasNull(4) sets the null
						// flag for the date column.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							return;
						// P00YD5 returns only three columns, so the date buffers are not filled
						// for this cursor.
						case 3 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							return;
			}
		}

	}

}
