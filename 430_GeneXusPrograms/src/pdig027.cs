/*
 * Deletes the TCFE001MeioPag rows that match company, document type, series, number and payment
 * sequence, all read from the Dados part of the input structure, and returns a result text.
 * Callers use execute, executeUdp or executeSubmit. Each one sets the input, runs initialize to
 * build the cursor provider, then runs executePrivate. executePrivate runs pnuc041 and then S111,
 * which issues the DELETE through cursor 0 of pdig027__default. When that status is 101, S111
 * builds the result through pcfe025 and pnuc037 and passes code 901 to pcfe006. An exception
 * instead passes its message with code 101, and cleanup then commits.
 */
using System;
using GeneXus;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pdig027 : GXProcedure {
		private short AV11CFETipo ;
		private short AV19CFEMeioPagSeq ;
		/// <summary>
		/// S111 sets this to 1 when the delete status is not 101. If it stays 0, the 901 error
		/// branch runs.
		/// </summary>
		private short AV23GXLvl38 ;
		private int AV8CFENumero ;
		private long AV12EmpCodigo ;
		private string AV22Pgmname ;
		private string GXt_char1 ;
		private bool returnInSub;
		private string AV15Retorno ;
		private string AV9CFESerie ;
		private string AV13ErrorDsc ;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Target for the out argument in executeUdp. The value actually returned is AV15Retorno.
		/// </summary>
		private string aP1_Retorno ;
		private SdtSDTDIG027Entrada AV18SDTDIG027Entrada ;
		/// <summary>
		/// Creates and loads its own context, so IsMain is true and cleanup closes connections.
		/// </summary>
		public pdig027()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context. IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public pdig027(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute( SdtSDTDIG027Entrada aP0_SDTDIG027Entrada ,
							 out string aP1_Retorno )
		{
			this.AV18SDTDIG027Entrada = aP0_SDTDIG027Entrada;
			this.AV15Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV15Retorno;
		}

		public string executeUdp( SdtSDTDIG027Entrada aP0_SDTDIG027Entrada )
		{
			execute(aP0_SDTDIG027Entrada, out aP1_Retorno);
			return AV15Retorno ;
		}

		public void executeSubmit( SdtSDTDIG027Entrada aP0_SDTDIG027Entrada ,
								   out string aP1_Retorno )
		{
			pdig027 objpdig027;
			objpdig027 = new pdig027();
			objpdig027.AV18SDTDIG027Entrada = aP0_SDTDIG027Entrada;
			objpdig027.AV15Retorno = "" ;
			objpdig027.context.SetSubmitInitialConfig(context);
			objpdig027.initialize();
			// The copy runs on a thread-pool thread, with its context configured from this one.
			// This method does not wait for it.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdig027);
			// Reads AV15Retorno of this instance, which the queued copy never changes.
			aP1_Retorno=this.AV15Retorno;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pdig027)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log, then rethrows it on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate()
		{
			// pnuc041 runs before the input is read and outside the try, so an exception there is
			// not caught below.
			new pnuc041(context ).execute();
			try
			{
				AV12EmpCodigo = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV9CFESerie = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV11CFETipo = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				AV19CFEMeioPagSeq = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfemeiopagseq;
				/* Execute user subroutine: 'ATUALIZACFE' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// On any failure, the message goes through pnuc037 with 3 to form the result. It
				// is then sent to pcfe006 with code 101 and the program name.
				AV13ErrorDsc = e.Message;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute( AV13ErrorDsc, 3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new pcfe006(context ).execute( AV12EmpCodigo, AV11CFETipo, AV8CFENumero, AV9CFESerie, 0L, 0L, 12, 101, AV13ErrorDsc, AV22Pgmname, 1) ;
			}
			// Runs after both the normal path and the caught-error path, so the delete is
			// committed either way.
			cleanup();
		}

		protected void S111( )
		{
			/* 'ATUALIZACFE' Routine */
			AV23GXLvl38 = 0;
			/* Using cursor P007L2 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV9CFESerie, AV8CFENumero, AV19CFEMeioPagSeq});
			// Status 101 leaves the flag at 0 and triggers the 901 branch below. Any other status
			// counts as done.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV23GXLvl38 = 1;
			}
			pr_default.close(0);
			// Marks the table as changed for the smart cache, whether or not a row was deleted.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
			if ( AV23GXLvl38 == 0 )
			{
				// pcfe025 fills AV13ErrorDsc from code 901. That text then becomes the result and
				// is also passed to pcfe006.
				new pcfe025(context ).execute( 901L,  0L, out  AV13ErrorDsc) ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute( AV13ErrorDsc, 3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new pcfe006(context ).execute( AV12EmpCodigo, AV11CFETipo, AV8CFENumero, AV9CFESerie, 0L, 0L, 12, 901, AV13ErrorDsc, AV22Pgmname, 1) ;
			}
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pdig027",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9CFESerie = "";
			AV13ErrorDsc = "";
			AV22Pgmname = "";
			GXt_char1 = "";
			// S111 depends on pr_default, so initialize must run before executePrivate.
			pr_default = new DataStoreProvider(context, new pdig027__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV22Pgmname = "PDIG027" ;
			/* GeneXus formulas. */
			AV22Pgmname = "PDIG027" ;
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Holds one statement, the DELETE, as an update cursor. It has no result set, which is why
	/// getResults does nothing.
	/// </summary>
	public class pdig027__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static. It is built on first use and then shared by every instance.
			if ( def == null )
			{
				 Object[] prmP007L2;
				 // Order must match both setParameters and the array that S111 passes: company,
				 // type, series, number, sequence.
				 prmP007L2 = new Object[] {
				new Object[] {"@AV12EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV11CFETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV9CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV8CFENumero",SqlDbType.Int,7,0} ,
				new Object[] {"@AV19CFEMeioPagSeq",SqlDbType.SmallInt,3,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P007L2", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero and [CFEMeioPagSeq] = @AV19CFEMeioPagSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007L2)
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
					// The casts follow the values S111 supplies: company as long even though it is
					// declared Decimal(10), and series as string.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					break;
			}
		}

	}

}
