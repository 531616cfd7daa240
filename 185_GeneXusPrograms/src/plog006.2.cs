/*
 * Takes a request-log record and fills in its timing, size and identity fields, then hands the
 * record as JSON to prabbit001. The ReqForma argument chooses which fields are filled: "E" fills
 * the entry timestamp, entry size, server name, hash and a new GUID, and any other value fills the
 * exit timestamp and exit size. If prabbit001 returns code 101 with a description, that error is
 * passed on to plog005. execute does the work on the caller's thread, and executeSubmit queues a
 * separate instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class plog006 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes the connections this instance
		/// opened.
		/// </summary>
		public plog006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public plog006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The record is changed in place and handed back through the ref parameter once
		/// executePrivate returns.
		/// </summary>
		public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
							 string aP1_ReqForma )
		{
			this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV17ReqForma = aP1_ReqForma;
			initialize();
			executePrivate();
			aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
		}

		/// <summary>
		/// Returns as soon as the work is queued, so the record handed back may still be changing
		/// on the worker thread.
		/// </summary>
		public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
								   string aP1_ReqForma )
		{
			plog006 objplog006;
			objplog006 = new plog006();
			objplog006.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			objplog006.AV17ReqForma = aP1_ReqForma;
			objplog006.context.SetSubmitInitialConfig(context);
			objplog006.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objplog006);
			aP0_SDTLogRequisicoes=objplog006.AV20SDTLogRequisicoes;
		}

		/// <summary>
		/// Thread-pool entry point: writes the exception to the event log before throwing it again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((plog006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV17ReqForma, "E") == 0 )
			{
				// An entry timestamp the caller already set is kept, and only a blank one is
				// replaced with the current time.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada)) )
				{
					AV24DateTime = DateTimeUtil.NowMS( context);
					AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				}
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
				// Size in KB is the byte count divided by 1024; ASCII encoding gives one byte per
				// character, so a 2048-character XML gives 2.
				AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML));
				AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = AV18ReqKB/ (decimal)(1024);
				AV21Servidor = Environment.MachineName;
				GXt_char1 = AV25ip;
				new pnuc429(context ).execute( out  GXt_char1) ;
				AV25ip = GXt_char1;
				AV26a = 0;
				// A match on "| 10." begins at the bar, so the start is moved one place further
				// on; the bare "10." search below is the fallback.
				AV26a = (short)(StringUtil.StringSearch( AV25ip, "| 10.", 1));
				AV30isAdd = true;
				if ( 0 == AV26a )
				{
					AV26a = (short)(StringUtil.StringSearch( AV25ip, "10.", 1));
					AV30isAdd = false;
				}
				if ( AV26a != 0 )
				{
					// The end is the next " |" after the match. With "| 10." at 3 and " |" at 13,
					// the start becomes 4 and the length 9, and Trim then removes the leading
					// space.
					AV28b = (short)(StringUtil.StringSearch( AV25ip, " |", (int)(AV26a)));
					if ( AV30isAdd )
					{
						AV26a = (short)(AV26a+1);
					}
					AV28b = (short)(AV28b-AV26a);
					AV27auxIp = StringUtil.Substring( AV25ip, AV26a, AV28b);
					AV21Servidor = StringUtil.Trim( AV21Servidor) + " (" + StringUtil.Trim( AV27auxIp) + ")";
				}
				AV20SDTLogRequisicoes.gxTpr_Reqservidor = AV21Servidor;
				new pnuc046(context ).gxep_md5string(  AV19ReqXML, out  AV11HASH) ;
				AV20SDTLogRequisicoes.gxTpr_Reqhash = AV11HASH;
				// Each entry call gets a new GUID, even if the record already carries one.
				AV20SDTLogRequisicoes.gxTpr_Reqguid = (Guid)(Guid.NewGuid( ));
			}
			else
			{
				// The exit timestamp is always overwritten, unlike the entry timestamp above.
				AV24DateTime = DateTimeUtil.NowMS( context);
				AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
				AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML));
				AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = AV18ReqKB/ (decimal)(1024);
			}
			new prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
			// Only code 101 is logged here; any other error code is ignored.
			if ( AV22ErrorCode == 101 )
			{
				/* Execute user subroutine: 'GRAVAR_LOG_DE_ERRO' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes nothing when the error description is blank.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVAR_LOG_DE_ERRO' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
			{
				new plog005(context ).execute(  AV20SDTLogRequisicoes.gxTpr_Empcodigo,  AV20SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV22ErrorCode,  AV23ErrorDsc,  AV33Pgmname,  1) ;
			}
		}

		/// <summary>
		/// Runs after both branches of executePrivate, including after the error log.
		/// </summary>
		public override void cleanup( )
		{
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
			AV24DateTime = (DateTime)(DateTime.MinValue);
			AV19ReqXML = "";
			AV21Servidor = "";
			AV25ip = "";
			GXt_char1 = "";
			AV27auxIp = "";
			AV11HASH = "";
			AV23ErrorDsc = "";
			AV33Pgmname = "";
			// This name is sent to plog005 as the source of a logged error.
			AV33Pgmname = "PLOG006";
			AV33Pgmname = "PLOG006";
			context.Gx_err = 0;
		}

		private short AV26a ;
		private short AV28b ;
		private short AV22ErrorCode ;
		private decimal AV18ReqKB ;
		private string GXt_char1 ;
		private string AV33Pgmname ;
		private DateTime AV24DateTime ;
		private bool AV30isAdd ;
		private bool returnInSub ;
		private string AV19ReqXML ;
		private string AV17ReqForma ;
		private string AV21Servidor ;
		private string AV25ip ;
		private string AV27auxIp ;
		private string AV11HASH ;
		private string AV23ErrorDsc ;
		private SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ;
		private SdtSDTLogRequisicoes AV20SDTLogRequisicoes ;
	}

}
