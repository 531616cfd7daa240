/*
 * Builds and forwards a request log record in two phases, chosen by the form argument. With "E" it
 * fills in the entry side of the SdtSDTLogRequisicoes record and hands it to
 * contextrequestlog.gxep_write. The entry side is the entry time if missing, the input size in KB,
 * the machine name with an extracted "10." address, an MD5 of the input XML and a new GUID. Any
 * other form reads the record back through gxep_read, adds the exit time, output XML and output
 * size, sends the record as JSON through prabbit001, and then calls gxep_clear. The record is a
 * ref parameter, so the caller gets back the object this code ends up holding.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;

using GeneXus.Programs;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class plog006 : GXProcedure
	{
		public plog006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public plog006(IGxContext context)
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
			string aP1_ReqForma )
		{
			this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			this.AV17ReqForma = aP1_ReqForma;
			initialize();
			ExecutePrivate();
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
			/* GeneXus formulas */
			if ( StringUtil.StrCmp(AV17ReqForma, "E") == 0 )
			{
				// A time the caller already supplied is kept. Only an empty or blank value is
				// replaced with the current time, formatted as text with "/" and ":" separators.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada)) )
				{
					AV24DateTime = DateTimeUtil.NowMS( context);
					AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				}
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
				// Size in KB is the ASCII byte count divided by 1024; for example, 2048 characters
				// give 2.
				AV18ReqKB = ((decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML)));
				AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = AV18ReqKB/ (decimal)(1024);
				AV21Servidor = Environment.MachineName;
				// pnuc429 returns a text of addresses. The code below looks in it for an entry
				// that starts with "10." and appends that entry to the machine name.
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
				new pnuc046(context ).gxep_md5string( AV19ReqXML, out  AV11HASH) ;
				AV20SDTLogRequisicoes.gxTpr_Reqhash = AV11HASH;
				AV20SDTLogRequisicoes.gxTpr_Reqguid = Guid.NewGuid();
				new contextrequestlog(context ).gxep_write( AV20SDTLogRequisicoes) ;
			}
			else
			{
				AV24DateTime = DateTimeUtil.NowMS( context);
				// The output XML is saved first because gxep_read replaces AV20SDTLogRequisicoes
				// with the record it returns. The saved XML is then written back onto that
				// returned record.
				AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
				new contextrequestlog(context ).gxep_read( out  AV20SDTLogRequisicoes) ;
				AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
				AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19ReqXML;
				AV18ReqKB = ((decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML)));
				AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = AV18ReqKB/ (decimal)(1024);
				// The whole record is sent as JSON. The code and description returned here drive
				// the check below, and gxep_clear runs next whatever code came back.
				new prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
				new contextrequestlog(context ).gxep_clear( ) ;
			}
			// AV22ErrorCode is only assigned in the exit branch. When it is 101, S111 records the
			// returned description.
			if ( AV22ErrorCode == 101 )
			{
				S111( ) ;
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
			/* 'TRATARERRO' Routine */
			returnInSub = false;
			// Logs through plog005 only when a description came back. It passes Empcodigo, Reqruc,
			// 38, the code, the description and this program's name.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
			{
				new plog005(context ).execute(  AV20SDTLogRequisicoes.gxTpr_Empcodigo,  AV20SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV22ErrorCode,  AV23ErrorDsc,  AV31Pgmname,  1) ;
			}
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
			AV24DateTime = (DateTime)(DateTime.MinValue);
			AV19ReqXML = "";
			AV21Servidor = "";
			AV25ip = "";
			GXt_char1 = "";
			AV27auxIp = "";
			AV11HASH = "";
			AV23ErrorDsc = "";
			AV31Pgmname = "";
			/* GeneXus formulas. */
			AV31Pgmname = "PLOG006";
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
