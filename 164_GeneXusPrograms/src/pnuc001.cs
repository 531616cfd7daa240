/*
 * Hands out the next sequential code for a company and table key, using a counter row in TNUC001.
 * The row is read with an update lock, incremented and written back, and the new value is
 * returned; for example, a stored 41 returns 42 and stores 42. If no row exists, one is inserted
 * with code 1 and 1 is returned. If that insert reports status 1, the row is read again and
 * incremented as in the normal path. cleanup commits the changes, and pnuc001__default supplies
 * the select, update and insert statements as cursors 0, 1 and 2 together with their parameter
 * binding.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Artech;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Timer;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc001 : GXProcedure {
		public pnuc001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
						   string aP1_UltTabela ,
						 out long aP2_UltCodigo )
		{
			this.A1EmpCodigo = aP0_EmpCodigo;
			this.A17UltTabela = aP1_UltTabela;
			// The output starts at 0 and is set only by a successful read or insert. When the
			// retry read also finds no row, 0 is returned and the error is left in Gx_err.
			this.AV8UltCodigo = 0 ;
			initialize();
			executePrivate();
			aP2_UltCodigo=this.AV8UltCodigo;
		}

		public long executeUdp( long aP0_EmpCodigo ,
							   string aP1_UltTabela )
		{
			execute(aP0_EmpCodigo, aP1_UltTabela, out aP2_UltCodigo);
			return AV8UltCodigo ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								  string aP1_UltTabela ,
								 out long aP2_UltCodigo )
		{
			pnuc001 objpnuc001;
			objpnuc001 = new pnuc001();
			objpnuc001.A1EmpCodigo = aP0_EmpCodigo;
			objpnuc001.A17UltTabela = aP1_UltTabela;
			objpnuc001.AV8UltCodigo = 0 ;
			objpnuc001.context.SetSubmitInitialConfig(context);
			objpnuc001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc001);
			aP2_UltCodigo=this.AV8UltCodigo;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Becomes 1 when the select finds the row, and decides whether the insert branch runs.
			AV11GXLvl4 = 0;
			/* Using cursor P00042 */
			pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
			// Status 101 ends the loop, so the body runs only when a row was fetched. The break
			// below limits it to that first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15UltCodigo = P00042_A15UltCodigo[0];
				AV11GXLvl4 = 1;
				// The increment is written back at once with cursor 1, while the row is still
				// locked by the select.
				AV8UltCodigo = (long)(A15UltCodigo+1);
				A15UltCodigo = AV8UltCodigo;
				/* Using cursor P00043 */
				pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
				pr_default.close(1);
				// Marks TNUC001 as changed in the smart cache after each write to it.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV11GXLvl4 == 0 )
			{
				// A new key starts its counter at 1.
				A15UltCodigo = 1;
				/* Using cursor P00044 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A17UltTabela, A15UltCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC001");
				// Status 1 on the insert means the row was created meanwhile, so the code is taken
				// from that row. If it still cannot be read, this is reported through Gx_err and the
				// "GXM_noupdate" message.
				if ( (pr_default.getStatus(2) == 1) )
				{
					// Repeats the locked read, increment and update from the main loop on the row
					// that now exists.
					pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
					if ( (pr_default.getStatus(0) != 101) )
					{
						A15UltCodigo = P00042_A15UltCodigo[0];
						AV8UltCodigo = (long)(A15UltCodigo+1);
						A15UltCodigo = AV8UltCodigo;
						pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC001");
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					else
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					pr_default.close(0);
				}
				else
				{
					// The insert succeeded, so 1 is the code handed out.
					context.Gx_err = 0;
					Gx_emsg = "";
					AV8UltCodigo = 1;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before connections close. It also ends the transaction and releases
			// the row lock taken by the select.
			context.CommitDataStores("pnuc001",pr_default);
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
			P00042_A1EmpCodigo = new long[1] ;
			P00042_A17UltTabela = new string[] {""} ;
			P00042_A15UltCodigo = new long[1] ;
			Gx_emsg = "";
			// The buffer groups follow cursor order. Only cursor 0 returns columns, so only the
			// first group holds the single-element arrays that getResults fills.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc001__default(),
				new Object[][] {
					new Object[] {
					P00042_A1EmpCodigo, P00042_A17UltTabela, P00042_A15UltCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11GXLvl4 ;
		private int GX_INS1 ;
		private long A1EmpCodigo ;
		private long AV8UltCodigo ;
		private long A15UltCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A17UltTabela ;
		private IDataStoreProvider pr_default ;
		private long[] P00042_A1EmpCodigo ;
		private string[] P00042_A17UltTabela ;
		private long[] P00042_A15UltCodigo ;
		private IGxDataStore dsDefault ;
		private long aP2_UltCodigo ;
	}

	public class pnuc001__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the shared definitions on first use. The array order fixes the cursor numbers
		/// that pr_default.execute refers to.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then reused by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00042;
				 prmP00042 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UltTabela",SqlDbType.VarChar,10,0}
				} ;
				 Object[] prmP00043;
				 prmP00043 = new Object[] {
				new Object[] {"@UltCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UltTabela",SqlDbType.VarChar,10,0}
				} ;
				 Object[] prmP00044;
				 prmP00044 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UltTabela",SqlDbType.VarChar,10,0} ,
				new Object[] {"@UltCodigo",SqlDbType.Decimal,18,0}
				} ;
				 // UPDLOCK makes a concurrent caller for the same key wait at its select until
				 // this transaction commits. The insert sets UltMaxCodigo to 0.
				 def= new CursorDef[] {
					new CursorDef("P00042", "SELECT [EmpCodigo], [UltTabela], [UltCodigo] FROM [TNUC001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [UltTabela] = @UltTabela ORDER BY [EmpCodigo], [UltTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00042,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00043", "UPDATE [TNUC001] SET [UltCodigo]=@UltCodigo  WHERE [EmpCodigo] = @EmpCodigo AND [UltTabela] = @UltTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00043)
					,new CursorDef("P00044", "INSERT INTO [TNUC001]([EmpCodigo], [UltTabela], [UltCodigo], [UltMaxCodigo]) VALUES(@EmpCodigo, @UltTabela, @UltCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00044)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the three selected columns into the buffers that initialize
					// registered for cursor 0.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						return;
				}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					// The update binds the new code first and then the key, in the order of its
					// SQL placeholders. The insert in case 2 binds the key first and the code
					// last.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
			}
		}

	}

}
