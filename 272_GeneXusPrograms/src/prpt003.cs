/*
 * Parses the XML reply for a daily report, keyed by emitter RUC, signature date and sequence, and
 * turns it into result objects plus a log entry. ExecutePrivate cuts the text around the
 * ACKRepDiario element and removes CDATA markers. It then walks the nodes with one GXXMLReader,
 * filling the cover and detail of the return structure. A reply that carries a Respuestas element
 * instead goes to S131, which fills the Respuesta collection and sets isRetornoHomolog. The other
 * outcomes run S121, which appends the report key to the message, and then S111, which writes the
 * log through prpt012.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class prpt003 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds its own context and sets IsMain so cleanup closes
      /// connections. The other constructor shares the caller's context and leaves it open.
      /// </summary>
      public prpt003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public prpt003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the report key and raw XML into fields, runs the parse and copies the four results
      /// back out. Estrura ends as "V" unless an error path sets it to "I".
      /// </summary>
      public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           string aP3_pXMLRetorno ,
                           out string aP4_Estrura ,
                           out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
                           out GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario ,
                           out bool aP7_isRetornoHomolog )
      {
         this.AV33RptRucEmi = aP0_RptRucEmi;
         this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV35RptSeq = aP2_RptSeq;
         this.AV17pXMLRetorno = aP3_pXMLRetorno;
         this.AV25Estrura = "" ;
         this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
         this.AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
         this.AV38isRetornoHomolog = false ;
         // initialize creates a new return structure and Respuesta collection, so outputs from an
         // earlier call are not carried into this one.
         initialize();
         ExecutePrivate();
         aP4_Estrura=this.AV25Estrura;
         aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
         aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
         aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
      }

      /// <summary>
      /// Works like execute, but hands back isRetornoHomolog as the return value; the eighth out
      /// argument lands in a field.
      /// </summary>
      public bool executeUdp( string aP0_RptRucEmi ,
                              DateTime aP1_RptDtaAssinatura ,
                              int aP2_RptSeq ,
                              string aP3_pXMLRetorno ,
                              out string aP4_Estrura ,
                              out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
                              out GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario )
      {
         execute(aP0_RptRucEmi, aP1_RptDtaAssinatura, aP2_RptSeq, aP3_pXMLRetorno, out aP4_Estrura, out aP5_SDT_ReporteDiario_Retorno, out aP6_SDTRespostaReporteDiario, out aP7_isRetornoHomolog);
         return AV38isRetornoHomolog ;
      }

      /// <summary>
      /// Prepares inputs and outputs as execute does, but starts the work through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_RptRucEmi ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 string aP3_pXMLRetorno ,
                                 out string aP4_Estrura ,
                                 out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
                                 out GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario ,
                                 out bool aP7_isRetornoHomolog )
      {
         this.AV33RptRucEmi = aP0_RptRucEmi;
         this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV35RptSeq = aP2_RptSeq;
         this.AV17pXMLRetorno = aP3_pXMLRetorno;
         this.AV25Estrura = "" ;
         this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
         this.AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
         this.AV38isRetornoHomolog = false ;
         SubmitImpl();
         aP4_Estrura=this.AV25Estrura;
         aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
         aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
         aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
      }

      protected override void ExecutePrivate( )
      {
         AV25Estrura = "V";
         // Existe stays "N" until the reader meets one of the recognized tags, and the checks
         // after the loop depend on it.
         AV26Existe = "N";
         AV9XMLRetorno = StringUtil.Trim( AV17pXMLRetorno);
         AV38isRetornoHomolog = false;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLRetorno))) )
         {
            // Positions are 1-based and 0 means not found. Leading text is cut off: with the tag
            // at position 40, characters 1 to 39 go into AV19Soap and are then replaced by
            // nothing.
            AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKRepDiario", 1));
            if ( (0!=AV18Posicao) && ( AV18Posicao > 1 ) )
            {
               AV18Posicao = (short)(AV18Posicao-1);
               AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao);
               AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
            }
            else
            {
               // Runs when the ACK tag is missing or already at position 1. AV18Posicao is left
               // holding the "<Respuestas" position, which S131 uses to strip its own prefix.
               AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<Respuestas", 1));
               if ( ! (0==AV18Posicao) )
               {
                  AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
                  S131 ();
                  if (returnInSub) { cleanup(); return; }
                  // A Respuestas reply returns here without a log entry; Estrura stays "V" and the
                  // return structure is not filled.
                  AV38isRetornoHomolog = true;
                  cleanup();
                  return;
               }
            }
            AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
            AV29TagFinal = "ACKRepDiario>";
            AV29TagFinal = StringUtil.Trim( AV29TagFinal);
            // The backward search finds the closing tag rather than the opening one, since both
            // end in "ACKRepDiario>". Adding the 13-character tag length points just past it. In a
            // 500-character text where the match starts at 470, the position becomes 483, and
            // characters 483 to the end are removed.
            AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1));
            AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal));
            if ( (0!=AV18Posicao) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
            {
               AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno));
               AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "");
            }
            // Removing the CDATA markers lets the enclosed markup be read as ordinary nodes.
            AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
            AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
            AV8XmlReader.OpenFromString(AV9XMLRetorno);
            // Each outer iteration checks the current node by name; nodes with other names are
            // passed over but still counted.
            AV8XmlReader.Read();
            while ( ! ( AV8XmlReader.EOF ) )
            {
               if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCReceptor") == 0 )
               {
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV8XmlReader.Value);
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCEmisor") == 0 )
               {
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV8XmlReader.Value);
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "NomArch") == 0 )
               {
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Nomarch = AV8XmlReader.Value;
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "FecHRecibido") == 0 )
               {
                  AV12DataStr = StringUtil.Trim( AV8XmlReader.Value);
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr))) )
                  {
                     GXt_dtime1 = AV13DataHr;
                     // pcfe028 yields a DateTime from the text, with GXt_dtime1 as the temporary
                     // for its out argument. An empty value leaves the field unset but still
                     // counts as a recognized tag.
                     new pcfe028(context ).execute( AV12DataStr, 4, out  GXt_dtime1) ;
                     AV13DataHr = GXt_dtime1;
                     AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Fechrecibido = AV13DataHr;
                  }
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDEmisor") == 0 )
               {
                  // Val parses the text with "." as the decimal separator, and the cast to long
                  // drops any fractional part.
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idemisor = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDReceptor") == 0 )
               {
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Tms") == 0 )
               {
                  AV12DataStr = StringUtil.Trim( AV8XmlReader.Value);
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr))) )
                  {
                     GXt_dtime1 = AV13DataHr;
                     new pcfe028(context ).execute( AV12DataStr, 4, out  GXt_dtime1) ;
                     AV13DataHr = GXt_dtime1;
                     AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Tmst = AV13DataHr;
                  }
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Estado") == 0 )
               {
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado = AV8XmlReader.Value;
                  AV26Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") == 0 )
               {
                  // Each MotivosRechazo element becomes one item, and the inner loop fills Motivo,
                  // Glosa and Detalle from its child nodes.
                  AV26Existe = "S";
                  AV8XmlReader.Read();
                  // Reads until the next node named MotivosRechazo, which is the closing tag, or
                  // until the end of the input.
                  while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") != 0 ) && ! AV8XmlReader.EOF )
                  {
                     if ( StringUtil.StrCmp(AV8XmlReader.Name, "Motivo") == 0 )
                     {
                        AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo = AV8XmlReader.Value;
                     }
                     else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Glosa") == 0 )
                     {
                        AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa = AV8XmlReader.Value;
                     }
                     else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Detalle") == 0 )
                     {
                        AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle = AV8XmlReader.Value;
                     }
                     AV8XmlReader.Read();
                  }
                  // After the item is added to the detail list it is replaced with a new object,
                  // so the next MotivosRechazo block cannot overwrite the one just stored.
                  AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Add(AV28SDT_ReporteDiario_Retorno_MotivosRechazo, 0);
                  AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
               }
               AV24Contador = (short)(AV24Contador+1);
               AV8XmlReader.Read();
               // Nine nodes read without any recognized tag reject the reply: Estrura becomes "I",
               // code 801 is logged and reading stops. Once Existe is "S", this test can no longer
               // fire.
               if ( ( AV24Contador >= 9 ) && ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) )
               {
                  AV25Estrura = "I";
                  AV21ErrorCode = 801;
                  GXt_char2 = AV22ErrorMessage;
                  // pcfe025 supplies the message text for code 801; its second argument is 5 here
                  // and 4 for an empty reply.
                  new pcfe025(context ).execute( AV21ErrorCode, 5L, out  GXt_char2) ;
                  AV22ErrorMessage = GXt_char2;
                  AV30TipoLog = 1;
                  // S121 must run before S111 so that the logged message already carries the
                  // report key.
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
                  AV8XmlReader.Close();
                  break;
               }
            }
            AV8XmlReader.Close();
         }
         else
         {
            // An empty or blank reply is rejected with code 801 straight away.
            AV25Estrura = "I";
            AV21ErrorCode = 801;
            GXt_char2 = AV22ErrorMessage;
            new pcfe025(context ).execute( AV21ErrorCode, 4L, out  GXt_char2) ;
            AV22ErrorMessage = GXt_char2;
            AV30TipoLog = 1;
            S121 ();
            if (returnInSub) { cleanup(); return; }
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         // Catches replies that ended before nine nodes without any recognized tag. The counter
         // test keeps the early-exit case above from being logged twice. An empty reply also meets
         // this condition while the counter is below nine, so it is logged a second time.
         if ( ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) && ( AV24Contador < 9 ) )
         {
            AV25Estrura = "I";
            AV21ErrorCode = 801;
            GXt_char2 = AV22ErrorMessage;
            new pcfe025(context ).execute( AV21ErrorCode, 5L, out  GXt_char2) ;
            AV22ErrorMessage = GXt_char2;
            AV30TipoLog = 1;
            S121 ();
            if (returnInSub) { cleanup(); return; }
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV26Existe, "S") == 0 )
         {
            // Success path: code 2 with the text from pnuc020. TipoLog is still 0 here, so S111
            // applies its default.
            AV21ErrorCode = 2;
            GXt_char2 = AV22ErrorMessage;
            new pnuc020(context ).execute( AV21ErrorCode, out  GXt_char2) ;
            AV22ErrorMessage = GXt_char2;
            S121 ();
            if (returnInSub) { cleanup(); return; }
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through prpt012 with the report key, program name, log type, origin,
      /// code and message. A zero log type defaults to 3 and a zero origin to 4; nothing in this
      /// class sets the origin, so it is always 4. Both are reset to 0 afterwards, so the next call
      /// starts from the defaults.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVALOG' Routine */
         returnInSub = false;
         if ( 0 == AV30TipoLog )
         {
            AV30TipoLog = 3;
         }
         if ( 0 == AV31Origem )
         {
            AV31Origem = 4;
         }
         new prpt012(context ).execute( AV33RptRucEmi, AV34RptDtaAssinatura, AV35RptSeq, AV39Pgmname, AV30TipoLog, AV31Origem, AV21ErrorCode, AV22ErrorMessage, "", "", "", 2) ;
         AV30TipoLog = 0;
         AV31Origem = 0;
      }

      /// <summary>
      /// Appends the report key to the current message; for example, sequence 42 adds "Secuencial:
      /// 42]" after the RUT and the date that DToC formats with "/". The message is freshly set by
      /// pcfe025 or pnuc020 before each call, so the key appears once.
      /// </summary>
      protected void S121( )
      {
         /* 'AJUSTACHAVEERROMESSAGE' Routine */
         returnInSub = false;
         AV22ErrorMessage = AV22ErrorMessage+"[RUT: "+AV33RptRucEmi+", ";
         AV22ErrorMessage = AV22ErrorMessage+"Fecha: "+StringUtil.Trim( context.localUtil.DToC( AV34RptDtaAssinatura, 2, "/"))+", ";
         AV22ErrorMessage = AV22ErrorMessage+"Secuencial: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV35RptSeq), 5, 0))+"]";
      }

      /// <summary>
      /// Parses a Respuestas reply into the Respuesta collection. It relies on AV18Posicao still
      /// holding the "&lt;Respuestas" position set by ExecutePrivate, and trims leading and
      /// trailing text as the ACK path does.
      /// </summary>
      protected void S131( )
      {
         /* 'BUSCAXMLRESPOSTAS' Routine */
         returnInSub = false;
         if ( AV18Posicao > 1 )
         {
            AV18Posicao = (short)(AV18Posicao-1);
            AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao);
            AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
         }
         AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
         AV29TagFinal = "Respuestas>";
         AV29TagFinal = StringUtil.Trim( AV29TagFinal);
         // "Respuestas>" ends only the container tags, not the Respuesta item tags, so the
         // backward search lands on the container's closing tag.
         AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1));
         AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal));
         if ( (0!=AV18Posicao) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
         {
            AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno));
            AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "");
         }
         AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
         AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
         AV8XmlReader.OpenFromString(AV9XMLRetorno);
         AV8XmlReader.Read();
         while ( ! ( AV8XmlReader.EOF ) )
         {
            // The exact name comparison matches the Respuesta item but not the Respuestas
            // container.
            if ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") == 0 )
            {
               AV8XmlReader.Read();
               // Stops at the closing Respuesta node, or at the end of the input.
               while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") != 0 ) && ! AV8XmlReader.EOF )
               {
                  if ( StringUtil.StrCmp(AV8XmlReader.Name, "codigo") == 0 )
                  {
                     AV37SDTRespostaReporteDiario_Item.gxTpr_Codigo = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV8XmlReader.Name, "descripcion") == 0 )
                  {
                     AV37SDTRespostaReporteDiario_Item.gxTpr_Descripcion = AV8XmlReader.Value;
                  }
                  else if ( StringUtil.StrCmp(AV8XmlReader.Name, "detalle") == 0 )
                  {
                     AV37SDTRespostaReporteDiario_Item.gxTpr_Detalle = AV8XmlReader.Value;
                  }
                  AV8XmlReader.Read();
               }
               // Each Respuesta block yields one stored item, and a new object takes its place
               // after the Add so later blocks do not overwrite it.
               AV36SDTRespostaReporteDiario.Add(AV37SDTRespostaReporteDiario_Item, 0);
               AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
            }
            AV8XmlReader.Read();
         }
         AV8XmlReader.Close();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV25Estrura = "" ;
         AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
         AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
         AV26Existe = "" ;
         AV9XMLRetorno = "" ;
         AV19Soap = "" ;
         AV29TagFinal = "" ;
         AV20SoapFim = "" ;
         // One reader, built with the application's physical path, is shared by ExecutePrivate and
         // S131, which each open it from a string and close it.
         AV8XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV12DataStr = "" ;
         AV13DataHr = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
         AV22ErrorMessage = "" ;
         GXt_char2 = "" ;
         AV39Pgmname = "" ;
         AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
         /* GeneXus formulas */
         AV39Pgmname = "PRPT003";
         AV39Pgmname = "PRPT003";
      }

      /// <summary>
      /// Holds 1-based search positions; between ExecutePrivate and S131 it carries the start of
      /// "&lt;Respuestas".
      /// </summary>
      private short AV18Posicao ;
      private short AV24Contador ;
      private short AV21ErrorCode ;
      private short AV30TipoLog ;
      private short AV31Origem ;
      private int AV35RptSeq ;
      private string AV33RptRucEmi ;
      /// <summary>
      /// GXt_char2 and GXt_dtime1 are temporaries for out arguments of the helper procedures.
      /// </summary>
      private string GXt_char2 ;
      private string AV39Pgmname ;
      private DateTime AV13DataHr ;
      private DateTime GXt_dtime1 ;
      private DateTime AV34RptDtaAssinatura ;
      private bool AV38isRetornoHomolog ;
      private bool returnInSub ;
      private string AV17pXMLRetorno ;
      private string AV9XMLRetorno ;
      /// <summary>
      /// Estrura is "V" unless an error path sets "I"; Existe changes from "N" to "S" once a
      /// recognized tag is read.
      /// </summary>
      private string AV25Estrura ;
      private string AV26Existe ;
      private string AV19Soap ;
      private string AV29TagFinal ;
      private string AV20SoapFim ;
      private string AV12DataStr ;
      private string AV22ErrorMessage ;
      private GeneXus.XML.GXXMLReader AV8XmlReader ;
      private SdtSDT_ReporteDiario_Retorno AV27SDT_ReporteDiario_Retorno ;
      private GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> AV36SDTRespostaReporteDiario ;
      private SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem AV28SDT_ReporteDiario_Retorno_MotivosRechazo ;
      private SdtSDTRespostaReporteDiario_Respuesta AV37SDTRespostaReporteDiario_Item ;
      private string aP4_Estrura ;
      private SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ;
      private GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario ;
      private bool aP7_isRetornoHomolog ;
   }

}
