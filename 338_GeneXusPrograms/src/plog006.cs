/*
 * Records a request/response log entry in two steps. With ReqForma "E" it stamps the entry time if
 * blank, measures the request XML and tags the server name with an address taken from pnuc429. It
 * also hashes the XML through pnuc046, gives the record a new GUID and keeps it in the request
 * context through contextrequestlog.gxep_write. Any other ReqForma is the exit step: it reads that
 * stored record back, adds the exit time, response XML and size, passes it as JSON to prabbit001
 * and clears the stored copy. The exit step depends on an earlier entry call, because it replaces
 * its argument with the stored record.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using Artech.Uruguay.NCR.DGI.InvoicingService;
using Artech.Uruguay.NCR.DGI.Resguardo;
namespace GeneXus.Programs
{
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

      /// <summary>
      /// The record is passed by ref and copied back afterwards, so on the exit step the caller
      /// receives the record read from the request context, not the object it passed in.
      /// </summary>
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
         // Only an exact "E" selects the entry step; any other value, empty included, runs the
         // exit step.
         if ( StringUtil.StrCmp(AV17ReqForma, "E") == 0 )
         {
            // An entry time already set by the caller is kept; only a blank one is replaced with
            // the current time from DateTimeUtil.NowMS.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada)) )
            {
               AV24DateTime = DateTimeUtil.NowMS( context);
               AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
            }
            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
            // Size in KB is the ASCII byte count divided by 1024 as a decimal, so a 3072-byte XML
            // gives 3 and a 512-byte one gives 0.5.
            AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML));
            AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = ((AV18ReqKB)/ (decimal)(1024));
            AV21Servidor = Environment.MachineName;
            GXt_char1 = AV25ip;
            new GeneXus.Programs.pnuc429(context ).execute( out  GXt_char1) ;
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
                  // Steps past the bar so the substring starts at the space, which Trim then
                  // drops.
                  AV26a = (short)(AV26a+1);
               }
               AV28b = (short)(AV28b-AV26a);
               AV27auxIp = StringUtil.Substring( AV25ip, AV26a, AV28b);
               AV21Servidor = StringUtil.Trim( AV21Servidor) + " (" + StringUtil.Trim( AV27auxIp) + ")";
            }
            AV20SDTLogRequisicoes.gxTpr_Reqservidor = AV21Servidor;
            new GeneXus.Programs.pnuc046(context ).gxep_md5string(  AV19ReqXML, out  AV11HASH) ;
            AV20SDTLogRequisicoes.gxTpr_Reqhash = AV11HASH;
            AV20SDTLogRequisicoes.gxTpr_Reqguid = Guid.NewGuid( );
            new GeneXus.Programs.contextrequestlog(context).gxep_write( AV20SDTLogRequisicoes);
         }
         else
         {
            AV24DateTime = DateTimeUtil.NowMS( context);
            // The response XML must be saved before gxep_read, because the read overwrites the
            // whole record variable; it is written back after the read.
            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
            new GeneXus.Programs.contextrequestlog(context).gxep_read( out  AV20SDTLogRequisicoes) ;
            AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
            AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19ReqXML;
            AV18ReqKB = (decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML));
            AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = ((AV18ReqKB)/ (decimal)(1024));
            // prabbit001 receives the two names as given and the record serialized by
            // ToJSonString, and returns an error code and text; only this step sets them.
            new GeneXus.Programs.prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
            // The stored copy is cleared once the record has been handed on.
            new GeneXus.Programs.contextrequestlog(context).gxep_clear();
         }
         // Only error code 101 leads to S111. The entry step does not assign the code, so there it
         // keeps the field's earlier value.
         if ( AV22ErrorCode == 101 )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Passes the error to plog005 together with the record's gxTpr_Empcodigo and gxTpr_Reqruc,
      /// the program name PLOG006 and the fixed arguments shown. This happens only when the error
      /// text is not blank.
      /// </summary>
      protected void S111( )
      {
         /* 'SALVARLOG' Routine */
         returnInSub = false;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) ) )
         {
            new GeneXus.Programs.plog005(context ).execute(  AV20SDTLogRequisicoes.gxTpr_Empcodigo,  AV20SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV22ErrorCode,  AV23ErrorDsc,  AV31Pgmname,  1) ;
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
         // Resets the working strings and date for each execute; the record and ReqForma come from
         // the caller instead.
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
