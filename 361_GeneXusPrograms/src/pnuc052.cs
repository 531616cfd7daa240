/*
 * Records one user-activity log entry, either by publishing it as JSON through prabbit001 or by
 * inserting a row into TNUC002UsrLog, depending on the flag that pnuc308 returns. execute stores
 * the four arguments, runs initialize to build the data store provider, then runs ExecutePrivate.
 * A user or company code of zero is first replaced from the global variables that pnuc004 loads.
 * In the table path, S111 or S121 takes a per-user sequence from pnuc095 and a timestamp from
 * pnuc140, then runs cursor 0 or 1 of pnuc052__default, and cleanup commits afterwards.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc052 : GXProcedure {
		/// <summary>
		/// Built without a context, the procedure creates its own context and marks itself main, so
		/// cleanup also closes the connections.
		/// </summary>
		public pnuc052( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another procedure, it shares the caller's context, and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc052( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_pUsrCodigo ,
							 string aP1_UsrLogDescricao ,
							 string aP2_UsrLogObjeto ,
							 long aP3_pUsrLogEmpCodigo )
		{
			this.AV18pUsrCodigo = aP0_pUsrCodigo;
			this.AV10UsrLogDescricao = aP1_UsrLogDescricao;
			this.AV11UsrLogObjeto = aP2_UsrLogObjeto;
			this.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_pUsrCodigo ,
								   string aP1_UsrLogDescricao ,
								   string aP2_UsrLogObjeto ,
								   long aP3_pUsrLogEmpCodigo )
		{
			this.AV18pUsrCodigo = aP0_pUsrCodigo;
			this.AV10UsrLogDescricao = aP1_UsrLogDescricao;
			this.AV11UsrLogObjeto = aP2_UsrLogObjeto;
			this.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The flag from pnuc308 decides below whether the entry is published as a message or
			// written to the table.
			GXt_boolean1 = AV20isNuvem;
			new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean1) ;
			AV20isNuvem = GXt_boolean1;
			AV14UsrCodigo = AV18pUsrCodigo;
			AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
			// Zero means the code was not given. pnuc004 runs only when at least one code is zero,
			// and only the zero codes are replaced, so user 5 with company 0 keeps user 5 and
			// takes the company from the global variables.
			if ( ( 0 == AV14UsrCodigo ) || ( 0 == AV12UsrLogEmpCodigo ) )
			{
				new GeneXus.Programs.pnuc004(context ).execute(  2,  ref  AV15VariaveisGlobais) ;
				if ( 0 == AV14UsrCodigo )
				{
					AV14UsrCodigo = AV15VariaveisGlobais.gxTpr_Usuariologado;
				}
				if ( 0 == AV12UsrLogEmpCodigo )
				{
					AV12UsrLogEmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
				}
			}
			if ( AV20isNuvem )
			{
				// A new item is built on each run, filled from the resolved codes and a pnuc140
				// timestamp, and serialized with ToJSonString before it goes to prabbit001.
				AV21SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
				AV21SDTLogUsuario.gxTpr_Usrcodigo = AV14UsrCodigo;
				GXt_dtime2 = (DateTime)(DateTime.MinValue);
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
				AV21SDTLogUsuario.gxTpr_Usrlogdatahora = GXt_dtime2;
				AV21SDTLogUsuario.gxTpr_Usrlogdescricao = AV10UsrLogDescricao;
				AV21SDTLogUsuario.gxTpr_Usrlogobjeto = AV11UsrLogObjeto;
				AV21SDTLogUsuario.gxTpr_Usrlogempcodigo = AV12UsrLogEmpCodigo;
				new GeneXus.Programs.prabbit001(context ).execute(  "Logs_Usuario",  "DorraVia",  AV21SDTLogUsuario.ToJSonString(false, true), out  AV22RabbitErrorCode, out  AV23RabbitErrorDsc) ;
			}
			else
			{
				// If the company code is still zero after the lookup, S121 writes the row with a
				// null company column; otherwise S111 writes the resolved company code.
				if ( 0 == AV12UsrLogEmpCodigo )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits any insert made through pr_default. ExecutePrivate reaches here on every
			// path, including the message path, where nothing was written.
			context.CommitDataStores( "pnuc052",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV21SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
			AV23RabbitErrorDsc = "";
			A512UsrLogDatahora = (DateTime)(DateTime.MinValue);
			A513UsrLogDescricao = "";
			A514UsrLogObjeto = "";
			Gx_emsg = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// There is one empty buffer per cursor because both cursors are INSERTs that return no
			// rows; the indexes 0 and 1 match pr_default.execute(0) and execute(1).
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc052__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
		}

		short AV22RabbitErrorCode ;
		int GX_INS75 ;
		long AV18pUsrCodigo ;
		long AV19pUsrLogEmpCodigo ;
		long AV14UsrCodigo ;
		long AV12UsrLogEmpCodigo ;
		long AV8UsrLogSeq ;
		long A491UsrCodigo ;
		long A511UsrLogSeq ;
		long A509UsrLogEmpCodigo ;
		long GXt_int3 ;
		string Gx_emsg ;
		DateTime A512UsrLogDatahora ;
		DateTime GXt_dtime2 ;
		bool AV20isNuvem ;
		bool GXt_boolean1 ;
		bool returnInSub ;
		bool n514UsrLogObjeto ;
		bool n509UsrLogEmpCodigo ;
		string AV10UsrLogDescricao ;
		string AV11UsrLogObjeto ;
		string AV23RabbitErrorDsc ;
		string A513UsrLogDescricao ;
		string A514UsrLogObjeto ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtVariaveisGlobais AV15VariaveisGlobais ;
		SdtSDTLogUsuario_SDTLogUsuarioItem AV21SDTLogUsuario ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The sequence comes from pnuc095, keyed by the table name and the user code as text: Str
		/// formats 42 to width 10 and Trim strips the padding, giving "42". If the insert reports
		/// status 1, Gx_err is set to 1 with the GXM_noupdate message and the subroutine calls
		/// itself again, fetching a new sequence and timestamp before it retries. Any other status
		/// clears Gx_err and Gx_emsg.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			GXt_int3 = AV8UsrLogSeq;
			new GeneXus.Programs.pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int3) ;
			AV8UsrLogSeq = GXt_int3;
			A491UsrCodigo = AV14UsrCodigo;
			A511UsrLogSeq = AV8UsrLogSeq;
			GXt_dtime2 = A512UsrLogDatahora;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
			A512UsrLogDatahora = GXt_dtime2;
			A513UsrLogDescricao = AV10UsrLogDescricao;
			A514UsrLogObjeto = AV11UsrLogObjeto;
			n514UsrLogObjeto = false;
			A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
			n509UsrLogEmpCodigo = false;
			/* Using cursor P005S2 */
			pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Works like S111 except for the company parameter: its value is 0 and its null flag ends
		/// true, so the row stores a null company column. A status of 1 retries here too, through
		/// recursion.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			GXt_int3 = AV8UsrLogSeq;
			new GeneXus.Programs.pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int3) ;
			AV8UsrLogSeq = GXt_int3;
			A491UsrCodigo = AV14UsrCodigo;
			A511UsrLogSeq = AV8UsrLogSeq;
			GXt_dtime2 = A512UsrLogDatahora;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
			A512UsrLogDatahora = GXt_dtime2;
			A513UsrLogDescricao = AV10UsrLogDescricao;
			A514UsrLogObjeto = AV11UsrLogObjeto;
			n514UsrLogObjeto = false;
			A509UsrLogEmpCodigo = 0;
			n509UsrLogEmpCodigo = false;
			n509UsrLogEmpCodigo = true;
			/* Using cursor P005S3 */
			pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

	}

	/// <summary>
	/// Supplies the two cursor definitions for pr_default; both hold the same INSERT into
	/// TNUC002UsrLog and differ only in name.
	/// </summary>
	public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static and built on the first getCursors call, so every later instance reuses it.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005S2;
				 prmP005S2 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
				new ParDef("@UsrLogDatahora",GXType.DateTime2,8,5) ,
				new ParDef("@UsrLogDescricao",GXType.NVarChar,5000,0) ,
				new ParDef("@UsrLogObjeto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				 Object[] prmP005S3;
				 prmP005S3 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
				new ParDef("@UsrLogDatahora",GXType.DateTime2,8,5) ,
				new ParDef("@UsrLogDescricao",GXType.NVarChar,5000,0) ,
				new ParDef("@UsrLogObjeto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				 def= new CursorDef[] {
					new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S2)
					,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S3)
				};
			}
		}

		/// <summary>
		/// Left empty because neither cursor reads rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
