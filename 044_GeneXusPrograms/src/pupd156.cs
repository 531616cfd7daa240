/*
 * Inserts two rows into table TNUC046, each with a code, a description and a fiscal-credit flag.
 * executePrivate sets the AV values for one row, and S111 then joins form number 2181 and the line
 * number into an integer key and runs the single INSERT cursor defined in pupd156__default. On any
 * exception the data stores are rolled back and error code 101 is reported through the out
 * parameters. cleanup closes connections only when the instance created its own context.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pupd156 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores, so IsMain is set and cleanup will close the
		/// connections.
		/// </summary>
		public pupd156()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pupd156( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out short aP0_ErrorCode ,
							 out String aP1_ErrorDsc )
		{
			this.AV8ErrorCode = 0;
			this.AV9ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV8ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// aP1_ErrorDsc here is the instance field, used only as the out target. The description is
		/// returned instead.
		/// </summary>
		public String executeUdp( out short aP0_ErrorCode )
		{
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Queues a new instance with its own context on the thread pool. The out values are read
		/// from this instance straight away, not from the queued run.
		/// </summary>
		public void executeSubmit( out short aP0_ErrorCode ,
								   out String aP1_ErrorDsc )
		{
			pupd156 objpupd156;
			objpupd156 = new pupd156();
			objpupd156.AV8ErrorCode = 0;
			objpupd156.AV9ErrorDsc = "";
			objpupd156.context.SetSubmitInitialConfig(context);
			objpupd156.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd156);
			aP0_ErrorCode=this.AV8ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd156)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under "Design" and then rethrows it.
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Function Init */
			AV8ErrorCode = 0;
			AV9ErrorDsc = "";
			try
			{
				AV14CodRetNroForm = 2181;
				AV12CodRetCLinea = 417;
				AV15CodRetDescripcion = "REDUCCIÓN IVA TEMPORADA DEV. 304/020 - REG. GENERAL";
				AV16CodRetIsCreditoFiscal = true;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				AV14CodRetNroForm = 2181;
				AV12CodRetCLinea = 427;
				AV15CodRetDescripcion = "REDUCCIÓN IVA TEMPORADA DEC. 304/020 - IVA MÍNIMO";
				AV16CodRetIsCreditoFiscal = true;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			catch ( Exception ex )
			{
				// Undoes the pending work in pr_default before the error text is built.
				context.RollbackDataStores("pupd156", pr_default);
				AV8ErrorCode = 101;
				AV9ErrorDsc = "General excepción";
				AV10AuxErrorDsc = ex.ToString();
				// Produces, for example, "[PUPD156] 101 - General excepción [ <exception text> ]".
				AV9ErrorDsc = "[" + StringUtil.Trim( AV19Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV9ErrorDsc) + " [ " + StringUtil.Trim( AV10AuxErrorDsc) + " ]";
			}
			cleanup();
		}

		protected void S111( )
		{
			// Formats the line number to width 3 with no decimals, so 417 becomes "417".
			AV11AuxCodRetCLinea = StringUtil.Str( (decimal)(AV12CodRetCLinea), 3, 0);
			AV11AuxCodRetCLinea = (String)(StringUtil.PadL( AV11AuxCodRetCLinea, (int)(short)(StringUtil.Len( AV11AuxCodRetCLinea)), "0"));
			AV13AuxCodigo = StringUtil.Concat( StringUtil.Trim( StringUtil.Str( (decimal)(AV14CodRetNroForm), 4, 0)), StringUtil.Trim( AV11AuxCodRetCLinea), "");
			A1982CodRetCodigo = (int)(NumberUtil.Val( AV13AuxCodigo, "."));
			A1976CodRetDescripcion = AV15CodRetDescripcion;
			A1977CodRetIsCreditoFiscal = AV16CodRetIsCreditoFiscal;
			/* Using cursor P01DU2 */
			pr_default.execute(0, new Object[] {A1982CodRetCodigo, A1976CodRetDescripcion, A1977CodRetIsCreditoFiscal});
			pr_default.close(0);
			// Marks TNUC046 as changed in the smart cache, so cached results for that table are
			// treated as stale.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC046");
			// A status of 1 from the insert sets Gx_err and the GXM_noupdate message.
			// executePrivate still goes on to the next row.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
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
			AV15CodRetDescripcion = "";
			AV16CodRetIsCreditoFiscal = false;
			AV10AuxErrorDsc = "";
			AV19Pgmname = "";
			AV11AuxCodRetCLinea = "";
			AV13AuxCodigo = "";
			A1976CodRetDescripcion = "";
			Gx_emsg = "";
			// Cursor 0 of this provider is the P01DU2 INSERT defined in pupd156__default.
			pr_default = new DataStoreProvider(context, new pupd156__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV19Pgmname = "PUPD156";
			/* GeneXus formulas. */
			AV19Pgmname = "PUPD156";
			context.Gx_err = 0;
		}

		private short AV8ErrorCode ;
		private short AV14CodRetNroForm ;
		private short AV12CodRetCLinea ;
		private int GX_INS248 ;
		private int A1982CodRetCodigo ;
		private string AV19Pgmname ;
		private string Gx_emsg ;
		private bool AV16CodRetIsCreditoFiscal ;
		private bool returnInSub ;
		private bool A1977CodRetIsCreditoFiscal ;
		private string AV9ErrorDsc ;
		private string AV15CodRetDescripcion ;
		private string AV10AuxErrorDsc ;
		private string AV11AuxCodRetCLinea ;
		private string AV13AuxCodigo ;
		private string A1976CodRetDescripcion ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP0_ErrorCode ;
		private String aP1_ErrorDsc ;
	}

	public class pupd156__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and then shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP01DU2 ;
				prmP01DU2 = new Object[] {
					new Object[] {"@CodRetCodigo", SqlDbType.Int, 7, 0} ,
					new Object[] {"@CodRetDescripcion", SqlDbType.VarChar, 80, 0} ,
					new Object[] {"@CodRetIsCreditoFiscal", SqlDbType.Bit, 8, 0}
				};
				def = new CursorDef[] {
					new CursorDef("P01DU2", "INSERT INTO [TNUC046]([CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal]) VALUES(@CodRetCodigo, @CodRetDescripcion, @CodRetIsCreditoFiscal)", GxErrorMask.GX_NOMASK, prmP01DU2)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the values by position, in the same order as the Object[] passed in
					// S111 and the @ parameters of the INSERT.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (bool)parms[2]);
					return;
			}
		}
	}

}
