/*
 * Records request log entries in two phases chosen by ReqForma. "E" fills in the entry data (time,
 * input size, server and address, hash, new GUID) and stores the entry through contextrequestlog.
 * Any other value reads the stored entry back, adds the exit time, output XML and size, publishes
 * it as JSON through prabbit001, then clears the stored entry. A publish error code of 101 with a
 * description is passed to plog005.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class plog006 : GXProcedure {
		public plog006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public plog006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
							 string aP1_ReqForma )
		{
			this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV17ReqForma = aP1_ReqForma;
			initialize();
			ExecutePrivate();
			// The caller gets the working object back; after the exit phase that is the entry read
			// from contextrequestlog, not the one passed in.
			aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
		}

		public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
								   string aP1_ReqForma )
		{
			this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV17ReqForma = aP1_ReqForma;
			SubmitImpl();
			aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV17ReqForma, "E") == 0 )
			{
				// The entry time is stamped only when the caller left it blank, so a preset value
				// is kept.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada)) )
				{
					AV24DateTime = DateTimeUtil.NowMS( context);
					AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				}
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
				// Size is the ASCII byte count divided by 1024, e.g. 2048 characters gives 2.
				AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML));
				AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = AV18ReqKB/ (decimal)(1024);
				AV21Servidor = System.Environment.MachineName;
				GXt_char1 = AV25ip;
				new pnuc429(context ).execute( out  GXt_char1) ;
				AV25ip = GXt_char1;
				AV26a = 0;
				AV26a = (short)(StringUtil.StringSearch( AV25ip, "| 10.", 1));
				AV30isAdd = true;
				if ( 0 == AV26a )
				{
					AV26a = (short)(StringUtil.StringSearch( AV25ip, "10.", 1));
					AV30isAdd = false;
				}
				if ( AV26a != 0 )
				{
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
				AV20SDTLogRequisicoes.gxTpr_Reqguid = Guid.NewGuid();
				new contextrequestlog(context ).gxep_write(  AV20SDTLogRequisicoes) ;
			}
			else
			{
				// The time is captured before the stored entry is read, and the outgoing XML is
				// saved first because gxep_read replaces the whole object; both are written onto
				// the entry that was read back.
				AV24DateTime = DateTimeUtil.NowMS( context);
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
				new contextrequestlog(context ).gxep_read(  out AV20SDTLogRequisicoes) ;
				AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19ReqXML;
				AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML));
				AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = AV18ReqKB/ (decimal)(1024);
				// Only this branch sets ErrorCode and ErrorDsc, which are then checked after the
				// if/else.
				new prabbit001(context ).execute(  "LogsRequisicao", "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
				// Clearing the stored entry ends the pair, so the next "E" call starts a new one.
				new contextrequestlog(context ).gxep_clear();
			}
			if ( AV22ErrorCode == 101 )
			{
				/* Execute user subroutine: 'SAVEERROR' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Logs the publish failure through plog005 with the company code and RUC from the entry
		/// and this program's name; an empty description skips the call.
		/// </summary>
		protected void S111( )
		{
			/* 'SAVEERROR' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
			{
				new plog005(context ).execute(  AV20SDTLogRequisicoes.gxTpr_Empcodigo,  AV20SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV22ErrorCode,  AV23ErrorDsc,  AV31Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV24DateTime = (DateTime)(DateTime.MinValue);
			AV19ReqXML = "" ;
			AV21Servidor = "" ;
			AV25ip = "" ;
			GXt_char1 = "" ;
			AV27auxIp = "" ;
			AV11HASH = "" ;
			AV23ErrorDsc = "" ;
			AV31Pgmname = "" ;
			AV31Pgmname = "PLOG006";
			/* GeneXus formulas. */
			AV31Pgmname = "PLOG006";
		}

		private short AV26a ;
		private short AV28b ;
		private short AV22ErrorCode ;
		private decimal AV18ReqKB ;
		private string GXt_char1 ;
		private string AV31Pgmname ;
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
		private SdtSDTLogRequisicoes AV20SDTLogRequisicoes ;
		private SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ;
	}

}
