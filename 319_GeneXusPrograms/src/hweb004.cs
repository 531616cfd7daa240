/*
 * Three independent GXProcedure classes follow the same calling pattern: execute stores its inputs
 * in fields, initialize resets the working fields, executePrivate computes the result and ends in
 * cleanup, and execute copies the result fields to its out parameters. pnuc037 builds an HTML
 * message box from a message, a type code and optional details. pcfe028 cuts a date or date-time
 * string into parts, parses it, and moves the time by whole hours when the string carries an
 * offset that differs from the comparison text it fetches. pweb009 finds the first recognised root
 * tag in an XML text, logs it, and either passes the XML to another procedure or fills an error
 * code and description.
 */
using System;
using System.Threading;
using System.Net;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Turns a message into a styled HTML div whose class, icon and heading depend on AV10TpMsg,
   /// with an optional link that shows the details in a browser alert.
   /// </summary>
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads its data stores, and IsMain set to true
      /// makes cleanup close that context's connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain set to false keeps cleanup from
      /// closing connections the caller still owns.
      /// </summary>
      public pnuc037( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; AV8HTML is cleared before running, so any AV10TpMsg outside 1 to
      /// 4 returns an empty string.
      /// </summary>
      public void execute( string aP0_Mensagem ,
                           short aP1_TpMsg ,
                           string aP2_Detalhes ,
                           out string aP3_HTML )
      {
         this.AV9Mensagem = aP0_Mensagem;
         this.AV10TpMsg = aP1_TpMsg;
         this.AV12Detalhes = aP2_Detalhes;
         this.AV8HTML = "" ;
         initialize();
         executePrivate();
         aP3_HTML=this.AV8HTML;
      }

      /// <summary>
      /// Same as execute but returns the HTML; the out argument fills a field that exists only for
      /// this call.
      /// </summary>
      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
         return AV8HTML ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread pool thread with the caller's culture. The out value is
      /// copied from this instance's field, not from the queued one, so it does not carry the
      /// queued run's HTML.
      /// </summary>
      public void executeSubmit( string aP0_Mensagem ,
                                 short aP1_TpMsg ,
                                 string aP2_Detalhes ,
                                 out string aP3_HTML )
      {
         pnuc037 objpnuc037;
         objpnuc037 = new pnuc037();
         objpnuc037.AV9Mensagem = aP0_Mensagem;
         objpnuc037.AV10TpMsg = aP1_TpMsg;
         objpnuc037.AV12Detalhes = aP2_Detalhes;
         objpnuc037.AV8HTML = "" ;
         // Has to run before initialize and before queuing, so the new instance's context takes
         // its setup from the caller's context.
         objpnuc037.context.SetSubmitInitialConfig(context);
         objpnuc037.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc037);
         aP3_HTML=this.AV8HTML;
      }

      /// <summary>
      /// Thread pool callback: the state object is the instance built by executeSubmit; any
      /// exception is written to the event log and thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc037)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The details link is built first because each S1x1 routine appends AV13DetalhesAux; the
      /// type code then picks the heading text and the routine, and cleanup runs in every case.
      /// </summary>
      private void executePrivate( )
      {
         AV8HTML = "" ;
         // Blank or whitespace-only details leave AV13DetalhesAux empty, since initialize resets
         // it, so no link is shown.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Backslashes are doubled first so the backslashes added later for CR and LF are not
            // doubled again; both quote kinds become backticks so they cannot end the JavaScript
            // string or the attribute, and HtmlEncode is applied last because the text sits inside
            // an HTML attribute. Example: a\b with a line break becomes a\\b\n.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>" ;
         }
         // Codes 1, 2, 3 and 4 choose success, warning, error and information; each sets the
         // heading text that its routine then places in bold.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!" ;
            /* Execute user subroutine: 'MONTA DIV SUCESSO' */
            S111 ();
         }
         else
         {
            if ( AV10TpMsg == 2 )
            {
               AV11Aux_traducao = "¡Atención!" ;
               /* Execute user subroutine: 'MONTA DIV ALERTA' */
               S121 ();
            }
            else
            {
               if ( AV10TpMsg == 3 )
               {
                  AV11Aux_traducao = "¡Error!" ;
                  /* Execute user subroutine: 'MONTA DIV ERRO' */
                  S131 ();
               }
               else
               {
                  if ( AV10TpMsg == 4 )
                  {
                     AV11Aux_traducao = "¡Información!" ;
                     /* Execute user subroutine: 'MONTA DIV INFO' */
                     S141 ();
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// S111, S121, S131 and S141 differ only in the outer div class and the icon class; each
      /// appends one closed div to AV8HTML.
      /// </summary>
      protected void S111( )
      {
         /* 'MONTA DIV SUCESSO' Routine */
         AV8HTML += "<div class=\"sucesso_dinamico\">" ;
         AV8HTML += "\t<i class=\"ico ico-check\"></i>" ;
         // The message is HTML-encoded before line breaks become <br>, so the inserted tags stay
         // markup while any tags in the message itself are escaped.
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
         AV8HTML += "</div>" ;
      }

      protected void S121( )
      {
         /* 'MONTA DIV ALERTA' Routine */
         AV8HTML += "<div class=\"alerta_dinamico\">" ;
         AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>" ;
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
         AV8HTML += "</div>" ;
      }

      protected void S131( )
      {
         /* 'MONTA DIV ERRO' Routine */
         AV8HTML += "<div class=\"erro_dinamico\">" ;
         AV8HTML += "\t<i class=\"ico ico-x\"></i>" ;
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
         AV8HTML += "</div>" ;
      }

      protected void S141( )
      {
         /* 'MONTA DIV INFO' Routine */
         AV8HTML += "<div class=\"info_dinamico\">" ;
         AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>" ;
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
         AV8HTML += "</div>" ;
      }

      /// <summary>
      /// CloseOpenCursors has no body here; only an instance built by the parameterless constructor
      /// closes the connections.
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
      /// Runs before each execution so values from an earlier call on the same instance do not leak
      /// into the next HTML.
      /// </summary>
      public override void initialize( )
      {
         AV13DetalhesAux = "";
         AV11Aux_traducao = "";
         context.Gx_err = 0;
      }

      private string AV12Detalhes ;
      private string AV8HTML ;
      private string AV13DetalhesAux ;
      private string AV9Mensagem ;
      private string AV11Aux_traducao ;
      private short AV10TpMsg ;
      private string aP3_HTML ;
   }

   /// <summary>
   /// Builds a DateTime from fixed positions in a date string chosen by AV17TpDataConvert,
   /// adjusting by whole hours when an offset follows the time part.
   /// </summary>
   public class pcfe028 : GXProcedure
   {
      public pcfe028( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Extra arguments are ignored; this only forwards the context to the nested-use constructor.
      /// </summary>
      public pcfe028( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public pcfe028( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns DateTime.MinValue in the out parameter unless executePrivate assigns a parsed
      /// value.
      /// </summary>
      public void execute( string aP0_pDataStr ,
                           short aP1_TpDataConvert ,
                           out DateTime aP2_DataRetorno )
      {
         this.AV27pDataStr = aP0_pDataStr;
         this.AV17TpDataConvert = aP1_TpDataConvert;
         this.AV26DataRetorno = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_DataRetorno=this.AV26DataRetorno;
      }

      public DateTime executeUdp( string aP0_pDataStr ,
                                  short aP1_TpDataConvert )
      {
         execute(aP0_pDataStr, aP1_TpDataConvert, out aP2_DataRetorno);
         return AV26DataRetorno ;
      }

      public void executeSubmit( string aP0_pDataStr ,
                                 short aP1_TpDataConvert ,
                                 out DateTime aP2_DataRetorno )
      {
         pcfe028 objpcfe028;
         objpcfe028 = new pcfe028();
         objpcfe028.AV27pDataStr = aP0_pDataStr;
         objpcfe028.AV17TpDataConvert = aP1_TpDataConvert;
         objpcfe028.AV26DataRetorno = DateTime.MinValue ;
         objpcfe028.context.SetSubmitInitialConfig(context);
         objpcfe028.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe028);
         aP2_DataRetorno=this.AV26DataRetorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe028)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Positions are 1-based. Type 1 reads only the date; types 2 and 4 also read a time and an
      /// optional offset. Any other type leaves AV25DataHrStr empty, so the parse works on an empty
      /// string.
      /// </summary>
      private void executePrivate( )
      {
         AV9DataStr = AV27pDataStr;
         AV30FusoHorarioStr = "";
         if ( AV17TpDataConvert == 1 )
         {
            // For YYYY-MM-DD the year is characters 1 to 4, the month 6 to 7 and the day 9 to 10,
            // joined as DD/MM/YYYY.
            AV16AnoStr = StringUtil.Substring( AV9DataStr, 1, 4);
            AV14MesStr = StringUtil.Substring( AV9DataStr, 6, 2);
            AV13DiaStr = StringUtil.Substring( AV9DataStr, 9, 2);
            AV25DataHrStr = AV13DiaStr + "/" + AV14MesStr + "/" + AV16AnoStr;
         }
         else
         {
            // For YYYY-MM-DDThh:mm:ss the time is characters 12 to 19 and the offset starts at
            // character 20, so hh:mm:ss-03:00 at the end gives the offset -03:00.
            if ( ( AV17TpDataConvert == 4 ) || ( AV17TpDataConvert == 2 ) )
            {
               /* A data do XML usa o formato do tipo de data 4 - YYYY-MM-DDThh:mm:ss */
               AV16AnoStr = StringUtil.Substring( AV9DataStr, 1, 4);
               AV14MesStr = StringUtil.Substring( AV9DataStr, 6, 2);
               AV13DiaStr = StringUtil.Substring( AV9DataStr, 9, 2);
               AV21HoraFormatada = StringUtil.Substring( AV9DataStr, 12, 8);
               AV25DataHrStr = AV13DiaStr + "/" + AV14MesStr + "/" + AV16AnoStr + " " + AV21HoraFormatada;
               AV30FusoHorarioStr = StringUtil.Substring( AV9DataStr, 20, 6);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30FusoHorarioStr)) )
               {
                  // The colon is removed so the offset is handled as sign plus four digits, for
                  // example -0300.
                  AV30FusoHorarioStr = StringUtil.StringReplace( AV30FusoHorarioStr, ":", "");
                  AV31Sinal = StringUtil.Substring( AV30FusoHorarioStr, 1, 1);
                  // When the first character is neither a sign nor blank, that character is put in
                  // front once more, so the string has five characters for the split below.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31Sinal)) && ( StringUtil.StrCmp(AV31Sinal, "+") != 0 ) && ( StringUtil.StrCmp(AV31Sinal, "-") != 0 ) )
                  {
                     AV30FusoHorarioStr = AV31Sinal + AV30FusoHorarioStr;
                  }
                  // Splits back into three characters, a colon and two characters, so -0300
                  // becomes -03:00 again, in the same layout as the comparison text from S111.
                  AV30FusoHorarioStr = StringUtil.Substring( AV30FusoHorarioStr, 1, 3) + ":" + StringUtil.Substring( AV30FusoHorarioStr, 4, 2);
               }
            }
         }
         // Parses the day/month/year text built above using format code 2 of the context's locale
         // helper.
         AV26DataRetorno = context.localUtil.CToT( AV25DataHrStr, 2);
         // Only strings with an offset are compared and adjusted; for type 1 the parsed value is
         // returned as it is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30FusoHorarioStr)) )
         {
            /* Execute user subroutine: 'GET NOW TEMPO STR' */
            S111 ();
            /* Comparar fusos Horários. */
            if ( StringUtil.StrCmp(AV30FusoHorarioStr, AV32TempoStr) != 0 )
            {
               // Both texts are turned into numbers and the difference is cast to short. For
               // example, if the comparison text is worth -3 and the incoming offset 1, the
               // difference of -4 moves the result back 14400 seconds.
               AV33HorasDiferenca = (short)(NumberUtil.Val( AV32TempoStr, ".")-NumberUtil.Val( AV30FusoHorarioStr, "."));
               AV26DataRetorno = DateTimeUtil.TAdd( AV26DataRetorno, 3600*(AV33HorasDiferenca));
            }
         }
         cleanup();
      }

      /// <summary>
      /// Gets a DateTime from pnuc140 through a temporary and passes it to pnuc039, whose out
      /// parameter fills AV32TempoStr for the offset comparison.
      /// </summary>
      protected void S111( )
      {
         /* 'GET NOW TEMPO STR' Routine */
         GXt_dtime1 = AV34Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV34Now = GXt_dtime1;
         new pnuc039(context ).execute( AV34Now, out  AV32TempoStr) ;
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

      /// <summary>
      /// Clears every work field so parts from an earlier call cannot mix with a shorter input on
      /// the next one.
      /// </summary>
      public override void initialize( )
      {
         AV9DataStr = "";
         AV30FusoHorarioStr = "";
         AV16AnoStr = "";
         AV14MesStr = "";
         AV13DiaStr = "";
         AV25DataHrStr = "";
         AV21HoraFormatada = "";
         AV31Sinal = "";
         AV34Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV32TempoStr = "";
         context.Gx_err = 0;
      }

      private short AV17TpDataConvert ;
      private short AV33HorasDiferenca ;
      private DateTime AV26DataRetorno ;
      private DateTime AV34Now ;
      private DateTime GXt_dtime1 ;
      private string AV27pDataStr ;
      private string AV9DataStr ;
      private string AV30FusoHorarioStr ;
      private string AV16AnoStr ;
      private string AV14MesStr ;
      private string AV13DiaStr ;
      private string AV25DataHrStr ;
      private string AV21HoraFormatada ;
      private string AV31Sinal ;
      private string AV32TempoStr ;
      private DateTime aP2_DataRetorno ;
   }

   /// <summary>
   /// Finds which of four known root elements an XML text starts with, records a log entry for it,
   /// and then either hands the XML to pweb010 or pweb012 or sets error code 111, finishing with a
   /// success or error log entry.
   /// </summary>
   public class pweb009 : GXProcedure
   {
      public pweb009( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pweb009( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error code starts at 0; it stays 0 only when neither the branches below nor the called
      /// procedures set another code, and 0 decides the success log.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           string aP2_pXML ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV18EmpCodigo = aP0_EmpCodigo;
         this.AV17EmpRuc = aP1_EmpRuc;
         this.AV20pXML = aP2_pXML;
         this.AV23ErrorCode = 0 ;
         this.AV24ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorCode=this.AV23ErrorCode;
         aP4_ErrorDsc=this.AV24ErrorDsc;
      }

      /// <summary>
      /// Returns the error description and gives the code through the out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_EmpRuc ,
                                string aP2_pXML ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_pXML, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV24ErrorDsc ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 string aP2_pXML ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pweb009 objpweb009;
         objpweb009 = new pweb009();
         objpweb009.AV18EmpCodigo = aP0_EmpCodigo;
         objpweb009.AV17EmpRuc = aP1_EmpRuc;
         objpweb009.AV20pXML = aP2_pXML;
         objpweb009.AV23ErrorCode = 0 ;
         objpweb009.AV24ErrorDsc = "" ;
         objpweb009.context.SetSubmitInitialConfig(context);
         objpweb009.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpweb009);
         aP3_ErrorCode=this.AV23ErrorCode;
         aP4_ErrorDsc=this.AV24ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pweb009)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Anchored at the start: it removes one line break that comes right after the first 76
         // characters of the text, joining the first line to the next.
         AV8XML = GxRegex.Replace(AV20pXML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
         AV9FirstTag = "";
         // Excluding < and ? before the name skips declarations like <?xml and allows a namespace
         // prefix, so <ns:ACKCFE xmlns="..."> captures ACKCFE in group 1.
         AV10PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
         AV11RegExMatchCollection = GxRegex.Matches(AV8XML, AV10PatternRegEx);
         // The collection is indexed from 1; the loop stops at the first match that reports
         // groups, so later matching tags are ignored.
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV11RegExMatchCollection.Count )
         {
            AV12RegExMatch = ((GeneXus.Utils.GxRegexMatch)(AV11RegExMatchCollection.Item(AV27GXV1)));
            if ( AV12RegExMatch.Groups.Count > 0 )
            {
               AV9FirstTag = AV12RegExMatch.Groups.Item(1);
               break;
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         // Acknowledgement roots are logged with log type 2 and code 78 or 80 plus a suffix, then
         // answered with error code 111.
         if ( StringUtil.StrCmp(AV9FirstTag, "ACKSobre") == 0 )
         {
            AV16TipoLog = 2;
            AV14LogErrCodigo = 78;
            GXt_char1 = AV15LogErrDescricao;
            new pnuc020(context ).execute( AV14LogErrCodigo, out  GXt_char1) ;
            // The text for code 78 comes from pnuc020 and gets a suffix; it is also put in
            // brackets after the description for code 111 below.
            AV15LogErrDescricao = GXt_char1+" [No suportado]";
            /* Execute user subroutine: 'CHECK LOG TYPE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV23ErrorCode = 111;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute( AV23ErrorCode, 0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1+" ["+AV15LogErrDescricao+"]";
         }
         else
         {
            // The CFE-between-companies root is the only branch whose result code comes from the
            // procedure it calls.
            if ( StringUtil.StrCmp(AV9FirstTag, "EnvioCFE_entreEmpresas") == 0 )
            {
               /* Execute user subroutine: 'RECEBE E-PEDIDO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV9FirstTag, "ACKCFE") == 0 )
               {
                  AV16TipoLog = 2;
                  AV14LogErrCodigo = 80;
                  GXt_char1 = AV15LogErrDescricao;
                  new pnuc020(context ).execute( AV14LogErrCodigo, out  GXt_char1) ;
                  AV15LogErrDescricao = GXt_char1+" [No suportado]";
                  /* Execute user subroutine: 'CHECK LOG TYPE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV23ErrorCode = 111;
                  GXt_char1 = AV24ErrorDsc;
                  new pcfe025(context ).execute( AV23ErrorCode, 0, out  GXt_char1) ;
                  AV24ErrorDsc = GXt_char1+" ["+AV15LogErrDescricao+"]";
               }
               else
               {
                  // The cancellation root is logged with code 89 and log type 0, which S111 turns
                  // into 3, and then goes to pweb012.
                  if ( StringUtil.StrCmp(AV9FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
                  {
                     AV14LogErrCodigo = 89;
                     GXt_char1 = AV15LogErrDescricao;
                     new pnuc020(context ).execute( AV14LogErrCodigo, out  GXt_char1) ;
                     AV15LogErrDescricao = GXt_char1;
                     /* Execute user subroutine: 'CHECK LOG TYPE' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     /* Execute user subroutine: 'CFEs_Anulados_x_RechazoDGI' */
                     S141 ();
                  }
                  else
                  {
                     // No recognised root, including the case where nothing matched and
                     // AV9FirstTag is empty, so the quoted tag name ends the log text.
                     AV16TipoLog = 2;
                     AV14LogErrCodigo = 75;
                     GXt_char1 = AV15LogErrDescricao;
                     new pnuc020(context ).execute( AV14LogErrCodigo, out  GXt_char1) ;
                     AV15LogErrDescricao = GXt_char1+"\""+AV9FirstTag+"\"";
                     /* Execute user subroutine: 'CHECK LOG TYPE' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV23ErrorCode = 111;
                     GXt_char1 = AV24ErrorDsc;
                     new pcfe025(context ).execute( AV23ErrorCode, 0, out  GXt_char1) ;
                     AV24ErrorDsc = GXt_char1+" ["+AV15LogErrDescricao+"]";
                  }
               }
            }
         }
         // Exactly one final log entry is written, judged only by the code after the branch or
         // called procedure has run.
         if ( 0 == AV23ErrorCode )
         {
            /* Execute user subroutine: 'LOG INFO SUCESS' */
            S151 ();
         }
         else
         {
            /* Execute user subroutine: 'LOG INFO ERROR' */
            S161 ();
         }
         cleanup();
      }

      /// <summary>
      /// A log type of 0 means none was set and becomes 3; resetting to 0 afterwards lets the next
      /// call without its own type get the default again.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECK LOG TYPE' Routine */
         if ( 0 == AV16TipoLog )
         {
            AV16TipoLog = 3;
         }
         new plog004(context ).execute( AV18EmpCodigo,  19,  AV14LogErrCodigo, AV15LogErrDescricao, AV28Pgmname,  AV16TipoLog) ;
         // Without this reset a type 2 set by one branch would carry over into the log written by
         // S131 or S141.
         AV16TipoLog = 0;
      }

      protected void S131( )
      {
         /* 'RECEBE E-PEDIDO' Routine */
         AV14LogErrCodigo = 79;
         GXt_char1 = AV15LogErrDescricao;
         new pnuc020(context ).execute( AV14LogErrCodigo, out  GXt_char1) ;
         AV15LogErrDescricao = GXt_char1;
         /* Execute user subroutine: 'CHECK LOG TYPE' */
         S111 ();
         if (returnInSub) return;
         // Receives the XML after the line-break join, and overwrites both the error code and the
         // description.
         new pweb010(context ).execute( AV18EmpCodigo, AV17EmpRuc, AV8XML, out  AV23ErrorCode, out  AV24ErrorDsc) ;
      }

      protected void S141( )
      {
         /* 'CFEs_Anulados_x_RechazoDGI' Routine */
         new pweb012(context ).execute( AV18EmpCodigo, AV17EmpRuc, AV8XML, out  AV23ErrorCode, out  AV24ErrorDsc) ;
      }

      /// <summary>
      /// Uses a fixed code 100 and log type 3, whereas S111 writes its entries under 19.
      /// </summary>
      protected void S151( )
      {
         /* 'LOG INFO SUCESS' Routine */
         new plog004(context ).execute( AV18EmpCodigo,  15,  100, "¡XML importado con suceso!", AV28Pgmname,  3) ;
      }

      /// <summary>
      /// The message is the code, formatted up to three digits and trimmed, then " - " and the
      /// description, for example 111 - text; log type 1.
      /// </summary>
      protected void S161( )
      {
         /* 'LOG INFO ERROR' Routine */
         new plog004(context ).execute( AV18EmpCodigo,  15,  AV23ErrorCode, StringUtil.Trim( StringUtil.Str( (decimal)(AV23ErrorCode), 3, 0))+" - "+AV24ErrorDsc, AV28Pgmname,  1) ;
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

      /// <summary>
      /// The collection and match objects are created new so the loop works on this call's results
      /// only.
      /// </summary>
      public override void initialize( )
      {
         AV8XML = "";
         AV9FirstTag = "";
         AV10PatternRegEx = "";
         AV11RegExMatchCollection = new GeneXus.Utils.GxUnknownObjectCollection();
         AV12RegExMatch = new GeneXus.Utils.GxRegexMatch();
         AV15LogErrDescricao = "";
         GXt_char1 = "";
         AV28Pgmname = "";
         // The program name is sent with every plog004 entry written by S111, S151 and S161.
         AV28Pgmname = "PWEB009";
         /* GeneXus formulas. */
         AV28Pgmname = "PWEB009";
         context.Gx_err = 0;
      }

      private short AV16TipoLog ;
      private short AV14LogErrCodigo ;
      private short AV23ErrorCode ;
      private int AV27GXV1 ;
      private long AV18EmpCodigo ;
      private string AV17EmpRuc ;
      private string AV8XML ;
      private string AV24ErrorDsc ;
      private string AV9FirstTag ;
      private string AV10PatternRegEx ;
      private string AV15LogErrDescricao ;
      private string GXt_char1 ;
      private string AV28Pgmname ;
      /// <summary>
      /// Each branch checks this after S111 and S131 to stop early, running cleanup before it
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private string AV20pXML ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private GeneXus.Utils.GxUnknownObjectCollection AV11RegExMatchCollection ;
      private GeneXus.Utils.GxRegexMatch AV12RegExMatch ;
   }

}
