/*
 * Holds two procedures and a cursor helper. pnuc052 records a user log entry. If the user code or
 * the company code is zero, it fills that value from the SdtVariaveisGlobais object returned by
 * pnuc004. When the flag from pnuc308 is true, it serializes an SdtSDTLogUsuario item to JSON and
 * passes it to prabbit001. Otherwise it inserts a row into TNUC002UsrLog through one of two INSERT
 * cursors defined by pnuc052__default, numbered with a sequence value from pnuc095, and cleanup
 * commits before closing. pnuc408 puts a Guid salt in front of a password, creating the salt when
 * it is empty, and passes the result to pnuc048.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc052 : GXProcedure
	{
		public pnuc052( )
		{
			// This constructor creates its own context, so IsMain is true and cleanup closes the
			// connections after committing.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc052( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			// initialize is not called on this path; the inputs are stored and SubmitImpl takes
			// over.
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The flag returned by pnuc308 chooses the path below: JSON hand-off to prabbit001
			// when true, a database insert when false.
			GXt_boolean1 = AV20isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV20isNuvem = GXt_boolean1;
			AV14UsrCodigo = AV18pUsrCodigo;
			AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
			// pnuc004 is called only when at least one of the two values is zero, and only the
			// zero value is replaced. For example, user 15 with company 0 keeps user 15 and takes
			// the company from the globals object.
			if ( ( 0 == AV14UsrCodigo ) || ( 0 == AV12UsrLogEmpCodigo ) )
			{
				new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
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
				// A fresh item is built for the message, with its timestamp taken from pnuc140.
				// The error code and description returned by prabbit001 are stored but not
				// examined afterwards.
				AV21SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
				AV21SDTLogUsuario.gxTpr_Usrcodigo = AV14UsrCodigo;
				GXt_dtime2 = DateTime.MinValue;
				new pnuc140(context ).execute( out  GXt_dtime2) ;
				AV21SDTLogUsuario.gxTpr_Usrlogdatahora = GXt_dtime2;
				AV21SDTLogUsuario.gxTpr_Usrlogdescricao = AV10UsrLogDescricao;
				AV21SDTLogUsuario.gxTpr_Usrlogobjeto = AV11UsrLogObjeto;
				AV21SDTLogUsuario.gxTpr_Usrlogempcodigo = AV12UsrLogEmpCodigo;
				new prabbit001(context ).execute( "Logs_Usuario", "DorraVia", AV21SDTLogUsuario.ToJSonString(false, true), out  AV22RabbitErrorCode, out  AV23RabbitErrorDsc) ;
			}
			else
			{
				// If the company code is still zero after the fallback, INSUSUARIO runs and writes
				// the company column as null. Otherwise INSEMPRESA runs and stores the company
				// code.
				if ( 0 == AV12UsrLogEmpCodigo )
				{
					/* Execute user subroutine: 'INSUSUARIO' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					/* Execute user subroutine: 'INSEMPRESA' */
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

		/// <summary>
		/// Gets the next sequence value for the table and user, fills the row attributes and
		/// inserts through cursor 0 (P005S2). The null flags for the object and company columns are
		/// false, so both values are written as given.
		/// </summary>
		protected void S111( )
		{
			/* 'INSEMPRESA' Routine */
			returnInSub = false;
			GXt_int3 = AV8UsrLogSeq;
			// The user code is formatted to width 10 with no decimals and then trimmed, so user 42
			// becomes the key "42" passed to pnuc095.
			new pnuc095(context ).execute( "TNUC002UsrLog",  StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0))+"", out  GXt_int3) ;
			AV8UsrLogSeq = GXt_int3;
			A491UsrCodigo = AV14UsrCodigo;
			A511UsrLogSeq = AV8UsrLogSeq;
			GXt_dtime2 = A512UsrLogDatahora;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			A512UsrLogDatahora = GXt_dtime2;
			A513UsrLogDescricao = AV10UsrLogDescricao;
			A514UsrLogObjeto = AV11UsrLogObjeto;
			n514UsrLogObjeto = false;
			A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
			n509UsrLogEmpCodigo = false;
			/* Using cursor P005S2 */
			pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
			// The cursor is closed and the table is marked updated in the smart cache before the
			// insert status is checked.
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
			// On status 1 the error is recorded and the routine calls itself again, taking a fresh
			// sequence number from pnuc095 for the next attempt. This repeats as long as the
			// insert keeps returning that status. Any other status clears Gx_err and Gx_emsg.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Execute user subroutine: 'INSEMPRESA' */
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
		/// Follows the same steps as INSEMPRESA, but inserts through cursor 1 (P005S3) and sets the
		/// company value to 0.
		/// </summary>
		protected void S121( )
		{
			/* 'INSUSUARIO' Routine */
			returnInSub = false;
			GXt_int3 = AV8UsrLogSeq;
			new pnuc095(context ).execute( "TNUC002UsrLog",  StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0))+"", out  GXt_int3) ;
			AV8UsrLogSeq = GXt_int3;
			A491UsrCodigo = AV14UsrCodigo;
			A511UsrLogSeq = AV8UsrLogSeq;
			GXt_dtime2 = A512UsrLogDatahora;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			A512UsrLogDatahora = GXt_dtime2;
			A513UsrLogDescricao = AV10UsrLogDescricao;
			A514UsrLogObjeto = AV11UsrLogObjeto;
			n514UsrLogObjeto = false;
			A509UsrLogEmpCodigo = 0;
			n509UsrLogEmpCodigo = false;
			// The second assignment wins, so the flag ends true and the nullable company parameter
			// is sent as null instead of 0.
			n509UsrLogEmpCodigo = true;
			/* Using cursor P005S3 */
			pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
			// The retry on status 1 works as in INSEMPRESA: the routine calls itself and gets a
			// new sequence value each time.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Execute user subroutine: 'INSUSUARIO' */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Committing first makes the inserted row persist before cursors and connections
			// close. On the JSON path this commit runs with no insert from this procedure pending.
			context.CommitDataStores("pnuc052",pr_default);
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
			// Both cursors are inserts, so no result buffers are registered for either one.
			pr_default = new DataStoreProvider(context, new pnuc052__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV22RabbitErrorCode ;
		private int GX_INS75 ;
		private long AV18pUsrCodigo ;
		private long AV19pUsrLogEmpCodigo ;
		private long AV14UsrCodigo ;
		private long AV12UsrLogEmpCodigo ;
		private long AV8UsrLogSeq ;
		private long A491UsrCodigo ;
		private long A511UsrLogSeq ;
		private long A509UsrLogEmpCodigo ;
		private long GXt_int3 ;
		private string Gx_emsg ;
		private DateTime A512UsrLogDatahora ;
		private DateTime GXt_dtime2 ;
		private bool AV20isNuvem ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private bool n514UsrLogObjeto ;
		private bool n509UsrLogEmpCodigo ;
		private string AV10UsrLogDescricao ;
		private string AV11UsrLogObjeto ;
		private string AV23RabbitErrorDsc ;
		private string A513UsrLogDescricao ;
		private string A514UsrLogObjeto ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV15VariaveisGlobais ;
		private SdtSDTLogUsuario_SDTLogUsuarioItem AV21SDTLogUsuario ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the cursor definitions for the DataStoreProvider built in pnuc052.initialize. Index
	/// 0 is P005S2 and index 1 is P005S3, matching the execute calls in INSEMPRESA and INSUSUARIO.
	/// </summary>
	public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				, new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;

		/// <summary>
		/// def is static and built only while it is null, so after the first call every instance
		/// shares the same definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005S2;
				// The object arrays passed to execute have eight entries for these six parameters.
				// Each of the two nullable parameters is preceded there by its null flag.
				prmP005S2 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
				new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
				new ParDef("@UsrLogDescricao",GXType.VarChar,5000,0) ,
				new ParDef("@UsrLogObjeto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmP005S3;
				prmP005S3 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
				new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
				new ParDef("@UsrLogDescricao",GXType.VarChar,5000,0) ,
				new ParDef("@UsrLogObjeto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
				};
				// The two statements are identical; having two cursors lets each routine use its
				// own cursor index.
				def = new CursorDef[] {
					new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S2)
					,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S3)
				};
			}
		}

		/// <summary>
		/// This method is empty because both cursors are inserts and return no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

	/// <summary>
	/// Builds a salted string from a password and returns pnuc048's output for it, together with
	/// the salt that was used.
	/// </summary>
	public class pnuc408 : GXProcedure
	{
		public pnuc408( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc408( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_senha ,
		                     ref Guid aP1_sal ,
		                     out string aP2_senhaCriptografada )
		{
			this.AV10senha = aP0_senha;
			// The salt goes in and comes back by ref, so a caller who passes Guid.Empty receives
			// the salt that was generated.
			this.AV9sal = aP1_sal;
			this.AV11senhaCriptografada = "" ;
			initialize();
			ExecutePrivate();
			aP1_sal=this.AV9sal;
			aP2_senhaCriptografada=this.AV11senhaCriptografada;
		}

		public string executeUdp( string aP0_senha ,
		                          ref Guid aP1_sal )
		{
			// The out argument lands in the aP2_senhaCriptografada field only to satisfy the
			// signature; the value is returned through AV11senhaCriptografada.
			execute(aP0_senha, ref aP1_sal, out aP2_senhaCriptografada);
			return AV11senhaCriptografada ;
		}

		public void executeSubmit( string aP0_senha ,
		                           ref Guid aP1_sal ,
		                           out string aP2_senhaCriptografada )
		{
			this.AV10senha = aP0_senha;
			this.AV9sal = aP1_sal;
			this.AV11senhaCriptografada = "" ;
			SubmitImpl();
			aP1_sal=this.AV9sal;
			aP2_senhaCriptografada=this.AV11senhaCriptografada;
		}

		protected override void ExecutePrivate( )
		{
			// An empty salt is replaced by one parsed from Crypto.GetEncryptionKey. Because the
			// salt flows back to the caller, passing it in again on a later call builds the same
			// input string for the same password.
			if ( Guid.Empty == AV9sal )
			{
				AV8GetEncryptionKey = Crypto.GetEncryptionKey( );
				AV9sal = StringUtil.StrToGuid( AV8GetEncryptionKey);
			}
			// The salt's default ToString form, 36 characters with hyphens, comes first and the
			// password follows unchanged. An empty password leaves only the salt text.
			AV12senhaSal = AV9sal.ToString() + AV10senha;
			new pnuc048(context ).execute(  AV12senhaSal, out  AV11senhaCriptografada) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11senhaCriptografada = "";
			AV8GetEncryptionKey = "";
			AV12senhaSal = "";
		}

		private string AV10senha ;
		private string AV11senhaCriptografada ;
		private string AV8GetEncryptionKey ;
		private string AV12senhaSal ;
		private Guid AV9sal ;
		private Guid aP1_sal ;
		private string aP2_senhaCriptografada ;
	}

}
