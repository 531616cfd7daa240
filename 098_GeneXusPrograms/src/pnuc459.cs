/*
 * Writes stored report files to file storage and returns how many were uploaded and how many
 * failed. ExecutePrivate asks pstor003 whether storage is in use; if it is not, both counts stay
 * 0. Otherwise S111 walks cursor 0 over records holding base64 file content. For each record, S122
 * builds storage metadata from cursor 1 and writes the file through pstor010. After a good write,
 * S132 saves the bucket, path and file name back on the record with cursor 3 and commits, and then
 * pnuc458 is called. The A-fields, AV-fields and returnInSub are shared between these subroutines,
 * so they must run in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc459 : GeneXus.Procedure.GXProcedure {
		private short A194RepTipo;
		private short AV9RepTipo;
		private short AV27AudErrorCode;
		private short A201RepTipCFE;
		private short AV11TipoArchivoStorage;
		private short AV20ErrorCode;
		private int A198RepCFENumIni;
		private long AV30QtdUpload;
		private long AV29QtdErro;
		private long A193RepCodigo;
		private long A1916RepArqCodigo;
		private long AV8RepCodigo;
		private long A1EmpCodigo;
		private string A1361RepEmiRuc;
		/// <summary>
		/// Storage switch read from pstor003; when false the run ends with both counts at zero.
		/// </summary>
		private bool AV12isUsarStorage;
		private bool GXt_boolean1;
		/// <summary>
		/// Set false at the start of every subroutine; when it is true after a call, S111 closes
		/// cursor 0 and returns, and ExecutePrivate then cleans up and returns.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// Result of the latest write in S122: true only when pstor010 reported error code 0.
		/// </summary>
		private bool AV26isSucessoFileStorage;
		private bool n1EmpCodigo;
		private bool n1361RepEmiRuc;
		private bool n201RepTipCFE;
		private bool n200RepCFESerie;
		private bool n198RepCFENumIni;
		private bool AV10isGravaNoStorage;
		private bool n1870RepBucketName;
		private bool n1871RepPathNameStorage;
		private bool n1872RepFilenameStorage;
		private string A1917RepArqBase64;
		private string AV21RepArqBase64;
		private string AV28AudErrorDsc;
		private string A200RepCFESerie;
		private string AV22RepFilenameStorage;
		private string AV18RepPathNameStorage;
		private string AV23RepBucketName;
		private string AV24ErrorDsc;
		private string A1870RepBucketName;
		private string A1871RepPathNameStorage;
		private string A1872RepFilenameStorage;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers bound to cursors in initialize; each fetch overwrites index
		/// 0, which the loops copy into the A-fields.
		/// </summary>
		private long[] P012U2_A193RepCodigo ;
		private short[] P012U2_A194RepTipo ;
		private string[] P012U2_A1917RepArqBase64 ;
		private long[] P012U2_A1916RepArqCodigo ;
		private long[] P012U3_A193RepCodigo ;
		private short[] P012U3_A194RepTipo ;
		private long[] P012U3_A1EmpCodigo ;
		private bool[] P012U3_n1EmpCodigo ;
		private string[] P012U3_A1361RepEmiRuc ;
		private bool[] P012U3_n1361RepEmiRuc ;
		private short[] P012U3_A201RepTipCFE ;
		private bool[] P012U3_n201RepTipCFE ;
		private string[] P012U3_A200RepCFESerie ;
		private bool[] P012U3_n200RepCFESerie ;
		private int[] P012U3_A198RepCFENumIni ;
		private bool[] P012U3_n198RepCFENumIni ;
		private SdtSDTStorageObjectMetadata AV13SDTStorageObjectMetadata ;
		private long[] P012U4_A193RepCodigo ;
		private string[] P012U4_A1870RepBucketName ;
		private bool[] P012U4_n1870RepBucketName ;
		private string[] P012U4_A1871RepPathNameStorage ;
		private bool[] P012U4_n1871RepPathNameStorage ;
		private string[] P012U4_A1872RepFilenameStorage ;
		private bool[] P012U4_n1872RepFilenameStorage ;
		private short[] P012U4_A194RepTipo ;
		private long aP0_QtdUpload;
		private long aP1_QtdErro;
		private IDataStoreProvider pr_logs;

		/// <summary>
		/// Standalone entry: it creates its own context, so IsMain makes cleanup close connections;
		/// both constructors resolve the Logs and Default data stores.
		/// </summary>
		public pnuc459()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context; cleanup leaves the caller's connections open but still
		/// commits.
		/// </summary>
		public pnuc459( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both counts are reset before initialize and ExecutePrivate, and copied out afterwards.
		/// </summary>
		public void execute(out long aP0_QtdUpload, out long aP1_QtdErro)
		{
			this.AV30QtdUpload = 0 ;
			this.AV29QtdErro = 0 ;
			initialize();
			ExecutePrivate();
			aP0_QtdUpload=this.AV30QtdUpload;
			aP1_QtdErro=this.AV29QtdErro;
		}

		/// <summary>
		/// Returns the error count and passes the upload count through the out parameter;
		/// aP1_QtdErro is only a discard target here.
		/// </summary>
		public long executeUdp( out long aP0_QtdUpload )
		{
			execute(out aP0_QtdUpload, out aP1_QtdErro);
			return AV29QtdErro ;
		}

		public void executeSubmit( out long aP0_QtdUpload ,
								   out long aP1_QtdErro )
		{
			this.AV30QtdUpload = 0 ;
			this.AV29QtdErro = 0 ;
			SubmitImpl();
			aP0_QtdUpload=this.AV30QtdUpload;
			aP1_QtdErro=this.AV29QtdErro;
		}

		protected override void ExecutePrivate()
		{
			// The flag goes through GXt_boolean1 because pstor003 returns it as an out argument.
			GXt_boolean1 = AV12isUsarStorage;
			new pstor003(context ).execute( out  GXt_boolean1) ;
			AV12isUsarStorage = GXt_boolean1;
			AV30QtdUpload = 0;
			AV29QtdErro = 0;
			if ( AV12isUsarStorage )
			{
				/* Execute user subroutines: */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Main loop over cursor 0 until its status is 101. The code and type of each record are
		/// kept in AV8RepCodigo and AV9RepTipo, which S122, S132 and pnuc458 read. Example: with
		/// three records, if one write fails and one pnuc458 call returns a non-zero code, the
		/// result is 1 upload and 2 errors.
		/// </summary>
		protected void S111()
		{
			/* 'USUBROTINA' Routine */
			returnInSub = false;
			/* Using cursor P012U2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A193RepCodigo = P012U2_A193RepCodigo[0];
				A194RepTipo = P012U2_A194RepTipo[0];
				A1917RepArqBase64 = P012U2_A1917RepArqBase64[0];
				A1916RepArqCodigo = P012U2_A1916RepArqCodigo[0];
				AV8RepCodigo = A193RepCodigo;
				AV9RepTipo = A194RepTipo;
				AV21RepArqBase64 = A1917RepArqBase64;
				// S122 writes the file and sets AV26isSucessoFileStorage, which decides the branch
				// below.
				S122 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				if ( AV26isSucessoFileStorage )
				{
					// Only after a successful write is the record updated and handed to pnuc458.
					S132 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						returnInSub = true;
						if (true) return;
					}
					new pnuc458(context ).execute(  AV8RepCodigo,  AV9RepTipo, out  AV27AudErrorCode, out  AV28AudErrorDsc) ;
					// Only a zero code from pnuc458 counts as an upload; any other code counts as
					// an error.
					if ( AV27AudErrorCode == 0 )
					{
						AV30QtdUpload = (long)(AV30QtdUpload+1);
					}
					else
					{
						AV29QtdErro = (long)(AV29QtdErro+1);
					}
				}
				else
				{
					// A failed storage write counts as an error and skips both S132 and pnuc458
					// for this record.
					AV29QtdErro = (long)(AV29QtdErro+1);
				}
				// Fetches the next row into the P012U2 buffers.
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Reads the record's company, issuer RUC, CFE type, series and starting number from cursor
		/// 1 into a new metadata object. It then asks pstor011 for the storage file type and writes
		/// AV21RepArqBase64 through pstor010 with that metadata.
		/// </summary>
		protected void S122()
		{
			/* 'REGRAVAARQUIVO' Routine */
			returnInSub = false;
			/* Using cursor P012U3 */
			pr_default.execute(1, new Object[] {AV8RepCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A193RepCodigo = P012U3_A193RepCodigo[0];
				A194RepTipo = P012U3_A194RepTipo[0];
				A1EmpCodigo = P012U3_A1EmpCodigo[0];
				n1EmpCodigo = P012U3_n1EmpCodigo[0];
				A1361RepEmiRuc = P012U3_A1361RepEmiRuc[0];
				n1361RepEmiRuc = P012U3_n1361RepEmiRuc[0];
				A201RepTipCFE = P012U3_A201RepTipCFE[0];
				n201RepTipCFE = P012U3_n201RepTipCFE[0];
				A200RepCFESerie = P012U3_A200RepCFESerie[0];
				n200RepCFESerie = P012U3_n200RepCFESerie[0];
				A198RepCFENumIni = P012U3_A198RepCFENumIni[0];
				n198RepCFENumIni = P012U3_n198RepCFENumIni[0];
				AV13SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
				AV13SDTStorageObjectMetadata.gxTpr_Reptipo = A194RepTipo;
				AV13SDTStorageObjectMetadata.gxTpr_Empcodigo = A1EmpCodigo;
				AV13SDTStorageObjectMetadata.gxTpr_Rucemissor = A1361RepEmiRuc;
				AV13SDTStorageObjectMetadata.gxTpr_Cfetipo = A201RepTipCFE;
				AV13SDTStorageObjectMetadata.gxTpr_Cfeserie = A200RepCFESerie;
				AV13SDTStorageObjectMetadata.gxTpr_Cfenumero = A198RepCFENumIni;
				// Only the first row returned for AV8RepCodigo is used.
				if (true) break;
			}
			pr_default.close(1);
			new pstor011(context ).execute(  AV9RepTipo, out  AV10isGravaNoStorage, out  AV11TipoArchivoStorage) ;
			AV20ErrorCode = 0;
			// File type 4 goes to the PDF entry point; any other type goes to the XML entry point,
			// which also receives the type and can change the base64 text and the path through its
			// ref arguments.
			if ( AV11TipoArchivoStorage == 4 )
			{
				new pstor010(context ).gxep_gravaarquivopdf(  AV21RepArqBase64,  AV13SDTStorageObjectMetadata, out  AV22RepFilenameStorage, out  AV18RepPathNameStorage, out  AV23RepBucketName, out  AV20ErrorCode, out  AV24ErrorDsc) ;
			}
			else
			{
				new pstor010(context ).gxep_gravaarquivoxml( ref  AV21RepArqBase64,  "",  AV11TipoArchivoStorage,  AV13SDTStorageObjectMetadata, out  AV22RepFilenameStorage, ref  AV18RepPathNameStorage, out  AV23RepBucketName, out  AV20ErrorCode, out  AV24ErrorDsc) ;
			}
			// Reset before the check, so a failed call cannot leave the previous record's success
			// flag in place.
			AV26isSucessoFileStorage = false;
			if ( AV20ErrorCode == 0 )
			{
				AV26isSucessoFileStorage = true;
			}
		}

		/// <summary>
		/// Scans the cursor 2 rows for AV8RepCodigo and updates only the first row whose type
		/// equals AV9RepTipo, storing the bucket, path and file name that S122 received from
		/// pstor010.
		/// </summary>
		protected void S132()
		{
			/* 'ATUALIZATABELADEDOS' Routine */
			returnInSub = false;
			/* Using cursor P012U4 */
			pr_default.execute(2, new Object[] {AV8RepCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A193RepCodigo = P012U4_A193RepCodigo[0];
				A1870RepBucketName = P012U4_A1870RepBucketName[0];
				n1870RepBucketName = P012U4_n1870RepBucketName[0];
				A1871RepPathNameStorage = P012U4_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = P012U4_n1871RepPathNameStorage[0];
				A1872RepFilenameStorage = P012U4_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = P012U4_n1872RepFilenameStorage[0];
				A194RepTipo = P012U4_A194RepTipo[0];
				// Rows of another type are read past without being updated.
				if ( A194RepTipo != AV9RepTipo )
				{
					pr_default.readNext(2);
					continue;
				}
				A1870RepBucketName = AV23RepBucketName;
				// Clearing the n-flags makes the update send these three values as non-null.
				n1870RepBucketName = false;
				A1871RepPathNameStorage = AV18RepPathNameStorage;
				n1871RepPathNameStorage = false;
				A1872RepFilenameStorage = AV22RepFilenameStorage;
				n1872RepFilenameStorage = false;
				/* Using cursor P012U5 */
				pr_default.execute(3, new Object[] {n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage, A193RepCodigo, A194RepTipo});
				pr_default.close(3);
				// Marks TNUC009 as changed in the smart cache after the update.
				pr_default.SmartCacheProvider.SetUpdated("TNUC009");
				if (true) break;
			}
			pr_default.close(2);
			// Commits once per record, so each update is committed before S111 moves on to the
			// next record.
			context.CommitDataStores("pnuc459",pr_default);
			/* End optimized UPDATE. */
		}

		public override void cleanup()
		{
			// Commits again at the end, including the path where storage is off.
			this.context.CommitDataStores( "pnuc459", pr_default);
			CloseCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		public override void initialize()
		{
			P012U2_A193RepCodigo = new long[1] ;
			P012U2_A194RepTipo = new short[1] ;
			P012U2_A1917RepArqBase64 = new string[] {""} ;
			P012U2_A1916RepArqCodigo = new long[1] ;
			A1917RepArqBase64 = "";
			AV21RepArqBase64 = "";
			AV28AudErrorDsc = "";
			P012U3_A193RepCodigo = new long[1] ;
			P012U3_A194RepTipo = new short[1] ;
			P012U3_A1EmpCodigo = new long[1] ;
			P012U3_n1EmpCodigo = new bool[] {false} ;
			P012U3_A1361RepEmiRuc = new string[] {""} ;
			P012U3_n1361RepEmiRuc = new bool[] {false} ;
			P012U3_A201RepTipCFE = new short[1] ;
			P012U3_n201RepTipCFE = new bool[] {false} ;
			P012U3_A200RepCFESerie = new string[] {""} ;
			P012U3_n200RepCFESerie = new bool[] {false} ;
			P012U3_A198RepCFENumIni = new int[1] ;
			P012U3_n198RepCFENumIni = new bool[] {false} ;
			A1361RepEmiRuc = "";
			A200RepCFESerie = "";
			AV13SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
			AV22RepFilenameStorage = "";
			AV18RepPathNameStorage = "";
			AV23RepBucketName = "";
			AV24ErrorDsc = "";
			P012U4_A193RepCodigo = new long[1] ;
			P012U4_A1870RepBucketName = new string[] {""} ;
			P012U4_n1870RepBucketName = new bool[] {false} ;
			P012U4_A1871RepPathNameStorage = new string[] {""} ;
			P012U4_n1871RepPathNameStorage = new bool[] {false} ;
			P012U4_A1872RepFilenameStorage = new string[] {""} ;
			P012U4_n1872RepFilenameStorage = new bool[] {false} ;
			P012U4_A194RepTipo = new short[1] ;
			A1870RepBucketName = "";
			A1871RepPathNameStorage = "";
			A1872RepFilenameStorage = "";
			// The Logs store gets a provider with no cursors.
			pr_logs = new DataStoreProvider(context, new pnuc459__logs(),
				new Object[][] {
				}
			);
			// Binds the buffers to pr_default in cursor order: index 0 to P012U2, 1 to P012U3 and
			// 2 to P012U4; indexes 3 and 4 have no result buffers.
			pr_default = new DataStoreProvider(context, new pnuc459__default(),
				new Object[][] {
					new Object[] {
					P012U2_A193RepCodigo, P012U2_A194RepTipo, P012U2_A1917RepArqBase64, P012U2_A1916RepArqCodigo
					}
					, new Object[] {
					P012U3_A193RepCodigo, P012U3_A194RepTipo, P012U3_A1EmpCodigo, P012U3_n1EmpCodigo, P012U3_A1361RepEmiRuc, P012U3_n1361RepEmiRuc, P012U3_A201RepTipCFE, P012U3_n201RepTipCFE, P012U3_A200RepCFESerie, P012U3_n200RepCFESerie,
					P012U3_A198RepCFENumIni, P012U3_n198RepCFENumIni
					}
					, new Object[] {
					P012U4_A193RepCodigo, P012U4_A1870RepBucketName, P012U4_n1870RepBucketName, P012U4_A1871RepPathNameStorage, P012U4_n1871RepPathNameStorage, P012U4_A1872RepFilenameStorage, P012U4_n1872RepFilenameStorage, P012U4_A194RepTipo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Data-store helper for the LOGS store that defines no cursors; pr_logs is built with it.
	/// </summary>
	public class pnuc459__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the empty definition array is created once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		 public void getResults( int cursor ,
													 IFieldGetter rslt ,
													 Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "LOGS";
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the inherited setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
													 IFieldSetter stmt ,
													 Object[] parms )
		{
			setParameters( cursor, stmt, parms);
		}

	}

}
