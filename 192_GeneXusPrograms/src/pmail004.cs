/*
 * Processes one parsed email whose attachment should hold an XML document: it turns the attachment
 * into text, validates it and finds the issuer RUC. When reception for that RUC is active, it
 * hands the document and mail data to pcfe152 and marks the mail row in TNUC049. execute copies
 * its arguments into fields and calls initialize to build the buffers and data-store provider.
 * ExecutePrivate then runs the S1xx routines, which take no parameters and share state only
 * through those fields. Failures are logged through S151, and cleanup commits before the outputs
 * are copied back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pmail004 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context, so IsMain is true and cleanup also
		/// closes the connections.
		/// </summary>
		public pmail004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves its
		/// connections open.
		/// </summary>
		public pmail004( IGxContext context )
		{
			this.context = context;
			 IsMain = false;
			 dsLogs = context.GetDataStore("Logs");
			 dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The incoming value of the ref flag is overwritten, because ExecutePrivate resets it to
		/// false before deciding. The outputs are read from fields after ExecutePrivate, and with
		/// it cleanup, has run.
		/// </summary>
		public void execute( ref SdtSDTParseEmail aP0_SDTParseEmail ,
                           string aP1_ObjectKey ,
                           short aP2_DiasLimiteProc ,
                           Guid aP3_MailID ,
                           out bool aP4_isErro ,
                           ref bool aP5_isExcluiRabbit )
		{
			this.AV8SDTParseEmail = aP0_SDTParseEmail;
			this.AV30ObjectKey = aP1_ObjectKey;
			this.AV29DiasLimiteProc = aP2_DiasLimiteProc;
			this.AV39MailID = aP3_MailID;
			this.AV9isErro = false ;
			this.AV35isExcluiRabbit = aP5_isExcluiRabbit;
			initialize();
			ExecutePrivate();
			aP0_SDTParseEmail=this.AV8SDTParseEmail;
			aP4_isErro=this.AV9isErro;
			aP5_isExcluiRabbit=this.AV35isExcluiRabbit;
		}

		/// <summary>
		/// Passes the class field aP5_isExcluiRabbit as the ref argument, so the flag comes back as
		/// the return value instead of through a parameter.
		/// </summary>
		public bool executeUdp( ref SdtSDTParseEmail aP0_SDTParseEmail ,
                              string aP1_ObjectKey ,
                              short aP2_DiasLimiteProc ,
                              Guid aP3_MailID ,
                              out bool aP4_isErro )
		{
			execute(ref aP0_SDTParseEmail, aP1_ObjectKey, aP2_DiasLimiteProc, aP3_MailID, out aP4_isErro, ref aP5_isExcluiRabbit);
			return AV35isExcluiRabbit ;
		}

		/// <summary>
		/// Sets up the fields the same way as execute, but runs through SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTParseEmail aP0_SDTParseEmail ,
                                 string aP1_ObjectKey ,
                                 short aP2_DiasLimiteProc ,
                                 Guid aP3_MailID ,
                                 out bool aP4_isErro ,
                                 ref bool aP5_isExcluiRabbit )
		{
			this.AV8SDTParseEmail = aP0_SDTParseEmail;
			this.AV30ObjectKey = aP1_ObjectKey;
			this.AV29DiasLimiteProc = aP2_DiasLimiteProc;
			this.AV39MailID = aP3_MailID;
			this.AV9isErro = false ;
			this.AV35isExcluiRabbit = aP5_isExcluiRabbit;
			SubmitImpl();
			aP0_SDTParseEmail=this.AV8SDTParseEmail;
			aP4_isErro=this.AV9isErro;
			aP5_isExcluiRabbit=this.AV35isExcluiRabbit;
		}

		/// <summary>
		/// AV35isExcluiRabbit starts false. It is set true for an empty attachment, an invalid XML,
		/// a missing RUC or inactive reception, and after S121 hands the document off. The catch
		/// path does not touch it, so it keeps whatever value it had when the exception was thrown.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV35isExcluiRabbit = false;
			AV34XML = "";
			try
			{
				// An attachment that is empty after its trailing spaces are trimmed takes the else
				// branch and is logged with code 176 and type 2.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64)) )
				{
					GXt_vchar1 = AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64;
					new pnuc098(context ).execute(  "", ref  AV34XML, ref  GXt_vchar1) ;
					AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64 = GXt_vchar1;
					// StringSearch is 1-based and returns 0 when '<' is absent. For the text
					// "ab<x/>" it returns 3, and the substring from 3 leaves "<x/>"; text with no
					// '<' is kept unchanged.
					AV41firstChar = (short)(StringUtil.StringSearch( AV34XML, "<", 1));
					if ( AV41firstChar > 0 )
					{
						AV34XML = StringUtil.Substring( AV34XML, AV41firstChar, StringUtil.Len( AV34XML));
					}
					// pcfe165 reports whether the XML is valid, the XML type that S111 uses, and
					// the log type, code and description to record when it is invalid.
					new pcfe165(context ).execute(  AV34XML, out  AV23isXMLValido, out  AV27XMLTipo, out  AV24AuxTipoLog, out  AV25AuxLogErrCodigo, out  AV26AuxLogErrDescricao) ;
					if ( ! AV23isXMLValido )
					{
						AV34XML = "";
						AV35isExcluiRabbit = true;
						AV22TipoLog = AV24AuxTipoLog;
						AV12LogErrCodigo = AV25AuxLogErrCodigo;
						AV10LogErrDescricao = AV26AuxLogErrDescricao;
						S151( ) ;
						if (returnInSub) { this.cleanup(); return; }
					}
					else
					{
						// The pattern drops one line break (CRLF, CR or LF) that directly follows
						// 76 characters matched from the ^ anchor, joining that line to the next.
						// Text without a break at that point is unchanged.
						AV34XML = GxRegex.Replace(AV34XML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
						S111( ) ;
						if (returnInSub) { this.cleanup(); return; }
						// S111 sets AV31isRecepcionActiva. Only when it is true do S121 and S141
						// run, and in that order, because S141 reads the AV9isErro value that S121
						// produces.
						if ( AV31isRecepcionActiva )
						{
							S121( ) ;
							if (returnInSub) { this.cleanup(); return; }
							S141( ) ;
							if (returnInSub) { this.cleanup(); return; }
						}
						else
						{
							AV35isExcluiRabbit = true;
						}
					}
				}
				else
				{
					AV22TipoLog = 2;
					AV12LogErrCodigo = 176;
					GXt_vchar1 = AV10LogErrDescricao;
					// pcfe025 fills the log description for code 176.
					new pcfe025(context ).execute(  AV12LogErrCodigo,  0L, out  GXt_vchar1) ;
					AV10LogErrDescricao = GXt_vchar1;
					S151( ) ;
					if (returnInSub) { this.cleanup(); return; }
					AV35isExcluiRabbit = true;
				}
			}
			catch ( Exception e )
			{
				// Any exception is logged with its full text; its type 0 is turned into 1 by S151.
				AV34XML = "";
				AV10LogErrDescricao = e.ToString( ) ;
				AV10LogErrDescricao = "Falha na Persistencia do rabbit: " + AV10LogErrDescricao;
				AV22TipoLog = 0;
				S151( ) ;
				if (returnInSub) { this.cleanup(); return; }
			}
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'ISRECEPCIONACTIVA' Routine */
			returnInSub = false;
			// Reset first, so that a missing RUC leaves reception inactive and the caller skips
			// S121 and S141.
			AV31isRecepcionActiva = false;
			new pcfe166(context ).execute(  AV27XMLTipo,  AV34XML, out  AV28RUC, out  AV40exception) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28RUC)) )
			{
				// pnuc608 sets the reception flag from the RUC and the AV29DiasLimiteProc limit
				// passed to execute.
				new pnuc608(context ).execute(  AV28RUC,  AV29DiasLimiteProc, out  AV31isRecepcionActiva, out  AV38FechaInactivacion) ;
			}
			else
			{
				AV35isExcluiRabbit = true;
			}
		}

		protected void S121( )
		{
			/* 'CRIAPOP3DOCUMENTO' Routine */
			returnInSub = false;
			AV36base64 = "";
			// AV36base64 is emptied before the call, and the result is then stored as the document
			// payload in Cfepop3xmlbase64.
			new pnuc098(context ).execute(  "", ref  AV34XML, ref  AV36base64) ;
			// S131 must run before the SDT is filled, because it sets AV33AmbienteLicenca, the
			// environment value stored below.
			S131( ) ;
			if (returnInSub) return;
			AV32SDTXMLPop3 = new SdtSDTXMLPop3(context);
			AV32SDTXMLPop3.gxTpr_Cfepop3ruc = AV28RUC;
			AV32SDTXMLPop3.gxTpr_Cfepop3recseq = 0;
			AV32SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = AV36base64;
			AV32SDTXMLPop3.gxTpr_Cfepop3ambiente = AV33AmbienteLicenca;
			AV32SDTXMLPop3.gxTpr_Nomearquivo = AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filename;
			AV32SDTXMLPop3.gxTpr_Extensao = AV8SDTParseEmail.gxTpr_Attachment.gxTpr_Filesubtype;
			AV32SDTXMLPop3.gxTpr_Fleemail = AV8SDTParseEmail.gxTpr_Senderaddress;
			AV32SDTXMLPop3.gxTpr_Fleemitente = AV8SDTParseEmail.gxTpr_Sendername;
			AV37SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			AV37SDTDadosDorraViaMail.gxTpr_Entemailremcorreo = AV8SDTParseEmail.gxTpr_Senderaddress;
			AV37SDTDadosDorraViaMail.gxTpr_Entemailremnombre = AV8SDTParseEmail.gxTpr_Sendername;
			AV37SDTDadosDorraViaMail.gxTpr_Entemailremip = AV8SDTParseEmail.gxTpr_Senderip;
			AV37SDTDadosDorraViaMail.gxTpr_Entemaildestcorreo = AV8SDTParseEmail.gxTpr_Recipientaddress;
			AV37SDTDadosDorraViaMail.gxTpr_Entemailtitulo = AV8SDTParseEmail.gxTpr_Subject;
			AV37SDTDadosDorraViaMail.gxTpr_Entemailfchhorrecep = AV8SDTParseEmail.gxTpr_Emaildate;
			AV37SDTDadosDorraViaMail.gxTpr_Entemailobjectkey = AV30ObjectKey;
			// pcfe152 may change AV32SDTXMLPop3 through the ref and reports failure in AV9isErro,
			// which S141 later turns into status 4. The flag below is set true whether or not the
			// call failed.
			new pcfe152(context ).execute( ref  AV32SDTXMLPop3,  5,  AV37SDTDadosDorraViaMail,  AV39MailID, out  AV9isErro) ;
			AV35isExcluiRabbit = true;
		}

		protected void S131( )
		{
			/* 'DADOSRUC' Routine */
			returnInSub = false;
			/* Using cursor P01C02 */
			pr_default.execute(0, new Object[] {AV28RUC});
			// Status 101 ends the loop when no row is found. The query returns at most one row and
			// the break stops after it, so with no match AV33AmbienteLicenca keeps its earlier
			// value (0 in a new instance).
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01C02_A1EmpCodigo[0];
				A156EmpRuc = P01C02_A156EmpRuc[0];
				A451EmpAmbiente = P01C02_A451EmpAmbiente[0];
				A169ProCodigo = P01C02_A169ProCodigo[0];
				AV33AmbienteLicenca = A451EmpAmbiente;
				break;
			}
			pr_default.close(0);
		}

		protected void S141( )
		{
			/* 'AFETAMAIL' Routine */
			returnInSub = false;
			/* Using cursor P01C03 */
			pr_default.execute(1, new Object[] {AV39MailID});
			// P01C03 locks the TNUC049 row for MailID with UPDLOCK. Only the first row is updated,
			// and if no row exists nothing is written.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2226MailID = P01C03_A2226MailID[0];
				A2245MailRUC = P01C03_A2245MailRUC[0];
				n2245MailRUC = P01C03_n2245MailRUC[0];
				A2250MailImportStatus = P01C03_A2250MailImportStatus[0];
				n2250MailImportStatus = P01C03_n2250MailImportStatus[0];
				A2245MailRUC = AV28RUC;
				n2245MailRUC = false;
				// Status is 2 when pcfe152 reported no error and 4 when it did. MailRUC is always
				// set to the RUC found in S111.
				if ( ! AV9isErro )
				{
					A2250MailImportStatus = 2;
					n2250MailImportStatus = false;
				}
				else
				{
					A2250MailImportStatus = 4;
					n2250MailImportStatus = false;
				}
				/* Using cursor P01C04 */
				pr_default.execute(2, new Object[] {n2245MailRUC, A2245MailRUC, n2250MailImportStatus, A2250MailImportStatus, A2226MailID});
				pr_default.close(2);
				// Marks TNUC049 as changed in the smart cache, so cached reads of that table are
				// not reused after this update.
				pr_default.SmartCacheProvider.SetUpdated("TNUC049");
				break;
			}
			pr_default.close(1);
		}

		protected void S151( )
		{
			/* 'SAVELOG' Routine */
			returnInSub = false;
			// A type of 0 is logged as 1, so both the exception path's 0 and an unset type end up
			// as type 1.
			if ( 0 == AV22TipoLog )
			{
				AV22TipoLog = 1;
			}
			new plog005(context ).execute(  0L,  AV11EmpRuc,  49,  AV12LogErrCodigo,  AV10LogErrDescricao,  AV44Pgmname,  AV22TipoLog) ;
		}

		public override void cleanup( )
		{
			// Commits the default store, which includes the TNUC049 update and releases its
			// UPDLOCK. Only after that are the cursors closed and, for a standalone run, the
			// connections.
			context.CommitDataStores("pmail004",pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV34XML = "";
			AV27XMLTipo = "";
			AV26AuxLogErrDescricao = "";
			AV10LogErrDescricao = "";
			GXt_vchar1 = "";
			AV28RUC = "";
			AV40exception = "";
			AV38FechaInactivacion = (DateTime)(DateTime.MinValue);
			AV36base64 = "";
			AV32SDTXMLPop3 = new SdtSDTXMLPop3(context);
			AV37SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			P01C02_A1EmpCodigo = new long[1] ;
			P01C02_A156EmpRuc = new String[] {""} ;
			P01C02_A451EmpAmbiente = new short[1] ;
			P01C02_A169ProCodigo = new long[1] ;
			A156EmpRuc = "";
			P01C03_A2226MailID = new Guid[] {System.Guid.Empty} ;
			P01C03_A2245MailRUC = new String[] {""} ;
			P01C03_n2245MailRUC = new bool[] {false} ;
			P01C03_A2250MailImportStatus = new short[1] ;
			P01C03_n2250MailImportStatus = new bool[] {false} ;
			A2226MailID = Guid.Empty;
			A2245MailRUC = "";
			AV11EmpRuc = "";
			AV44Pgmname = "";
			// Buffer groups are matched to cursors by position: 0 for P01C02, 1 for P01C03, and an
			// empty group for the P01C04 update. getResults fills these one-element arrays, and
			// the S routines read index 0.
			pr_default = new DataStoreProvider(context, new pmail004__default(),
				new Object[][] {
					new Object[] {
					P01C02_A1EmpCodigo, P01C02_A156EmpRuc, P01C02_A451EmpAmbiente, P01C02_A169ProCodigo
					}
					, new Object[] {
					P01C03_A2226MailID, P01C03_A2245MailRUC, P01C03_n2245MailRUC, P01C03_A2250MailImportStatus, P01C03_n2250MailImportStatus
					}
					, new Object[] {
					}
				}
			);
			AV44Pgmname = "PMAIL004";
			AV44Pgmname = "PMAIL004";
		}

		private short AV29DiasLimiteProc ;
		private short AV41firstChar ;
		private short AV24AuxTipoLog ;
		private short AV25AuxLogErrCodigo ;
		private short AV22TipoLog ;
		private short AV12LogErrCodigo ;
		private short AV33AmbienteLicenca ;
		private short A451EmpAmbiente ;
		private short A2250MailImportStatus ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private String AV28RUC ;
		private String A156EmpRuc ;
		private String A2245MailRUC ;
		private String AV11EmpRuc ;
		private String AV44Pgmname ;
		private DateTime AV38FechaInactivacion ;
		private bool AV9isErro ;
		private bool AV35isExcluiRabbit ;
		private bool AV23isXMLValido ;
		/// <summary>
		/// Every S routine clears this flag, and ExecutePrivate checks it after each call to stop
		/// early.
		/// </summary>
		private bool returnInSub ;
		private bool AV31isRecepcionActiva ;
		private bool n2245MailRUC ;
		private bool n2250MailImportStatus ;
		private String AV34XML ;
		private String GXt_vchar1 ;
		private String AV36base64 ;
		private String AV30ObjectKey ;
		private String AV27XMLTipo ;
		private String AV26AuxLogErrDescricao ;
		private String AV10LogErrDescricao ;
		private String AV40exception ;
		private Guid AV39MailID ;
		private Guid A2226MailID ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTParseEmail AV8SDTParseEmail ;
		private SdtSDTParseEmail aP0_SDTParseEmail ;
		private bool aP5_isExcluiRabbit ;
		private SdtSDTXMLPop3 AV32SDTXMLPop3 ;
		private SdtSDTDadosDorraViaMail AV37SDTDadosDorraViaMail ;
		private IDataStoreProvider pr_default ;
		private long[] P01C02_A1EmpCodigo ;
		private String[] P01C02_A156EmpRuc ;
		private short[] P01C02_A451EmpAmbiente ;
		private long[] P01C02_A169ProCodigo ;
		private Guid[] P01C03_A2226MailID ;
		private String[] P01C03_A2245MailRUC ;
		private bool[] P01C03_n2245MailRUC ;
		private short[] P01C03_A2250MailImportStatus ;
		private bool[] P01C03_n2250MailImportStatus ;
		private bool aP4_isErro ;
	}

	public class pmail004__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Indexes 0 to 2 must match the numbers that pmail004 passes to pr_default.execute and
		/// close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmdBuffs=new Cursor[ 3];
			cmdBuffs[0] = new ForEachCursor(def[0]) ;
			cmdBuffs[1] = new ForEachCursor(def[1]) ;
			cmdBuffs[2] = new UpdateCursor(def[2]) ;
			return cmdBuffs;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP01C02 ;
				prmP01C02 = new Object[] {
				new ParDef("@AV28RUC",GXType.NVarChar,12,0)
				};
				Object[] prmP01C03 ;
				prmP01C03 = new Object[] {
				new ParDef("@AV39MailID",GXType.UniqueIdentifier,4,0)
				};
				Object[] prmP01C04 ;
				prmP01C04 = new Object[] {
				new ParDef("@MailRUC",GXType.NVarChar,12,0){Nullable=true} ,
				new ParDef("@MailImportStatus",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@MailID",GXType.UniqueIdentifier,4,0)
				};
				// P01C02 joins a company's products to TNUC007 and takes the first row for the
				// RUC, ordered by EmpCodigo and ProCodigo. P01C03 reads the mail row with UPDLOCK,
				// so it stays locked until commit. P01C04 writes the RUC and import status by
				// MailID.
				def= new CursorDef[] {
					new CursorDef("P01C02", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV28RUC ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C02,1,GxCacheFrequency.OFF ,false,true ),
					new CursorDef("P01C03", "SELECT [MailID], [MailRUC], [MailImportStatus] FROM [TNUC049] WITH (UPDLOCK) WHERE [MailID] = @AV39MailID ORDER BY [MailID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C03,1,GxCacheFrequency.OFF ,true,true ),
					new CursorDef("P01C04", "UPDATE [TNUC049] SET [MailRUC]=@MailRUC, [MailImportStatus]=@MailImportStatus  WHERE [MailID] = @MailID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01C04)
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
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// wasNull follows each nullable column read, giving the n-prefixed flags that S141
				// passes back to P01C04.
				case 1 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
