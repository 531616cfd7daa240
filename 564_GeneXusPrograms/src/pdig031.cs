/*
 * Removes one reference row, whose key comes from the input structure, and reports the outcome
 * through one text result. execute stores the input and calls initialize to set up the data store
 * provider. executePrivate then copies the five key values, and S111 runs the DELETE and tests
 * whether any row went. cleanup commits at the end. An exception on this path and a delete that
 * finds nothing both produce a message through pnuc037 and a plog001 entry.
 */
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Deletes one reference line of a document (TCFE001Refer), identified by its key fields and
	/// CFERefSeq, as its sibling pdig029 deletes a discount line; written from renvivel031's call
	/// (no part holds it). AV15Retorno stays empty on success and carries the message otherwise.
	/// </summary>
	public class pdig031 : GXProcedure
	{
		public pdig031( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank"  );
		}

		public pdig031( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtSDTDIG031Entrada aP0_SDTDIG031Entrada ,
							 out string aP1_Retorno )
		{
			this.AV20SDTDIG031Entrada = aP0_SDTDIG031Entrada;
			this.AV15Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV15Retorno;
		}

		public string executeUdp( SdtSDTDIG031Entrada aP0_SDTDIG031Entrada )
		{
			execute(aP0_SDTDIG031Entrada, out aP1_Retorno);
			return AV15Retorno ;
		}

		public void executeSubmit( SdtSDTDIG031Entrada aP0_SDTDIG031Entrada ,
								   out string aP1_Retorno )
		{
			// A second instance with its own context, configured from this one, does the work on a
			// thread pool thread. aP1_Retorno is taken from this instance immediately, so it does
			// not carry the queued run's result.
			pdig031 objpdig031;
			objpdig031 = new pdig031();
			objpdig031.AV20SDTDIG031Entrada = aP0_SDTDIG031Entrada;
			objpdig031.AV15Retorno = "" ;
			objpdig031.context.SetSubmitInitialConfig(context);
			objpdig031.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpdig031);
			aP1_Retorno=this.AV15Retorno;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Failures on the pool thread are written to the event log and rethrown.
			try
			{
				((pdig031)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// This call sits outside the try block, so its exceptions skip the handler that builds
			// AV15Retorno.
			new pnuc041(context ).execute();
			try
			{
				AV12EmpCodigo = AV20SDTDIG031Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV20SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV9CFESerie = AV20SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV11CFETipo = AV20SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				AV21CFERefSeq = AV20SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cferefseq;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// The exception text is turned into the result by pnuc037 with 3. The log entry
				// uses code 101, while S111 logs 901 for a delete that removed nothing.
				AV13ErrorDsc = e.Message;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV13ErrorDsc,  AV24Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			// The flag is set to 1 only when the DELETE does not return status 101, which the code
			// reads as no matching row. For example, a CFERefSeq absent for that document keeps 0
			// and leads to the 901 path.
			AV25GXLvl38 = 0;
			/* Using cursor P007P2 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV9CFESerie, AV8CFENumero, AV21CFERefSeq});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV25GXLvl38 = 1;
			}
			pr_default.close(0);
			// TCFE001Refer is marked updated in the cache even when nothing was deleted.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
			if ( AV25GXLvl38 == 0 )
			{
				GXt_char1 = AV13ErrorDsc;
				// The text for code 901 comes from pcfe025; it is logged, then passed to pnuc037
				// to build AV15Retorno.
				new pcfe025(context ).execute(  901,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV13ErrorDsc,  AV24Pgmname,  1) ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
			}
		}

		public override void cleanup( )
		{
			// cleanup is reached after success and after the catch, so the commit under the name
			// pdig031 always runs. Connections close only for an instance that created its own
			// context.
			context.CommitDataStores("pdig031",pr_default);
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
			AV9CFESerie = "";
			AV13ErrorDsc = "";
			AV24Pgmname = "";
			GXt_char1 = "";
			// No result buffers are registered, since the single cursor is a DELETE that reads
			// nothing back.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdig031__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV24Pgmname = "PDIG031";
			AV24Pgmname = "PDIG031";
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		private short AV21CFERefSeq ;
		private short AV25GXLvl38 ;
		private int AV8CFENumero ;
		private long AV12EmpCodigo ;
		private string AV24Pgmname ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV15Retorno ;
		private string AV9CFESerie ;
		private string AV13ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string aP1_Retorno ;
		private SdtSDTDIG031Entrada AV20SDTDIG031Entrada ;
	}

	public class pdig031__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
		  };
		}

		/// <summary>
		/// def is built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP007P2;
				 prmP007P2 = new Object[] {
				 new Object[] {"@AV12EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV11CFETipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV9CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@AV8CFENumero",SqlDbType.Int,7,0} ,
				 new Object[] {"@AV21CFERefSeq",SqlDbType.SmallInt,3,0}
				 };
				 def= new CursorDef[] {
				     new CursorDef("P007P2", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero and [CFERefSeq] = @AV21CFERefSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007P2)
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
						// The parameters are set in the order the DELETE lists them: company code,
						// type, series, number and reference sequence.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
			}
		}
	}

}
