/*
 * Completes a request log record and sends it as JSON to prabbit001 under the "LogsRequisicao"
 * label. A ReqForma of "E" marks the entry side, which sets the entry time if it is blank, the
 * entry size in KB, the server name with any 10.x address, an MD5 of the request XML and a new
 * GUID. Any other value stamps the exit time and the exit size from the output XML. An error code
 * of 101 with a description is handed to plog005 through S111, and cleanup runs last.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class plog006 : GXProcedure
	{
		public plog006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Owning the context makes cleanup close its connections, while the other constructor
			// shares the caller's context and leaves them open.
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public plog006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
							 string aP1_ReqForma )
		{
			this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV17ReqForma = aP1_ReqForma;
			initialize();
			executePrivate();
			aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
		}

		public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
								   string aP1_ReqForma )
		{
			plog006 objplog006;
			objplog006 = new plog006();
			objplog006.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			objplog006.AV17ReqForma = aP1_ReqForma;
			objplog006.context.SetSubmitInitialConfig(context);
			objplog006.initialize();
			// Runs on a pool thread against a new instance, so the ref record is returned to the
			// caller as passed, and that run may still be filling it in.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objplog006);
			aP0_SDTLogRequisicoes=objplog006.AV20SDTLogRequisicoes;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV17ReqForma, "E") == 0 )
			{
				// A caller-supplied entry time is kept. Only a blank or all-space one is replaced
				// by the current time with milliseconds.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada)) )
				{
					AV24DateTime = DateTimeUtil.NowMS( context);
					AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				}
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
				// ASCII counts one byte per character, so KB is characters divided by 1024 without
				// rounding: 3072 characters give 3, and 100 characters give 0.09765625.
				AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount( AV19ReqXML));
				AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = (decimal)(AV18ReqKB/ (decimal)(1024));
				AV21Servidor = Environment.MachineName;
				GXt_char1 = AV25ip;
				new GeneXus.Programs.pnuc429(context ).execute( out  GXt_char1) ;
				AV25ip = GXt_char1;
				AV26a = 0;
				// Positions are 1-based and 0 means not found. A 10.x match preceded by "| " is
				// preferred over a bare "10.".
				AV26a = (short)(StringUtil.StringSearch( AV25ip, "| 10.", 1));
				AV30isAdd = true;
				if ( 0 == AV26a )
				{
					AV26a = (short)(StringUtil.StringSearch( AV25ip, "10.", 1));
					AV30isAdd = false;
				}
				if ( AV26a != 0 )
				{
					AV28b = (short)(StringUtil.StringSearch( AV25ip, " |", AV26a));
					if ( AV30isAdd )
					{
						AV26a = (short)(AV26a+1);
					}
					AV28b = (short)(AV28b-AV26a);
					AV27auxIp = StringUtil.Substring( AV25ip, AV26a, AV28b);
					AV21Servidor = StringUtil.Trim( AV21Servidor) + " (" + StringUtil.Trim( AV27auxIp) + ")";
				}
				AV20SDTLogRequisicoes.gxTpr_Reqservidor = AV21Servidor;
				// The hash and GUID are set only on the entry side, and the exit side sends them
				// as received.
				new GeneXus.Programs.pnuc046(context ).gxep_md5string( AV19ReqXML, out  AV11HASH) ;
				AV20SDTLogRequisicoes.gxTpr_Reqhash = AV11HASH;
				AV20SDTLogRequisicoes.gxTpr_Reqguid = Guid.NewGuid();
			}
			else
			{
				// The exit time is overwritten on every exit call, unlike the entry time, which is
				// kept when already set.
				AV24DateTime = DateTimeUtil.NowMS( context);
				AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
				AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount( AV19ReqXML));
				AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = (decimal)(AV18ReqKB/ (decimal)(1024));
			}
			new prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
			// Only code 101 reaches S111, and other codes are not acted on here.
			if ( AV22ErrorCode == 101 )
			{
				/* Execute user subroutine: 'LOGERROR' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
			{
				// Passes the program name set in initialize. Nothing is sent when the description
				// is blank, even for code 101.
				new GeneXus.Programs.plog005(context ).execute(  AV20SDTLogRequisicoes.gxTpr_Empcodigo,  AV20SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV22ErrorCode,  AV23ErrorDsc,  AV33Pgmname,  1) ;
			}
		}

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
