/*
 * Records one request-log entry taken from an SdtSDTLogRequisicoes object into the Default data
 * store and returns any failure as text. ExecutePrivate copies the request's fields into column
 * variables, sends the entry and exit XML bodies to external storage through pstor010 when
 * pstor003 enables storage, and otherwise stores the value pnuc098 produces. It then computes a
 * processing time and runs cursor 0 with every column value. If cursor 0 reports status 1, cursor
 * 1 reads the row with the same ReqGUID and cursor 2 rewrites it, merging stored values with the
 * non-empty incoming ones. An exception rolls back, builds an error description and hands it to
 * plog005; both the normal and the exception path end in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// GXProcedure subclass whose state lives entirely in private fields, so an instance serves one
	/// run at a time: execute or executeSubmit loads the request, ExecutePrivate does the work, and
	/// cleanup closes cursors.
	/// </summary>
	public class plog007 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores itself, so IsMain is
		/// true and cleanup later closes the connections this instance opened.
		/// </summary>
		public plog007( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank" , false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its open data stores; IsMain is false so
		/// cleanup leaves the caller's connections open for the caller to commit or close.
		/// </summary>
		public plog007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The request is passed by ref because ExecutePrivate may replace its Reqxml and
		/// Reqxmlsaida texts with what pnuc098 hands back; those changes reach the caller through
		/// the copy-back that follows. The out text is empty on success and holds the exception
		/// description on failure.
		/// </summary>
		public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
							out string aP1_LogErrDescricao )
		{
			this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV11LogErrDescricao = "" ;
			// initialize must run before ExecutePrivate: it resets every column variable and
			// builds pr_default with the read buffers cursor 1 fills.
			initialize();
			ExecutePrivate();
			aP0_SDTLogRequisicoes=this.AV8SDTLogRequisicoes;
			aP1_LogErrDescricao=this.AV11LogErrDescricao;
		}

		/// <summary>
		/// Convenience form that returns the error description instead of using an out parameter;
		/// an empty string means the log was written without an exception.
		/// </summary>
		public string executeUdp(
								ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			// The out target is the aP1_LogErrDescricao field, used only as a sink here; the value
			// returned comes from AV11LogErrDescricao, which execute sets.
			execute(ref aP0_SDTLogRequisicoes, out aP1_LogErrDescricao);
			return AV11LogErrDescricao ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the work is handed to SubmitImpl; the values
		/// copied back are whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
								  out string aP1_LogErrDescricao )
		{
			this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV11LogErrDescricao = "" ;
			SubmitImpl();
			aP0_SDTLogRequisicoes=this.AV8SDTLogRequisicoes;
			aP1_LogErrDescricao=this.AV11LogErrDescricao;
		}

		/// <summary>
		/// Everything runs inside one try so that any failure in storage calls, cursor execution or
		/// commit is caught, rolled back and reported through AV11LogErrDescricao instead of
		/// reaching the caller as an exception.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				// Later steps treat DateTime.MinValue as "no timestamp", so these converted values
				// drive both the duration calculation and, on the update path, whether a stored
				// timestamp is replaced.
				AV16ReqDtaHraEntrada = context.localUtil.CToT( AV8SDTLogRequisicoes.gxTpr_Reqdtahraentrada, 2);
				AV17ReqDtaHraSaida = context.localUtil.CToT( AV8SDTLogRequisicoes.gxTpr_Reqdtahrasaida, 2);
				// Fixed file-type code passed unchanged to every pstor010 call in this run.
				AV20TipoArchivoStorage = 3;
				// The temporary is needed because the flag is passed as an out argument; pstor003
				// decides whether XML bodies go to external storage for this whole run.
				GXt_boolean1 = AV21isUsarStorage;
				new pstor003(context ).execute( out  GXt_boolean1) ;
				AV21isUsarStorage = GXt_boolean1;
				// The GUID is always taken as supplied; it is the value cursor 1 searches by and
				// the last parameter of cursor 2 when the first write reports status 1.
				A1461ReqGUID = AV8SDTLogRequisicoes.gxTpr_Reqguid;
				A1462ReqTipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
				n1462ReqTipo = false;
				// A zero company code, blank RUC or zero Pde code is treated as absent: the column
				// variable and its null flag are left as they were instead of being overwritten
				// with zero or blanks.
				if ( AV8SDTLogRequisicoes.gxTpr_Empcodigo != 0 )
				{
					A1EmpCodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
					n1EmpCodigo = false;
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTLogRequisicoes.gxTpr_Reqruc))) )
				{
					A1491ReqRuc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
					n1491ReqRuc = false;
				}
				if ( AV8SDTLogRequisicoes.gxTpr_Pdecodigo != 0 )
				{
					A1069PdeCodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
					n1069PdeCodigo = false;
				}
				// A request without a method code is recorded with 2, so this column is never
				// written as 0 on the first attempt.
				if ( AV8SDTLogRequisicoes.gxTpr_Metodosapi != 0 )
				{
					A1929ReqMetodoAPI = AV8SDTLogRequisicoes.gxTpr_Metodosapi;
					n1929ReqMetodoAPI = false;
				}
				else
				{
					A1929ReqMetodoAPI = 2;
					n1929ReqMetodoAPI = false;
				}
				A1465ReqDtaHraEntrada = AV16ReqDtaHraEntrada;
				// Each n-prefixed flag is passed to the cursor just before its value; setting it
				// false marks the value as present rather than null.
				n1465ReqDtaHraEntrada = false;
				A1467ReqServidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
				n1467ReqServidor = false;
				A1468ReqQtdDocumentos = AV8SDTLogRequisicoes.gxTpr_Reqqtddocumentos;
				n1468ReqQtdDocumentos = false;
				// Entry XML is handled only when it has text after right-trimming; otherwise the
				// XML and storage columns keep the values initialize gave them.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqxml)) )
				{
					if ( AV21isUsarStorage )
					{
						// A fresh metadata object is built for each upload so values from the
						// other XML section never leak in; Reqes "E" here and "S" in the exit
						// section tell pstor010 which body it receives.
						AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
						AV23SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
						AV23SDTStorageObjectMetadata.gxTpr_Reqtipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
						AV23SDTStorageObjectMetadata.gxTpr_Pdecodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
						AV23SDTStorageObjectMetadata.gxTpr_Reqruc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
						AV23SDTStorageObjectMetadata.gxTpr_Reqservidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
						AV23SDTStorageObjectMetadata.gxTpr_Reqidinhouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
						AV23SDTStorageObjectMetadata.gxTpr_Reqes = "E";
						GXt_vchar2 = "";
						// AV22ReqPathNameStorage is passed by ref, so its current value (empty
						// from initialize on the first write) is also an input; the filename, path
						// and bucket that come back are kept for the update path below.
						new pstor010(context ).gxep_gravaarquivoxml( ref  GXt_vchar2, AV8SDTLogRequisicoes.gxTpr_Reqxml, AV20TipoArchivoStorage, AV23SDTStorageObjectMetadata, out  AV24ReqFilenameStorage, ref  AV22ReqPathNameStorage, out  AV25ReqBucketName, out  AV26ErrorCode, out  AV27ErrorDsc) ;
						// Error code 0 means the body is held in storage: the row then carries
						// only the bucket, path and filename, and the inline XML column is stored
						// as an empty string.
						if ( AV26ErrorCode == 0 )
						{
							AV28GravaStorage = true;
							A1873ReqBucketName = AV25ReqBucketName;
							n1873ReqBucketName = false;
							A1874ReqPathNameStorage = AV22ReqPathNameStorage;
							n1874ReqPathNameStorage = false;
							A1875ReqFilenameStorage = AV24ReqFilenameStorage;
							n1875ReqFilenameStorage = false;
							A1469ReqXML = "";
							n1469ReqXML = false;
						}
						else
						{
							AV28GravaStorage = false;
						}
					}
					else
					{
						AV28GravaStorage = false;
					}
					// AV28GravaStorage is shared by both XML sections and is set on every branch
					// just above, so this test only reflects the current section's outcome.
					if ( !(AV28GravaStorage) )
					{
						// Fallback when storage is off or the upload failed: pnuc098 receives the
						// XML by ref and returns the text kept in AV9ReqXMLBase64, which becomes
						// the column value; the storage columns are blanked so the row does not
						// point to a file.
						GXt_vchar2 = AV8SDTLogRequisicoes.gxTpr_Reqxml;
						new pnuc098(context ).execute(  "", ref  GXt_vchar2, ref  AV9ReqXMLBase64) ;
						// The request object receives whatever pnuc098 left in its XML argument,
						// which is also what execute later copies back to the caller.
						AV8SDTLogRequisicoes.gxTpr_Reqxml = GXt_vchar2;
						A1469ReqXML = AV9ReqXMLBase64;
						n1469ReqXML = false;
						A1873ReqBucketName = "";
						n1873ReqBucketName = false;
						A1874ReqPathNameStorage = "";
						n1874ReqPathNameStorage = false;
						A1875ReqFilenameStorage = "";
						n1875ReqFilenameStorage = false;
					}
				}
				// Exit XML follows the same rules as the entry XML but uses its own Saida columns
				// and its own filename, path and bucket variables, so the two uploads never
				// overwrite each other's locations.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida)) )
				{
					if ( AV21isUsarStorage )
					{
						AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
						AV23SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
						AV23SDTStorageObjectMetadata.gxTpr_Reqtipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
						AV23SDTStorageObjectMetadata.gxTpr_Pdecodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
						AV23SDTStorageObjectMetadata.gxTpr_Reqruc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
						AV23SDTStorageObjectMetadata.gxTpr_Reqservidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
						AV23SDTStorageObjectMetadata.gxTpr_Reqidinhouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
						AV23SDTStorageObjectMetadata.gxTpr_Reqes = "S";
						GXt_vchar2 = "";
						// AV30ReqSaidaPathNameStorage is passed by ref like the entry path, so its
						// prior value (empty on a first write) is an input to the storage call.
						new pstor010(context ).gxep_gravaarquivoxml( ref  GXt_vchar2, AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida, AV20TipoArchivoStorage, AV23SDTStorageObjectMetadata, out  AV31ReqSaidaFilenameStorage, ref  AV30ReqSaidaPathNameStorage, out  AV29ReqSaidaBucketName, out  AV26ErrorCode, out  AV27ErrorDsc) ;
						if ( AV26ErrorCode == 0 )
						{
							AV28GravaStorage = true;
							A1876ReqSaidaBucketName = AV29ReqSaidaBucketName;
							n1876ReqSaidaBucketName = false;
							A1877ReqSaidaPathNameStorage = AV30ReqSaidaPathNameStorage;
							n1877ReqSaidaPathNameStorage = false;
							A1878ReqSaidaFilenameStorage = AV31ReqSaidaFilenameStorage;
							n1878ReqSaidaFilenameStorage = false;
							A1473ReqXMLSaida = "";
							n1473ReqXMLSaida = false;
						}
						else
						{
							AV28GravaStorage = false;
						}
					}
					else
					{
						AV28GravaStorage = false;
					}
					if ( !(AV28GravaStorage) )
					{
						GXt_vchar2 = AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida;
						new pnuc098(context ).execute(  "", ref  GXt_vchar2, ref  AV10ReqXMLSaidaBase64) ;
						AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida = GXt_vchar2;
						A1473ReqXMLSaida = AV10ReqXMLSaidaBase64;
						n1473ReqXMLSaida = false;
						A1876ReqSaidaBucketName = "";
						n1876ReqSaidaBucketName = false;
						A1877ReqSaidaPathNameStorage = "";
						n1877ReqSaidaPathNameStorage = false;
						A1878ReqSaidaFilenameStorage = "";
						n1878ReqSaidaFilenameStorage = false;
					}
				}
				// Hash, entry size, exit timestamp and exit size are copied without any emptiness
				// check on this first write.
				A1470ReqHash = AV8SDTLogRequisicoes.gxTpr_Reqhash;
				n1470ReqHash = false;
				A1471ReqKBEntrada = AV8SDTLogRequisicoes.gxTpr_Reqkbentrada;
				n1471ReqKBEntrada = false;
				A1466ReqDtaHraSaida = AV17ReqDtaHraSaida;
				n1466ReqDtaHraSaida = false;
				A1472ReqKBSaida = AV8SDTLogRequisicoes.gxTpr_Reqkbsaida;
				n1472ReqKBSaida = false;
				// Processing time is only computed when both timestamps were supplied; otherwise
				// the column variable and its flag keep their earlier values.
				if ( ! ( (DateTime.MinValue==AV16ReqDtaHraEntrada) || (DateTime.MinValue==AV17ReqDtaHraSaida) ) )
				{
					// TDiffMs(exit, entry) is scaled by 1000 into the stored figure; for example a
					// difference of 1.5 gives 1500. A zero or negative result becomes 1, so a
					// recorded duration is never zero or negative.
					AV18AuxNumericSec = (decimal)(DateTimeUtil.TDiffMs(AV17ReqDtaHraSaida,AV16ReqDtaHraEntrada));
					AV15AuxNumeric = AV18AuxNumericSec * 1000;
					if ( AV15AuxNumeric <= Convert.ToDecimal( 0 ) )
					{
						AV15AuxNumeric = 1;
					}
					// Rounding to 18 decimals leaves the fraction almost intact, so the long cast
					// is what drops it: 1500.7 is stored as 1500.
					A1474ReqTmpProcessamento = (long)(Math.Round(AV15AuxNumeric, 18, MidpointRounding.ToEven));
					n1474ReqTmpProcessamento = false;
				}
				A1806ReqIdInHouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
				n1806ReqIdInHouse = false;
				// Cursor 0 receives the GUID followed by a null flag and value for every other
				// column, in the order the cursor definition expects; adding or moving a column
				// means changing this array and the cursor together.
				pr_default.execute(0, new Object[] {A1461ReqGUID, n1462ReqTipo, A1462ReqTipo, n1EmpCodigo, A1EmpCodigo, n1491ReqRuc, A1491ReqRuc, n1069PdeCodigo, A1069PdeCodigo, n1465ReqDtaHraEntrada, A1465ReqDtaHraEntrada, n1467ReqServidor, A1467ReqServidor, n1468ReqQtdDocumentos, A1468ReqQtdDocumentos, n1469ReqXML, A1469ReqXML, n1470ReqHash, A1470ReqHash, n1471ReqKBEntrada, A1471ReqKBEntrada, n1466ReqDtaHraSaida, A1466ReqDtaHraSaida, n1472ReqKBSaida, A1472ReqKBSaida, n1473ReqXMLSaida, A1473ReqXMLSaida, n1474ReqTmpProcessamento, A1474ReqTmpProcessamento, n1806ReqIdInHouse, A1806ReqIdInHouse, n1873ReqBucketName, A1873ReqBucketName, n1874ReqPathNameStorage, A1874ReqPathNameStorage, n1875ReqFilenameStorage, A1875ReqFilenameStorage, n1876ReqSaidaBucketName, A1876ReqSaidaBucketName, n1877ReqSaidaPathNameStorage, A1877ReqSaidaPathNameStorage, n1878ReqSaidaFilenameStorage, A1878ReqSaidaFilenameStorage, n1929ReqMetodoAPI, A1929ReqMetodoAPI});
				pr_default.close(0);
				// Marks the table as changed in the smart cache right after the write so cached
				// reads of it are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC034");
				// Status 1 from cursor 0 sends the run down the merge path: the error state is set
				// first, and the row with the same ReqGUID is then read and rewritten.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					// Cursor 1 fills the single-element P00NX3 arrays bound to it in initialize;
					// element 0 always holds the current row.
					pr_default.execute(1, new Object[] {AV8SDTLogRequisicoes.gxTpr_Reqguid});
					// Status 101 means no row was found, in which case nothing is rewritten and
					// Gx_err stays 1. The break at the end limits the loop to the first row found.
					while ( (pr_default.getStatus(1) != 101) )
					{
						// Loading every stored column first makes the stored row the baseline, so
						// the checks that follow only replace values the request actually
						// supplies.
						A1461ReqGUID = P00NX3_A1461ReqGUID[0];
						A1462ReqTipo = P00NX3_A1462ReqTipo[0];
						n1462ReqTipo = P00NX3_n1462ReqTipo[0];
						A1EmpCodigo = P00NX3_A1EmpCodigo[0];
						n1EmpCodigo = P00NX3_n1EmpCodigo[0];
						A1491ReqRuc = P00NX3_A1491ReqRuc[0];
						n1491ReqRuc = P00NX3_n1491ReqRuc[0];
						A1069PdeCodigo = P00NX3_A1069PdeCodigo[0];
						n1069PdeCodigo = P00NX3_n1069PdeCodigo[0];
						A1465ReqDtaHraEntrada = P00NX3_A1465ReqDtaHraEntrada[0];
						n1465ReqDtaHraEntrada = P00NX3_n1465ReqDtaHraEntrada[0];
						A1467ReqServidor = P00NX3_A1467ReqServidor[0];
						n1467ReqServidor = P00NX3_n1467ReqServidor[0];
						A1468ReqQtdDocumentos = P00NX3_A1468ReqQtdDocumentos[0];
						n1468ReqQtdDocumentos = P00NX3_n1468ReqQtdDocumentos[0];
						A1929ReqMetodoAPI = P00NX3_A1929ReqMetodoAPI[0];
						n1929ReqMetodoAPI = P00NX3_n1929ReqMetodoAPI[0];
						A1873ReqBucketName = P00NX3_A1873ReqBucketName[0];
						n1873ReqBucketName = P00NX3_n1873ReqBucketName[0];
						A1874ReqPathNameStorage = P00NX3_A1874ReqPathNameStorage[0];
						n1874ReqPathNameStorage = P00NX3_n1874ReqPathNameStorage[0];
						A1875ReqFilenameStorage = P00NX3_A1875ReqFilenameStorage[0];
						n1875ReqFilenameStorage = P00NX3_n1875ReqFilenameStorage[0];
						A1469ReqXML = P00NX3_A1469ReqXML[0];
						n1469ReqXML = P00NX3_n1469ReqXML[0];
						A1471ReqKBEntrada = P00NX3_A1471ReqKBEntrada[0];
						n1471ReqKBEntrada = P00NX3_n1471ReqKBEntrada[0];
						A1466ReqDtaHraSaida = P00NX3_A1466ReqDtaHraSaida[0];
						n1466ReqDtaHraSaida = P00NX3_n1466ReqDtaHraSaida[0];
						A1472ReqKBSaida = P00NX3_A1472ReqKBSaida[0];
						n1472ReqKBSaida = P00NX3_n1472ReqKBSaida[0];
						A1876ReqSaidaBucketName = P00NX3_A1876ReqSaidaBucketName[0];
						n1876ReqSaidaBucketName = P00NX3_n1876ReqSaidaBucketName[0];
						A1877ReqSaidaPathNameStorage = P00NX3_A1877ReqSaidaPathNameStorage[0];
						n1877ReqSaidaPathNameStorage = P00NX3_n1877ReqSaidaPathNameStorage[0];
						A1878ReqSaidaFilenameStorage = P00NX3_A1878ReqSaidaFilenameStorage[0];
						n1878ReqSaidaFilenameStorage = P00NX3_n1878ReqSaidaFilenameStorage[0];
						A1473ReqXMLSaida = P00NX3_A1473ReqXMLSaida[0];
						n1473ReqXMLSaida = P00NX3_n1473ReqXMLSaida[0];
						A1474ReqTmpProcessamento = P00NX3_A1474ReqTmpProcessamento[0];
						n1474ReqTmpProcessamento = P00NX3_n1474ReqTmpProcessamento[0];
						A1806ReqIdInHouse = P00NX3_A1806ReqIdInHouse[0];
						n1806ReqIdInHouse = P00NX3_n1806ReqIdInHouse[0];
						// On this path a zero type is also treated as absent, unlike the first
						// write, which copied the type unconditionally.
						if ( AV8SDTLogRequisicoes.gxTpr_Reqtipo != 0 )
						{
							A1462ReqTipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
							n1462ReqTipo = false;
						}
						if ( AV8SDTLogRequisicoes.gxTpr_Empcodigo != 0 )
						{
							A1EmpCodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
							n1EmpCodigo = false;
						}
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTLogRequisicoes.gxTpr_Reqruc))) )
						{
							A1491ReqRuc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
							n1491ReqRuc = false;
						}
						if ( AV8SDTLogRequisicoes.gxTpr_Pdecodigo != 0 )
						{
							A1069PdeCodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
							n1069PdeCodigo = false;
						}
						// Timestamps, server name and document count overwrite the stored ones
						// only when present: non-MinValue, non-blank after right-trimming, or
						// non-zero.
						if ( DateTime.MinValue != AV16ReqDtaHraEntrada )
						{
							A1465ReqDtaHraEntrada = AV16ReqDtaHraEntrada;
							n1465ReqDtaHraEntrada = false;
						}
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqservidor)) )
						{
							A1467ReqServidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
							n1467ReqServidor = false;
						}
						if ( AV8SDTLogRequisicoes.gxTpr_Reqqtddocumentos != 0 )
						{
							A1468ReqQtdDocumentos = AV8SDTLogRequisicoes.gxTpr_Reqqtddocumentos;
							n1468ReqQtdDocumentos = false;
						}
						// The incoming method code is not applied on this path; the stored code is
						// kept, and only a stored 0 is replaced by 2 when the request also carries
						// 0.
						if ( AV8SDTLogRequisicoes.gxTpr_Metodosapi == 0 )
						{
							if ( A1929ReqMetodoAPI == 0 )
							{
								A1929ReqMetodoAPI = 2;
								n1929ReqMetodoAPI = false;
							}
						}
						// The entry XML goes through the same storage-or-inline decision as the
						// first write, but uses gxep_atualizaarquivoxml on the existing object.
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqxml)) )
						{
							if ( AV21isUsarStorage )
							{
								AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
								AV23SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
								AV23SDTStorageObjectMetadata.gxTpr_Reqtipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
								AV23SDTStorageObjectMetadata.gxTpr_Pdecodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
								AV23SDTStorageObjectMetadata.gxTpr_Reqruc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
								AV23SDTStorageObjectMetadata.gxTpr_Reqservidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
								AV23SDTStorageObjectMetadata.gxTpr_Reqidinhouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
								AV23SDTStorageObjectMetadata.gxTpr_Reqes = "E";
								GXt_vchar2 = "";
								// Path, filename and bucket passed here are the values the earlier
								// gxep_gravaarquivoxml call in this same run left, or the empty
								// strings from initialize if storage was not used before this
								// point.
								new pstor010(context ).gxep_atualizaarquivoxml(  GXt_vchar2, AV8SDTLogRequisicoes.gxTpr_Reqxml, AV22ReqPathNameStorage, AV20TipoArchivoStorage, AV23SDTStorageObjectMetadata, AV24ReqFilenameStorage, AV25ReqBucketName, out  AV26ErrorCode, out  AV27ErrorDsc) ;
								if ( AV26ErrorCode == 0 )
								{
									AV28GravaStorage = true;
									A1873ReqBucketName = AV25ReqBucketName;
									n1873ReqBucketName = false;
									A1874ReqPathNameStorage = AV22ReqPathNameStorage;
									n1874ReqPathNameStorage = false;
									A1875ReqFilenameStorage = AV24ReqFilenameStorage;
									n1875ReqFilenameStorage = false;
									A1469ReqXML = "";
									n1469ReqXML = false;
								}
								else
								{
									AV28GravaStorage = false;
								}
							}
							else
							{
								AV28GravaStorage = false;
							}
							if ( !(AV28GravaStorage) )
							{
								GXt_vchar2 = AV8SDTLogRequisicoes.gxTpr_Reqxml;
								new pnuc098(context ).execute(  "", ref  GXt_vchar2, ref  AV9ReqXMLBase64) ;
								AV8SDTLogRequisicoes.gxTpr_Reqxml = GXt_vchar2;
								A1469ReqXML = AV9ReqXMLBase64;
								n1469ReqXML = false;
								A1873ReqBucketName = "";
								n1873ReqBucketName = false;
								A1874ReqPathNameStorage = "";
								n1874ReqPathNameStorage = false;
								A1875ReqFilenameStorage = "";
								n1875ReqFilenameStorage = false;
							}
						}
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida)) )
						{
							if ( AV21isUsarStorage )
							{
								AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
								AV23SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
								AV23SDTStorageObjectMetadata.gxTpr_Reqtipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
								AV23SDTStorageObjectMetadata.gxTpr_Pdecodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
								AV23SDTStorageObjectMetadata.gxTpr_Reqruc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
								AV23SDTStorageObjectMetadata.gxTpr_Reqservidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
								AV23SDTStorageObjectMetadata.gxTpr_Reqidinhouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
								AV23SDTStorageObjectMetadata.gxTpr_Reqes = "S";
								GXt_vchar2 = "";
								// Same update call for the exit XML, using the Saida path,
								// filename and bucket left by the first exit upload in this run.
								new pstor010(context ).gxep_atualizaarquivoxml(  GXt_vchar2, AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida, AV30ReqSaidaPathNameStorage, AV20TipoArchivoStorage, AV23SDTStorageObjectMetadata, AV31ReqSaidaFilenameStorage, AV29ReqSaidaBucketName, out  AV26ErrorCode, out  AV27ErrorDsc) ;
								if ( AV26ErrorCode == 0 )
								{
									AV28GravaStorage = true;
									A1876ReqSaidaBucketName = AV29ReqSaidaBucketName;
									n1876ReqSaidaBucketName = false;
									A1877ReqSaidaPathNameStorage = AV30ReqSaidaPathNameStorage;
									n1877ReqSaidaPathNameStorage = false;
									A1878ReqSaidaFilenameStorage = AV31ReqSaidaFilenameStorage;
									n1878ReqSaidaFilenameStorage = false;
									A1473ReqXMLSaida = "";
									n1473ReqXMLSaida = false;
								}
								else
								{
									AV28GravaStorage = false;
								}
							}
							else
							{
								AV28GravaStorage = false;
							}
							if ( !(AV28GravaStorage) )
							{
								GXt_vchar2 = AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida;
								new pnuc098(context ).execute(  "", ref  GXt_vchar2, ref  AV10ReqXMLSaidaBase64) ;
								AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida = GXt_vchar2;
								A1473ReqXMLSaida = AV10ReqXMLSaidaBase64;
								n1473ReqXMLSaida = false;
								A1876ReqSaidaBucketName = "";
								n1876ReqSaidaBucketName = false;
								A1877ReqSaidaPathNameStorage = "";
								n1877ReqSaidaPathNameStorage = false;
								A1878ReqSaidaFilenameStorage = "";
								n1878ReqSaidaFilenameStorage = false;
							}
						}
						// Sizes and the exit timestamp follow the same rule: a zero size or
						// MinValue timestamp keeps the stored value.
						if ( !(0==AV8SDTLogRequisicoes.gxTpr_Reqkbentrada) )
						{
							A1471ReqKBEntrada = AV8SDTLogRequisicoes.gxTpr_Reqkbentrada;
							n1471ReqKBEntrada = false;
						}
						if ( DateTime.MinValue != AV17ReqDtaHraSaida )
						{
							A1466ReqDtaHraSaida = AV17ReqDtaHraSaida;
							n1466ReqDtaHraSaida = false;
						}
						if ( !(0==AV8SDTLogRequisicoes.gxTpr_Reqkbsaida) )
						{
							A1472ReqKBSaida = AV8SDTLogRequisicoes.gxTpr_Reqkbsaida;
							n1472ReqKBSaida = false;
						}
						// Duration is recomputed from the merged timestamps, but it is skipped if
						// either is MinValue or was null in the stored row, even when the request
						// supplied a new one; the stored duration is then kept.
						if ( ! ( (DateTime.MinValue==A1465ReqDtaHraEntrada) || (P00NX3_n1465ReqDtaHraEntrada[0]) || (DateTime.MinValue==A1466ReqDtaHraSaida) || (P00NX3_n1466ReqDtaHraSaida[0]) ) )
						{
							AV18AuxNumericSec = (decimal)(DateTimeUtil.TDiffMs(A1466ReqDtaHraSaida,A1465ReqDtaHraEntrada));
							AV15AuxNumeric = AV18AuxNumericSec * 1000;
							if ( AV15AuxNumeric <= Convert.ToDecimal( 0 ) )
							{
								AV15AuxNumeric = 1;
							}
							A1474ReqTmpProcessamento = (long)(Math.Round(AV15AuxNumeric, 18, MidpointRounding.ToEven));
							n1474ReqTmpProcessamento = false;
						}
						// Guid.Empty counts as "no id", so a stored id is not erased by a request
						// that omits it.
						if ( Guid.Empty != AV8SDTLogRequisicoes.gxTpr_Reqidinhouse )
						{
							A1806ReqIdInHouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
							n1806ReqIdInHouse = false;
						}
						// Cursor 2 gets a null flag and value for each updatable column and the
						// GUID last; the hash is not among them, so on this path the stored hash
						// is left unchanged.
						pr_default.execute(2, new Object[] {n1462ReqTipo, A1462ReqTipo, n1EmpCodigo, A1EmpCodigo, n1491ReqRuc, A1491ReqRuc, n1069PdeCodigo, A1069PdeCodigo, n1465ReqDtaHraEntrada, A1465ReqDtaHraEntrada, n1467ReqServidor, A1467ReqServidor, n1468ReqQtdDocumentos, A1468ReqQtdDocumentos, n1929ReqMetodoAPI, A1929ReqMetodoAPI, n1873ReqBucketName, A1873ReqBucketName, n1874ReqPathNameStorage, A1874ReqPathNameStorage, n1875ReqFilenameStorage, A1875ReqFilenameStorage, n1469ReqXML, A1469ReqXML, n1471ReqKBEntrada, A1471ReqKBEntrada, n1466ReqDtaHraSaida, A1466ReqDtaHraSaida, n1472ReqKBSaida, A1472ReqKBSaida, n1876ReqSaidaBucketName, A1876ReqSaidaBucketName, n1877ReqSaidaPathNameStorage, A1877ReqSaidaPathNameStorage, n1878ReqSaidaFilenameStorage, A1878ReqSaidaFilenameStorage, n1473ReqXMLSaida, A1473ReqXMLSaida, n1474ReqTmpProcessamento, A1474ReqTmpProcessamento, n1806ReqIdInHouse, A1806ReqIdInHouse, A1461ReqGUID});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("TNUC034");
						break;
					}
					pr_default.close(1);
				}
				else
				{
					// Reached only when cursor 0 did not report status 1: the error state from any
					// earlier step is cleared.
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Commit runs for both the first-write and the merge path, so the row and any
				// storage columns become permanent together; an exception before this point skips
				// it and is rolled back below.
				context.CommitDataStores( "plog007",pr_default);
			}
			catch ( Exception e )
			{
				// Rolls back first so no partial write survives, then builds the description:
				// exception text, the request as JSON in brackets, and a Spanish prefix added in
				// front.
				context.RollbackDataStores( "plog007",pr_default);
				AV11LogErrDescricao = e.ToString();
				AV11LogErrDescricao += " [" + AV8SDTLogRequisicoes.ToJSonString(false, true) + "]";
				AV11LogErrDescricao = "Error al registrar datos en la base de datos: "+AV11LogErrDescricao;
				// S111 always resets returnInSub to false, so both branches below end with a
				// single cleanup call.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reports the failure through plog005 with the request's company code and RUC, the fixed
		/// value 38, AV12LogErrCodigo (never assigned in this class, so 0), the built description,
		/// the program name "PLOG007" and 1.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			new plog005(context).execute(  AV8SDTLogRequisicoes.gxTpr_Empcodigo,  AV8SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV12LogErrCodigo,  AV11LogErrDescricao,  AV33Pgmname,  1) ;
		}

		/// <summary>
		/// CloseCursors runs on every exit; connections are closed only for an instance built by
		/// the standalone constructor, since a nested one shares the caller's context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field so a reused instance does not carry the previous request's
		/// columns, storage locations or error text into the next run.
		/// </summary>
		public override void initialize( )
		{
			AV11LogErrDescricao = "";
			AV16ReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
			AV17ReqDtaHraSaida = (DateTime)(DateTime.MinValue);
			A1461ReqGUID = Guid.Empty;
			A1491ReqRuc = "";
			A1465ReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
			A1467ReqServidor = "";
			// A metadata object exists from the start; each upload replaces it with a fresh one
			// before use.
			AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
			AV24ReqFilenameStorage = "";
			AV22ReqPathNameStorage = "";
			AV25ReqBucketName = "";
			AV27ErrorDsc = "";
			A1873ReqBucketName = "";
			A1874ReqPathNameStorage = "";
			A1875ReqFilenameStorage = "";
			A1469ReqXML = "";
			AV9ReqXMLBase64 = "";
			AV31ReqSaidaFilenameStorage = "";
			AV30ReqSaidaPathNameStorage = "";
			AV29ReqSaidaBucketName = "";
			A1876ReqSaidaBucketName = "";
			A1877ReqSaidaPathNameStorage = "";
			A1878ReqSaidaFilenameStorage = "";
			A1473ReqXMLSaida = "";
			AV10ReqXMLSaidaBase64 = "";
			A1470ReqHash = "";
			A1466ReqDtaHraSaida = (DateTime)(DateTime.MinValue);
			A1806ReqIdInHouse = Guid.Empty;
			Gx_emsg = "";
			// Single-element read buffers for cursor 1; element 0 is overwritten with each fetched
			// row, and each n-prefixed array holds the null flag for the column beside it.
			P00NX3_A1461ReqGUID = new Guid[] {Guid.Empty} ;
			P00NX3_A1462ReqTipo = new short[1] ;
			P00NX3_n1462ReqTipo = new bool[] {false} ;
			P00NX3_A1EmpCodigo = new long[1] ;
			P00NX3_n1EmpCodigo = new bool[] {false} ;
			P00NX3_A1491ReqRuc = new string[] {""} ;
			P00NX3_n1491ReqRuc = new bool[] {false} ;
			P00NX3_A1069PdeCodigo = new long[1] ;
			P00NX3_n1069PdeCodigo = new bool[] {false} ;
			P00NX3_A1465ReqDtaHraEntrada = new DateTime[] {DateTime.MinValue} ;
			P00NX3_n1465ReqDtaHraEntrada = new bool[] {false} ;
			P00NX3_A1467ReqServidor = new string[] {""} ;
			P00NX3_n1467ReqServidor = new bool[] {false} ;
			P00NX3_A1468ReqQtdDocumentos = new long[1] ;
			P00NX3_n1468ReqQtdDocumentos = new bool[] {false} ;
			P00NX3_A1929ReqMetodoAPI = new short[1] ;
			P00NX3_n1929ReqMetodoAPI = new bool[] {false} ;
			P00NX3_A1873ReqBucketName = new string[] {""} ;
			P00NX3_n1873ReqBucketName = new bool[] {false} ;
			P00NX3_A1874ReqPathNameStorage = new string[] {""} ;
			P00NX3_n1874ReqPathNameStorage = new bool[] {false} ;
			P00NX3_A1875ReqFilenameStorage = new string[] {""} ;
			P00NX3_n1875ReqFilenameStorage = new bool[] {false} ;
			P00NX3_A1469ReqXML = new string[] {""} ;
			P00NX3_n1469ReqXML = new bool[] {false} ;
			P00NX3_A1471ReqKBEntrada = new decimal[1] ;
			P00NX3_n1471ReqKBEntrada = new bool[] {false} ;
			P00NX3_A1466ReqDtaHraSaida = new DateTime[] {DateTime.MinValue} ;
			P00NX3_n1466ReqDtaHraSaida = new bool[] {false} ;
			P00NX3_A1472ReqKBSaida = new decimal[1] ;
			P00NX3_n1472ReqKBSaida = new bool[] {false} ;
			P00NX3_A1876ReqSaidaBucketName = new string[] {""} ;
			P00NX3_n1876ReqSaidaBucketName = new bool[] {false} ;
			P00NX3_A1877ReqSaidaPathNameStorage = new string[] {""} ;
			P00NX3_n1877ReqSaidaPathNameStorage = new bool[] {false} ;
			P00NX3_A1878ReqSaidaFilenameStorage = new string[] {""} ;
			P00NX3_n1878ReqSaidaFilenameStorage = new bool[] {false} ;
			P00NX3_A1473ReqXMLSaida = new string[] {""} ;
			P00NX3_n1473ReqXMLSaida = new bool[] {false} ;
			P00NX3_A1474ReqTmpProcessamento = new long[1] ;
			P00NX3_n1474ReqTmpProcessamento = new bool[] {false} ;
			P00NX3_A1806ReqIdInHouse = new Guid[] {Guid.Empty} ;
			P00NX3_n1806ReqIdInHouse = new bool[] {false} ;
			GXt_vchar2 = "";
			AV33Pgmname = "";
			// The Dashboards and Logs providers are built with no cursors; all reads and writes in
			// this class go through pr_default.
			pr_dashboards = new DataStoreProvider(context, new plog007__dashboards(),
				 new Object[][] {
				 }
			);
			pr_logs = new DataStoreProvider(context, new plog007__logs(),
				 new Object[][] {
				 }
			);
			// The three inner arrays line up with cursors 0, 1 and 2: only cursor 1 returns data,
			// and its buffers must be listed in the same order as the columns that cursor selects.
			pr_default = new DataStoreProvider(context, new plog007__default(),
				 new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00NX3_A1461ReqGUID, P00NX3_A1462ReqTipo, P00NX3_n1462ReqTipo, P00NX3_A1EmpCodigo, P00NX3_n1EmpCodigo, P00NX3_A1491ReqRuc, P00NX3_n1491ReqRuc, P00NX3_A1069PdeCodigo, P00NX3_n1069PdeCodigo, P00NX3_A1465ReqDtaHraEntrada,
					P00NX3_n1465ReqDtaHraEntrada, P00NX3_A1467ReqServidor, P00NX3_n1467ReqServidor, P00NX3_A1468ReqQtdDocumentos, P00NX3_n1468ReqQtdDocumentos, P00NX3_A1929ReqMetodoAPI, P00NX3_n1929ReqMetodoAPI, P00NX3_A1873ReqBucketName, P00NX3_n1873ReqBucketName, P00NX3_A1874ReqPathNameStorage,
					P00NX3_n1874ReqPathNameStorage, P00NX3_A1875ReqFilenameStorage, P00NX3_n1875ReqFilenameStorage, P00NX3_A1469ReqXML, P00NX3_n1469ReqXML, P00NX3_A1471ReqKBEntrada, P00NX3_n1471ReqKBEntrada, P00NX3_A1466ReqDtaHraSaida, P00NX3_n1466ReqDtaHraSaida, P00NX3_A1472ReqKBSaida,
					P00NX3_n1472ReqKBSaida, P00NX3_A1876ReqSaidaBucketName, P00NX3_n1876ReqSaidaBucketName, P00NX3_A1877ReqSaidaPathNameStorage, P00NX3_n1877ReqSaidaPathNameStorage, P00NX3_A1878ReqSaidaFilenameStorage, P00NX3_n1878ReqSaidaFilenameStorage, P00NX3_A1473ReqXMLSaida, P00NX3_n1473ReqXMLSaida, P00NX3_A1474ReqTmpProcessamento,
					P00NX3_n1474ReqTmpProcessamento, P00NX3_A1806ReqIdInHouse, P00NX3_n1806ReqIdInHouse
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to plog005 when an error is reported.
			AV33Pgmname = "PLOG007";
			AV33Pgmname = "PLOG007";
		}

		/// <summary>
		/// Fixed file-type code set at the start of ExecutePrivate and passed to every pstor010
		/// call.
		/// </summary>
		private short AV20TipoArchivoStorage ;
		private short A1462ReqTipo ;
		private short A1929ReqMetodoAPI ;
		/// <summary>
		/// Result of the last pstor010 call; 0 means the XML body is held in storage.
		/// </summary>
		private short AV26ErrorCode ;
		private short AV12LogErrCodigo ;
		private int GX_INS198 ;
		private long A1EmpCodigo ;
		private long A1069PdeCodigo ;
		private long A1468ReqQtdDocumentos ;
		private long A1474ReqTmpProcessamento ;
		private decimal A1471ReqKBEntrada ;
		private decimal A1472ReqKBSaida ;
		/// <summary>
		/// Hold the TDiffMs result and its value scaled by 1000 before rounding into
		/// A1474ReqTmpProcessamento.
		/// </summary>
		private decimal AV18AuxNumericSec ;
		private decimal AV15AuxNumeric ;
		private string A1491ReqRuc ;
		private string Gx_emsg ;
		private string AV33Pgmname ;
		private DateTime AV16ReqDtaHraEntrada ;
		private DateTime AV17ReqDtaHraSaida ;
		private DateTime A1465ReqDtaHraEntrada ;
		private DateTime A1466ReqDtaHraSaida ;
		/// <summary>
		/// Set once per run from pstor003; when false, every XML body is stored inline.
		/// </summary>
		private bool AV21isUsarStorage ;
		private bool GXt_boolean1 ;
		private bool n1462ReqTipo ;
		private bool n1EmpCodigo ;
		private bool n1491ReqRuc ;
		private bool n1069PdeCodigo ;
		private bool n1929ReqMetodoAPI ;
		private bool n1465ReqDtaHraEntrada ;
		private bool n1467ReqServidor ;
		private bool n1468ReqQtdDocumentos ;
		/// <summary>
		/// Outcome of the current XML section's storage attempt, recomputed for each section before
		/// it is tested.
		/// </summary>
		private bool AV28GravaStorage ;
		private bool n1873ReqBucketName ;
		private bool n1874ReqPathNameStorage ;
		private bool n1875ReqFilenameStorage ;
		private bool n1469ReqXML ;
		private bool n1876ReqSaidaBucketName ;
		private bool n1877ReqSaidaPathNameStorage ;
		private bool n1878ReqSaidaFilenameStorage ;
		private bool n1473ReqXMLSaida ;
		private bool n1470ReqHash ;
		private bool n1471ReqKBEntrada ;
		private bool n1466ReqDtaHraSaida ;
		private bool n1472ReqKBSaida ;
		private bool n1474ReqTmpProcessamento ;
		private bool n1806ReqIdInHouse ;
		/// <summary>
		/// Set only by S111 and always to false.
		/// </summary>
		private bool returnInSub ;
		private string A1469ReqXML ;
		private string AV9ReqXMLBase64 ;
		private string A1473ReqXMLSaida ;
		private string AV10ReqXMLSaidaBase64 ;
		private string GXt_vchar2 ;
		private string AV11LogErrDescricao ;
		private string A1467ReqServidor ;
		/// <summary>
		/// Entry-XML location returned by the first upload and reused by the update call on the
		/// merge path.
		/// </summary>
		private string AV24ReqFilenameStorage ;
		private string AV22ReqPathNameStorage ;
		private string AV25ReqBucketName ;
		private string AV27ErrorDsc ;
		private string A1873ReqBucketName ;
		private string A1874ReqPathNameStorage ;
		private string A1875ReqFilenameStorage ;
		/// <summary>
		/// Exit-XML location returned by the first exit upload and reused by its update call.
		/// </summary>
		private string AV31ReqSaidaFilenameStorage ;
		private string AV30ReqSaidaPathNameStorage ;
		private string AV29ReqSaidaBucketName ;
		private string A1876ReqSaidaBucketName ;
		private string A1877ReqSaidaPathNameStorage ;
		private string A1878ReqSaidaFilenameStorage ;
		private string A1470ReqHash ;
		private Guid A1461ReqGUID ;
		private Guid A1806ReqIdInHouse ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTLogRequisicoes AV8SDTLogRequisicoes ;
		private SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ;
		private SdtSDTStorageObjectMetadata AV23SDTStorageObjectMetadata ;
		/// <summary>
		/// Provider for the Default data store; it owns cursors 0, 1 and 2 and is passed to commit
		/// and rollback.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Read buffers bound to cursor 1 in initialize; each n-prefixed array is the null flag of
		/// the column beside it.
		/// </summary>
		private Guid[] P00NX3_A1461ReqGUID ;
		private short[] P00NX3_A1462ReqTipo ;
		private bool[] P00NX3_n1462ReqTipo ;
		private long[] P00NX3_A1EmpCodigo ;
		private bool[] P00NX3_n1EmpCodigo ;
		private string[] P00NX3_A1491ReqRuc ;
		private bool[] P00NX3_n1491ReqRuc ;
		private long[] P00NX3_A1069PdeCodigo ;
		private bool[] P00NX3_n1069PdeCodigo ;
		private DateTime[] P00NX3_A1465ReqDtaHraEntrada ;
		private bool[] P00NX3_n1465ReqDtaHraEntrada ;
		private string[] P00NX3_A1467ReqServidor ;
		private bool[] P00NX3_n1467ReqServidor ;
		private long[] P00NX3_A1468ReqQtdDocumentos ;
		private bool[] P00NX3_n1468ReqQtdDocumentos ;
		private short[] P00NX3_A1929ReqMetodoAPI ;
		private bool[] P00NX3_n1929ReqMetodoAPI ;
		private string[] P00NX3_A1873ReqBucketName ;
		private bool[] P00NX3_n1873ReqBucketName ;
		private string[] P00NX3_A1874ReqPathNameStorage ;
		private bool[] P00NX3_n1874ReqPathNameStorage ;
		private string[] P00NX3_A1875ReqFilenameStorage ;
		private bool[] P00NX3_n1875ReqFilenameStorage ;
		private string[] P00NX3_A1469ReqXML ;
		private bool[] P00NX3_n1469ReqXML ;
		private decimal[] P00NX3_A1471ReqKBEntrada ;
		private bool[] P00NX3_n1471ReqKBEntrada ;
		private DateTime[] P00NX3_A1466ReqDtaHraSaida ;
		private bool[] P00NX3_n1466ReqDtaHraSaida ;
		private decimal[] P00NX3_A1472ReqKBSaida ;
		private bool[] P00NX3_n1472ReqKBSaida ;
		private string[] P00NX3_A1876ReqSaidaBucketName ;
		private bool[] P00NX3_n1876ReqSaidaBucketName ;
		private string[] P00NX3_A1877ReqSaidaPathNameStorage ;
		private bool[] P00NX3_n1877ReqSaidaPathNameStorage ;
		private string[] P00NX3_A1878ReqSaidaFilenameStorage ;
		private bool[] P00NX3_n1878ReqSaidaFilenameStorage ;
		private string[] P00NX3_A1473ReqXMLSaida ;
		private bool[] P00NX3_n1473ReqXMLSaida ;
		private long[] P00NX3_A1474ReqTmpProcessamento ;
		private bool[] P00NX3_n1474ReqTmpProcessamento ;
		private Guid[] P00NX3_A1806ReqIdInHouse ;
		private bool[] P00NX3_n1806ReqIdInHouse ;
		/// <summary>
		/// Sink for the out argument in executeUdp; executeUdp returns AV11LogErrDescricao instead
		/// of this field.
		/// </summary>
		private string aP1_LogErrDescricao ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

}
