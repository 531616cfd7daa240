/*
 * Builds, signs and stores an acknowledgement XML with root ACKCFE that answers a batch of
 * received documents, then records the outcome. The execute variants copy the inputs into fields
 * and call initialize, which resets state and binds the database cursors. They then call
 * executePrivate, which counts the detail items by status, reads dates from tables E1, E2 and E3,
 * and writes the XML. S111 signs the XML; on success S121 stores it before later calls run, and on
 * failure S131 logs the error and notification 71 is raised. All steps share the instance fields,
 * and pact001__default supplies the SQL, parameters and column mapping for the six cursors that
 * pr_default runs by index.
 */
using System;
using GeneXus.I18N;
using Microsoft.Win32;
using System.Windows.Forms;
using com.genexus;
using GeneXus;
using GeneXus.Application;
using GeneXus.Breeze;
using GeneXus.Controls;
using GeneXus.XML;
using GeneXus.Controls.WebPanel;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Synchronization;
using GeneXus.Data.Synchronization.Sync;
using GeneXus.Diagnostics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Services;
using GeneXus.Mime;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Windows;
using System.Data.SqlTypes;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a procedure whose whole state lives in fields, so one instance handles one run at a
   /// time; executeSubmit creates a separate instance for its background run.
   /// </summary>
   public class pact001 : GXWinProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a fresh context, loads the data stores and marks the instance
      /// as main, so cleanup will close the connections it opened.
      /// </summary>
      public pact001( int remoteHandle ,
                      ModelContext jContext )
         : base( remoteHandle ,
                 jContext )
      {
         // IsMain decides in cleanup whether context.CloseConnections runs.
         IsMain = true ;
         context = new GxContext( ) ;
         // Data stores must be loaded before GetDataStore can return the "Default" store used for
         // cache invalidation.
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless standalone variant with the same effect as the first constructor;
      /// executeSubmit uses it to build the instance it queues.
      /// </summary>
      public pact001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: reuses the caller's context and leaves IsMain false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public pact001( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the previous constructor but forwards the remote handle and model context to the
      /// base class.
      /// </summary>
      public pact001( IGxContext context ,
                      int remoteHandle ,
                      ModelContext jContext ) : base( remoteHandle ,
                                                      jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body; no resources are freed here, because cleanup does the closing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: aP0_pEmpRuc overrides the receiver RUC when it is not blank, aP2
      /// enables linking the stored file back to each document row, and the outputs are the stored
      /// file name and the final XML (signed on success, empty on the failure path).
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
         // Outputs are cleared first, so a run that ends early still returns empty strings rather
         // than values from an earlier run.
         this.AV55Filename = "" ;
         this.AV11XMLEnvio = "" ;
         // initialize must precede executePrivate because it creates the XML writer, the SDT
         // objects and pr_default that executePrivate uses.
         initialize();
         executePrivate();
         aP3_Filename=this.AV55Filename;
         aP4_XMLEnvio=this.AV11XMLEnvio;
      }

      /// <summary>
      /// Same flow as execute, but the XML is also returned as the function result, while the file
      /// name still comes back through the out parameter.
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
         // aP4_XMLEnvio here is the class field of that name, not a parameter; the XML reaches the
         // caller only through the return value.
         aP4_XMLEnvio=this.AV11XMLEnvio;
         return AV11XMLEnvio ;
      }

      /// <summary>
      /// Fire-and-forget variant: it copies the inputs onto a new standalone instance, initializes
      /// it and queues its executePrivate on the thread pool, then returns without waiting for the
      /// queued work.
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
         // Copies the submit settings from this instance's context into the new instance's own
         // context before it is initialized.
         objpact001.context.SetSubmitInitialConfig(context);
         objpact001.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture; the new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpact001);
         aP3_Filename=this.AV55Filename;
         aP4_XMLEnvio=this.AV11XMLEnvio;
      }

      /// <summary>
      /// Thread-pool callback: it runs executePrivate on the instance passed as state, writes any
      /// exception to the event log, and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pact001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow. It resolves the receiver RUC, counts the details by status, finds the archive
      /// date and signature timestamp, and writes the XML. It then signs the XML and either stores
      /// and distributes it or logs the error and creates a notification. It ends in cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Version 1 is later written as the root attribute "1.0", through Str with 5 digits and 1
         // decimal, then Trim.
         AV29Version = (decimal)(1);
         AV20NameSpaceUri = "http://cfe.dgi.gub.uy";
         AV19Prefixo = "";
         // The type, serie and number of a single detail are kept only when the batch has exactly
         // one item; they feed the error log and the notification. With several items,
         // AV15EntSerie stays at the empty string that initialize set.
         if ( AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count == 1 )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
            AV14EntTipo = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
            AV15EntSerie = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
            AV16EntNumero = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
         }
         // A blank or all-space pEmpRuc falls back to the RUC carried in the SDT, so the receiver
         // RUC always comes from one of the two.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70pEmpRuc)) )
         {
            AV49EmpRuc = AV56SDTENTAceptacion_ACKCFE.gxTpr_Empruc;
         }
         else
         {
            AV49EmpRuc = AV70pEmpRuc;
         }
         // Cursor P005F2 counts the E2 rows for this receiver, emitter RUC and emitter ID.
         // COALESCE over COUNT makes it return exactly one row, so element 0 of the buffer is
         // always filled.
         AV64CantenSobre = 0;
         /* Using cursor P005F2 */
         pr_default.execute(0, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor});
         cV64CantenSobre = P005F2_AV64CantenSobre[0];
         pr_default.close(0);
         AV64CantenSobre += cV64CantenSobre;
         // CantResponden is the number of detail items in the input list, whatever their status.
         AV63CantResponden = (short)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count);
         AV58CantCFEAceptados = 0;
         AV62CantCFERechazados = 0;
         AV61CantCFCAceptados = 0;
         AV60CantCFCObservados = 0;
         AV59CantOtrosRechazados = 0;
         // Tally loop: pnuc011 reports whether each item's type counts as contingency. Status "C"
         // then goes to the CFC or CFE accepted counter, and any other status goes to CFC observed
         // or CFE rejected. For example, three items whose status is C, C and R, none of them
         // contingency, give CFEAceptados=2 and CFERechazados=1. CantOtrosRechazados is never
         // incremented, so it is written as 0.
         AV91GXV1 = 1;
         while ( AV91GXV1 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV91GXV1));
            new pnuc011(context, remoteHandle, jContext ).execute( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
            if ( AV50isContingencia )
            {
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
         // The first detail item is the key for the date lookup; its row supplies the header
         // timestamps and the stored archive date.
         AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
         /* Using cursor P005F3 */
         pr_default.execute(1, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
         // The loop reads at most one row and breaks. A status of 101 means no row, and then every
         // date string stays at its initialized empty value.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A286EntNumero = P005F3_A286EntNumero[0];
            A285EntSerie = P005F3_A285EntSerie[0];
            A284EntTipo = P005F3_A284EntTipo[0];
            A282EntRutEmi = P005F3_A282EntRutEmi[0];
            A156EmpRuc = P005F3_A156EmpRuc[0];
            // Dates missing in E2 or E3 arrive as 1753-01-01 because of COALESCE in the SQL; the
            // n1458 and n193 flags record whether EntDtaHraArqEE and RepCodigo were null.
            A288EntFchHorFirma = P005F3_A288EntFchHorFirma[0];
            A289EntFchEmis = P005F3_A289EntFchEmis[0];
            A1458EntDtaHraArqEE = P005F3_A1458EntDtaHraArqEE[0];
            n1458EntDtaHraArqEE = P005F3_n1458EntDtaHraArqEE[0];
            A193RepCodigo = P005F3_A193RepCodigo[0];
            n193RepCodigo = P005F3_n193RepCodigo[0];
            // The signature timestamp string is pcfe010's format-2 text of EntFchHorFirma with
            // pnuc039's text for the same value appended, and it fills both FecHRecibido and Tmst
            // in the header.
            new pcfe010(context, remoteHandle, jContext ).execute(  A288EntFchHorFirma,  2, out  GXt_char1) ;
            AV26ENTDatHorAssinaturaStr = GXt_char1;
            new pnuc039(context, remoteHandle, jContext ).execute(  A288EntFchHorFirma, out  GXt_char1) ;
            AV26ENTDatHorAssinaturaStr += GXt_char1;
            // The emission date is stripped of its time before pcfe010 formats it with mode 1.
            GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
            new pcfe010(context, remoteHandle, jContext ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
            AV28ENTDatEmissStr = GXt_char1;
            AV74EntFchHorFirma = A288EntFchHorFirma;
            AV82Fecha = A1458EntDtaHraArqEE;
            AV81auxRepCodigo = A193RepCodigo;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* No code required for Cursor P005F3. */
         }
         pr_default.close(1);
         // AV82Fecha keeps the MinValue from initialize when the lookup found no row. In that case
         // the archive date is derived from the repository entry's full name and written back to
         // E3, because NomArch in the XML and the file name in S121 both depend on this date.
         if ( DateTime.MinValue == AV82Fecha )
         {
            /* Using cursor P005F4 */
            pr_default.execute(2, new Object[] {AV81auxRepCodigo});
            // Reads the single RE2 entry whose RepCodigo matches the one found with the document;
            // without a match, AV83RepNomeCompleto stays empty.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A193RepCodigo = P005F4_A193RepCodigo[0];
               n193RepCodigo = P005F4_n193RepCodigo[0];
               A1318RepNomeCompleto = P005F4_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = P005F4_n1318RepNomeCompleto[0];
               A194RepTipo = P005F4_A194RepTipo[0];
               AV83RepNomeCompleto = A1318RepNomeCompleto;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* No code required for Cursor P005F4. */
            }
            pr_default.close(2);
            // Year, month and day are cut from fixed positions in the full name: 4 characters from
            // position 18, then 2 from 22, then 2 from 24. For example, month text "07" becomes 7
            // through Val. The result is midnight of that date.
            AV84YearStr = StringUtil.Substring( AV83RepNomeCompleto, 18, 4);
            AV85MonthStr = StringUtil.Substring( AV83RepNomeCompleto, 22, 2);
            AV86DayStr = StringUtil.Substring( AV83RepNomeCompleto, 24, 2);
            AV82Fecha = context.localUtil.YMDHMSToT( (int)(NumberUtil.Val( AV84YearStr, ".")), (int)(NumberUtil.Val( AV85MonthStr, ".")), (int)(NumberUtil.Val( AV86DayStr, ".")), 0, 0, 0);
            // Clearing the null flag makes the nullable first parameter of the P005F6 update carry
            // AV82Fecha instead of null.
            n1458EntDtaHraArqEE = false;
            /* Using cursor P005F6 */
            pr_default.execute(3, new Object[] {n1458EntDtaHraArqEE, AV82Fecha, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TENT001");
            dsDefault.SmartCacheProvider.SetUpdated("TENT001");
         }
         // The XML is built in memory: OpenToString, then Close, then ResultingString. Every
         // element is qualified with AV20NameSpaceUri and the empty prefix.
         AV8XMLWriter.OpenToString();
         AV8XMLWriter.WriteStartDocument("UTF-8", 0);
         AV8XMLWriter.WriteNSStartElement("ACKCFE", AV19Prefixo, AV20NameSpaceUri);
         AV8XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV29Version, 5, 1)));
         // The Caratula header holds the receiver and emitter RUCs, the response and emitter IDs,
         // the file name and the counters from the tally loop.
         AV8XMLWriter.WriteNSStartElement("Caratula", AV19Prefixo, AV20NameSpaceUri);
         AV8XMLWriter.WriteNSElement("RUCReceptor", AV20NameSpaceUri, AV49EmpRuc);
         AV8XMLWriter.WriteNSElement("RUCEmisor", AV20NameSpaceUri, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi);
         // IDRespuesta and IDReceptor both take Entidrespuesta, formatted as up to 10 digits and
         // trimmed.
         AV8XMLWriter.WriteNSElement("IDRespuesta", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta), 10, 0)));
         AV8XMLWriter.WriteNSElement("NomArch", AV20NameSpaceUri, new pnom003(context).executeUdp( AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV82Fecha, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor)+".xml");
         AV8XMLWriter.WriteNSElement("FecHRecibido", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
         AV8XMLWriter.WriteNSElement("IDEmisor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor), 10, 0)));
         AV8XMLWriter.WriteNSElement("IDReceptor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta), 10, 0)));
         // Counters use width 4 and then Trim, so a count of 12 becomes "  12" and is written as
         // "12".
         AV8XMLWriter.WriteNSElement("CantenSobre", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV64CantenSobre), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantResponden", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV63CantResponden), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFEAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV58CantCFEAceptados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFERechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV62CantCFERechazados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFCAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV61CantCFCAceptados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFCObservados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV60CantCFCObservados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantOtrosRechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV59CantOtrosRechazados), 4, 0)));
         AV8XMLWriter.WriteNSElement("Tmst", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
         AV8XMLWriter.WriteEndElement();
         // AV66i rises for each input item before the row lookup, so Nro_ordinal follows the
         // position in the input list even when an item has no matching row.
         AV66i = 0;
         AV95GXV2 = 1;
         while ( AV95GXV2 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV95GXV2));
            AV66i = (short)(AV66i+1);
            /* Using cursor P005F7 */
            pr_default.execute(4, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A286EntNumero = P005F6_A286EntNumero[0];
               A285EntSerie = P005F6_A285EntSerie[0];
               A284EntTipo = P005F6_A284EntTipo[0];
               A282EntRutEmi = P005F6_A282EntRutEmi[0];
               A156EmpRuc = P005F6_A156EmpRuc[0];
               A288EntFchHorFirma = P005F6_A288EntFchHorFirma[0];
               A289EntFchEmis = P005F6_A289EntFchEmis[0];
               new pcfe010(context, remoteHandle, jContext ).execute(  A288EntFchHorFirma,  2, out  GXt_char1) ;
               AV26ENTDatHorAssinaturaStr = GXt_char1;
               new pnuc039(context, remoteHandle, jContext ).execute(  A288EntFchHorFirma, out  GXt_char1) ;
               AV26ENTDatHorAssinaturaStr += GXt_char1;
               GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
               new pcfe010(context, remoteHandle, jContext ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
               AV28ENTDatEmissStr = GXt_char1;
               // Estado is "AE" for user status "C". Otherwise pnuc011 chooses between "CE"
               // (contingency type) and "BE".
               if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
               {
                  AV18StatusAceptacionDGI = "AE";
               }
               else
               {
                  new pnuc011(context, remoteHandle, jContext ).execute( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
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
               // TipoCFE, Serie and NroCFE come from the input item, not from the row, formatted
               // to 3 and 7 digits and trimmed.
               AV8XMLWriter.WriteNSElement("TipoCFE", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo), 3, 0)));
               AV8XMLWriter.WriteNSElement("Serie", AV20NameSpaceUri, StringUtil.Trim( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie));
               AV8XMLWriter.WriteNSElement("NroCFE", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero), 7, 0)));
               AV8XMLWriter.WriteNSElement("FechaCFE", AV20NameSpaceUri, AV28ENTDatEmissStr);
               AV8XMLWriter.WriteNSElement("TmstCFE", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
               AV8XMLWriter.WriteNSElement("Estado", AV20NameSpaceUri, AV18StatusAceptacionDGI);
               AV97GXV3 = 1;
               // One MotivosRechazoCF element is written per motive of the item; an empty motive
               // list writes none.
               while ( AV97GXV3 <= AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
               {
                  AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV97GXV3));
                  AV8XMLWriter.WriteNSStartElement("MotivosRechazoCF", AV19Prefixo, AV20NameSpaceUri);
                  AV8XMLWriter.WriteNSElement("Motivo", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo);
                  // A blank Glosa is looked up from the motive code through pnuc086 with "X" and
                  // stored back on the motive item, so the caller's object also sees the filled
                  // text.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa)) )
                  {
                     GXt_char1 = "";
                     new pnuc086(context, remoteHandle, jContext ).execute(  AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
                     AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
                  }
                  AV8XMLWriter.WriteNSElement("Glosa", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa);
                  // Detalle is optional and is written only when it holds non-space text.
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
                  {
                     AV8XMLWriter.WriteNSElement("Detalle", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle);
                  }
                  AV8XMLWriter.WriteEndElement();
                  AV97GXV3 = (int)(AV97GXV3+1);
               }
               // Closes ACKCFE_Det; the later WriteEndElement closes the root ACKCFE, since
               // Caratula was already closed after its last field.
               AV8XMLWriter.WriteEndElement();
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* No code required for Cursor P005F7. */
            }
            pr_default.close(4);
            AV95GXV2 = (int)(AV95GXV2+1);
         }
         AV8XMLWriter.WriteEndElement();
         AV8XMLWriter.Close();
         // AV11XMLEnvio now holds the unsigned XML; S111 replaces it with the signed text when the
         // signer answers.
         AV11XMLEnvio = AV8XMLWriter.ResultingString;
         /* Execute user subroutine: 'FIRMA*CFE*RESPUESTAS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The error code and text are read from the signer output filled by S111, whether it
         // parsed a reply or copied pfir002's own error.
         AV37ErrorCode = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
         AV38ErrorDsc = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
         // Codes 100 and 0 both count as success.
         if ( ( AV37ErrorCode == 100 ) || ( 0 == AV37ErrorCode ) )
         {
            /* Execute user subroutine: 'VINCULARXMLCFERESPUESTA' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Passes the signed XML with mode 6 to pcfe020. Codes 100 and 0 pass, any other code
            // is logged through S131, and the flow continues in every case.
            new pcfe020(context, remoteHandle, jContext ).execute(  AV49EmpRuc,  AV11XMLEnvio,  6, out  AV37ErrorCode, out  AV38ErrorDsc) ;
            if ( AV37ErrorCode != 100 )
            {
               if ( 0 != AV37ErrorCode )
               {
                  /* Execute user subroutine: 'ERROR' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            // The collection holds the single code 71 and is passed with an empty document type
            // and MinValue date to pcfe120.
            AV75CollectionNotCodigo.Clear();
            AV75CollectionNotCodigo.Add(71, 0);
            AV76BrancoCFETipo = 0;
            AV77EmptyDate = DateTime.MinValue;
            new pcfe120(context, remoteHandle, jContext ).execute(  AV49EmpRuc,  0,  AV76BrancoCFETipo,  "",  0,  7,  0,  AV75CollectionNotCodigo,  AV77EmptyDate) ;
         }
         else
         {
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Failure path: it logs the signing error, builds the text for notification 71 and
            // creates it through pnuc024, then clears the XML so the caller receives an empty
            // string.
            AV71NotCodigo = 71;
            new pnuc023(context, remoteHandle, jContext ).execute(  AV71NotCodigo, out  GXt_char1) ;
            AV73NotDescricao = GXt_char1;
            // The template from pnuc023 is filled with the emitter RUC, the document type's
            // description, the trimmed serie, the number (up to 7 digits) and the error text; the
            // remaining slots get empty strings.
            AV73NotDescricao = StringUtil.Format( AV73NotDescricao, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, gxdomaintpcomprovante.getDescription(context,AV14EntTipo), StringUtil.Trim( AV15EntSerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV16EntNumero), 7, 0)), AV38ErrorDsc, "", "", "", "");
            AV68SDTCreaNotificacion.gxTpr_Empruc = AV49EmpRuc;
            // A fresh notification item is created for each run with action 7, carrying the
            // document key kept when the batch had exactly one item.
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
            AV68SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV69SDTCreaNotificacion_Notificaciones, 0);
            new pnuc024(context, remoteHandle, jContext ).execute(  AV68SDTCreaNotificacion, out  AV37ErrorCode, out  AV38ErrorDsc) ;
            if ( 0 != AV37ErrorCode )
            {
               /* Execute user subroutine: 'ERROR' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV11XMLEnvio = "";
         }
         cleanup();
      }

      /// <summary>
      /// Signing routine: it wraps the unsigned XML in the SDTWsFirmaPCFE021 request with document
      /// type "ACKCFE" and sends it through pfir002 with mode 1. A non-blank reply is parsed and
      /// its signed XML replaces AV11XMLEnvio; a blank reply leaves the unsigned XML in place and
      /// copies pfir002's error into the output SDT.
      /// </summary>
      protected void S111( )
      {
         /* 'FIRMA*CFE*RESPUESTAS' Routine */
         AV30SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
         AV30SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "ACKCFE";
         AV30SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLEnvio;
         // pfir002 writes its reply into AV11XMLEnvio itself, so the unsigned text is overwritten
         // at this point; the next test tells a reply from an empty answer.
         new pfir002(context, remoteHandle, jContext ).execute(  AV49EmpRuc,  1,  AV30SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", "KB_DorraViaUY"), out  AV37ErrorCode, out  AV38ErrorDsc, out  AV11XMLEnvio) ;
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLEnvio)) )
         {
            AV32SDTWsFirmaPCFE021Saida.FromXml(AV11XMLEnvio, "");
            AV11XMLEnvio = AV32SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
         }
         else
         {
            AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV37ErrorCode;
            AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV38ErrorDsc;
         }
      }

      /// <summary>
      /// Storage routine: it names the file from the response ID, emitter RUC, emitter ID and
      /// AV82Fecha plus ".xml". It encodes the signed XML to Base64, stores it through pcfe002 with
      /// kind 12, and when requested links the returned repository code to every document row.
      /// </summary>
      protected void S121( )
      {
         /* 'VINCULARXMLCFERESPUESTA' Routine */
         new pnom004(context, remoteHandle, jContext ).execute(  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor,  AV82Fecha, out  GXt_char1) ;
         AV55Filename = GXt_char1;
         AV55Filename = AV55Filename + ".xml";
         try
         {
            AV87Base64 = "";
            // pnuc098 takes both strings by reference; AV87Base64 is cleared first so it starts
            // empty.
            new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV11XMLEnvio, ref  AV87Base64) ;
            GXt_int3 = AV78RepCodigo;
            // pcfe002 returns the repository code through GXt_int3, which is preloaded with the
            // current AV78RepCodigo.
            new pcfe002(context, remoteHandle, jContext ).execute(  12,  "",  AV87Base64,  AV55Filename,  0,  AV14EntTipo,  AV15EntSerie,  AV16EntNumero,  0,  AV49EmpRuc,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, out  GXt_int3) ;
            AV78RepCodigo = GXt_int3;
         }
         catch ( Exception e )
         {
            AV38ErrorDsc = e.ToString( ) ;
            AV37ErrorCode = 101;
            AV38ErrorDsc = "Falla al guardar en lo repositorio: " + AV38ErrorDsc;
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            AV78RepCodigo = 0;
         }
         // Linking runs only when the caller asked for it and a non-zero repository code came
         // back.
         if ( AV80IsVincularXMLCFE )
         {
            if ( 0 != AV78RepCodigo )
            {
               AV98GXV4 = 1;
               while ( AV98GXV4 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
               {
                  AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV98GXV4));
                  /* Using cursor P005F8 */
                  pr_default.execute(5, new Object[] {n1369EntAckCFERepCodigo, AV78RepCodigo, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("TENT001");
                  dsDefault.SmartCacheProvider.SetUpdated("TENT001");
                  AV98GXV4 = (int)(AV98GXV4+1);
               }
            }
         }
      }

      /// <summary>
      /// Error routine: it writes AV37ErrorCode and AV38ErrorDsc with the current document key and
      /// the program name "PACT001" through plog001 with mode 11.
      /// </summary>
      protected void S131( )
      {
         /* 'ERROR' Routine */
         new plog001(context, remoteHandle, jContext ).execute(  0,  AV49EmpRuc,  AV14EntTipo,  AV16EntNumero,  AV15EntSerie,  0,  0,  11,  AV37ErrorCode,  AV38ErrorDsc,  AV100Pgmname,  1) ;
      }

      /// <summary>
      /// Returns a fixed output type constant.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Runs at the end of every path: it commits the data stores under the name "PACT001", closes
      /// connections only when this instance owns its context, and then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PACT001");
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
      /// Resets per-run fields and builds the objects that executePrivate needs. The
      /// DataStoreProvider binds each cursor index to its result arrays in the same order as
      /// getCursors, with empty lists for the two update cursors.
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
         A289EntFchEmis = (DateTime)(DateTime.MinValue);
         A1458EntDtaHraArqEE = (DateTime)(DateTime.MinValue);
         AV26ENTDatHorAssinaturaStr = "";
         AV28ENTDatEmissStr = "";
         AV74EntFchHorFirma = (DateTime)(DateTime.MinValue);
         AV82Fecha = (DateTime)(DateTime.MinValue);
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
         // The XML writer is created with the context's physical path but only writes to a string
         // in this procedure.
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
         AV77EmptyDate = (DateTime)(DateTime.MinValue);
         AV73NotDescricao = "";
         AV68SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV69SDTCreaNotificacion_Notificaciones = new SdtSDTCreaNotificacion_Notificacion(context);
         AV30SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         GXt_char1 = "";
         AV87Base64 = "";
         AV100Pgmname = "";
         pr_default = new DataStoreProvider(context, new pact001__default(),
            new Object[][] {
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
         /* GeneXus formulas. */
         AV100Pgmname = "PACT001";
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Document type kept from the single-item case; used in logs and the notification.
      /// </summary>
      private short AV14EntTipo ;
      /// <summary>
      /// Count of E2 entries for this receiver and emitter, written as CantenSobre.
      /// </summary>
      private short AV64CantenSobre ;
      private short cV64CantenSobre ;
      private short AV63CantResponden ;
      private short AV58CantCFEAceptados ;
      private short AV62CantCFERechazados ;
      private short AV61CantCFCAceptados ;
      private short AV60CantCFCObservados ;
      private short AV59CantOtrosRechazados ;
      private short A284EntTipo ;
      private short A194RepTipo ;
      private short AV66i ;
      private short AV37ErrorCode ;
      private short AV76BrancoCFETipo ;
      private short AV71NotCodigo ;
      private int AV16EntNumero ;
      private int AV91GXV1 ;
      private int A286EntNumero ;
      private int AV95GXV2 ;
      private int AV97GXV3 ;
      private int AV98GXV4 ;
      private long A193RepCodigo ;
      private long AV81auxRepCodigo ;
      private long AV78RepCodigo ;
      private long GXt_int3 ;
      private long A1369EntAckCFERepCodigo ;
      private decimal AV29Version ;
      private string AV70pEmpRuc ;
      private string AV49EmpRuc ;
      private string scmdbuf ;
      private string A282EntRutEmi ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV100Pgmname ;
      private DateTime A288EntFchHorFirma ;
      private DateTime A1458EntDtaHraArqEE ;
      private DateTime AV74EntFchHorFirma ;
      /// <summary>
      /// Archive date from E3, or the date derived from the repository name when that is missing;
      /// it drives NomArch, the file name and the E3 update.
      /// </summary>
      private DateTime AV82Fecha ;
      private DateTime GXt_dtime2 ;
      private DateTime A289EntFchEmis ;
      private DateTime AV77EmptyDate ;
      private bool AV80IsVincularXMLCFE ;
      private bool AV50isContingencia ;
      private bool n1458EntDtaHraArqEE ;
      private bool n193RepCodigo ;
      private bool n1318RepNomeCompleto ;
      /// <summary>
      /// Checked after each subroutine; when true, the flow cleans up and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n1369EntAckCFERepCodigo ;
      /// <summary>
      /// Carries the XML through its stages: unsigned, signer reply, signed text, and empty on the
      /// failure path.
      /// </summary>
      private string AV11XMLEnvio ;
      private string AV87Base64 ;
      private string AV20NameSpaceUri ;
      private string AV19Prefixo ;
      private string AV15EntSerie ;
      private string A285EntSerie ;
      private string AV26ENTDatHorAssinaturaStr ;
      private string AV28ENTDatEmissStr ;
      private string A1318RepNomeCompleto ;
      private string AV83RepNomeCompleto ;
      private string AV84YearStr ;
      private string AV85MonthStr ;
      private string AV86DayStr ;
      private string AV18StatusAceptacionDGI ;
      private string AV38ErrorDsc ;
      private string AV73NotDescricao ;
      private string AV55Filename ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P005F2_AV64CantenSobre ;
      private int[] P005F3_A286EntNumero ;
      private string[] P005F3_A285EntSerie ;
      private short[] P005F3_A284EntTipo ;
      private string[] P005F3_A282EntRutEmi ;
      private string[] P005F3_A156EmpRuc ;
      private DateTime[] P005F3_A288EntFchHorFirma ;
      private DateTime[] P005F3_A289EntFchEmis ;
      private DateTime[] P005F3_A1458EntDtaHraArqEE ;
      private bool[] P005F3_n1458EntDtaHraArqEE ;
      private long[] P005F3_A193RepCodigo ;
      private bool[] P005F3_n193RepCodigo ;
      private long[] P005F4_A193RepCodigo ;
      private bool[] P005F4_n193RepCodigo ;
      private string[] P005F4_A1318RepNomeCompleto ;
      private bool[] P005F4_n1318RepNomeCompleto ;
      private short[] P005F4_A194RepTipo ;
      private int[] P005F6_A286EntNumero ;
      private string[] P005F6_A285EntSerie ;
      private short[] P005F6_A284EntTipo ;
      private string[] P005F6_A282EntRutEmi ;
      private string[] P005F6_A156EmpRuc ;
      private DateTime[] P005F6_A288EntFchHorFirma ;
      private DateTime[] P005F6_A289EntFchEmis ;
      private string aP3_Filename ;
      private string aP4_XMLEnvio ;
      private GXXMLWriter AV8XMLWriter ;
      [ObjectCollection(ItemType=typeof( double ))]
      private GxSimpleCollection<short> AV75CollectionNotCodigo ;
      private SdtSDTCreaNotificacion AV68SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV69SDTCreaNotificacion_Notificaciones ;
      private SdtSDTENTAceptacion_ACKCFEItem AV56SDTENTAceptacion_ACKCFE ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private SdtSDTWsFirmaPCFE021 AV30SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV32SDTWsFirmaPCFE021Saida ;
   }

   /// <summary>
   /// Data-store helper for pact001: it supplies cursor definitions and the mapping of result
   /// columns into the buffers bound in initialize.
   /// </summary>
   public class pact001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor order fixes the index used by pr_default.execute. Indexes 0, 1, 2 and 4 are
      /// queries; indexes 3 and 5 are updates on E3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005F2;
          // Parameter types and lengths follow the key columns: receiver RUC NChar 11, emitter RUC
          // NChar 12, type Int16, serie NChar 3, number up to 10 digits.
          prmP005F2 = new Object[] {
          new ParDef("@AV49EmpRuc",GXType.NChar,11,0) ,
          new ParDef("@AV56SDTENTAceptacion_ACKCFEEntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@AV56SDTENTAceptacion_ACKCFEEntIDEmisor",GXType.Int32,10,0)
          };
          Object[] prmP005F3;
          prmP005F3 = new Object[] {
          new ParDef("@AV49EmpRuc",GXType.NChar,11,0) ,
          new ParDef("@AV56SDTENTAceptacion_ACKCFEEntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo",GXType.Int16,4,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie",GXType.NChar,3,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero",GXType.Number,10,0)
          };
          Object[] prmP005F4;
          prmP005F4 = new Object[] {
          new ParDef("@AV81auxRepCodigo",GXType.Int64,15,0)
          };
          Object[] prmP005F6;
          // The first parameter is the nullable new value and the second is the value passed with
          // it, followed by the five key parameters for the WHERE clause.
          prmP005F6 = new Object[] {
          new ParDef("@EntAckRecepFchEnvioEE",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@AV82Fecha",GXType.DateTime,8,5) ,
          new ParDef("@AV49EmpRuc",GXType.NChar,11,0) ,
          new ParDef("@AV56SDTENTAceptacion_ACKCFEEntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo",GXType.Int16,4,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie",GXType.NChar,3,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero",GXType.Number,10,0)
          };
          Object[] prmP005F7;
          prmP005F7 = new Object[] {
          new ParDef("@AV49EmpRuc",GXType.NChar,11,0) ,
          new ParDef("@AV56SDTENTAceptacion_ACKCFEEntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo",GXType.Int16,4,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie",GXType.NChar,3,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero",GXType.Number,10,0)
          };
          Object[] prmP005F8;
          prmP005F8 = new Object[] {
          new ParDef("@EntAckCFERepCodigo",GXType.Int64,15,0){Nullable=true} ,
          new ParDef("@AV78RepCodigo",GXType.Int64,15,0) ,
          new ParDef("@AV49EmpRuc",GXType.NChar,11,0) ,
          new ParDef("@AV56SDTENTAceptacion_ACKCFEEntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo",GXType.Int16,4,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie",GXType.NChar,3,0) ,
          new ParDef("@AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero",GXType.Number,10,0)
          };
          // Queries read with NOLOCK. Missing dates are replaced with 1753-01-01 through COALESCE,
          // so the DateTime buffers never receive NULL from those columns.
          def= new CursorDef[] {
              new CursorDef("P005F2", "SELECT COALESCE( T1.CantENSobre, 0) AS AV64CantenSobre FROM (SELECT COUNT(*) AS CantENSobre FROM E2 WITH (NOLOCK) WHERE E2.EmpRuc = @AV49EmpRuc and E2.EntRutEmi = @AV56SDTENTAceptacion_ACKCFEEntRutEmi and E2.EntIDEmisor = @AV56SDTENTAceptacion_ACKCFEEntIDEmisor ) T1",true, GxErrorMask.GX_NOMASK, false, this,prmP005F2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005F3", "SELECT T1.EntNumero AS EntNumero, T1.EntSerie AS EntSerie, T1.EntTipo AS EntTipo, T1.EntRutEmi AS EntRutEmi, T1.EmpRuc, COALESCE( T2.EntFchHorFirma, convert( DATETIME, '17530101', 112 )) AS EntFchHorFirma, COALESCE( T2.EntFchEmis, convert( DATETIME, '17530101', 112 )) AS EntFchEmis, COALESCE( T3.EntDtaHraArqEE, convert( DATETIME, '17530101', 112 )) AS EntDtaHraArqEE, T3.RepCodigo AS RepCodigo FROM ((E1 T1 WITH (NOLOCK) INNER JOIN E2 T2 WITH (NOLOCK) ON T2.EmpRuc = T1.EmpRuc AND T2.EntRutEmi = T1.EntRutEmi AND T2.EntTipo = T1.EntTipo AND T2.EntSerie = T1.EntSerie AND T2.EntNumero = T1.EntNumero) LEFT JOIN E3 T3 WITH (NOLOCK) ON T3.EmpRuc = T1.EmpRuc AND T3.EntRutEmi = T1.EntRutEmi AND T3.EntTipo = T1.EntTipo AND T3.EntSerie = T1.EntSerie AND T3.EntNumero = T1.EntNumero) WHERE T1.EmpRuc = @AV49EmpRuc and T1.EntRutEmi = @AV56SDTENTAceptacion_ACKCFEEntRutEmi and T1.EntTipo = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo and T1.EntSerie = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie and T1.EntNumero = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero ORDER BY T1.EmpRuc, T1.EntRutEmi, T1.EntTipo, T1.EntSerie, T1.EntNumero, T1.EmpRuc, T1.EntRutEmi, T1.EntTipo, T1.EntSerie, T1.EntNumero, T1.EmpRuc, T1.EntRutEmi, T1.EntTipo, T1.EntSerie, T1.EntNumero ",true, GxErrorMask.GX_NOMASK, false, this,prmP005F3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005F4", "SELECT RepCodigo, RepNomeCompleto, RepTipo FROM RE2 WITH (NOLOCK) WHERE RepCodigo = @AV81auxRepCodigo ORDER BY RepCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP005F4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P005F6", "UPDATE E3 SET EntDtaHraArqEE=@EntAckRecepFchEnvioEE  WHERE EmpRuc = @AV49EmpRuc and EntRutEmi = @AV56SDTENTAceptacion_ACKCFEEntRutEmi and EntTipo = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo and EntSerie = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie and EntNumero = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero",false, GxErrorMask.GX_NOMASK, false, this,prmP005F6,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005F7", "SELECT T1.EntNumero AS EntNumero, T1.EntSerie AS EntSerie, T1.EntTipo AS EntTipo, T1.EntRutEmi AS EntRutEmi, T1.EmpRuc, COALESCE( T2.EntFchHorFirma, convert( DATETIME, '17530101', 112 )) AS EntFchHorFirma, COALESCE( T2.EntFchEmis, convert( DATETIME, '17530101', 112 )) AS EntFchEmis FROM (E1 T1 WITH (NOLOCK) INNER JOIN E2 T2 WITH (NOLOCK) ON T2.EmpRuc = T1.EmpRuc AND T2.EntRutEmi = T1.EntRutEmi AND T2.EntTipo = T1.EntTipo AND T2.EntSerie = T1.EntSerie AND T2.EntNumero = T1.EntNumero) WHERE T1.EmpRuc = @AV49EmpRuc and T1.EntRutEmi = @AV56SDTENTAceptacion_ACKCFEEntRutEmi and T1.EntTipo = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo and T1.EntSerie = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie and T1.EntNumero = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero ORDER BY T1.EmpRuc, T1.EntRutEmi, T1.EntTipo, T1.EntSerie, T1.EntNumero, T1.EmpRuc, T1.EntRutEmi, T1.EntTipo, T1.EntSerie, T1.EntNumero ",true, GxErrorMask.GX_NOMASK, false, this,prmP005F7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005F8", "UPDATE E3 SET EntAckCFERepCodigo=@EntAckCFERepCodigo  WHERE EmpRuc = @AV49EmpRuc and EntRutEmi = @AV56SDTENTAceptacion_ACKCFEEntRutEmi and EntTipo = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntTipo and EntSerie = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntSerie and EntNumero = @AV57SDTENTAceptacion_ACKCFE_ACKCFE_DetEntNumero",false, GxErrorMask.GX_NOMASK, false, this,prmP005F8,0, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies one result row into the buffer arrays of the given cursor index. Each wasNull check
    /// follows the read of the column it tests, and the update cursors 3 and 5 have no case because
    /// they return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Cursor 1 fills eleven buffers; the flag after column 8 marks a null EntDtaHraArqEE,
             // and the flag after column 9 marks a null RepCodigo.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((string[]) buf[4])[0] = rslt.getString(5, 11);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((long[]) buf[9])[0] = rslt.getLong(9);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                return;
             // Cursor 2 reads RepNomeCompleto with up to 250 characters, which is where the date
             // positions used by executePrivate fall.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 250);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((short[]) buf[4])[0] = rslt.getShort(3);
                return;
             // Cursor 4 reads the same first seven columns as cursor 1, without the E3 fields.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((string[]) buf[4])[0] = rslt.getString(5, 11);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                return;
       }
    }

 }

}
