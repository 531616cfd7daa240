/*
 * Runs one CFE signing request and returns its result. It first gathers a date-time, a string
 * derived from that date-time, and a format flag from three helper procedures. It passes these,
 * with the public-key directory and the CFE data object, to pcfe093, which produces the XML to
 * sign and its document type. That XML goes inside a request object, serialized as
 * "SDTWsFirmaPCFE021", and is sent to pfir002 with the company RUC. The reply is parsed into the
 * output object, and its sequence number is copied back into the CFE object the caller passed by
 * reference.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public class pcfe011 : GXProcedure
   {
      private short AV10ErrorCode ;
      private String AV20EmpRuc ;
      private String GXt_char2 ;
      private DateTime AV14Now ;
      private DateTime GXt_dtime1 ;
      private String AV9CFEXML ;
      private String AV21XMLFirma ;
      private String AV16PubKeyDGIDiretorio ;
      private String AV15FusoHorarioStr ;
      private String AV23ParFormatov19 ;
      private String AV17TpDocumentoAssinar ;
      private String AV11ErrorDsc ;
      /// <summary>
      /// Mirror fields named after the ref and out parameters; the public entry points assign to
      /// the parameters themselves, not to these fields.
      /// </summary>
      private SdtSDTCFE001 aP2_SDTCFE001 ;
      private SdtSDTWsFirmaPCFE021Saida aP3_SDTWsFirmaPCFE021Saida ;
      private SdtSDTCFE001 AV13SDTCFE001 ;
      private SdtSDTWsFirmaPCFE021 AV19SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV22SDTWsFirmaPCFE021Saida ;
      /// <summary>
      /// Standalone use: builds and owns a new context and loads its data stores. IsMain = true
      /// makes cleanup close this context's connections.
      /// </summary>
      public pcfe011( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain = false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public pcfe011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields before initialize, which resets only working fields, then
      /// runs synchronously. The CFE object comes back by ref and may carry a new sequence number.
      /// </summary>
      public void execute( String aP0_EmpRuc ,
                           String aP1_PubKeyDGIDiretorio ,
                           ref SdtSDTCFE001 aP2_SDTCFE001 ,
                           out SdtSDTWsFirmaPCFE021Saida aP3_SDTWsFirmaPCFE021Saida )
      {
         this.AV20EmpRuc = aP0_EmpRuc;
         this.AV16PubKeyDGIDiretorio = aP1_PubKeyDGIDiretorio;
         this.AV13SDTCFE001 = aP2_SDTCFE001;
         this.AV22SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFE001=this.AV13SDTCFE001;
         aP3_SDTWsFirmaPCFE021Saida=this.AV22SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Same flow as execute, but returns the output object instead of passing it through an out
      /// parameter.
      /// </summary>
      public SdtSDTWsFirmaPCFE021Saida executeUdp( String aP0_EmpRuc ,
                                                   String aP1_PubKeyDGIDiretorio ,
                                                   ref SdtSDTCFE001 aP2_SDTCFE001 )
      {
         this.AV20EmpRuc = aP0_EmpRuc;
         this.AV16PubKeyDGIDiretorio = aP1_PubKeyDGIDiretorio;
         this.AV13SDTCFE001 = aP2_SDTCFE001;
         this.AV22SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFE001=this.AV13SDTCFE001;
         aP3_SDTWsFirmaPCFE021Saida=this.AV22SDTWsFirmaPCFE021Saida;
         return AV22SDTWsFirmaPCFE021Saida ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, in a fresh instance that gets its own context
      /// configured from the caller's. The call returns at once, and the ref and out values are
      /// read from this calling instance, not from the queued run.
      /// </summary>
      public void executeSubmit( String aP0_EmpRuc ,
                                 String aP1_PubKeyDGIDiretorio ,
                                 ref SdtSDTCFE001 aP2_SDTCFE001 ,
                                 out SdtSDTWsFirmaPCFE021Saida aP3_SDTWsFirmaPCFE021Saida )
      {
         pcfe011 objpcfe011;
         objpcfe011 = new pcfe011();
         objpcfe011.AV20EmpRuc = aP0_EmpRuc;
         objpcfe011.AV16PubKeyDGIDiretorio = aP1_PubKeyDGIDiretorio;
         objpcfe011.AV13SDTCFE001 = aP2_SDTCFE001;
         objpcfe011.AV22SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
         objpcfe011.context.SetSubmitInitialConfig(context);
         objpcfe011.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe011);
         aP2_SDTCFE001=this.AV13SDTCFE001;
         aP3_SDTWsFirmaPCFE021Saida=this.AV22SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log under "Design", then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The GXt_ temporaries are passed as out arguments, so whatever is assigned to them
         // before a call is replaced by the callee's value.
         GXt_dtime1 = AV14Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV14Now = GXt_dtime1;
         GXt_char2 = AV15FusoHorarioStr;
         new pnuc039(context ).execute(  AV14Now, out  GXt_char2) ;
         AV15FusoHorarioStr = GXt_char2;
         GXt_char2 = AV23ParFormatov19;
         new pcfe147(context ).execute( out  GXt_char2) ;
         AV23ParFormatov19 = GXt_char2;
         // AV13SDTCFE001 is passed by ref, so pcfe093 may change the CFE object before it is
         // signed and returned.
         new pcfe093(context ).execute(  AV14Now,  AV15FusoHorarioStr,  AV16PubKeyDGIDiretorio, ref  AV13SDTCFE001,  AV23ParFormatov19, out  AV9CFEXML, out  AV17TpDocumentoAssinar) ;
         // initialize creates a new request object on each run, so no fields carry over from an
         // earlier call.
         AV19SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
         AV19SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = AV17TpDocumentoAssinar;
         AV19SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV9CFEXML;
         // The request travels as XML text. pfir002 returns an error code, an error description
         // and the response XML in three separate outputs.
         new pfir002(context ).execute(  AV20EmpRuc,  1,  AV19SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", ""), out  AV10ErrorCode, out  AV11ErrorDsc, out  AV21XMLFirma) ;
         // RTrim makes a reply made only of spaces count as empty, which sends it to the error
         // branch below.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV21XMLFirma))) )
         {
            try
            {
               // On this path, the error code and message in the output come from the parsed
               // reply; pfir002's own error outputs are not used.
               AV22SDTWsFirmaPCFE021Saida.FromXml(AV21XMLFirma, null, "SDTWsFirmaPCFE021Saida", "");
               // Writes the returned sequence number into the caller's CFE object, which execute
               // passes back by ref.
               AV13SDTCFE001.gxTpr_Cfecersequencial = AV22SDTWsFirmaPCFE021Saida.gxTpr_Cersequencial;
            }
            catch ( Exception e )
            {
               // The reply was not empty but could not be parsed. The result reports code 500 and
               // the raw reply text, e.g. a reply "abc" gives the message "Error: abc".
               AV22SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = 500;
               AV22SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = "Error: " + AV21XMLFirma;
            }
         }
         else
         {
            // No reply XML came back, so the error code and description returned by pfir002 become
            // the result.
            AV22SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV10ErrorCode;
            AV22SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV11ErrorDsc;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields for a run; the input fields set before this call are left
      /// untouched.
      /// </summary>
      public override void initialize( )
      {
         AV14Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV15FusoHorarioStr = "";
         // This "N" default is replaced by the value that pcfe147 returns before it is used.
         AV23ParFormatov19 = "N";
         GXt_char2 = "";
         AV9CFEXML = "";
         AV17TpDocumentoAssinar = "";
         AV19SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         AV11ErrorDsc = "";
         AV21XMLFirma = "";
         context.Gx_err = 0;
      }

   }

}
