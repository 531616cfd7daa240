/*
 * Builds an ACKCFE acknowledgement XML for a set of received documents, signs it, stores it and
 * sends it, or raises a notification when signing fails. A caller passes a company RUC, an
 * acceptance item holding one or more detail rows, and a flag that links the stored file back to
 * each row. executePrivate counts and classifies the details, reads matching TENT001 rows through
 * the pact001__default cursors, and writes the header and one ACKCFE_Det element per found row. It
 * then runs S111 to sign the XML and branches on the resulting error code. S121 stores the file,
 * S131 logs errors, and cleanup commits the data store before exit.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure whose working state lives in fields. initialize must run before executePrivate so
   /// the cursor buffers and SDT objects exist.
   /// </summary>
   public class pact001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores and marks itself main, so
      /// cleanup also closes the connections.
      /// </summary>
      public pact001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and is not main, so cleanup commits but leaves
      /// the caller's connections open.
      /// </summary>
      public pact001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing to free here; the data store is released in cleanup.
      /// </summary>
      public new void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, clears both outputs, runs the whole flow synchronously, and
      /// returns the file name and final XML. The XML is empty when signing fails.
      /// </summary>
      public void execute( string aP0_pEmpRuc ,
                           SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
                           bool aP2_IsVincularXMLCFE ,
                           out string aP3_Filename ,
                           out string aP4_XMLEnvio )
      {
         this.AV70pEmpRuc = aP0_pEmpRuc;
         this.AV56SDTENTAceptacion_ACKCFE = aP1_SDTENTAceptacion_ACKCFE;
         this.AV80IsVincularXMLCFE = aP2_IsVincularXMLCFE;
         this.AV55Filename = "" ;
         this.AV11XMLEnvio = "" ;
         initialize();
         executePrivate();
         aP3_Filename=this.AV55Filename;
         aP4_XMLEnvio=this.AV11XMLEnvio;
      }

      /// <summary>
      /// Same flow as execute, but the final XML is the return value instead of an out parameter.
      /// </summary>
      public string executeUdp( string aP0_pEmpRuc ,
                                SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
                                bool aP2_IsVincularXMLCFE ,
                                out string aP3_Filename )
      {
         this.AV70pEmpRuc = aP0_pEmpRuc;
         this.AV56SDTENTAceptacion_ACKCFE = aP1_SDTENTAceptacion_ACKCFE;
         this.AV80IsVincularXMLCFE = aP2_IsVincularXMLCFE;
         this.AV55Filename = "" ;
         this.AV11XMLEnvio = "" ;
         initialize();
         executePrivate();
         aP3_Filename=this.AV55Filename;
         aP4_XMLEnvio=this.AV11XMLEnvio;
         return AV11XMLEnvio ;
      }

      /// <summary>
      /// Runs the flow on a thread-pool thread using a fresh instance with its own context.
      /// </summary>
      public void executeSubmit( string aP0_pEmpRuc ,
                                 SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
                                 bool aP2_IsVincularXMLCFE ,
                                 out string aP3_Filename ,
                                 out string aP4_XMLEnvio )
      {
         pact001 objpact001;
         objpact001 = new pact001();
         objpact001.AV70pEmpRuc = aP0_pEmpRuc;
         objpact001.AV56SDTENTAceptacion_ACKCFE = aP1_SDTENTAceptacion_ACKCFE;
         objpact001.AV80IsVincularXMLCFE = aP2_IsVincularXMLCFE;
         objpact001.AV55Filename = "" ;
         objpact001.AV11XMLEnvio = "" ;
         // Hands the caller's context settings to the new instance's own context before it
         // initializes.
         objpact001.context.SetSubmitInitialConfig(context);
         objpact001.initialize();
         // The worker instance is the state object, and executePrivateCatch runs it, wrapped by
         // PropagateCulture.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpact001);
         // The out values are read from this calling instance, not from the queued one, so they do
         // not carry the background run's results.
         aP3_Filename=this.AV55Filename;
         aP4_XMLEnvio=this.AV11XMLEnvio;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and writes any exception to the event log
      /// before throwing it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pact001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow: resolve the RUC, count the answers, fix the reception date, write the XML, sign
      /// it, then take either the success path (store and send) or the failure path (log and
      /// notify).
      /// </summary>
      void executePrivate( )
      {
         // The version number, namespace and empty prefix set here are used by every element
         // written below.
         AV29Version = 1;
         AV20NameSpaceUri = "http://cfe.dgi.gub.uy";
         AV19Prefixo = "";
         // AV14–AV16 capture the document key only when there is exactly one detail. With more
         // details they keep their defaults, which then reach the log and the notification text.
         if ( AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count == 1 )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
            AV14EntTipo = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
            AV15EntSerie = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
            AV16EntNumero = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
         }
         // RTrim makes a blank or spaces-only RUC parameter fall back to the RUC carried inside
         // the acceptance item.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70pEmpRuc)) )
         {
            AV49EmpRuc = AV56SDTENTAceptacion_ACKCFE.gxTpr_Empruc;
         }
         else
         {
            AV49EmpRuc = AV70pEmpRuc;
         }
         // The count starts at zero and adds the first row of cursor P005F2. That query keeps only
         // a company setting between 2 and 101 and uses COALESCE to turn a null into 0.
         AV64CantenSobre = 0;
         /* Using cursor P005F2 */
         pr_default.execute(0, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor});
         cV64CantenSobre = P005F2_AV64CantenSobre[0];
         pr_default.close(0);
         AV64CantenSobre = (short)(AV64CantenSobre+cV64CantenSobre);
         // Every detail counts as answered, whatever its status.
         AV63CantResponden = (short)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count);
         AV58CantCFEAceptados = 0;
         AV62CantCFERechazados = 0;
         AV61CantCFCAceptados = 0;
         AV60CantCFCObservados = 0;
         AV59CantOtrosRechazados = 0;
         // Collection items are read by 1-based position, so the loop runs from 1 to Count
         // inclusive.
         AV91GXV1 = 1;
         while ( AV91GXV1 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV91GXV1));
            // pnuc011 decides from the document type whether it is a contingency document. That
            // choice sends the detail to the CFC counters instead of the CFE counters.
            new pnuc011(context ).execute(  AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
            if ( AV50isContingencia )
            {
               // Status "C" counts as accepted; any other status, including empty, counts as
               // observed for contingency documents and as rejected for the others.
               if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
               {
                  AV61CantCFCAceptados = (short)(AV61CantCFCAceptados+1);
               }
               else
               {
                  AV60CantCFCObservados = (short)(AV60CantCFCObservados+1);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
               {
                  AV58CantCFEAceptados = (short)(AV58CantCFEAceptados+1);
               }
               else
               {
                  AV62CantCFERechazados = (short)(AV62CantCFERechazados+1);
               }
            }
            AV91GXV1 = (int)(AV91GXV1+1);
         }
         // Reads the first detail by position, so the code below needs at least one detail row.
         AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
         /* Using cursor P005F3 */
         pr_default.execute(1, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
         // Status 101 ends the loop when no row was fetched. The break at the end means that at
         // most the first matching row is used.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A286EntNumero = P005F3_A286EntNumero[0];
            A285EntSerie = P005F3_A285EntSerie[0];
            A284EntTipo = P005F3_A284EntTipo[0];
            A282EntRutEmi = P005F3_A282EntRutEmi[0];
            A156EmpRuc = P005F3_A156EmpRuc[0];
            A288EntFchHorFirma = P005F3_A288EntFchHorFirma[0];
            A289EntFchEmis = P005F3_A289EntFchEmis[0];
            A1458EntDtaHraArqEE = P005F3_A1458EntDtaHraArqEE[0];
            n1458EntDtaHraArqEE = P005F3_n1458EntDtaHraArqEE[0];
            A193RepCodigo = P005F3_A193RepCodigo[0];
            n193RepCodigo = P005F3_n193RepCodigo[0];
            // The signing timestamp string is pcfe010 in format 2 followed by whatever pnuc039
            // returns for the same value. The string fills both FecHRecibido and Tmst in the
            // header.
            GXt_char1 = AV26ENTDatHorAssinaturaStr;
            new pcfe010(context ).execute(  A288EntFchHorFirma,  2, out  GXt_char1) ;
            AV26ENTDatHorAssinaturaStr = GXt_char1;
            GXt_char1 = AV26ENTDatHorAssinaturaStr;
            new pnuc039(context ).execute(  A288EntFchHorFirma, out  GXt_char1) ;
            AV26ENTDatHorAssinaturaStr += GXt_char1;
            GXt_char1 = AV28ENTDatEmissStr;
            // The emission date has its time part reset before being formatted with format 1.
            GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
            new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
            AV28ENTDatEmissStr = GXt_char1;
            AV74EntFchHorFirma = A288EntFchHorFirma;
            // AV82Fecha keeps DateTime.MinValue when no TENT001 row matched or the stored date was
            // empty. That triggers the fallback below.
            AV82Fecha = A1458EntDtaHraArqEE;
            AV81auxRepCodigo = A193RepCodigo;
            break;
         }
         pr_default.close(1);
         // Fallback: derive the date from the repository record's full name, then write it back to
         // the entry row.
         if ( DateTime.MinValue == AV82Fecha )
         {
            /* Using cursor P005F4 */
            pr_default.execute(2, new Object[] {AV81auxRepCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A193RepCodigo = P005F4_A193RepCodigo[0];
               n193RepCodigo = P005F4_n193RepCodigo[0];
               A1318RepNomeCompleto = P005F4_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = P005F4_n1318RepNomeCompleto[0];
               A194RepTipo = P005F4_A194RepTipo[0];
               AV83RepNomeCompleto = A1318RepNomeCompleto;
               break;
            }
            pr_default.close(2);
            // Takes four characters from position 18 as the year, then two at 22 as the month and
            // two at 24 as the day, so the three pieces are contiguous. A shorter name gives empty
            // pieces that Val reads as zero.
            AV84YearStr = StringUtil.Substring( AV83RepNomeCompleto, 18, 4);
            AV85MonthStr = StringUtil.Substring( AV83RepNomeCompleto, 22, 2);
            AV86DayStr = StringUtil.Substring( AV83RepNomeCompleto, 24, 2);
            // Builds a date at midnight from the three parsed numbers.
            AV82Fecha = context.localUtil.YMDHMSToT( (int)(NumberUtil.Val( AV84YearStr, ".")), (int)(NumberUtil.Val( AV85MonthStr, ".")), (int)(NumberUtil.Val( AV86DayStr, ".")), 0, 0, 0);
            // A false null flag tells the update that the date column gets a real value.
            n1458EntDtaHraArqEE = false;
            /* Using cursor P005F5 */
            pr_default.execute(3, new Object[] {n1458EntDtaHraArqEE, AV82Fecha, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
            pr_default.close(3);
            // Marks TENT001 as changed so cached reads of that table are not served stale after
            // the update.
            dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
         }
         // The writer builds the document in memory. ResultingString is read only after Close.
         AV8XMLWriter.OpenToString();
         AV8XMLWriter.WriteStartDocument("UTF-8", 0);
         AV8XMLWriter.WriteNSStartElement("ACKCFE", AV19Prefixo, AV20NameSpaceUri);
         // Str(1, 5, 1) gives "  1.0", and Trim makes the attribute "1.0".
         AV8XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV29Version, 5, 1)));
         AV8XMLWriter.WriteNSStartElement("Caratula", AV19Prefixo, AV20NameSpaceUri);
         AV8XMLWriter.WriteNSElement("RUCReceptor", AV20NameSpaceUri, AV49EmpRuc);
         AV8XMLWriter.WriteNSElement("RUCEmisor", AV20NameSpaceUri, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi);
         AV8XMLWriter.WriteNSElement("IDRespuesta", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta), 10, 0)));
         // The file name depends on AV82Fecha, so the date fallback above must run before this
         // line.
         AV8XMLWriter.WriteNSElement("NomArch", AV20NameSpaceUri, new pnom003(context).executeUdp(  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi,  AV82Fecha,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor)+".xml");
         AV8XMLWriter.WriteNSElement("FecHRecibido", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
         AV8XMLWriter.WriteNSElement("IDEmisor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor), 10, 0)));
         AV8XMLWriter.WriteNSElement("IDReceptor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta), 10, 0)));
         // Counts are formatted four digits wide with no decimals, then trimmed.
         AV8XMLWriter.WriteNSElement("CantenSobre", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV64CantenSobre), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantResponden", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV63CantResponden), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFEAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV58CantCFEAceptados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFERechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV62CantCFERechazados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFCAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV61CantCFCAceptados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFCObservados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV60CantCFCObservados), 4, 0)));
         // This counter is set to 0 above and never incremented in the loop, so the element is
         // always written as 0.
         AV8XMLWriter.WriteNSElement("CantOtrosRechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV59CantOtrosRechazados), 4, 0)));
         AV8XMLWriter.WriteNSElement("Tmst", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
         // Closes Caratula. The detail elements that follow are siblings of it inside ACKCFE.
         AV8XMLWriter.WriteEndElement();
         AV66i = 0;
         AV95GXV2 = 1;
         while ( AV95GXV2 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV95GXV2));
            // The ordinal is incremented before the row lookup. A detail with no matching TENT001
            // row writes no element but still uses up a number, so Nro_ordinal can skip values.
            AV66i = (short)(AV66i+1);
            /* Using cursor P005F6 */
            pr_default.execute(4, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
            // Only the first matching row is used, because of the break after the detail element
            // is closed.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A286EntNumero = P005F6_A286EntNumero[0];
               A285EntSerie = P005F6_A285EntSerie[0];
               A284EntTipo = P005F6_A284EntTipo[0];
               A282EntRutEmi = P005F6_A282EntRutEmi[0];
               A156EmpRuc = P005F6_A156EmpRuc[0];
               A288EntFchHorFirma = P005F6_A288EntFchHorFirma[0];
               A289EntFchEmis = P005F6_A289EntFchEmis[0];
               // Recomputes both date strings from this detail's row. This overwrites the values
               // used in the header, which is already written.
               GXt_char1 = AV26ENTDatHorAssinaturaStr;
               new pcfe010(context ).execute(  A288EntFchHorFirma,  2, out  GXt_char1) ;
               AV26ENTDatHorAssinaturaStr = GXt_char1;
               GXt_char1 = AV26ENTDatHorAssinaturaStr;
               new pnuc039(context ).execute(  A288EntFchHorFirma, out  GXt_char1) ;
               AV26ENTDatHorAssinaturaStr += GXt_char1;
               GXt_char1 = AV28ENTDatEmissStr;
               GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
               new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
               AV28ENTDatEmissStr = GXt_char1;
               // Status "C" is written as "AE". Otherwise a contingency type gives "CE" and every
               // other type gives "BE".
               if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
               {
                  AV18StatusAceptacionDGI = "AE";
               }
               else
               {
                  new pnuc011(context ).execute(  AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
                  if ( AV50isContingencia )
                  {
                     AV18StatusAceptacionDGI = "CE";
                  }
                  else
                  {
                     AV18StatusAceptacionDGI = "BE";
                  }
               }
               AV8XMLWriter.WriteNSStartElement("ACKCFE_Det", AV19Prefixo, AV20NameSpaceUri);
               AV8XMLWriter.WriteNSElement("Nro_ordinal", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV66i), 4, 0)));
               AV8XMLWriter.WriteNSElement("TipoCFE", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo), 3, 0)));
               AV8XMLWriter.WriteNSElement("Serie", AV20NameSpaceUri, StringUtil.Trim( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie));
               AV8XMLWriter.WriteNSElement("NroCFE", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero), 7, 0)));
               AV8XMLWriter.WriteNSElement("FechaCFE", AV20NameSpaceUri, AV28ENTDatEmissStr);
               AV8XMLWriter.WriteNSElement("TmstCFE", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
               AV8XMLWriter.WriteNSElement("Estado", AV20NameSpaceUri, AV18StatusAceptacionDGI);
               AV97GXV3 = 1;
               // Writes one MotivosRechazoCF element per reason in this detail, in collection
               // order.
               while ( AV97GXV3 <= AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
               {
                  AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV97GXV3));
                  AV8XMLWriter.WriteNSStartElement("MotivosRechazoCF", AV19Prefixo, AV20NameSpaceUri);
                  AV8XMLWriter.WriteNSElement("Motivo", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo);
                  // An empty or blank Glosa is filled from pnuc086 using the reason code. The
                  // result is also stored back into the caller's acceptance item.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa)) )
                  {
                     GXt_char1 = "";
                     new pnuc086(context ).execute(  AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
                     AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
                  }
                  AV8XMLWriter.WriteNSElement("Glosa", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa);
                  // Detalle is optional and is written only when it has non-blank text.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
                  {
                     AV8XMLWriter.WriteNSElement("Detalle", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle);
                  }
                  AV8XMLWriter.WriteEndElement();
                  AV97GXV3 = (int)(AV97GXV3+1);
               }
               AV8XMLWriter.WriteEndElement();
               break;
            }
            pr_default.close(4);
            AV95GXV2 = (int)(AV95GXV2+1);
         }
         // Closes the root element. Close then finishes the document so ResultingString holds the
         // complete unsigned XML.
         AV8XMLWriter.WriteEndElement();
         AV8XMLWriter.Close();
         AV11XMLEnvio = AV8XMLWriter.ResultingString;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // After S111, the signing result object always holds the error code and message. It gets
         // them either from the parsed signer reply or from the values S111 copied in when the
         // reply was empty.
         AV37ErrorCode = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
         AV38ErrorDsc = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
         // Codes 100 and 0 both count as success. Any other code, for example 5, takes the failure
         // branch.
         if ( ( AV37ErrorCode == 100 ) || ( 0 == AV37ErrorCode ) )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Sends AV11XMLEnvio as S111 and S121 left it. A send error is only logged and does
            // not stop the notification call below.
            new pcfe020(context ).execute(  AV49EmpRuc,  AV11XMLEnvio, 6, out  AV37ErrorCode, out  AV38ErrorDsc) ;
            if ( ( AV37ErrorCode != 100 ) && ( 0 != AV37ErrorCode ) )
            {
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // The notification code collection is rebuilt with the single code 71, and empty type
            // and date values are passed to pcfe120.
            AV75CollectionNotCodigo.Clear();
            AV75CollectionNotCodigo.Add(71, 0);
            AV76BrancoCFETipo = 0;
            AV77EmptyDate = DateTime.MinValue;
            new pcfe120(context ).execute(  AV49EmpRuc, 0L,  AV76BrancoCFETipo, "", 0, 7, 0L,  AV75CollectionNotCodigo,  AV77EmptyDate) ;
         }
         else
         {
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The notification text is a template from pnuc023 filled in order with the emitter
            // RUC, the type description, serie, number and error message. The last four slots are
            // empty.
            AV71NotCodigo = 71;
            GXt_char1 = AV73NotDescricao;
            new pnuc023(context ).execute(  AV71NotCodigo, out  GXt_char1) ;
            AV73NotDescricao = GXt_char1;
            // The document key used here comes from AV14–AV16, which hold real values only when
            // the acceptance had exactly one detail.
            AV73NotDescricao = StringUtil.Format( AV73NotDescricao, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, gxdomaintpcomprovante.getDescription(context,AV14EntTipo), StringUtil.Trim( AV15EntSerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV16EntNumero), 7, 0)), AV38ErrorDsc, "", "", "", "");
            AV68SDTCreaNotificacion.gxTpr_Empruc = AV49EmpRuc;
            AV69SDTCreaNotificacion_Notificaciones = new SdtSDTCreaNotificacion_Notificacion(context);
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notaccion = 7;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcodigo = AV71NotCodigo;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notdescripcion = AV73NotDescricao;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notempruc = AV49EmpRuc;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notempcoddgisucursal = AV56SDTENTAceptacion_ACKCFE.gxTpr_Entcoddgisucursal;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcfetipo = AV14EntTipo;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcfeserie = AV15EntSerie;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcfenumero = AV16EntNumero;
            AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notentrutemi = AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
            // The request carries exactly this one notification entry for the company.
            AV68SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV69SDTCreaNotificacion_Notificaciones, 0);
            new pnuc024(context ).execute(  AV68SDTCreaNotificacion, out  AV37ErrorCode, out  AV38ErrorDsc) ;
            // A failure to create the notification is logged as well. Either way the procedure
            // continues to clear the XML.
            if ( !( 0 == AV37ErrorCode ) )
            {
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // Clears the XML on this path so callers get an empty output when signing did not
            // succeed.
            AV11XMLEnvio = "";
         }
         cleanup();
      }

      /// <summary>
      /// Sends the unsigned XML to pfir002 wrapped in a signing request. On a reply, it replaces
      /// AV11XMLEnvio with the signed XML; on an empty reply, it records the error in the result
      /// object.
      /// </summary>
      protected void S111( )
      {
         /* 'ASSINATURAXML' Routine */
         AV30SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
         AV30SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "ACKCFE";
         AV30SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLEnvio;
         // pfir002 overwrites AV11XMLEnvio with its raw reply, so the unsigned XML is gone after
         // this call.
         new pfir002(context ).execute(  AV49EmpRuc,  1,  AV30SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", ""), out  AV37ErrorCode, out  AV38ErrorDsc, out  AV11XMLEnvio) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLEnvio)) )
         {
            // The reply is parsed as the signing result type, and only its signed XML is kept. Its
            // error code is read back in executePrivate.
            AV32SDTWsFirmaPCFE021Saida.FromXml(AV11XMLEnvio, null, "SDTWsFirmaPCFE021Saida", "");
            AV11XMLEnvio = AV32SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
         }
         else
         {
            // With an empty reply, the code and message from pfir002 are copied into the result
            // object so executePrivate can read both cases the same way.
            AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV37ErrorCode;
            AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV38ErrorDsc;
         }
      }

      /// <summary>
      /// Stores the signed XML in the repository under a generated name and, when asked, links the
      /// stored record to every detail row.
      /// </summary>
      protected void S121( )
      {
         /* 'ENVIACOMPROVANTETOREPOSITORIO' Routine */
         GXt_char1 = AV55Filename;
         // The file name is built from the response id, emitter RUC, emitter id and the resolved
         // date, with ".xml" appended.
         new pnom004(context ).execute(  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor,  AV82Fecha, out  GXt_char1) ;
         AV55Filename = GXt_char1;
         AV55Filename += ".xml";
         try
         {
            AV87Base64 = "";
            // pnuc098 receives the XML and an empty Base64 string by reference, and fills the
            // string that pcfe002 stores.
            new pnuc098(context ).execute(  "", ref  AV11XMLEnvio, ref  AV87Base64) ;
            GXt_int3 = AV78RepCodigo;
            // pcfe002 returns the new repository code. 0 means nothing to link.
            new pcfe002(context ).execute(  12,  "",  AV87Base64,  AV55Filename,  0,  AV14EntTipo,  AV15EntSerie,  AV16EntNumero,  0L,  AV49EmpRuc,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, out  GXt_int3) ;
            AV78RepCodigo = GXt_int3;
         }
         catch ( Exception e )
         {
            // Any storage exception becomes code 101 with a prefixed message and is logged. The
            // repository code is forced to 0 so the linking step is skipped.
            AV38ErrorDsc = e.ToString();
            AV37ErrorCode = 101;
            AV38ErrorDsc = "Falla al guardar en lo repositorio: " + AV38ErrorDsc;
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               return;
            }
            AV78RepCodigo = 0;
         }
         // Links only when the caller asked for it and storage produced a code. Each detail's
         // TENT001 row gets the repository code.
         if ( AV80IsVincularXMLCFE && ( 0 != AV78RepCodigo ) )
         {
            AV98GXV4 = 1;
            while ( AV98GXV4 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
            {
               AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV98GXV4));
               /* Using cursor P005F8 */
               pr_default.execute(5, new Object[] {n1369EntAckCFERepCodigo, AV78RepCodigo, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
               pr_default.close(5);
               // Marks TENT001 as changed after each row update so cached reads see the new link.
               dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
               AV98GXV4 = (int)(AV98GXV4+1);
            }
         }
      }

      /// <summary>
      /// Writes a log entry with the current document key, error code, message and program name.
      /// Those values come from fields set before the call.
      /// </summary>
      protected void S131( )
      {
         /* 'CRIALOG' Routine */
         new plog001(context ).execute(  0,  AV49EmpRuc,  AV14EntTipo,  AV16EntNumero,  AV15EntSerie,  0,  0,  11,  AV37ErrorCode,  AV38ErrorDsc,  AV100Pgmname,  1) ;
      }

      /// <summary>
      /// Commits the default data store under this program's name, then closes connections only
      /// when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pact001",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty: each cursor is already closed right after it is used in executePrivate and S121.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every buffer and object the flow uses. It must run before executePrivate, and
      /// both execute paths call it first.
      /// </summary>
      public override void initialize( )
      {
         AV20NameSpaceUri = "";
         AV19Prefixo = "";
         AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
         AV15EntSerie = "";
         AV49EmpRuc = "";
         scmdbuf = "";
         P005F2_AV64CantenSobre = new short[1] ;
         P005F3_A286EntNumero = new int[1] ;
         P005F3_A285EntSerie = new string[] {""} ;
         P005F3_A284EntTipo = new short[1] ;
         P005F3_A282EntRutEmi = new string[] {""} ;
         P005F3_A156EmpRuc = new string[] {""} ;
         P005F3_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         P005F3_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         P005F3_A1458EntDtaHraArqEE = new DateTime[] {DateTime.MinValue} ;
         P005F3_n1458EntDtaHraArqEE = new bool[] {false} ;
         P005F3_A193RepCodigo = new long[1] ;
         P005F3_n193RepCodigo = new bool[] {false} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A156EmpRuc = "";
         A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
         A289EntFchEmis = DateTime.MinValue;
         A1458EntDtaHraArqEE = (DateTime)(DateTime.MinValue);
         AV26ENTDatHorAssinaturaStr = "";
         AV28ENTDatEmissStr = "";
         AV74EntFchHorFirma = (DateTime)(DateTime.MinValue);
         AV82Fecha = DateTime.MinValue;
         P005F4_A193RepCodigo = new long[1] ;
         P005F4_n193RepCodigo = new bool[] {false} ;
         P005F4_A1318RepNomeCompleto = new string[] {""} ;
         P005F4_n1318RepNomeCompleto = new bool[] {false} ;
         P005F4_A194RepTipo = new short[1] ;
         A1318RepNomeCompleto = "";
         AV83RepNomeCompleto = "";
         AV84YearStr = "";
         AV85MonthStr = "";
         AV86DayStr = "";
         // The writer is created against the context's physical path; it writes to a string when
         // opened with OpenToString.
         AV8XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         P005F6_A286EntNumero = new int[1] ;
         P005F6_A285EntSerie = new string[] {""} ;
         P005F6_A284EntTipo = new short[1] ;
         P005F6_A282EntRutEmi = new string[] {""} ;
         P005F6_A156EmpRuc = new string[] {""} ;
         P005F6_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         P005F6_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV18StatusAceptacionDGI = "";
         AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         AV32SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         AV38ErrorDsc = "";
         AV75CollectionNotCodigo = new GxSimpleCollection<short>();
         AV77EmptyDate = DateTime.MinValue;
         AV73NotDescricao = "";
         AV68SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV69SDTCreaNotificacion_Notificaciones = new SdtSDTCreaNotificacion_Notificacion(context);
         AV30SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         GXt_char1 = "";
         AV87Base64 = "";
         AV100Pgmname = "";
         // The outer array order matches the cursor order in pact001__default. Each inner array's
         // order matches the buffer indexes that getResults writes, so the three must change
         // together.
         pr_default = new DataStoreProvider(context, new pact001__default(),
            new Object[][]
            {
                new Object[] {
               P005F2_AV64CantenSobre
               }
               , new Object[] {
               P005F3_A286EntNumero, P005F3_A285EntSerie, P005F3_A284EntTipo, P005F3_A282EntRutEmi, P005F3_A156EmpRuc, P005F3_A288EntFchHorFirma, P005F3_A289EntFchEmis, P005F3_A1458EntDtaHraArqEE, P005F3_n1458EntDtaHraArqEE, P005F3_A193RepCodigo,
               P005F3_n193RepCodigo
               }
               , new Object[] {
               P005F4_A193RepCodigo, P005F4_n193RepCodigo, P005F4_A1318RepNomeCompleto, P005F4_n1318RepNomeCompleto, P005F4_A194RepTipo
               }
               , new Object[] {
               }
               , new Object[] {
               P005F6_A286EntNumero, P005F6_A285EntSerie, P005F6_A284EntTipo, P005F6_A282EntRutEmi, P005F6_A156EmpRuc, P005F6_A288EntFchHorFirma, P005F6_A289EntFchEmis
               }
               , new Object[] {
               }
            }
         );
         // Program name used by S131 when writing log entries.
         AV100Pgmname = "PACT001";
         AV100Pgmname = "PACT001";
         context.Gx_err = 0;
      }

      protected short AV14EntTipo ;
      protected short AV64CantenSobre ;
      /// <summary>
      /// Holds the value read from cursor P005F2 before it is added to AV64CantenSobre.
      /// </summary>
      protected short cV64CantenSobre ;
      protected short AV63CantResponden ;
      protected short AV58CantCFEAceptados ;
      protected short AV62CantCFERechazados ;
      protected short AV61CantCFCAceptados ;
      protected short AV60CantCFCObservados ;
      protected short AV59CantOtrosRechazados ;
      protected short A284EntTipo ;
      protected short A194RepTipo ;
      /// <summary>
      /// Running ordinal for the Nro_ordinal elements, counting every detail including ones with no
      /// matching row.
      /// </summary>
      protected short AV66i ;
      protected short AV37ErrorCode ;
      protected short AV76BrancoCFETipo ;
      protected short AV71NotCodigo ;
      protected int AV16EntNumero ;
      protected int AV91GXV1 ;
      protected int A286EntNumero ;
      protected int AV95GXV2 ;
      protected int AV97GXV3 ;
      protected int AV98GXV4 ;
      protected long A193RepCodigo ;
      protected long AV81auxRepCodigo ;
      protected long AV78RepCodigo ;
      /// <summary>
      /// GXt_ temporaries receive out values from called procedures before they are copied into
      /// their target fields.
      /// </summary>
      protected long GXt_int3 ;
      protected long A1369EntAckCFERepCodigo ;
      protected decimal AV29Version ;
      protected string AV70pEmpRuc ;
      protected string AV49EmpRuc ;
      protected string scmdbuf ;
      protected string A282EntRutEmi ;
      protected string A156EmpRuc ;
      protected string GXt_char1 ;
      protected string AV100Pgmname ;
      protected DateTime A288EntFchHorFirma ;
      protected DateTime A1458EntDtaHraArqEE ;
      protected DateTime AV74EntFchHorFirma ;
      /// <summary>
      /// The reception date: read from the entry row, or derived from the repository name when
      /// empty. It feeds the file names and the update.
      /// </summary>
      protected DateTime AV82Fecha ;
      protected DateTime GXt_dtime2 ;
      protected DateTime A289EntFchEmis ;
      protected DateTime AV77EmptyDate ;
      protected bool AV80IsVincularXMLCFE ;
      protected bool AV50isContingencia ;
      /// <summary>
      /// n-prefixed flags are null markers paired with the column of the same number. They are read
      /// from wasNull in getResults or passed to updates.
      /// </summary>
      protected bool n1458EntDtaHraArqEE ;
      protected bool n193RepCodigo ;
      protected bool n1318RepNomeCompleto ;
      /// <summary>
      /// Checked after each subroutine call. When true, the flow cleans up and returns at once.
      /// </summary>
      protected bool returnInSub ;
      protected bool n1369EntAckCFERepCodigo ;
      protected string AV11XMLEnvio ;
      protected string AV87Base64 ;
      protected string AV20NameSpaceUri ;
      protected string AV19Prefixo ;
      protected string AV15EntSerie ;
      protected string A285EntSerie ;
      protected string AV26ENTDatHorAssinaturaStr ;
      protected string AV28ENTDatEmissStr ;
      protected string A1318RepNomeCompleto ;
      protected string AV83RepNomeCompleto ;
      protected string AV84YearStr ;
      protected string AV85MonthStr ;
      protected string AV86DayStr ;
      protected string AV18StatusAceptacionDGI ;
      protected string AV38ErrorDsc ;
      protected string AV73NotDescricao ;
      protected string AV55Filename ;
      protected IGxDataStore dsDefault ;
      protected GxSimpleCollection<short> AV75CollectionNotCodigo ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// P005F* arrays are the fetch buffers for the matching cursor, registered with the data
      /// store provider in initialize.
      /// </summary>
      protected short[] P005F2_AV64CantenSobre ;
      protected int[] P005F3_A286EntNumero ;
      protected string[] P005F3_A285EntSerie ;
      protected short[] P005F3_A284EntTipo ;
      protected string[] P005F3_A282EntRutEmi ;
      protected string[] P005F3_A156EmpRuc ;
      protected DateTime[] P005F3_A288EntFchHorFirma ;
      protected DateTime[] P005F3_A289EntFchEmis ;
      protected DateTime[] P005F3_A1458EntDtaHraArqEE ;
      protected bool[] P005F3_n1458EntDtaHraArqEE ;
      protected long[] P005F3_A193RepCodigo ;
      protected bool[] P005F3_n193RepCodigo ;
      protected long[] P005F4_A193RepCodigo ;
      protected bool[] P005F4_n193RepCodigo ;
      protected string[] P005F4_A1318RepNomeCompleto ;
      protected bool[] P005F4_n1318RepNomeCompleto ;
      protected short[] P005F4_A194RepTipo ;
      protected int[] P005F6_A286EntNumero ;
      protected string[] P005F6_A285EntSerie ;
      protected short[] P005F6_A284EntTipo ;
      protected string[] P005F6_A282EntRutEmi ;
      protected string[] P005F6_A156EmpRuc ;
      protected DateTime[] P005F6_A288EntFchHorFirma ;
      protected DateTime[] P005F6_A289EntFchEmis ;
      protected string aP3_Filename ;
      protected string aP4_XMLEnvio ;
      protected GXXMLWriter AV8XMLWriter ;
      protected SdtSDTCreaNotificacion AV68SDTCreaNotificacion ;
      protected SdtSDTCreaNotificacion_Notificacion AV69SDTCreaNotificacion_Notificaciones ;
      protected SdtSDTENTAceptacion_ACKCFEItem AV56SDTENTAceptacion_ACKCFE ;
      protected SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
      protected SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      protected SdtSDTWsFirmaPCFE021 AV30SDTWsFirmaPCFE021 ;
      protected SdtSDTWsFirmaPCFE021Saida AV32SDTWsFirmaPCFE021Saida ;
   }

   /// <summary>
   /// Defines the SQL for the six cursors used by pact001 and copies fetched columns into its
   /// buffers.
   /// </summary>
   public class pact001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions 0–5 are the indexes pr_default.execute uses. The select cursors are
      /// positions 0, 1, 2 and 4; positions 3 and 5 are updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// The definitions are static, so they are built on the first call and shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005F2;
          // Parameter sizes: RUC 14 chars, emitter RUC 12, serie 3, type byte, number 32-bit.
          // getResults reads strings at the same widths.
          prmP005F2 = new Object[] {
          new ParDef("AV49EmpRuc",GXType.NChar,14,0) ,
          new ParDef("AV56SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
          new ParDef("AV56SDTENTAceptacion_ACKCFE__Entidemisor",GXType.Int32,10,0)
          };
          Object[] prmP005F3;
          prmP005F3 = new Object[] {
          new ParDef("AV49EmpRuc",GXType.NChar,14,0) ,
          new ParDef("AV56SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo",GXType.Byte,2,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie",GXType.NChar,3,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero",GXType.Int32,10,0)
          };
          Object[] prmP005F4;
          prmP005F4 = new Object[] {
          new ParDef("AV81auxRepCodigo",GXType.Int64,10,0)
          };
          Object[] prmP005F5;
          prmP005F5 = new Object[] {
          new ParDef("EntFchArqERecepEE",GXType.DateTime,8,0) ,
          new ParDef("AV82Fecha",GXType.DateTime,8,6) ,
          new ParDef("AV49EmpRuc",GXType.NChar,14,0) ,
          new ParDef("AV56SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo",GXType.Byte,2,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie",GXType.NChar,3,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero",GXType.Int32,10,0)
          };
          Object[] prmP005F6;
          prmP005F6 = new Object[] {
          new ParDef("AV49EmpRuc",GXType.NChar,14,0) ,
          new ParDef("AV56SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo",GXType.Byte,2,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie",GXType.NChar,3,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero",GXType.Int32,10,0)
          };
          Object[] prmP005F8;
          prmP005F8 = new Object[] {
          new ParDef("EntAckCFERepCodigo",GXType.Int64,10,0) ,
          new ParDef("AV78RepCodigo",GXType.Int64,10,0) ,
          new ParDef("AV49EmpRuc",GXType.NChar,14,0) ,
          new ParDef("AV56SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo",GXType.Byte,2,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie",GXType.NChar,3,0) ,
          new ParDef("AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero",GXType.Int32,10,0)
          };
          // P005F2 repeats the same TOP 1 subquery three times with UNION ALL, and the procedure
          // reads only the first row. The TENT001 selects filter on the full five-column key.
          def = new CursorDef[] {
              new CursorDef("P005F2", "SELECT COALESCE( T1.[EmpConsultaEnSobreCantidad], 0) AS AV64CantenSobre FROM (SELECT TOP 1 [EmpConsultaEnSobreCantidad] FROM [EMP001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV49EmpRuc) AND ([EmpConsultaEnSobreCantidad] <= convert(int, 101)) AND ([EmpConsultaEnSobreCantidad] >= convert(int, 2)) ORDER BY [EmpConsultaEnSobreCantidad]) T1 UNION ALL SELECT COALESCE( T2.[EmpConsultaEnSobreCantidad], 0) AS AV64CantenSobre FROM (SELECT TOP 1 [EmpConsultaEnSobreCantidad] FROM [EMP001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV49EmpRuc) AND ([EmpConsultaEnSobreCantidad] <= convert(int, 101)) AND ([EmpConsultaEnSobreCantidad] >= convert(int, 2)) ORDER BY [EmpConsultaEnSobreCantidad]) T2 UNION ALL SELECT COALESCE( T3.[EmpConsultaEnSobreCantidad], 0) AS AV64CantenSobre FROM (SELECT TOP 1 [EmpConsultaEnSobreCantidad] FROM [EMP001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV49EmpRuc) AND ([EmpConsultaEnSobreCantidad] <= convert(int, 101)) AND ([EmpConsultaEnSobreCantidad] >= convert(int, 2)) ORDER BY [EmpConsultaEnSobreCantidad]) T3", true, GxErrorMask.GX_NOMASK, false, this,prmP005F2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P005F3", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntFchHorFirma], [EntFchEmis], [EntDtaHraArqEE], [RepCodigo] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTENTAceptacion_ACKCFE__Entrucemi) AND ([EntTipo] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo) AND ([EntSerie] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie) AND ([EntNumero] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP005F3,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005F4", "SELECT [RepCodigo], [RepNomeCompleto], [RepTipo] FROM [CRE001] WITH (NOLOCK) WHERE [RepCodigo] = @AV81auxRepCodigo ORDER BY [RepCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP005F4,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005F5", "UPDATE [TENT001] SET [EntDtaHraArqEE]=@EntFchArqERecepEE, [EntDtaHraArqRE]=@AV82Fecha  WHERE [EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTENTAceptacion_ACKCFE__Entrucemi AND [EntTipo] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo AND [EntSerie] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie AND [EntNumero] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero", GxErrorMask.GX_NOMASK,prmP005F5)
             ,new CursorDef("P005F6", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntFchHorFirma], [EntFchEmis] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTENTAceptacion_ACKCFE__Entrucemi) AND ([EntTipo] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo) AND ([EntSerie] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie) AND ([EntNumero] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP005F6,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005F8", "UPDATE [TENT001] SET [EntAckCFERepCodigo]=@EntAckCFERepCodigo, [RepCodigo]=@AV78RepCodigo  WHERE [EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTENTAceptacion_ACKCFE__Entrucemi AND [EntTipo] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo AND [EntSerie] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie AND [EntNumero] = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero", GxErrorMask.GX_NOMASK,prmP005F8)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers for the select cursors. The update cursors fetch
    /// nothing and have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: a single short, the company count setting.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Cursor 1: nine columns into eleven buffers. Each wasNull call directly follows the
             // read it checks, for the archive date and repository code, so the order of those
             // pairs must not change.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((string[]) buf[4])[0] = rslt.getString(5, 14);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((long[]) buf[9])[0] = rslt.getLong(9);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                return;
             // Cursor 2: repository code, full name (up to 100 characters) and type, with null
             // flags for the first two columns.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((short[]) buf[4])[0] = rslt.getShort(3);
                return;
             // Cursor 4: the same first seven columns as cursor 1, without the archive date or
             // repository code.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((string[]) buf[4])[0] = rslt.getString(5, 14);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                return;
       }
    }

 }

}
