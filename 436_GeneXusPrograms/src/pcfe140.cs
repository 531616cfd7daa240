/*
 * Builds a small XML query for the send records of a report, identified by a signing date and an
 * optional sequence number, and sends it through pcfe018 to the operation named
 * WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE. It returns the reply XML with an error code
 * and description. ExecutePrivate formats the date with pcfe010, then S111 builds the request and
 * S121 sends it and maps the outcome, calling S131 to log through prpt012 when a failure carries a
 * description. The subroutines share only instance fields, so S111 must run before S121, which
 * reads the request text left in AV12XMLEnvio.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pcfe140 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes database connections.
      /// </summary>
      public pcfe140( )
      {
         context = new GxContext( );
	      DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcfe140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies inputs into fields, runs initialize and then ExecutePrivate, and reads the three
      /// outputs from fields only after the run finishes.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           out string aP3_XMLRetorno ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV10RptSeq = aP2_RptSeq;
         this.AV20XMLRetorno = "" ;
         this.AV22ErrorCode = 0 ;
         this.AV23ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_XMLRetorno=this.AV20XMLRetorno;
         aP4_ErrorCode=this.AV22ErrorCode;
         aP5_ErrorDsc=this.AV23ErrorDsc;
      }

      /// <summary>
      /// Returns the error description as the method result; that output goes to the class's own
      /// aP5_ErrorDsc field rather than to the caller.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                DateTime aP1_RptDtaAssinatura ,
                                int aP2_RptSeq ,
                                out string aP3_XMLRetorno ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_EmpRuc, aP1_RptDtaAssinatura, aP2_RptSeq, out aP3_XMLRetorno, out aP4_ErrorCode, out aP5_ErrorDsc );
         return AV23ErrorDsc ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, then
      /// copies whatever the three output fields hold once it returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 out string aP3_XMLRetorno ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV10RptSeq = aP2_RptSeq;
         this.AV20XMLRetorno = "" ;
         this.AV22ErrorCode = 0 ;
         this.AV23ErrorDsc = "" ;
         SubmitImpl();
         aP3_XMLRetorno=this.AV20XMLRetorno;
         aP4_ErrorCode=this.AV22ErrorCode;
         aP5_ErrorDsc=this.AV23ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV22ErrorCode = 0;
         AV23ErrorDsc = "";
         GXt_char1 = AV11RptDatAssFormat;
         // The time of day is cleared, so only the date part of the signing date reaches pcfe010,
         // which writes the formatted text into GXt_char1.
         GXt_dtime2 = DateTimeUtil.ResetTime(AV9RptDtaAssinatura);
         new pcfe010(context ).execute(  GXt_dtime2, 1, out  GXt_char1) ;
         AV11RptDatAssFormat = GXt_char1;
         /* Execute user subroutine: 'XML.ENVIO' */
         S111 ();
         // A subroutine that sets returnInSub ends the run at once, after releasing resources.
         if (returnInSub)
         {
            this.cleanup();
            return;
         }
         /* Execute user subroutine: 'CONSULTAR.ENVIOS.REPORTE' */
         S121 ();
         if (returnInSub)
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'XML.ENVIO' Routine */
         returnInSub = false;
         AV12XMLEnvio = "<dgi:Consultaenviosreporte>";
         AV12XMLEnvio = AV12XMLEnvio + "<dgi:FechaResumen>" + AV11RptDatAssFormat + "</dgi:FechaResumen>";
         // A zero sequence produces an empty Secuencia element. Otherwise the value is formatted
         // to five digits with no decimals and trimmed, so 42 becomes "42".
         if ( 0 == AV10RptSeq )
         {
            AV12XMLEnvio = AV12XMLEnvio + "<dgi:Secuencia />";
         }
         else
         {
            AV12XMLEnvio = AV12XMLEnvio + "<dgi:Secuencia>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)) + "</dgi:Secuencia>";
         }
         // The issuer id is always sent as 0.
         AV12XMLEnvio = AV12XMLEnvio + "<dgi:IdEmisor>0</dgi:IdEmisor>";
         AV12XMLEnvio = AV12XMLEnvio + "</dgi:Consultaenviosreporte>";
      }

      protected void S121( )
      {
         /* 'CONSULTAR.ENVIOS.REPORTE' Routine */
         returnInSub = false;
         // Company code, document type, series, number, lot and sequential are passed as zero or
         // empty; only the RUC, the operation name, the request XML and the constant 13 carry data
         // into pcfe018.
         AV17EmptyEmpCodigo = 0;
         AV16EmptyCFETipo = 0;
         AV15EmptyCFESerie = "";
         AV13EmptyCFENumero = 0;
         AV18EmptyLotCodigo = 0;
         AV14EmptyCerSequencial = 0;
         AV19emptyDate = DateTime.MinValue;
         new pcfe018(context ).execute(  AV17EmptyEmpCodigo,  AV16EmptyCFETipo,  AV15EmptyCFESerie,  AV13EmptyCFENumero,  AV8EmpRuc,  AV18EmptyLotCodigo,  AV14EmptyCerSequencial,  AV19emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE",  AV12XMLEnvio,  13, out  AV35AuxXMLRetorno, out  AV21SDTCFEErroRetornoCollection, out  AV34AuxErrorCode, out  AV25auxErrorDsc) ;
         // Codes 0 and 101 both count as success, but only when the reply is non-blank after
         // right-trimming. A blank reply with code 0 falls to the else branch and still returns
         // code 0.
         if ( ( ( AV34AuxErrorCode == 0 ) || ( AV34AuxErrorCode == 101 ) ) && ( StringUtil.Len( StringUtil.RTrim( AV35AuxXMLRetorno)) > 0 ) )
         {
            AV20XMLRetorno = AV35AuxXMLRetorno;
            AV22ErrorCode = 0;
            AV23ErrorDsc = "";
         }
         else
         {
            // Logs only when pcfe018 returned a non-blank description; the reply, code and
            // description are passed through either way.
            if ( StringUtil.Len( StringUtil.RTrim( AV25auxErrorDsc)) > 0 )
            {
               AV26TipoLog = 1;
               /* Execute user subroutine: 'LOG' */
               S131 ();
               if (returnInSub) return;
            }
            AV20XMLRetorno = AV35AuxXMLRetorno;
            AV22ErrorCode = AV34AuxErrorCode;
            AV23ErrorDsc = AV25auxErrorDsc;
         }
      }

      protected void S131( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         // Records the RUC, date, sequence, program name, log type, error code and description,
         // along with the constants 29 and 2.
         new prpt012(context ).execute(  AV8EmpRuc,  AV9RptDtaAssinatura,  AV10RptSeq,  AV36Pgmname,  AV26TipoLog,  29,  AV34AuxErrorCode,  AV25auxErrorDsc,  "",  "",  "",  2) ;
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only when this object created its own
      /// context.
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

      public override void initialize( )
      {
         AV20XMLRetorno = "";
         AV23ErrorDsc = "";
         AV11RptDatAssFormat = "";
         GXt_char1 = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV12XMLEnvio = "";
         AV15EmptyCFESerie = "";
         AV19emptyDate = DateTime.MinValue;
         AV35AuxXMLRetorno = "";
         // The collection receives pcfe018's error list, but nothing here passes it on to the
         // caller.
         AV21SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV25auxErrorDsc = "";
         AV36Pgmname = "";
         /* GeneXus formulas. */
         AV36Pgmname = "PCFE140";
         AV36Pgmname = "PCFE140";
      }

      private short AV22ErrorCode ;
      private short AV16EmptyCFETipo ;
      private short AV34AuxErrorCode ;
      private short AV26TipoLog ;
      private int AV10RptSeq ;
      private int AV13EmptyCFENumero ;
      private long AV17EmptyEmpCodigo ;
      private long AV18EmptyLotCodigo ;
      private long AV14EmptyCerSequencial ;
      private string AV8EmpRuc ;
      private string GXt_char1 ;
      private string AV36Pgmname ;
      private DateTime GXt_dtime2 ;
      private DateTime AV9RptDtaAssinatura ;
      private DateTime AV19emptyDate ;
      private bool returnInSub ;
      private string AV20XMLRetorno ;
      private string AV12XMLEnvio ;
      private string AV35AuxXMLRetorno ;
      private string AV23ErrorDsc ;
      private string AV11RptDatAssFormat ;
      private string AV15EmptyCFESerie ;
      private string AV25auxErrorDsc ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV21SDTCFEErroRetornoCollection ;
      private string aP3_XMLRetorno ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
   }

}
