/*
 * Builds an ACKCFE acknowledgement XML for the received documents listed in an
 * SDTENTAceptacion_ACKCFE item, signs it, and then either stores and forwards it or raises a
 * notification when signing fails. execute copies the arguments into fields, initialize allocates
 * the cursor buffers and helper objects, and executePrivate runs the flow: it counts documents by
 * outcome, reads stored dates for the first detail, writes the XML, and then calls S111, S121 and
 * S131. Those routines share their state through fields such as AV11XMLEnvio, AV37ErrorCode and
 * AV38ErrorDsc. Every return from executePrivate goes through cleanup, which commits the default
 * data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure. Callers must go through execute, executeUdp or executeSubmit, because
   /// these run initialize before executePrivate and the cursor buffers do not exist until then.
   /// </summary>
   public class pact001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and loads its data stores. IsMain is
      /// true, so cleanup will also close the connections of this context.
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
      /// Nested entry: runs inside the caller's context and transaction. IsMain is false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pact001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. Both outputs start empty and are copied out only after executePrivate
      /// finishes. On the signing-failure path aP4_XMLEnvio comes back empty. aP3_Filename is set
      /// only when the saving routine S121 runs.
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
      /// Function-style wrapper around execute: the XML goes into the return value and aP4 is
      /// discarded into a field.
      /// </summary>
      public string executeUdp( string aP0_pEmpRuc ,
                                SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
                                bool aP2_IsVincularXMLCFE ,
                                out string aP3_Filename )
      {
         execute(aP0_pEmpRuc, aP1_SDTENTAceptacion_ACKCFE, aP2_IsVincularXMLCFE, out aP3_Filename, out aP4_XMLEnvio);
         return AV11XMLEnvio ;
      }

      /// <summary>
      /// Runs the flow on a thread-pool worker, using a new instance whose context takes this
      /// context's submit configuration. The out parameters are copied from this instance's fields
      /// straight away, so they are the values this instance already holds, not the worker's
      /// results.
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
         objpact001.context.SetSubmitInitialConfig(context);
         objpact001.initialize();
         // PropagateCulture wraps the callback so that the worker runs with the caller's culture.
         // The new instance travels as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpact001);
         aP3_Filename=this.AV55Filename;
         aP4_XMLEnvio=this.AV11XMLEnvio;
      }

      /// <summary>
      /// Worker entry for executeSubmit. It casts the state back to pact001, records any exception
      /// in the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pact001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: set the XML constants, resolve the company RUC, count documents, fix up the
      /// archive date, write the XML, sign it, and then branch on the signing result.
      /// </summary>
      private void executePrivate( )
      {
         // Written as the root version attribute. Str(1, 5, 1) formats it with one decimal place
         // before the trim, so the attribute holds "1.0".
         AV29Version = 1;
         AV20NameSpaceUri = "http://cfe.dgi.gub.uy";
         AV19Prefixo = "";
         // Tipo, serie and numero are taken only when exactly one detail is present. With several
         // details they keep their defaults (0 or empty), and those defaults then reach the error
         // log and the notification text.
         if ( AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count == 1 )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
            AV14EntTipo = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
            AV15EntSerie = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
            AV16EntNumero = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
         }
         // A blank or whitespace-only pEmpRuc parameter falls back to the RUC carried in the
         // acceptance item.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV70pEmpRuc), "") == 0 )
         {
            AV49EmpRuc = AV56SDTENTAceptacion_ACKCFE.gxTpr_Empruc;
         }
         else
         {
            AV49EmpRuc = AV70pEmpRuc;
         }
         // Cursor 0 returns a single count filtered by company RUC, issuer RUC and issuer id, and
         // that count is added to zero. The result is written as CantenSobre.
         AV64CantenSobre = 0;
         /* Using cursor P005F2 */
         pr_default.execute(0, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor});
         cV64CantenSobre = P005F2_AV64CantenSobre[0];
         pr_default.close(0);
         AV64CantenSobre = (short)(AV64CantenSobre+cV64CantenSobre);
         // CantResponden counts every detail, whether or not it has a stored record.
         AV63CantResponden = (short)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count);
         AV58CantCFEAceptados = 0;
         AV62CantCFERechazados = 0;
         AV61CantCFCAceptados = 0;
         AV60CantCFCObservados = 0;
         AV59CantOtrosRechazados = 0;
         // Classifies each detail on two tests: pnuc011 says whether its type is a contingency
         // type, and its status either equals "C" or does not. For example, three details (normal
         // "C", normal other, contingency "C") give CFEAceptados 1, CFERechazados 1 and
         // CFCAceptados 1. CantOtrosRechazados is never incremented, so it is always written as 0.
         AV91GXV1 = 1;
         while ( AV91GXV1 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV91GXV1));
            new pnuc011(context ).execute( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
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
         // Only the first detail is used to look up the stored record that supplies the header
         // timestamps and the archive date. Later details do not affect these values.
         AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
         /* Using cursor P005F3 */
         pr_default.execute(1, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
         // The break at the end means only the first row is read. If no row matches, the date
         // strings stay empty and AV82Fecha stays at DateTime.MinValue.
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
            // The signature timestamp string is pcfe010's format-2 rendering of the signing time,
            // followed by whatever pnuc039 returns for the same time.
            GXt_char1 = AV26ENTDatHorAssinaturaStr;
            new pcfe010(context ).execute( A288EntFchHorFirma, 2, out  GXt_char1) ;
            AV26ENTDatHorAssinaturaStr = GXt_char1;
            GXt_char1 = AV26ENTDatHorAssinaturaStr;
            new pnuc039(context ).execute( A288EntFchHorFirma, out  GXt_char1) ;
            AV26ENTDatHorAssinaturaStr = AV26ENTDatHorAssinaturaStr + GXt_char1;
            GXt_char1 = AV28ENTDatEmissStr;
            // The time part is removed before pcfe010 formats the emission date with format 1.
            GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
            new pcfe010(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
            AV28ENTDatEmissStr = GXt_char1;
            AV74EntFchHorFirma = A288EntFchHorFirma;
            AV82Fecha = A1458EntDtaHraArqEE;
            AV81auxRepCodigo = A193RepCodigo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // A missing archive date (MinValue, either because no row was found or because the column
         // holds that value) is rebuilt from the name of the linked repository entry. The result
         // is then written back, so later runs skip this step.
         if ( (DateTime.MinValue==AV82Fecha) )
         {
            /* Using cursor P005F4 */
            pr_default.execute(2, new Object[] {AV81auxRepCodigo});
            // Only the first repository row is used. If none is found, AV83RepNomeCompleto keeps
            // its earlier value.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A193RepCodigo = P005F4_A193RepCodigo[0];
               n193RepCodigo = P005F4_n193RepCodigo[0];
               A1318RepNomeCompleto = P005F4_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = P005F4_n1318RepNomeCompleto[0];
               A194RepTipo = P005F4_A194RepTipo[0];
               AV83RepNomeCompleto = A1318RepNomeCompleto;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // Reads a date laid out as YYYYMMDD inside the repository name: four year characters
            // from position 18, two month characters from 22, and two day characters from 24. It
            // converts them to a date at midnight.
            AV84YearStr = StringUtil.Substring( AV83RepNomeCompleto, 18, 4);
            AV85MonthStr = StringUtil.Substring( AV83RepNomeCompleto, 22, 2);
            AV86DayStr = StringUtil.Substring( AV83RepNomeCompleto, 24, 2);
            AV82Fecha = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( AV84YearStr, ".")), (short)(NumberUtil.Val( AV85MonthStr, ".")), (short)(NumberUtil.Val( AV86DayStr, ".")), 0, 0, 0);
            // The null indicator is cleared so that cursor 3 stores the rebuilt date as a real
            // value and not as NULL.
            n1458EntDtaHraArqEE = false;
            pr_default.execute(3, new Object[] {n1458EntDtaHraArqEE, AV82Fecha, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
            pr_default.close(3);
            // Marks TENT001 as changed so that smart-cache readers do not serve the date from
            // before the update.
            dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
         }
         // The XML is built in memory. The Caratula header comes first and one ACKCFE_Det element
         // per stored detail follows. Every element uses the empty prefix in the fixed namespace.
         AV8XMLWriter.OpenToString();
         AV8XMLWriter.WriteStartDocument("UTF-8", 0);
         AV8XMLWriter.WriteNSStartElement("ACKCFE", AV19Prefixo, AV20NameSpaceUri);
         AV8XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV29Version, 5, 1)));
         AV8XMLWriter.WriteNSStartElement("Caratula", AV19Prefixo, AV20NameSpaceUri);
         AV8XMLWriter.WriteNSElement("RUCReceptor", AV20NameSpaceUri, AV49EmpRuc);
         AV8XMLWriter.WriteNSElement("RUCEmisor", AV20NameSpaceUri, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi);
         // IDRespuesta and IDReceptor are both written from Entidrespuesta.
         AV8XMLWriter.WriteNSElement("IDRespuesta", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta), 10, 0)));
         // NomArch is built by pnom003 from the issuer RUC, the archive date and the issuer id,
         // and gets a ".xml" suffix. It therefore depends on the archive date fixed up above.
         AV8XMLWriter.WriteNSElement("NomArch", AV20NameSpaceUri, new pnom003(context).executeUdp(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV82Fecha, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor)+".xml");
         // FecHRecibido and Tmst both repeat the first detail's signature timestamp string.
         AV8XMLWriter.WriteNSElement("FecHRecibido", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
         AV8XMLWriter.WriteNSElement("IDEmisor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor), 10, 0)));
         AV8XMLWriter.WriteNSElement("IDReceptor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta), 10, 0)));
         AV8XMLWriter.WriteNSElement("CantenSobre", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV64CantenSobre), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantResponden", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV63CantResponden), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFEAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV58CantCFEAceptados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFERechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV62CantCFERechazados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFCAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV61CantCFCAceptados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantCFCObservados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV60CantCFCObservados), 4, 0)));
         AV8XMLWriter.WriteNSElement("CantOtrosRechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV59CantOtrosRechazados), 4, 0)));
         AV8XMLWriter.WriteNSElement("Tmst", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
         AV8XMLWriter.WriteEndElement();
         // AV66i advances for every detail, including ones without a stored row. A missing record
         // therefore leaves a gap in Nro_ordinal instead of renumbering the following details.
         AV66i = 0;
         AV95GXV2 = 1;
         while ( AV95GXV2 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
         {
            AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV95GXV2));
            AV66i = (short)(AV66i+1);
            /* Using cursor P005F6 */
            pr_default.execute(4, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
            // At most one row is read per detail. If no row is found, no ACKCFE_Det element is
            // written for that detail.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A286EntNumero = P005F6_A286EntNumero[0];
               A285EntSerie = P005F6_A285EntSerie[0];
               A284EntTipo = P005F6_A284EntTipo[0];
               A282EntRutEmi = P005F6_A282EntRutEmi[0];
               A156EmpRuc = P005F6_A156EmpRuc[0];
               A288EntFchHorFirma = P005F6_A288EntFchHorFirma[0];
               A289EntFchEmis = P005F6_A289EntFchEmis[0];
               // The timestamp strings are recomputed from this detail's own record. This
               // overwrites the first-detail values already written into the header.
               GXt_char1 = AV26ENTDatHorAssinaturaStr;
               new pcfe010(context ).execute( A288EntFchHorFirma, 2, out  GXt_char1) ;
               AV26ENTDatHorAssinaturaStr = GXt_char1;
               GXt_char1 = AV26ENTDatHorAssinaturaStr;
               new pnuc039(context ).execute( A288EntFchHorFirma, out  GXt_char1) ;
               AV26ENTDatHorAssinaturaStr = AV26ENTDatHorAssinaturaStr + GXt_char1;
               GXt_char1 = AV28ENTDatEmissStr;
               GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
               new pcfe010(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
               AV28ENTDatEmissStr = GXt_char1;
               // Status mapping: "C" gives "AE". Any other status gives "CE" for contingency types
               // and "BE" otherwise.
               if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
               {
                  AV18StatusAceptacionDGI = "AE";
               }
               else
               {
                  new pnuc011(context ).execute( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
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
               // Writes one MotivosRechazoCF element for each rejection reason on the detail. A
               // detail with no reasons writes none.
               while ( AV97GXV3 <= AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
               {
                  AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV97GXV3));
                  AV8XMLWriter.WriteNSStartElement("MotivosRechazoCF", AV19Prefixo, AV20NameSpaceUri);
                  AV8XMLWriter.WriteNSElement("Motivo", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo);
                  // A blank Glosa is filled from pnuc086, looked up by the reason code with "X" as
                  // its second argument. The result is stored back on the reason item before it is
                  // written.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa), "") == 0 )
                  {
                     GXt_char1 = "";
                     new pnuc086(context ).execute( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo, "X", out  GXt_char1) ;
                     AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
                  }
                  AV8XMLWriter.WriteNSElement("Glosa", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa);
                  // Detalle is optional and is left out when blank.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle), "") != 0 )
                  {
                     AV8XMLWriter.WriteNSElement("Detalle", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle);
                  }
                  AV8XMLWriter.WriteEndElement();
                  AV97GXV3 = (int)(AV97GXV3+1);
               }
               // Closes ACKCFE_Det inside the row loop, so each element's start and end tags are
               // written together only when a record exists.
               AV8XMLWriter.WriteEndElement();
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            AV95GXV2 = (int)(AV95GXV2+1);
         }
         AV8XMLWriter.WriteEndElement();
         AV8XMLWriter.Close();
         // AV11XMLEnvio now holds the unsigned XML. S111 replaces it with the signed document or
         // with the raw signing response.
         AV11XMLEnvio = AV8XMLWriter.ResultingString;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // If S111 got a non-empty response, these values come from the parsed signing output.
         // Otherwise they are the codes pfir002 returned, copied there by S111.
         AV37ErrorCode = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
         AV38ErrorDsc = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
         // Codes 0 and 100 both count as success. Every other code takes the notification branch.
         if ( ( AV37ErrorCode == 100 ) || ( 0 == AV37ErrorCode ) )
         {
            // S121 saves the signed XML and sets AV55Filename. It runs before pcfe020 so that the
            // file is stored even when the pcfe020 call fails.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            new pcfe020(context ).execute(  AV49EmpRuc,  AV11XMLEnvio,  6, out  AV37ErrorCode, out  AV38ErrorDsc) ;
            // A failure from pcfe020 is only logged through S131. The flow still goes on to
            // pcfe120.
            if ( ( AV37ErrorCode != 100 ) && ( 0 != AV37ErrorCode ) )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // The collection is cleared before code 71 is added, so pcfe120 receives exactly one
            // code. A zero type and an empty date are passed as blanks.
            AV75CollectionNotCodigo.Clear();
            AV75CollectionNotCodigo.Add(71, 0);
            AV76BrancoCFETipo = 0;
            AV77EmptyDate = DateTime.MinValue;
            new pcfe120(context ).execute(  AV49EmpRuc,  0L,  AV76BrancoCFETipo,  "",  0,  7,  0L,  AV75CollectionNotCodigo, AV77EmptyDate) ;
         }
         else
         {
            // Signing failed: the error is logged first, and then a single notification is built
            // for the first (or only) detail.
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV71NotCodigo = 71;
            GXt_char1 = AV73NotDescricao;
            new pnuc023(context ).execute( AV71NotCodigo, out  GXt_char1) ;
            AV73NotDescricao = GXt_char1;
            // The pnuc023 text for code 71 is used as a format pattern. It is filled with the
            // issuer RUC, the description of the type, the trimmed serie, the number and the
            // signing error description.
            AV73NotDescricao = StringUtil.Format( AV73NotDescricao, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, gxdomaintpcomprovante.getDescription(context, AV14EntTipo), StringUtil.Trim( AV15EntSerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV16EntNumero), 7, 0)), AV38ErrorDsc, "", "", "", "");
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
            // Only this one notification is added to the request passed to pnuc024. Its company
            // and detail fields come from the single-detail values captured at the start.
            AV68SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV69SDTCreaNotificacion_Notificaciones, 0);
            new pnuc024(context ).execute( AV68SDTCreaNotificacion, out  AV37ErrorCode, out  AV38ErrorDsc) ;
            if ( !( 0 == AV37ErrorCode ) )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // The XML output is cleared so that callers get an empty string whenever signing
            // failed.
            AV11XMLEnvio = "";
         }
         cleanup();
      }

      /// <summary>
      /// Signing routine: wraps the XML in a request of type "ACKCFE", sends its serialised form
      /// through pfir002 and reads the response back out of AV11XMLEnvio.
      /// </summary>
      protected void S111( )
      {
         /* 'ASSINARXML' Routine */
         AV30SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
         AV30SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "ACKCFE";
         AV30SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLEnvio;
         new pfir002(context ).execute(  AV49EmpRuc,  1,  AV30SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", ""), out  AV37ErrorCode, out  AV38ErrorDsc, out  AV11XMLEnvio) ;
         // A non-empty response is parsed as the signing output, and its signed XML replaces
         // AV11XMLEnvio. An empty response copies pfir002's own error code and description into
         // the output object, which the caller then reads.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11XMLEnvio), "") != 0 )
         {
            AV32SDTWsFirmaPCFE021Saida.FromXml(AV11XMLEnvio, null, "SDTWsFirmaPCFE021Saida", "");
            AV11XMLEnvio = AV32SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
         }
         else
         {
            AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV37ErrorCode;
            AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV38ErrorDsc;
         }
      }

      /// <summary>
      /// Saving routine: names the file, stores the Base64 form of the signed XML in the
      /// repository, and can link the stored entry to every detail record.
      /// </summary>
      protected void S121( )
      {
         /* 'GUARDARXMLRESPUESTA' Routine */
         GXt_char1 = AV55Filename;
         // The file name comes from pnom004 using the response id, issuer RUC, issuer id and
         // archive date. ".xml" is then appended, so AV55Filename is never empty once this routine
         // runs.
         new pnom004(context ).execute( AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor, AV82Fecha, out  GXt_char1) ;
         AV55Filename = GXt_char1;
         AV55Filename = AV55Filename+".xml";
         try
         {
            AV87Base64 = "";
            // pnuc098 fills AV87Base64 from AV11XMLEnvio through ref parameters. AV87Base64 is
            // reset first so that no earlier content is carried over.
            new pnuc098(context ).execute(  "", ref  AV11XMLEnvio, ref  AV87Base64) ;
            GXt_int3 = AV78RepCodigo;
            new pcfe002(context ).execute(  12,  "",  AV87Base64,  AV55Filename,  0,  AV14EntTipo,  AV15EntSerie,  AV16EntNumero,  0L,  AV49EmpRuc,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, out  GXt_int3) ;
            AV78RepCodigo = GXt_int3;
         }
         catch ( Exception e )
         {
            // Any exception from the conversion or the storing call is logged with code 101 and a
            // fixed prefix. The repository code is then set to 0, which skips the linking step
            // below.
            AV38ErrorDsc = e.ToString();
            AV37ErrorCode = 101;
            AV38ErrorDsc = "Falla al guardar en lo repositorio: "+AV38ErrorDsc;
            S131 ();
            if (returnInSub) return;
            AV78RepCodigo = 0;
         }
         // Linking runs only when the caller asked for it and a nonzero repository code came back.
         // Cursor 5 then writes that code onto the record of each detail.
         if ( AV80IsVincularXMLCFE && !( 0 == AV78RepCodigo ) )
         {
            AV98GXV4 = 1;
            while ( AV98GXV4 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
            {
               AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV98GXV4));
               pr_default.execute(5, new Object[] {n1369EntAckCFERepCodigo, AV78RepCodigo, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
               AV98GXV4 = (int)(AV98GXV4+1);
            }
         }
      }

      /// <summary>
      /// Error routine: writes one log entry with the current AV37ErrorCode and AV38ErrorDsc,
      /// tagged with the company, the single-detail tipo/numero/serie and the program name.
      /// </summary>
      protected void S131( )
      {
         /* 'GRABARERROR' Routine */
         new plog001(context ).execute(  0L,  AV49EmpRuc,  AV14EntTipo,  AV16EntNumero,  AV15EntSerie,  0L,  0L,  11,  AV37ErrorCode,  AV38ErrorDsc,  AV100Pgmname,  1) ;
      }

      /// <summary>
      /// Commits the work of cursor 3 and cursor 5. Connections are closed only when this instance
      /// owns its context (IsMain).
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the objects and the one-element buffers each cursor writes its current row into.
      /// Runs before executePrivate on every entry path.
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
         // Each buffer group is registered in cursor order 0 to 5, and its position must match the
         // cursor number used by pr_default.execute. Cursors 3 and 5 update rows and return no
         // columns, so their groups are empty.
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
               P005F4_A193RepCodigo, P005F4_A1318RepNomeCompleto, P005F4_n1318RepNomeCompleto, P005F4_A194RepTipo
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
         // Program name recorded by S131 in the log.
         AV100Pgmname = "PACT001";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Tipo, serie and numero of the detail (AV14, AV15, AV16) are set only when there is exactly
      /// one detail. They are used for logging and notifications.
      /// </summary>
      private short AV14EntTipo ;
      private short AV64CantenSobre ;
      /// <summary>
      /// Receives cursor 0's count before it is added into AV64CantenSobre.
      /// </summary>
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
      /// Archive date from the first detail's record, or rebuilt from the repository name. It feeds
      /// NomArch and the saved file name.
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
      /// Checked after each routine call to stop the flow early. It is reset only by the field
      /// default.
      /// </summary>
      private bool returnInSub ;
      private bool n1369EntAckCFERepCodigo ;
      /// <summary>
      /// Carries the XML through all stages: unsigned, then the signing response, then the signed
      /// XML. On the failure path it ends up empty.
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
      private GxSimpleCollection<short> AV75CollectionNotCodigo ;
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
      private SdtSDTCreaNotificacion AV68SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV69SDTCreaNotificacion_Notificaciones ;
      private SdtSDTENTAceptacion_ACKCFEItem AV56SDTENTAceptacion_ACKCFE ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private SdtSDTWsFirmaPCFE021 AV30SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV32SDTWsFirmaPCFE021Saida ;
   }

}
