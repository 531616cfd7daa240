/*
 * Queries a reporting web service for the sending status of a report identified by a company tax
 * id, a signature date and a sequence number, and returns the raw XML reply with an error code and
 * description. executePrivate first formats the date through pcfe010. S111 then builds the request
 * XML into AV12XMLEnvio, and S121 sends it through pcfe018 and copies the result into the output
 * fields. When the call fails with a non-empty error description, S131 records it through prpt012
 * before the outputs are set.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pcfe140 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain makes cleanup
      /// close the connections at the end.
      /// </summary>
      public pcfe140( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and because IsMain is false cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcfe140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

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
         // initialize must run after the inputs are stored, since it resets only working fields
         // and never touches the tax id, date, sequence or output fields.
         initialize();
         executePrivate();
         aP3_XMLRetorno=this.AV20XMLRetorno;
         aP4_ErrorCode=this.AV22ErrorCode;
         aP5_ErrorDsc=this.AV23ErrorDsc;
      }

      public string executeUdp( string aP0_EmpRuc ,
                                DateTime aP1_RptDtaAssinatura ,
                                int aP2_RptSeq ,
                                out string aP3_XMLRetorno ,
                                out short aP4_ErrorCode )
      {
         // Same run as execute, with the error description handed back as the return value instead
         // of an out parameter.
         execute(aP0_EmpRuc, aP1_RptDtaAssinatura, aP2_RptSeq, out aP3_XMLRetorno, out aP4_ErrorCode, out aP5_ErrorDsc);
         return AV23ErrorDsc ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 out string aP3_XMLRetorno ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         pcfe140 objpcfe140;
         objpcfe140 = new pcfe140();
         objpcfe140.AV8EmpRuc = aP0_EmpRuc;
         objpcfe140.AV9RptDtaAssinatura = aP1_RptDtaAssinatura;
         objpcfe140.AV10RptSeq = aP2_RptSeq;
         objpcfe140.AV20XMLRetorno = "" ;
         objpcfe140.AV22ErrorCode = 0 ;
         objpcfe140.AV23ErrorDsc = "" ;
         objpcfe140.context.SetSubmitInitialConfig(context);
         objpcfe140.initialize();
         // Runs the prepared copy on a thread pool thread with the current culture carried over;
         // executePrivateCatch writes any failure to the event log and rethrows it.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe140);
         aP3_XMLRetorno=this.AV20XMLRetorno;
         aP4_ErrorCode=this.AV22ErrorCode;
         aP5_ErrorDsc=this.AV23ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe140)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV22ErrorCode = 0;
         AV23ErrorDsc = "";
         GXt_char1 = AV11RptDatAssFormat;
         // The time part is dropped before formatting, so calls on the same day with different
         // clock times build the same FechaResumen.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV9RptDtaAssinatura ) ;
         // pcfe010 turns the date into the text used in the request, with 1 as its second
         // argument; the result comes back through GXt_char1 into AV11RptDatAssFormat.
         new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
         AV11RptDatAssFormat = GXt_char1;
         // S111 must run before S121 because S121 sends the AV12XMLEnvio string that S111 builds.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'PREPARAR_REQUISICAO' Routine */
         AV12XMLEnvio = "<dgi:Consultaenviosreporte>";
         AV12XMLEnvio = AV12XMLEnvio + "<dgi:FechaResumen>" + AV11RptDatAssFormat + "</dgi:FechaResumen>";
         // A zero sequence sends an empty Secuencia element rather than the number: 0 gives
         // <dgi:Secuencia />, while 42 is formatted to five places, trimmed and sent as
         // <dgi:Secuencia>42</dgi:Secuencia>.
         if ( AV10RptSeq == 0 )
         {
            AV12XMLEnvio += "<dgi:Secuencia />";
         }
         else
         {
            AV12XMLEnvio = AV12XMLEnvio + "<dgi:Secuencia>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)) + "</dgi:Secuencia>";
         }
         // IdEmisor is sent as 0 on every request.
         AV12XMLEnvio += "<dgi:IdEmisor>0</dgi:IdEmisor>";
         AV12XMLEnvio += "</dgi:Consultaenviosreporte>";
      }

      protected void S121( )
      {
         /* 'ENVIAR_SERVICIO' Routine */
         AV17EmptyEmpCodigo = 0;
         // The arguments around AV8EmpRuc are zero, empty or DateTime.MinValue, so only the tax
         // id, the service name, the request XML and the value 13 carry information into pcfe018.
         AV16EmptyCFETipo = 0;
         AV15EmptyCFESerie = "";
         AV13EmptyCFENumero = 0;
         AV18EmptyLotCodigo = 0;
         AV14EmptyCerSequencial = 0;
         AV19emptyDate = DateTime.MinValue;
         new pcfe018(context ).execute(  AV17EmptyEmpCodigo,  AV16EmptyCFETipo,  AV15EmptyCFESerie,  AV13EmptyCFENumero,  AV8EmpRuc,  AV18EmptyLotCodigo,  AV14EmptyCerSequencial,  AV19emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE",  AV12XMLEnvio,  13, out  AV35AuxXMLRetorno, out  AV21SDTCFEErroRetornoCollection, out  AV34AuxErrorCode, out  AV25auxErrorDsc) ;
         // Code 101 counts as success just like 0, but only when the reply still has text after
         // trailing blanks are trimmed; a 0 with an empty reply falls through and is returned as
         // code 0 with whatever description came back.
         if ( ( ( AV34AuxErrorCode == 0 ) || ( AV34AuxErrorCode == 101 ) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV35AuxXMLRetorno)) ) )
         {
            AV20XMLRetorno = AV35AuxXMLRetorno;
            AV22ErrorCode = 0;
            AV23ErrorDsc = "";
            return  ;
         }
         // Only failures that come with a description are logged; a failure with a code but no
         // text is returned without a log entry.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV25auxErrorDsc)) ) )
         {
            AV26TipoLog = 1;
            // S131 reads AV26TipoLog, AV34AuxErrorCode and AV25auxErrorDsc, so those fields must
            // hold this call's result when it runs.
            S131 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         // Failure path: the reply, code and description from pcfe018 pass to the caller
         // unchanged.
         AV20XMLRetorno = AV35AuxXMLRetorno;
         AV22ErrorCode = AV34AuxErrorCode;
         AV23ErrorDsc = AV25auxErrorDsc;
      }

      /// <summary>
      /// Sends the report's tax id, date and sequence, the program name set in initialize, the log
      /// type and the service's error code and text to prpt012; the remaining literal arguments are
      /// the same for every entry.
      /// </summary>
      protected void S131( )
      {
         /* 'LOGAR_ERRO' Routine */
         new prpt012(context ).execute(  AV8EmpRuc,  AV9RptDtaAssinatura,  AV10RptSeq,  AV38Pgmname,  AV26TipoLog,  29,  AV34AuxErrorCode,  AV25auxErrorDsc,  "",  "",  "",  2) ;
      }

      /// <summary>
      /// Shared exit for every path of executePrivate; closes connections only for a standalone
      /// run, then calls exitApplication.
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

      /// <summary>
      /// Resets working fields and creates the empty error collection that pcfe018's out parameter
      /// later replaces; AV38Pgmname is the name S131 writes to the log.
      /// </summary>
      public override void initialize( )
      {
         AV11RptDatAssFormat = "";
         GXt_char1 = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV12XMLEnvio = "";
         AV15EmptyCFESerie = "";
         AV19emptyDate = DateTime.MinValue;
         AV35AuxXMLRetorno = "";
         AV21SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV25auxErrorDsc = "";
         AV38Pgmname = "PCFE140";
         context.Gx_err = 0;
      }

      private short AV22ErrorCode ;
      private short AV16EmptyCFETipo ;
      /// <summary>
      /// Holds pcfe018's status code, which decides success in S121 and is also logged by S131.
      /// </summary>
      private short AV34AuxErrorCode ;
      private short AV26TipoLog ;
      private int AV10RptSeq ;
      private int AV13EmptyCFENumero ;
      private long AV17EmptyEmpCodigo ;
      private long AV18EmptyLotCodigo ;
      private long AV14EmptyCerSequencial ;
      private string AV8EmpRuc ;
      private string GXt_char1 ;
      private string AV38Pgmname ;
      private DateTime GXt_dtime2 ;
      private DateTime AV9RptDtaAssinatura ;
      private DateTime AV19emptyDate ;
      private bool returnInSub ;
      private string AV12XMLEnvio ;
      /// <summary>
      /// Holds pcfe018's raw reply before it is copied to AV20XMLRetorno on either path.
      /// </summary>
      private string AV35AuxXMLRetorno ;
      private string AV20XMLRetorno ;
      private string AV23ErrorDsc ;
      private string AV11RptDatAssFormat ;
      private string AV15EmptyCFESerie ;
      private string AV25auxErrorDsc ;
      private string aP3_XMLRetorno ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV21SDTCFEErroRetornoCollection ;
   }

}
