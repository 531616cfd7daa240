/*
 * Records a request log in two phases, chosen by the second argument. With "E" it completes the
 * entry record with a timestamp if one is missing, the payload size, the server name with an
 * address, an MD5 of the XML and a new GUID, then writes it through contextrequestlog. With any
 * other value it reads the stored record back, adds the exit time, output XML and size, sends it
 * as JSON through prabbit001 and clears the stored record. The record is passed by ref, so the
 * caller sees every change.
 */
using GeneXus.ObjectModel;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class plog006 : GXProcedure
   {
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
            // A caller-supplied entry timestamp is kept; only a blank one is filled with the
            // current time to the millisecond.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada)) )
            {
            }
            else
            {
               AV24DateTime = DateTimeUtil.NowMS( context);
               AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
            }
            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
            // Size is the ASCII byte count divided by 1024 as a decimal, so a 2048-byte XML gives
            // 2 and a 1536-byte XML gives 1.5.
            AV18ReqKB = (decimal)(System.Text.ASCIIEncoding.ASCII.GetByteCount(AV19ReqXML));
            AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = AV18ReqKB/ (decimal)(1024);
            AV21Servidor = Environment.MachineName;
            GXt_char1 = AV25ip;
            new pnuc429(context ).execute( out  GXt_char1) ;
            AV25ip = GXt_char1;
            AV26a = 0;
            AV26a = (short)(StringUtil.StringSearch( AV25ip, "| 10.", 1));
            AV30isAdd = true;
            // The address can also appear with no "| " before it; in that case the start is not
            // moved past a prefix.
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
                  AV26a = (short)(AV26a+2);
               }
               AV28b = (short)(AV28b-AV26a);
               AV27auxIp = StringUtil.Substring( AV25ip, AV26a, AV28b);
               AV21Servidor = StringUtil.Trim( AV21Servidor)+" ("+StringUtil.Trim( AV27auxIp)+")";
            }
            // If no "10." text is found, the server field holds only the bare machine name.
            AV20SDTLogRequisicoes.gxTpr_Reqservidor = AV21Servidor;
            new pnuc046(context ).gxep_md5string( AV19ReqXML, out  AV11HASH) ;
            AV20SDTLogRequisicoes.gxTpr_Reqhash = AV11HASH;
            AV20SDTLogRequisicoes.gxTpr_Reqguid = Guid.NewGuid( );
            // The exit phase depends on gxep_read returning this record, so an entry call must
            // come before the matching exit call.
            new contextrequestlog(context ).gxep_write( AV20SDTLogRequisicoes) ;
         }
         else
         {
            // The exit time and the caller's output XML are captured before gxep_read replaces
            // AV20SDTLogRequisicoes with the stored entry record. They are then written back onto
            // it, so the caller's other fields are replaced by the stored ones.
            AV24DateTime = DateTimeUtil.NowMS( context);
            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
            new contextrequestlog(context ).gxep_read( out  AV20SDTLogRequisicoes) ;
            AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
            AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19ReqXML;
            AV18ReqKB = (decimal)(System.Text.ASCIIEncoding.ASCII.GetByteCount(AV19ReqXML));
            AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = AV18ReqKB/ (decimal)(1024);
            new prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true),  out  AV22ErrorCode,  out  AV23ErrorDsc) ;
            new contextrequestlog(context ).gxep_clear( ) ;
         }
         // Only the exit branch assigns AV22ErrorCode; on the "E" path it keeps its default 0 on a
         // fresh instance. LOGERRO therefore runs only when prabbit001 reports 101.
         if ( AV22ErrorCode == 101 )
         {
            /* Execute user subroutine: 'LOGERRO' */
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
         /* 'LOGERRO' Routine */
         returnInSub = false;
         // plog005 is called only when prabbit001 returned a non-blank description. It receives
         // the company code, RUC, fixed code 38, the error code and text, and this program's name.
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
         AV31Pgmname = "PLOG006";
         /* GeneXus formulas. */
         AV31Pgmname = "PLOG006";
      }

      private string AV31Pgmname ;
      private short AV26a ;
      private short AV28b ;
      private short AV22ErrorCode ;
      private decimal AV18ReqKB ;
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
      private string GXt_char1 ;
      private SdtSDTLogRequisicoes AV20SDTLogRequisicoes ;
      private SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ;
   }

}
