using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
    public class plog006 : GXProcedure
    {
        public plog006()
        {
            context = new GxContext();
            #if !MONO
            DataStoreUtil.LoadDataStores(context);
            #endif
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        public plog006( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
                             String aP1_ReqForma )
        {
            this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
            this.AV17ReqForma = aP1_ReqForma;
            initialize();
            ExecutePrivate();
            aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
        }

        public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
                                   String aP1_ReqForma )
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
	            if ( StringUtil.StrCmp(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada), "") == 0 )
	            {
	               AV24DateTime =  DateTimeUtil.NowMS( context) ;
	               AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
	            }
	            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
	            AV18ReqKB =  ( System.Convert.ToDecimal(System.Text.Encoding.ASCII.GetByteCount( AV19ReqXML ))) ;
	            AV20SDTLogRequisicoes.gxTpr_Reqkbentrada=AV18ReqKB/ (decimal) (1024);
	            AV21Servidor =  System.Environment.MachineName ;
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
	            AV20SDTLogRequisicoes.gxTpr_Reqguid = Guid.NewGuid( );
	            new contextrequestlog(context ).gxep_write( AV20SDTLogRequisicoes) ;
	          }
	          else
	          {
	            AV24DateTime =  DateTimeUtil.NowMS( context) ;
	            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
	            new contextrequestlog(context ).gxep_read( out  AV20SDTLogRequisicoes) ;
	            AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
	            AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19ReqXML;
	            AV18ReqKB =  ( System.Convert.ToDecimal(System.Text.Encoding.ASCII.GetByteCount( AV19ReqXML ))) ;
	            AV20SDTLogRequisicoes.gxTpr_Reqkbsaida=AV18ReqKB/ (decimal) (1024);
	            new prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
	            new contextrequestlog(context ).gxep_clear() ;
	          }
	          if ( AV22ErrorCode == 101 )
	          {
	            /* Execute user subroutine: 'ADDERROR' */
	            S111 ();
	            if (returnInSub)
	            {
	               cleanup();
	               return;
	            }
	          }
	          cleanup();
        }

        protected void S111( )
        {
           /* 'ADDERROR' Routine */
           returnInSub = false;
           if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ErrorDsc), "") != 0 )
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
