/*
 * Links a socio sequence to an existing extension by inserting an ExtensionesSocios row, but only
 * if an Extensiones row with the given ExtSeq exists. execute stores the three arguments,
 * initialize builds the data store provider with a result buffer for cursor 0, and executePrivate
 * reads that cursor before calling S111 to run the insert cursor. cleanup then commits the data
 * stores and closes connections when the procedure runs standalone. The outcome is reported
 * through context.Gx_err and Gx_emsg, not by a return value.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	public class addextensiontosocio : GXProcedure
	{
		int GX_INS260 ;
		long AV9ExtSocSequencial ;
		long AV8ExtSeq ;
		long A2026ExtSeq ;
		long A2040ExtSocSequencial ;
		string scmdbuf ;
		string Gx_emsg ;
		bool returnInSub ;
		bool n2104ExtParametrosTela ;
		string AV10ExtParametrosTela ;
		string A2104ExtParametrosTela ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		long[] P01B32_A2026ExtSeq ;
		/// <summary>
		/// Standalone use: creates its own context, so IsMain is true and cleanup also closes the
		/// connections.
		/// </summary>
		public addextensiontosocio( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and the caller keeps ownership of its
		/// connections.
		/// </summary>
		public addextensiontosocio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_ExtSocSequencial ,
							 long aP1_ExtSeq ,
							 string aP2_ExtParametrosTela )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_ExtSocSequencial ,
								   long aP1_ExtSeq ,
								   string aP2_ExtParametrosTela )
		{
			addextensiontosocio objaddextensiontosocio;
			objaddextensiontosocio = new addextensiontosocio();
			objaddextensiontosocio.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			objaddextensiontosocio.AV8ExtSeq = aP1_ExtSeq;
			objaddextensiontosocio.AV10ExtParametrosTela = aP2_ExtParametrosTela;
			objaddextensiontosocio.context.SetSubmitInitialConfig(context);
			objaddextensiontosocio.initialize();
			// The caller does not wait; a fresh instance with its own context runs executePrivate
			// on a thread pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objaddextensiontosocio);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((addextensiontosocio)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P01B32 */
			pr_default.execute(0, new Object[] {AV8ExtSeq});
			// The body runs only while cursor 0 reports a status other than 101, that is, after
			// the lookup has returned a row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01B32_A2026ExtSeq[0];
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// The break makes this a single existence check, so at most one insert happens per
				// call.
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void S111( )
		{
			/* Using cursor P01B33 */
			A2026ExtSeq = AV8ExtSeq;
			A2040ExtSocSequencial = AV9ExtSocSequencial;
			A2104ExtParametrosTela = AV10ExtParametrosTela;
			// A false null flag makes setParameters bind the text; true would bind SQL NULL to
			// ExtParametrosTela.
			n2104ExtParametrosTela = false;
			pr_default.execute(1, new Object[] {A2026ExtSeq, A2040ExtSocSequencial, n2104ExtParametrosTela, A2104ExtParametrosTela});
			pr_default.close(1);
			// Flags ExtensionesSocios as changed in the smart cache, so cached reads of that table
			// don't serve stale rows.
			dsDefault.SmartCacheProvider.SetUpdated("ExtensionesSocios") ;
			// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
			// other status clears both.
			if ( (pr_default.getStatus(1) == 1) )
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
			// The insert is committed here, on both exit paths of executePrivate.
			this.context.CommitDataStores( "extensoes.addextensiontosocio", pr_default);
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
			P01B32_A2026ExtSeq = new long[1] ;
			A2104ExtParametrosTela = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new addextensiontosocio__default(),
				new Object[][] {
					new Object[] {
					P01B32_A2026ExtSeq
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Holds the SQL and parameter binding for the procedure's two cursors; indexes 0 and 1 must
	/// match the numbers that executePrivate and S111 pass to pr_default.
	/// </summary>
	public class addextensiontosocio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static and built once on first use, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01B32;
				 prmP01B32 = new Object[] {
				new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP01B33;
				 prmP01B33 = new Object[] {
				new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ExtSocSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ExtParametrosTela",SqlDbType.VarChar,2097152,0}
				};
				// Cursor 0 reads at most one matching ExtSeq without taking locks. Cursor 1 writes
				// the link row, with both keys as decimal(10,0) and the parameters text as varchar
				// of up to 2097152.
				def= new CursorDef[] {
					new CursorDef("P01B32", "SELECT TOP 1 [ExtSeq] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01B32,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01B33", "INSERT INTO [ExtensionesSocios]([ExtSeq], [ExtSocSequencial], [ExtParametrosTela]) VALUES(@ExtSeq, @ExtSocSequencial, @ExtParametrosTela)", GxErrorMask.GX_NOMASK,prmP01B33)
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
						((long[]) buf[0])[0] = rslt.getLong(1);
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
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						// parms[2] is the null flag set in S111, and parms[3] holds the text.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[3]);
						}
						return;
			}
		}

	}

}
