/*
 * Deletes the TNUC046 row with a given code and reports the outcome through a web session entry.
 * execute stores the code, calls initialize and then ExecutePrivate. That runs S111, which locks
 * and deletes the row, and then S121, which writes the message. If an exception is thrown, S121
 * stores its message under an error key instead. cleanup commits, closes cursors and ends the
 * procedure. pnuc572__default holds the select and delete statements as cursors 0 and 1.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class pnuc572 : GXProcedure
	{
		/// <summary>
		/// A context created here belongs to this instance, so IsMain is true and cleanup also
		/// closes connections.
		/// </summary>
		public pnuc572( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc572( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CodRetCodigo )
		{
			this.AV8CodRetCodigo = aP0_CodRetCodigo;
			initialize();
			ExecutePrivate( ) ;
		}

		public void executeSubmit( int aP0_CodRetCodigo )
		{
			this.AV8CodRetCodigo = aP0_CodRetCodigo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// If no row matches, nothing is deleted and the success message is still written.
			AV13isSuccess = true;
			try
			{
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				AV13isSuccess = false;
				AV10exception = e.Message;
				AV11SessionRetorno = "Msg_Retorno_Erro";
				AV12Mensagem = AV10exception;
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				this.cleanup();
				return;
			}
			this.cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P018O2 */
			pr_default.execute(0, new Object[] {AV8CodRetCodigo});
			// Status 101 ends the loop when no row remains. The loop handles at most one row
			// because of the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1982CodRetCodigo = P018O2_A1982CodRetCodigo[0];
				/* Using cursor P018O3 */
				pr_default.execute(1, new Object[] {A1982CodRetCodigo});
				pr_default.close(1);
				// This marks TNUC046 as changed so cached reads of the table are not reused.
				pr_default.SmartCacheProvider.SetUpdated("TNUC046") ;
				if (true) break;
			}
			pr_default.close(0);
		}

		protected void S121( )
		{
			returnInSub = false;
			if ( AV13isSuccess )
			{
				AV11SessionRetorno = "Msg_Retorno_Sucesso";
				AV12Mensagem = "¡Código del impuesto eliminado con éxito!";
			}
			AV9WebSession.Set(AV11SessionRetorno, AV12Mensagem);
		}

		public override void cleanup( )
		{
			// The commit comes before cursors close, so the delete is saved whether the run ends
			// normally or by exception.
			context.CommitDataStores("pnuc572",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13isSuccess = true;
			AV10exception = "";
			AV11SessionRetorno = "";
			AV12Mensagem = "";
			AV9WebSession = context.GetSession();
			P018O2_A1982CodRetCodigo = new int[1] ;
			// Cursor 0 writes its single column into P018O2_A1982CodRetCodigo. Cursor 1 is a
			// delete, so it has no output buffers.
			pr_default = new DataStoreProvider(context, new pnuc572__default(),
				new Object[][] {
					new Object[] {
					P018O2_A1982CodRetCodigo
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV8CodRetCodigo ;
		private int A1982CodRetCodigo ;
		private bool AV13isSuccess ;
		private bool returnInSub ;
		private string AV10exception ;
		private string AV11SessionRetorno ;
		private string AV12Mensagem ;
		private GeneXus.Http.IGxSession AV9WebSession ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P018O2_A1982CodRetCodigo ;
	}

	public class pnuc572__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[2] { new ForEachCursor(def[0]), new UpdateCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] parms0;
				Object[] parms1;
				Object[] temp3 = new Object[1];
					temp3[0] = new ParDef("@AV8CodRetCodigo",GXType.Int32,7,0) ;
				parms0 = temp3;
				Object[] temp4 = new Object[1];
					temp4[0] = new ParDef("@CodRetCodigo",GXType.Int32,7,0) ;
				parms1 = temp4;
				 def = new CursorDef[2] {
					  new CursorDef("P018O2", "SELECT TOP 1 [CodRetCodigo] FROM [TNUC046] WITH (UPDLOCK) WHERE [CodRetCodigo] = @AV8CodRetCodigo ORDER BY [CodRetCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms0,1,GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P018O3", "DELETE FROM [TNUC046]  WHERE [CodRetCodigo] = @CodRetCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,parms1)
					};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						return;
			}
		}

	}

}
