/*
 * Appends one row to BlackListBlackListLogs for an email address, with a type, a description and
 * the current time, and reports any failure as text instead of throwing. execute copies the
 * arguments into fields, initialize builds the data-store provider around the
 * adicionarlog__default cursor, and ExecutePrivate runs the insert routine S111 and then cleanup,
 * which commits. S111 asks buscasequencial for a sequence number with the key "BLK" before each
 * insert attempt. A caller that passes its own context shares its connections and transaction,
 * because only a self-created context has its connections closed at the end.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs.blacklistemails
{
	public class adicionarlog : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public adicionarlog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, so the commit in cleanup goes through that
		/// context and its connections stay open.
		/// </summary>
		public adicionarlog( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// aP3_Exception comes back empty on success and holds the full exception text when
		/// anything in the insert threw.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
							 short aP1_BlkLogTipo ,
							 string aP2_BlkLogDesc ,
							 out string aP3_Exception )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkLogTipo = aP1_BlkLogTipo;
			this.AV10BlkLogDesc = aP2_BlkLogDesc;
			this.AV11Exception = "" ;
			initialize();
			ExecutePrivate();
			aP3_Exception=this.AV11Exception;
		}

		public string executeUdp( string aP0_BlkEmail ,
								  short aP1_BlkLogTipo ,
								  string aP2_BlkLogDesc )
		{
			// The out argument lands in a private field, so the caller sees only the returned
			// AV11Exception.
			execute(aP0_BlkEmail, aP1_BlkLogTipo, aP2_BlkLogDesc, out aP3_Exception);
			return AV11Exception ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								   short aP1_BlkLogTipo ,
								   string aP2_BlkLogDesc ,
								   out string aP3_Exception )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkLogTipo = aP1_BlkLogTipo;
			this.AV10BlkLogDesc = aP2_BlkLogDesc;
			this.AV11Exception = "" ;
			SubmitImpl();
			aP3_Exception=this.AV11Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV11Exception = "";
			try
			{
				/* Execute user subroutine: 'INCLUIREGISTRO' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			catch ( Exception e )
			{
				// The exception is swallowed, so callers must check the returned text; cleanup
				// still runs below and commits whatever the context holds.
				AV11Exception = e.ToString();
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'INCLUIREGISTRO' Routine */
			returnInSub = false;
			A2068BlkEmail = AV8BlkEmail;
			// GXt_int1 receives the number for the "BLK" key; every run of S111, including the
			// retry below, asks buscasequencial again.
			GXt_int1 = A2073BlkLogSeq;
			new buscasequencial(context ).execute( "BLK", out  GXt_int1) ;
			A2073BlkLogSeq = GXt_int1;
			A2074BlkLogTipo = AV9BlkLogTipo;
			// Clearing the null flags makes the insert store the given type and description rather
			// than NULL.
			n2074BlkLogTipo = false;
			A2075BlkLogDesc = AV10BlkLogDesc;
			n2075BlkLogDesc = false;
			A2076BlkFechaLog = DateTimeUtil.Now( context);
			/* Using cursor P01CJ2 */
			pr_default.execute(0, new Object[] {A2068BlkEmail, A2073BlkLogSeq, n2074BlkLogTipo, A2074BlkLogTipo, n2075BlkLogDesc, A2075BlkLogDesc, A2076BlkFechaLog});
			// The array just executed follows the ParDef order of P01CJ2, with each nullable value
			// preceded by its null flag.
			pr_default.close(0);
			// Tells the smart cache that the log table has changed.
			pr_default.SmartCacheProvider.SetUpdated("BlackListBlackListLogs");
			// A status of 1 from the insert sets the noupdate error and reruns S111 from the top,
			// which takes a sequence number again and retries; this recursion repeats for as long
			// as the status stays 1.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = (short)(1);
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'INCLUIREGISTRO' */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = (short)(0);
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Commit happens on every exit path, including after a caught exception.
			context.CommitDataStores( "blacklistemails.adicionarlog",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Exception = "";
			A2068BlkEmail = "";
			A2075BlkLogDesc = "";
			A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			// The only cursor is an insert, so no result buffers are registered.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.adicionarlog__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private short AV9BlkLogTipo ;
		private short A2074BlkLogTipo ;
		private int GX_INS268 ;
		private long A2073BlkLogSeq ;
		private long GXt_int1 ;
		private string Gx_emsg ;
		private DateTime A2076BlkFechaLog ;
		private bool returnInSub ;
		private bool n2074BlkLogTipo ;
		private bool n2075BlkLogDesc ;
		private string AV10BlkLogDesc ;
		private string AV11Exception ;
		private string A2075BlkLogDesc ;
		private string AV8BlkEmail ;
		private string A2068BlkEmail ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string aP3_Exception ;
	}

	/// <summary>
	/// Cursor definitions for the insert; def is static, so it is built on first use and shared by
	/// all instances.
	/// </summary>
	public class adicionarlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01CJ2;
				prmP01CJ2 = new Object[] {
				new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
				new ParDef("@BlkLogSeq",GXType.Decimal,18,0) ,
				new ParDef("@BlkLogTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkLogDesc",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@BlkFechaLog",GXType.DateTime,8,5)
				};
				def = new CursorDef[] {
				 new CursorDef("P01CJ2", "INSERT INTO [BlackListBlackListLogs]([BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog]) VALUES(@BlkEmail, @BlkLogSeq, @BlkLogTipo, @BlkLogDesc, @BlkFechaLog)", GxErrorMask.GX_NOMASK, prmP01CJ2)
				};
			}
		}

		public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
			 IFieldSetter stmt ,
			 object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
