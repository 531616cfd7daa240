/*
               File: pnuc458
        Description: Tentativa de Repositório
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Checks whether a repository entry's file content matches the copy held in file storage, then
	/// keeps only one of the two references. execute runs S111, which reads the TNUC009 row for the
	/// code. It takes the repository content from a saved TNUC009Arquivos copy if one exists,
	/// otherwise from the row's own data, and downloads the storage file through pstor010. It
	/// compares MD5 hashes of the two contents and rewrites every TNUC009 row for the code. A
	/// download failure restarts S111, up to three passes in all. A mismatch saves the repository
	/// content to TNUC009Arquivos through S132. All state passes between the subroutines in
	/// instance fields, and the returnInSub flag unwinds the nested calls.
	/// </summary>
	public class pnuc458 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and marks itself as main so
		/// that cleanup closes the connections it opened.
		/// </summary>
		public pnuc458( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and clears IsMain, so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public pnuc458( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and resets the outputs. initialize must run before
		/// ExecutePrivate because it creates pr_default and the cursor buffers. The result is then
		/// read back from the fields; 0 with an empty description means the hashes matched or no
		/// row was found.
		/// </summary>
		public void execute( long aP0_RepCodigo ,
							 short aP1_RepTipo ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV8RepCodigo = aP0_RepCodigo;
			this.AV9RepTipo = aP1_RepTipo;
			this.AV16ErrorCode = 0 ;
			this.AV25ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_ErrorCode=this.AV16ErrorCode;
			aP3_ErrorDsc=this.AV25ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the description is the return value. The out argument for it is the
		/// aP3_ErrorDsc field.
		/// </summary>
		public string executeUdp( long aP0_RepCodigo ,
								  short aP1_RepTipo ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_RepCodigo, aP1_RepTipo, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV25ErrorDsc ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl from the GXProcedure base instead of calling initialize and
		/// ExecutePrivate itself. The outputs are copied from the fields as they stand when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_RepCodigo ,
								   short aP1_RepTipo ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			this.AV8RepCodigo = aP0_RepCodigo;
			this.AV9RepTipo = aP1_RepTipo;
			this.AV16ErrorCode = 0 ;
			this.AV25ErrorDsc = "" ;
			SubmitImpl();
			aP2_ErrorCode=this.AV16ErrorCode;
			aP3_ErrorDsc=this.AV25ErrorDsc;
		}

		/// <summary>
		/// Both paths end in cleanup. The early return only skips reaching the same call by the
		/// normal path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16ErrorCode = 0;
			AV25ErrorDsc = "";
			// Resets the attempt counter that S111 checks, so each execution gets its own passes.
			AV21CountTentativas = 0;
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Can call itself again. Each entry increments AV21CountTentativas, so with two failed
		/// downloads the counts are 1 and 2, and the third entry (count 3) stops with the last
		/// download error.
		/// </summary>
		protected void S111( )
		{
			/* 'REPOSITORIO' Routine */
			returnInSub = false;
			AV21CountTentativas++;
			// The giving-up branch copies the error that the latest pstor010 call left in the aux
			// fields. Setting returnInSub makes every outer S111 level close its cursor and return
			// without running the update pass.
			if ( AV21CountTentativas > 2 )
			{
				AV16ErrorCode = AV22AuxErrorCode;
				AV25ErrorDsc = AV24AuxErrorDsc;
				returnInSub = true;
				if (true) return;
			}
			/* Using cursor P012T2 */
			pr_default.execute(0, new Object[] {AV8RepCodigo});
			// Status 101 means no row. With no TNUC009 row for the code this loop and the next one
			// are skipped, and the result stays error 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A193RepCodigo = P012T2_A193RepCodigo[0];
				A196RepNome = P012T2_A196RepNome[0];
				n196RepNome = P012T2_n196RepNome[0];
				A341RepExtArquivo = P012T2_A341RepExtArquivo[0];
				n341RepExtArquivo = P012T2_n341RepExtArquivo[0];
				A1536ReqArqTipo = P012T2_A1536ReqArqTipo[0];
				n1536ReqArqTipo = P012T2_n1536ReqArqTipo[0];
				A1535ReqArqBase64 = P012T2_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P012T2_n1535ReqArqBase64[0];
				A1872RepFilenameStorage = P012T2_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = P012T2_n1872RepFilenameStorage[0];
				A1871RepPathNameStorage = P012T2_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = P012T2_n1871RepPathNameStorage[0];
				A1870RepBucketName = P012T2_A1870RepBucketName[0];
				n1870RepBucketName = P012T2_n1870RepBucketName[0];
				A194RepTipo = P012T2_A194RepTipo[0];
				A195RepArquivo = P012T2_A195RepArquivo[0];
				n195RepArquivo = P012T2_n195RepArquivo[0];
				AV11RepArqBase64 = "";
				// AV11RepArqBase64 is cleared first so that content from an earlier pass cannot
				// leak into this comparison.
				AV10ReqArqTipo = A1536ReqArqTipo;
				/* Execute user subroutine: 'GETARQUIVOREPOSITORIO' */
				S122 ();
				if (returnInSub)
				{
					pr_default.close(0);
					return;
				}
				// Without a saved copy, the repository content is built from the row itself.
				// ReqArqTipo 1 takes the joined TNUC002 base64 column directly; any other value,
				// including a null join, passes RepArquivo to pnuc098, which fills
				// AV11RepArqBase64 through its ref argument.
				if ( ! ( AV30isAchouArquivo ) )
				{
					if ( AV10ReqArqTipo == 1 )
					{
						AV11RepArqBase64 = A1535ReqArqBase64;
					}
					else
					{
						GXt_char1 = "";
						new pnuc098(context ).execute(  A195RepArquivo, ref  GXt_char1, ref  AV11RepArqBase64) ;
					}
				}
				// The aux fields are cleared before each download, so the error copied at the
				// attempt limit is always from the latest call.
				AV22AuxErrorCode = 0;
				AV24AuxErrorDsc = "";
				new pstor010(context ).gxep_baixaarquivo(  A1870RepBucketName,  A1871RepPathNameStorage,  A1872RepFilenameStorage, out  AV15FSBase64, out  AV22AuxErrorCode, out  AV24AuxErrorDsc) ;
				// A nonzero download error starts S111 again instead of comparing. If a retry
				// later succeeds and returns normally, this outer call carries on after the retry,
				// closes cursor 0 and runs the update pass with the flags the retry left.
				if ( 0 == AV22AuxErrorCode )
				{
					// StringSearch gives the 1-based position, or 0 when ".pdf" is absent. For
					// example, a name "doc.pdf" gives 4 and skips the pnuc098 step, while
					// "doc.xml" gives 0.
					AV18resultBusca = (short)(StringUtil.StringSearch( A1872RepFilenameStorage, ".pdf", 0));
					if ( ! ( AV18resultBusca > 0 ) )
					{
						// For non-PDF names, the downloaded content goes through pnuc098 and its
						// output replaces AV15FSBase64 before hashing.
						new pnuc098(context ).execute(  "",  ref AV15FSBase64, ref  AV20AuxFSBase64) ;
						AV15FSBase64 = AV20AuxFSBase64;
					}
					// Both contents are reduced to MD5 strings by pnuc046, and the match is
					// decided by an exact string comparison of those hashes.
					new pnuc046(context ).gxep_md5string(  AV11RepArqBase64, out  AV26HashRepositorio) ;
					new pnuc046(context ).gxep_md5string(  AV15FSBase64, out  AV27HashFileStorage) ;
					if ( StringUtil.StrCmp(AV27HashFileStorage, AV26HashRepositorio) == 0 )
					{
						AV16ErrorCode = 0;
						AV25ErrorDsc = "";
						AV31HashValido = true;
					}
					else
					{
						// Error 866 gets its description from pcfe025. AV31HashValido drives which
						// columns the update pass clears.
						AV16ErrorCode = 866;
						GXt_char1 = AV25ErrorDsc;
						new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
						AV25ErrorDsc = GXt_char1;
						AV31HashValido = false;
						// Str(866, 3, 0) gives "866", trimmed, so AV29RepError becomes "866 - "
						// followed by the description.
						AV29RepError = StringUtil.Trim( StringUtil.Str( AV16ErrorCode, 3, 0)) + " - " + AV25ErrorDsc;
						// Content already saved in TNUC009Arquivos is not saved again. AV33Count
						// is zeroed so S132 starts its 50-try limit fresh.
						if ( ! AV30isAchouArquivo )
						{
							AV33Count = 0;
							/* Execute user subroutine: 'GRAVAREPOSTRY' */
							S132 ();
							if (returnInSub)
							{
								pr_default.close(0);
								return;
							}
						}
					}
				}
				else
				{
					/* Execute user subroutine: 'REPOSITORIO' */
					S111 ();
					if (returnInSub)
					{
						pr_default.close(0);
						return;
					}
				}
				// Only the first matching row is compared.
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P012T3 */
			pr_default.execute(1, new Object[] {AV8RepCodigo});
			// Unlike the read above, this loop visits every TNUC009 row for the code, under
			// UPDLOCK, and rewrites each one with the outcome of the single comparison.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A193RepCodigo = P012T3_A193RepCodigo[0];
				A196RepNome = P012T3_A196RepNome[0];
				n196RepNome = P012T3_n196RepNome[0];
				A341RepExtArquivo = P012T3_A341RepExtArquivo[0];
				n341RepExtArquivo = P012T3_n341RepExtArquivo[0];
				A1535ReqArqBase64 = P012T3_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P012T3_n1535ReqArqBase64[0];
				A1870RepBucketName = P012T3_A1870RepBucketName[0];
				n1870RepBucketName = P012T3_n1870RepBucketName[0];
				A1871RepPathNameStorage = P012T3_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = P012T3_n1871RepPathNameStorage[0];
				A1872RepFilenameStorage = P012T3_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = P012T3_n1872RepFilenameStorage[0];
				A194RepTipo = P012T3_A194RepTipo[0];
				A195RepArquivo = P012T3_A195RepArquivo[0];
				n195RepArquivo = P012T3_n195RepArquivo[0];
				// On a match the repository content columns are emptied and the storage reference
				// is kept; on a mismatch the bucket, path and file name are emptied instead. The
				// values are written as empty strings, not nulls, because the null flags are set
				// to false.
				if ( AV31HashValido )
				{
					A1535ReqArqBase64 = "";
					n1535ReqArqBase64 = false;
					A195RepArquivo = "";
					n195RepArquivo = false;
				}
				else
				{
					A1870RepBucketName = "";
					n1870RepBucketName = false;
					A1871RepPathNameStorage = "";
					n1871RepPathNameStorage = false;
					A1872RepFilenameStorage = "";
					n1872RepFilenameStorage = false;
				}
				// Extension and name are derived from RepArquivo after the clearing above. On a
				// match they therefore come from an empty string; on a mismatch they come from the
				// stored value.
				A341RepExtArquivo = FileUtil.GetFileType( A195RepArquivo);
				n341RepExtArquivo = false;
				A196RepNome = FileUtil.GetFileName( A195RepArquivo);
				n196RepNome = false;
				/* Using cursor P012T4 */
				pr_default.execute(2, new Object[] {n1535ReqArqBase64, A1535ReqArqBase64, n195RepArquivo, A195RepArquivo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage, n341RepExtArquivo, A341RepExtArquivo, n196RepNome, A196RepNome, A193RepCodigo, A194RepTipo});
				// The UPDATE just run matches on both RepCodigo and RepTipo taken from the row
				// itself, so each visited row updates only itself.
				pr_default.close(2);
				// Marks TNUC009 as changed so cached reads of that table are not reused.
				pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The saved copy is deleted only when it was the content used and it matched storage.
			if ( AV30isAchouArquivo && AV31HashValido )
			{
				/* Execute user subroutine: 'GRAVASTORAGERECUPERADO' */
				S141 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Reads the saved copy for the code from TNUC009Arquivos. Only the first row is taken, and
		/// the flag stays false when none exists, which leaves AV11RepArqBase64 as the caller set
		/// it.
		/// </summary>
		protected void S122( )
		{
			/* 'GETARQUIVOREPOSITORIO' Routine */
			returnInSub = false;
			AV30isAchouArquivo = false;
			/* Using cursor P012T5 */
			pr_default.execute(3, new Object[] {AV8RepCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A193RepCodigo = P012T5_A193RepCodigo[0];
				A1917RepArqBase64 = P012T5_A1917RepArqBase64[0];
				A1916RepArqCodigo = P012T5_A1916RepArqCodigo[0];
				AV30isAchouArquivo = true;
				AV11RepArqBase64 = A1917RepArqBase64;
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Inserts AV11RepArqBase64 and AV29RepError into TNUC009Arquivos under a new RepArqCodigo
		/// from pnuc019. On a failed insert it calls itself to try a fresh code.
		/// </summary>
		protected void S132( )
		{
			/* 'GRAVAREPOSTRY' Routine */
			returnInSub = false;
			AV33Count = (short)(AV33Count+1);
			// After 50 tries (the 51st entry) it returns quietly. returnInSub stays false, so the
			// caller carries on with error 866.
			if ( AV33Count > 50 )
			{
				if (true) return;
			}
			GXt_int2 = AV28RepArqCodigo;
			new pnuc019(context ).execute(  "TNUC009Arquivos", out  GXt_int2) ;
			AV28RepArqCodigo = GXt_int2;
			A1916RepArqCodigo = AV28RepArqCodigo;
			A193RepCodigo = AV8RepCodigo;
			A194RepTipo = AV9RepTipo;
			A1917RepArqBase64 = AV11RepArqBase64;
			A1918RepError = AV29RepError;
			/* Using cursor P012T6 */
			pr_default.execute(4, new Object[] {A1916RepArqCodigo, A193RepCodigo, A1917RepArqBase64, A1918RepError, A194RepTipo});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
			// Status 1 after the INSERT is treated as a failed insert. The GXM_noupdate message is
			// recorded and the insert is retried with a new code.
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Execute user subroutine: 'GRAVAREPOSTRY' */
				S132 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Locks the TNUC009Arquivos rows for the code and deletes only the first one found, by its
		/// RepArqCodigo.
		/// </summary>
		protected void S141( )
		{
			/* 'GRAVASTORAGERECUPERADO' Routine */
			returnInSub = false;
			/* Using cursor P012T7 */
			pr_default.execute(5, new Object[] {AV8RepCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A193RepCodigo = P012T7_A193RepCodigo[0];
				A1916RepArqCodigo = P012T7_A1916RepArqCodigo[0];
				/* Using cursor P012T8 */
				pr_default.execute(6, new Object[] {A1916RepArqCodigo});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Commits all work of this routine. Connections are closed only when this instance created
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc458",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives each cursor field a one-element buffer and a non-null start value. pr_default
		/// receives the buffer sets in cursor index order; the UPDATE, INSERT and DELETE cursors
		/// (indexes 2, 4 and 6) get empty sets because they return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV25ErrorDsc = "";
			AV24AuxErrorDsc = "";
			P012T2_A193RepCodigo = new long[1] ;
			P012T2_A196RepNome = new string[] {""} ;
			P012T2_n196RepNome = new bool[] {false} ;
			P012T2_A341RepExtArquivo = new string[] {""} ;
			P012T2_n341RepExtArquivo = new bool[] {false} ;
			P012T2_A1536ReqArqTipo = new short[1] ;
			P012T2_n1536ReqArqTipo = new bool[] {false} ;
			P012T2_A1535ReqArqBase64 = new string[] {""} ;
			P012T2_n1535ReqArqBase64 = new bool[] {false} ;
			P012T2_A1872RepFilenameStorage = new string[] {""} ;
			P012T2_n1872RepFilenameStorage = new bool[] {false} ;
			P012T2_A1871RepPathNameStorage = new string[] {""} ;
			P012T2_n1871RepPathNameStorage = new bool[] {false} ;
			P012T2_A1870RepBucketName = new string[] {""} ;
			P012T2_n1870RepBucketName = new bool[] {false} ;
			P012T2_A194RepTipo = new short[1] ;
			P012T2_A195RepArquivo = new string[] {""} ;
			P012T2_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A1872RepFilenameStorage = "";
			A1871RepPathNameStorage = "";
			A1870RepBucketName = "";
			A195RepArquivo = "";
			AV11RepArqBase64 = "";
			AV15FSBase64 = "";
			AV20AuxFSBase64 = "";
			AV26HashRepositorio = "";
			AV27HashFileStorage = "";
			GXt_char1 = "";
			AV29RepError = "";
			P012T3_A193RepCodigo = new long[1] ;
			P012T3_A196RepNome = new string[] {""} ;
			P012T3_n196RepNome = new bool[] {false} ;
			P012T3_A341RepExtArquivo = new string[] {""} ;
			P012T3_n341RepExtArquivo = new bool[] {false} ;
			P012T3_A1535ReqArqBase64 = new string[] {""} ;
			P012T3_n1535ReqArqBase64 = new bool[] {false} ;
			P012T3_A1870RepBucketName = new string[] {""} ;
			P012T3_n1870RepBucketName = new bool[] {false} ;
			P012T3_A1871RepPathNameStorage = new string[] {""} ;
			P012T3_n1871RepPathNameStorage = new bool[] {false} ;
			P012T3_A1872RepFilenameStorage = new string[] {""} ;
			P012T3_n1872RepFilenameStorage = new bool[] {false} ;
			P012T3_A194RepTipo = new short[1] ;
			P012T3_A195RepArquivo = new string[] {""} ;
			P012T3_n195RepArquivo = new bool[] {false} ;
			P012T5_A193RepCodigo = new long[1] ;
			P012T5_A1917RepArqBase64 = new string[] {""} ;
			P012T5_A1916RepArqCodigo = new long[1] ;
			A1917RepArqBase64 = "";
			A1918RepError = "";
			Gx_emsg = "";
			P012T7_A193RepCodigo = new long[1] ;
			P012T7_A1916RepArqCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new pnuc458__default(),
				new Object[][] {
						new Object[] {
						P012T2_A193RepCodigo, P012T2_A196RepNome, P012T2_n196RepNome, P012T2_A341RepExtArquivo, P012T2_n341RepExtArquivo, P012T2_A1536ReqArqTipo, P012T2_n1536ReqArqTipo, P012T2_A1535ReqArqBase64, P012T2_n1535ReqArqBase64, P012T2_A1872RepFilenameStorage,
						P012T2_n1872RepFilenameStorage, P012T2_A1871RepPathNameStorage, P012T2_n1871RepPathNameStorage, P012T2_A1870RepBucketName, P012T2_n1870RepBucketName, P012T2_A194RepTipo, P012T2_A195RepArquivo, P012T2_n195RepArquivo
						}
						, new Object[] {
						P012T3_A193RepCodigo, P012T3_A196RepNome, P012T3_n196RepNome, P012T3_A341RepExtArquivo, P012T3_n341RepExtArquivo, P012T3_A1535ReqArqBase64, P012T3_n1535ReqArqBase64, P012T3_A1870RepBucketName, P012T3_n1870RepBucketName, P012T3_A1871RepPathNameStorage,
						P012T3_n1871RepPathNameStorage, P012T3_A1872RepFilenameStorage, P012T3_n1872RepFilenameStorage, P012T3_A194RepTipo, P012T3_A195RepArquivo, P012T3_n195RepArquivo
						}
						, new Object[] {
						}
						, new Object[] {
						P012T5_A193RepCodigo, P012T5_A1917RepArqBase64, P012T5_A1916RepArqCodigo
						}
						, new Object[] {
						}
						, new Object[] {
						P012T7_A193RepCodigo, P012T7_A1916RepArqCodigo
						}
						, new Object[] {
						}
					}
			);
		}

		private short AV9RepTipo ;
		private short AV16ErrorCode ;
		/// <summary>
		/// Pass counter for S111; a value above 2 ends the retries.
		/// </summary>
		private short AV21CountTentativas ;
		/// <summary>
		/// Error code from the latest pstor010 download; 0 means the download succeeded.
		/// </summary>
		private short AV22AuxErrorCode ;
		private short A1536ReqArqTipo ;
		private short A194RepTipo ;
		private short AV10ReqArqTipo ;
		private short AV18resultBusca ;
		/// <summary>
		/// Insert tries counted by S132, capped at 50.
		/// </summary>
		private short AV33Count ;
		private int GX_INS238 ;
		private long AV8RepCodigo ;
		private long A193RepCodigo ;
		private long A1916RepArqCodigo ;
		private long AV28RepArqCodigo ;
		private long GXt_int2 ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		/// <summary>
		/// Set by the subroutines to make each caller up the chain return at once.
		/// </summary>
		private bool returnInSub ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n1872RepFilenameStorage ;
		private bool n1871RepPathNameStorage ;
		private bool n1870RepBucketName ;
		private bool n195RepArquivo ;
		/// <summary>
		/// True when S122 found a saved copy for the code in TNUC009Arquivos.
		/// </summary>
		private bool AV30isAchouArquivo ;
		/// <summary>
		/// Outcome of the hash comparison; decides the columns cleared in the update pass and
		/// whether S141 runs.
		/// </summary>
		private bool AV31HashValido ;
		private string A1535ReqArqBase64 ;
		private string AV11RepArqBase64 ;
		private string AV15FSBase64 ;
		private string AV20AuxFSBase64 ;
		private string AV29RepError ;
		private string A1917RepArqBase64 ;
		private string A1918RepError ;
		private string AV25ErrorDsc ;
		private string AV24AuxErrorDsc ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A1872RepFilenameStorage ;
		private string A1871RepPathNameStorage ;
		private string A1870RepBucketName ;
		private string AV26HashRepositorio ;
		private string AV27HashFileStorage ;
		private string A195RepArquivo ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P012T2_A193RepCodigo ;
		private string[] P012T2_A196RepNome ;
		private bool[] P012T2_n196RepNome ;
		private string[] P012T2_A341RepExtArquivo ;
		private bool[] P012T2_n341RepExtArquivo ;
		private short[] P012T2_A1536ReqArqTipo ;
		private bool[] P012T2_n1536ReqArqTipo ;
		private string[] P012T2_A1535ReqArqBase64 ;
		private bool[] P012T2_n1535ReqArqBase64 ;
		private string[] P012T2_A1872RepFilenameStorage ;
		private bool[] P012T2_n1872RepFilenameStorage ;
		private string[] P012T2_A1871RepPathNameStorage ;
		private bool[] P012T2_n1871RepPathNameStorage ;
		private string[] P012T2_A1870RepBucketName ;
		private bool[] P012T2_n1870RepBucketName ;
		private short[] P012T2_A194RepTipo ;
		private string[] P012T2_A195RepArquivo ;
		private bool[] P012T2_n195RepArquivo ;
		private long[] P012T3_A193RepCodigo ;
		private string[] P012T3_A196RepNome ;
		private bool[] P012T3_n196RepNome ;
		private string[] P012T3_A341RepExtArquivo ;
		private bool[] P012T3_n341RepExtArquivo ;
		private string[] P012T3_A1535ReqArqBase64 ;
		private bool[] P012T3_n1535ReqArqBase64 ;
		private string[] P012T3_A1870RepBucketName ;
		private bool[] P012T3_n1870RepBucketName ;
		private string[] P012T3_A1871RepPathNameStorage ;
		private bool[] P012T3_n1871RepPathNameStorage ;
		private string[] P012T3_A1872RepFilenameStorage ;
		private bool[] P012T3_n1872RepFilenameStorage ;
		private short[] P012T3_A194RepTipo ;
		private string[] P012T3_A195RepArquivo ;
		private bool[] P012T3_n195RepArquivo ;
		private long[] P012T5_A193RepCodigo ;
		private string[] P012T5_A1917RepArqBase64 ;
		private long[] P012T5_A1916RepArqCodigo ;
		private long[] P012T7_A193RepCodigo ;
		private long[] P012T7_A1916RepArqCodigo ;
		/// <summary>
		/// Holds the out values that executeUdp passes on to execute.
		/// </summary>
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

	/// <summary>
	/// Holds the SQL and parameter definitions for the cursors of pnuc458 and copies result columns
	/// into its buffers.
	/// </summary>
	public class pnuc458__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position of each cursor is the index that pnuc458 passes to
		/// pr_default.execute, so this order must match those calls and the buffer sets in
		/// initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP012T2;
				prmP012T2 = new Object[] {
				new ParDef("@AV8RepCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP012T3;
				prmP012T3 = new Object[] {
				new ParDef("@AV8RepCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP012T4;
				prmP012T4 = new Object[] {
				new ParDef("@ReqArqBase64",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@RepArquivo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@RepBucketName",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@RepPathNameStorage",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@RepFilenameStorage",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@RepExtArquivo",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("@RepNome",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				};
				Object[] prmP012T5;
				prmP012T5 = new Object[] {
				new ParDef("@AV8RepCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP012T6;
				prmP012T6 = new Object[] {
				new ParDef("@RepArqCodigo",GXType.Decimal,10,0) ,
				new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
				new ParDef("@RepArqBase64",GXType.NVarChar,2097152,0) ,
				new ParDef("@RepError",GXType.NVarChar,2097152,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				};
				Object[] prmP012T7;
				prmP012T7 = new Object[] {
				new ParDef("@AV8RepCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP012T8;
				prmP012T8 = new Object[] {
				new ParDef("@RepArqCodigo",GXType.Decimal,10,0)
				};
				// Reads use NOLOCK. The two reads that feed writes use UPDLOCK so that the rows
				// cannot change before they are updated or deleted.
				def= new CursorDef[] {
					new CursorDef("P012T2", "SELECT T1.[RepCodigo], T1.[RepNome], T1.[RepExtArquivo], T2.[ReqArqTipo], T2.[ReqArqBase64], T1.[RepFilenameStorage], T1.[RepPathNameStorage], T1.[RepBucketName], T1.[RepTipo], T1.[RepArquivo] FROM ([TNUC009] T1 WITH (NOLOCK) LEFT JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[ReqArqCodigo] = T1.[RepArqCodigo]) WHERE T1.[RepCodigo] = @AV8RepCodigo ORDER BY T1.[RepCodigo]  OPTION (OPTIMIZE FOR (@AV8RepCodigo UNKNOWN ))",false, GxErrorMask.GX_NOMASK, false, this,prmP012T2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P012T3", "SELECT T1.[RepCodigo], T1.[RepNome], T1.[RepExtArquivo], T2.[ReqArqBase64], T1.[RepBucketName], T1.[RepPathNameStorage], T1.[RepFilenameStorage], T1.[RepTipo], T1.[RepArquivo] FROM ([TNUC009] T1 WITH (UPDLOCK) LEFT JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[ReqArqCodigo] = T1.[RepArqCodigo]) WHERE T1.[RepCodigo] = @AV8RepCodigo ORDER BY T1.[RepCodigo]  OPTION (OPTIMIZE FOR (@AV8RepCodigo UNKNOWN ))",true, GxErrorMask.GX_NOMASK, false, this,prmP012T3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P012T4", "UPDATE [TNUC009] SET [ReqArqBase64]=@ReqArqBase64, [RepArquivo]=@RepArquivo, [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [RepFilenameStorage]=@RepFilenameStorage, [RepExtArquivo]=@RepExtArquivo, [RepNome]=@RepNome  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012T4)
					,new CursorDef("P012T5", "SELECT [RepCodigo], [RepArqBase64], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (NOLOCK) WHERE [RepCodigo] = @AV8RepCodigo ORDER BY [RepCodigo]  OPTION (OPTIMIZE FOR (@AV8RepCodigo UNKNOWN ))",false, GxErrorMask.GX_NOMASK, false, this,prmP012T5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P012T6", "INSERT INTO [TNUC009Arquivos]([RepArqCodigo], [RepCodigo], [RepArqBase64], [RepError], [RepTipo]) VALUES(@RepArqCodigo, @RepCodigo, @RepArqBase64, @RepError, @RepTipo)", GxErrorMask.GX_NOMASK,prmP012T6)
					,new CursorDef("P012T7", "SELECT [RepCodigo], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (UPDLOCK) WHERE [RepCodigo] = @AV8RepCodigo ORDER BY [RepCodigo]  OPTION (OPTIMIZE FOR (@AV8RepCodigo UNKNOWN ))",true, GxErrorMask.GX_NOMASK, false, this,prmP012T7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P012T8", "DELETE FROM [TNUC009Arquivos]  WHERE [RepArqCodigo] = @RepArqCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012T8)
				 };
			}
		}

		/// <summary>
		/// Copies columns of the current row into the buffers by 1-based column number. Each
		/// nullable column is followed by its wasNull flag, in the order of the arrays set up in
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The string lengths 40 and 15 match the NChar sizes of RepNome and
					// RepExtArquivo.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 15);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getLongVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getLongVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((string[]) buf[16])[0] = rslt.getLongVarchar(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					return;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 15);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getLongVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((short[]) buf[13])[0] = rslt.getShort(8);
					((string[]) buf[14])[0] = rslt.getLongVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					return;
					// Only the row-returning cursors have cases; indexes 2, 4 and 6 read nothing
					// back.
					case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
