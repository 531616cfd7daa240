/*
 * Builds an XML acknowledgement (an ACKSobre element with Caratula and Detalle sections) for a
 * received envelope of CFE items. If a company RUC is supplied, it also has the XML signed by
 * another procedure and records the outcome. Every entry point copies its arguments into fields,
 * then calls initialize and executePrivate. executePrivate reads those fields, writes the document
 * with a GXXMLWriter and reports through the LOGERROR routine S111 at fixed points. When the XML
 * is still non-blank after signing, S121 obtains a code into AV49RepCodigo and S131 writes that
 * code through the single UPDATE cursor that pent007__default defines. cleanup commits the data
 * stores and closes connections only for a main instance.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{
   public class pent007 : GXWinProcedure
   {
      /// <summary>
      /// The two standalone constructors create and own a new GxContext and set IsMain to true, so
      /// cleanup closes its connections. The constructors that take a context share the caller's
      /// context and leave connections open.
      /// </summary>
      public pent007( int hnd ,  com.genexus.ModelContext jContext)  : base(hnd, jContext)
      {
         IsMain = true ;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pent007( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another procedure: the caller's context, and so its transaction, is
      /// reused, and the commit in cleanup happens on that shared context.
      /// </summary>
      public pent007( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pent007( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext)  : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP2 is read to choose Estado and is handed back unchanged. aP5
      /// receives the XML, replaced by the signed form when the signing response parses. aP6
      /// receives the acknowledgement file name, which stays empty when aP0 is blank or the XML
      /// ends up blank.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
                           ref string aP2_ENTStatusAcuseDGI ,
                           IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                           long aP4_ENTIDRespuesta ,
                           out string aP5_XMLRetorno ,
                           out string aP6_NomeAcuseRecibo )
      {
         this.AV40EmpRuc = aP0_EmpRuc;
         this.AV8SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
         this.AV39ENTStatusAcuseDGI = aP2_ENTStatusAcuseDGI;
         this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = aP3_SDTEnvioCFE_EERetorno_Motivos_Collection;
         this.AV24ENTIDRespuesta = aP4_ENTIDRespuesta;
         this.AV11XMLRetorno = "" ;
         this.AV41NomeAcuseRecibo = "" ;
         initialize();
         executePrivate();
         aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
         aP5_XMLRetorno=this.AV11XMLRetorno;
         aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
      }

      /// <summary>
      /// Same flow as execute, except that the acknowledgement file name is returned as the
      /// function result instead of through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
                                ref string aP2_ENTStatusAcuseDGI ,
                                IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                long aP4_ENTIDRespuesta ,
                                out string aP5_XMLRetorno )
      {
         this.AV40EmpRuc = aP0_EmpRuc;
         this.AV8SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
         this.AV39ENTStatusAcuseDGI = aP2_ENTStatusAcuseDGI;
         this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = aP3_SDTEnvioCFE_EERetorno_Motivos_Collection;
         this.AV24ENTIDRespuesta = aP4_ENTIDRespuesta;
         this.AV11XMLRetorno = "" ;
         this.AV41NomeAcuseRecibo = "" ;
         initialize();
         executePrivate();
         aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
         aP5_XMLRetorno=this.AV11XMLRetorno;
         aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
         return AV41NomeAcuseRecibo ;
      }

      /// <summary>
      /// Runs the procedure on a thread pool worker using a fresh instance that carries copies of
      /// the arguments and the submit configuration of this context. The method returns before that
      /// run finishes. The values assigned to aP2, aP5 and aP6 are taken from this instance's own
      /// fields.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
                                 ref string aP2_ENTStatusAcuseDGI ,
                                 IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                 long aP4_ENTIDRespuesta ,
                                 out string aP5_XMLRetorno ,
                                 out string aP6_NomeAcuseRecibo )
      {
         pent007 objpent007;
         objpent007 = new pent007();
         objpent007.AV40EmpRuc = aP0_EmpRuc;
         objpent007.AV8SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
         objpent007.AV39ENTStatusAcuseDGI = aP2_ENTStatusAcuseDGI;
         objpent007.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = aP3_SDTEnvioCFE_EERetorno_Motivos_Collection;
         objpent007.AV24ENTIDRespuesta = aP4_ENTIDRespuesta;
         objpent007.AV11XMLRetorno = "" ;
         objpent007.AV41NomeAcuseRecibo = "" ;
         objpent007.context.SetSubmitInitialConfig(context);
         objpent007.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objpent007));
         aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
         aP5_XMLRetorno=this.AV11XMLRetorno;
         aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
      }

      /// <summary>
      /// Worker callback: stateInfo is the queued pent007 instance. Any exception is written to the
      /// event log and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pent007 stateinfo = (pent007)stateInfo;
            stateinfo.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -" , e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Code 65 is converted to a description by pnuc020 and logged with log type 3 before any
         // XML is built, so every run leaves an initial log entry.
         AV16ErrorCode = 65;
         GXt_char1 = AV27ErrorDsc;
         new pnuc020(context, remoteHandle, jContext ).execute(  AV16ErrorCode, out  GXt_char1) ;
         AV27ErrorDsc = GXt_char1;
         AV51TipoLog = 3;
         S111 ();
         // returnInSub lets a subroutine end the procedure early; when it is set, cleanup runs and
         // nothing further happens.
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // A blank incoming status (compared after RTrim) is derived from the motive count: zero
         // motives gives "AS", one or more gives "BS". For example, a blank status with 2 motives
         // yields "BS". A non-blank status is used as given.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV39ENTStatusAcuseDGI), "") == 0 )
         {
            if ( AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Count == 0 )
            {
               AV12Estado = "AS";
            }
            else
            {
               AV12Estado = "BS";
            }
         }
         else
         {
            AV12Estado = AV39ENTStatusAcuseDGI;
         }
         // The prefix is empty, so every element is written in the fixed namespace as the default
         // namespace, with no prefix.
         AV13Prefixo = "";
         AV14NameSpaceUri = "http://cfe.dgi.gub.uy";
         // The writer collects output in memory; ResultingString is read only after Close.
         AV9XMLWriter.OpenToString();
         AV9XMLWriter.WriteStartDocument("UTF-8", 0);
         AV9XMLWriter.WriteNSStartElement("ACKSobre", AV13Prefixo, AV14NameSpaceUri);
         AV9XMLWriter.WriteAttribute("version", AV8SDTEnvioCFE_EE.gxTpr_Version);
         AV9XMLWriter.WriteNSStartElement("Caratula", AV13Prefixo, AV14NameSpaceUri);
         // Only the first adenda item (the collections are 1-based) supplies FecHRecibido and
         // RUCReceptor. With an empty collection, both stay "" as set by initialize. The timestamp
         // string is the pcfe010 result (format argument 2) followed by the pnuc039 result for the
         // same value.
         if ( AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
         {
            AV19SDTEnvioCFE_EE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
            GXt_char1 = AV45TmsFirmaRecibidoStr;
            new pcfe010(context, remoteHandle, jContext ).execute(  AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma, 2, out  GXt_char1) ;
            AV45TmsFirmaRecibidoStr = GXt_char1;
            GXt_char1 = AV45TmsFirmaRecibidoStr;
            new pnuc039(context, remoteHandle, jContext ).execute(  AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma, out  GXt_char1) ;
            AV45TmsFirmaRecibidoStr += GXt_char1;
            AV46TmsFirmaRecibido = AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
            AV38RUCReceptor = StringUtil.Trim( AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Docrecep);
         }
         // Tmst is built the same way, from the current time obtained from pnuc140.
         GXt_dtime2 = AV47Now;
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
         AV47Now = GXt_dtime2;
         GXt_char1 = AV15TmsFirmaStr;
         new pcfe010(context, remoteHandle, jContext ).execute(  AV47Now, 2, out  GXt_char1) ;
         AV15TmsFirmaStr = GXt_char1;
         GXt_char1 = AV15TmsFirmaStr;
         new pnuc039(context, remoteHandle, jContext ).execute(  AV47Now, out  GXt_char1) ;
         AV15TmsFirmaStr += GXt_char1;
         GXt_char1 = AV32Filename;
         // NomArch is the pnom003 result for the emitter RUC, date and id, with ".xml" appended.
         new pnom003(context, remoteHandle, jContext ).execute(  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char1) ;
         AV32Filename = GXt_char1 + ".xml";
         AV9XMLWriter.WriteNSElement("RUCReceptor", AV14NameSpaceUri, AV38RUCReceptor);
         AV9XMLWriter.WriteNSElement("RUCEmisor", AV14NameSpaceUri, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor);
         // Numbers are formatted with Str (width 10, no decimals) and then trimmed, so 123 becomes
         // "123" without padding. CantidadCFE uses width 4 for the adenda count.
         AV9XMLWriter.WriteNSElement("IDRespuesta", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV24ENTIDRespuesta), 10, 0)));
         AV9XMLWriter.WriteNSElement("NomArch", AV14NameSpaceUri, AV32Filename);
         AV9XMLWriter.WriteNSElement("FecHRecibido", AV14NameSpaceUri, AV45TmsFirmaRecibidoStr);
         AV9XMLWriter.WriteNSElement("IDEmisor", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0)));
         AV9XMLWriter.WriteNSElement("IDReceptor", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV24ENTIDRespuesta), 10, 0)));
         AV9XMLWriter.WriteNSElement("CantidadCFE", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0)));
         AV9XMLWriter.WriteNSElement("Tmst", AV14NameSpaceUri, AV15TmsFirmaStr);
         // Closes Caratula. Detalle must be opened after this so that it is a sibling and not a
         // child.
         AV9XMLWriter.WriteEndElement();
         AV9XMLWriter.WriteNSStartElement("Detalle", AV13Prefixo, AV14NameSpaceUri);
         AV9XMLWriter.WriteNSElement("Estado", AV14NameSpaceUri, AV12Estado);
         AV56GXV1 = 1;
         // Each motive becomes one MotivosRechazo element holding its trimmed Motivo and Glosa.
         // With no motives, Detalle contains only Estado.
         while ( AV56GXV1 <= AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
         {
            AV28SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV56GXV1));
            AV9XMLWriter.WriteNSStartElement("MotivosRechazo", AV13Prefixo, AV14NameSpaceUri);
            AV9XMLWriter.WriteNSElement("Motivo", AV14NameSpaceUri, StringUtil.Trim( AV28SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo));
            AV9XMLWriter.WriteNSElement("Glosa", AV14NameSpaceUri, StringUtil.Trim( AV28SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa));
            AV9XMLWriter.WriteEndElement();
            AV56GXV1 = (int)(AV56GXV1+1);
         }
         // The first call closes Detalle and the second closes ACKSobre; both are needed before
         // Close so the result is well formed.
         AV9XMLWriter.WriteEndElement();
         AV9XMLWriter.WriteEndElement();
         AV9XMLWriter.Close();
         AV11XMLRetorno = AV9XMLWriter.ResultingString;
         // Signing, naming and storage happen only for a non-blank company RUC. Otherwise the
         // unsigned XML is returned and the file name stays empty.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV40EmpRuc), "") == 0 ) )
         {
            // Asks for the Detalle element to be signed. The request SDT is serialized to XML and
            // passed to pfir002 with the RUC and 1, which fills the error code, the description
            // and the response XML.
            AV20SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
            AV20SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "Detalle";
            AV20SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLRetorno;
            new pfir002(context, remoteHandle, jContext ).execute(  AV40EmpRuc,  1,  AV20SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", "KB_DorraViaUY"), out  AV16ErrorCode, out  AV27ErrorDsc, out  AV48XMLSDTRetorno) ;
            // A blank response leaves the unsigned XML in place and logs nothing more. A parsed
            // response replaces the XML with its signed content and logs the returned code and
            // message with type 3.
            if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV48XMLSDTRetorno), "") == 0 ) )
            {
               try
               {
                  AV23SDTWsFirmaPCFE021Saida.FromXml(AV48XMLSDTRetorno, "");
                  AV11XMLRetorno = AV23SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
                  AV16ErrorCode = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
                  AV27ErrorDsc = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
                  AV51TipoLog = 3;
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               catch ( Exception e )
               {
                  AV16ErrorCode = 500;
                  AV27ErrorDsc = "Error: " + AV11XMLRetorno;
                  AV51TipoLog = 1;
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
            }
            // The name comes from pnom002 plus ".xml". S121 must run before S131 because S131
            // writes the AV49RepCodigo that S121 produces.
            if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV11XMLRetorno), "") == 0 ) )
            {
               GXt_char1 = AV41NomeAcuseRecibo;
               new pnom002(context, remoteHandle, jContext ).execute(  AV24ENTIDRespuesta,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha, out  GXt_char1) ;
               AV41NomeAcuseRecibo = GXt_char1 + ".xml";
               try
               {
                  /* Execute user subroutine: 'REIMPRIMIR' */
                  S121 ();
                  /* Execute user subroutine: 'GUARDARDOC' */
                  S131 ();
               }
               catch ( Exception e )
               {
                  AV27ErrorDsc = e.ToString();
                  AV16ErrorCode = 101;
                  AV27ErrorDsc = "Falla al guardar en lo repositorio: " + AV27ErrorDsc;
                  AV51TipoLog = 1;
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// REIMPRIMIR: pnuc098 receives the XML and AV52Base64 by reference. pcfe001 is then called
      /// with the constant 8, AV52Base64, the file name, the company RUC and zero or empty values
      /// for the other arguments. Its output goes through GXt_int3 into AV49RepCodigo.
      /// </summary>
      protected void S121( )
      {
         /* 'REIMPRIMIR' Routine */
         new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV11XMLRetorno, ref  AV52Base64) ;
         GXt_int3 = (long)(AV49RepCodigo);
         new pcfe001(context, remoteHandle, jContext ).execute(  8,  "",  AV52Base64,  AV41NomeAcuseRecibo, 0, AV50EmptyCFETipo,  "", 0, 0,  AV40EmpRuc, 0,  AV53EmptyRepEmiRuc, out  GXt_int3) ;
         AV49RepCodigo = (long)(GXt_int3);
      }

      /// <summary>
      /// GUARDARDOC: for each adenda item, cursor 0 writes AV49RepCodigo onto the TENT001 row
      /// matching company RUC, emitter RUC and the item's type, series and number. An item with no
      /// matching row changes nothing. The SmartCache entry for TENT001 is marked updated after
      /// each statement.
      /// </summary>
      protected void S131( )
      {
         /* 'GUARDARDOC' Routine */
         AV57GXV2 = 1;
         while ( AV57GXV2 <= AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
         {
            AV19SDTEnvioCFE_EE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV57GXV2));
            /* Using cursor P005C2 */
            pr_default.execute(0, new Object[] {n1375EntAcuRepCodigo, AV49RepCodigo, AV40EmpRuc, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("TENT001");
            dsDefault.SmartCacheProvider.SetUpdated("TENT001");
            AV57GXV2 = (int)(AV57GXV2+1);
         }
      }

      /// <summary>
      /// LOGERROR: passes AV22EmpCodigo, the constant 7, the current error code and description,
      /// the program name "PENT007" and AV51TipoLog to plog004. Callers set those fields before
      /// calling it.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGERROR' Routine */
         new plog004(context, remoteHandle, jContext ).execute(  AV22EmpCodigo, 7, AV16ErrorCode,  AV27ErrorDsc,  AV59Pgmname,  AV51TipoLog) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Commits under the name "PENT007" and closes connections only when this instance owns its
      /// context (IsMain). It then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PENT007");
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
      /// Every entry point calls this before executePrivate, so each run starts from empty strings,
      /// DateTime.MinValue and new SDT instances. The XML writer is rooted at the context's
      /// physical path, and pr_default is bound to the cursors of pent007__default.
      /// </summary>
      public override void initialize( )
      {
         AV27ErrorDsc = "";
         AV12Estado = "";
         AV13Prefixo = "";
         AV14NameSpaceUri = "";
         AV9XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV19SDTEnvioCFE_EE_AdendaItem = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         AV45TmsFirmaRecibidoStr = "";
         AV46TmsFirmaRecibido = (DateTime)(DateTime.MinValue);
         AV38RUCReceptor = "";
         AV47Now = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV15TmsFirmaStr = "";
         AV32Filename = "";
         AV28SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV20SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         AV48XMLSDTRetorno = "";
         AV23SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         GXt_char1 = "";
         AV52Base64 = "";
         AV53EmptyRepEmiRuc = "";
         AV59Pgmname = "";
         pr_default = new DataStoreProvider(context, new pent007__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         AV59Pgmname = "PENT007";
         AV59Pgmname = "PENT007";
         context.Gx_err = 0;
      }

      private String aP2_ENTStatusAcuseDGI ;
      private String aP5_XMLRetorno ;
      private String aP6_NomeAcuseRecibo ;
      private GeneXus.XML.GXXMLWriter AV9XMLWriter ;
      private short AV16ErrorCode ;
      private short AV51TipoLog ;
      private short AV50EmptyCFETipo ;
      private int AV56GXV1 ;
      private int AV57GXV2 ;
      private long AV24ENTIDRespuesta ;
      private long AV49RepCodigo ;
      private long GXt_int3 ;
      private long A1375EntAcuRepCodigo ;
      private long AV22EmpCodigo ;
      private string AV40EmpRuc ;
      private string AV38RUCReceptor ;
      private string GXt_char1 ;
      private string AV53EmptyRepEmiRuc ;
      private string AV59Pgmname ;
      private DateTime AV46TmsFirmaRecibido ;
      private DateTime AV47Now ;
      private DateTime GXt_dtime2 ;
      private bool returnInSub ;
      private bool n1375EntAcuRepCodigo ;
      private string AV11XMLRetorno ;
      private string AV48XMLSDTRetorno ;
      private string AV52Base64 ;
      private string AV39ENTStatusAcuseDGI ;
      private string AV41NomeAcuseRecibo ;
      private string AV27ErrorDsc ;
      private string AV12Estado ;
      private string AV13Prefixo ;
      private string AV14NameSpaceUri ;
      private string AV45TmsFirmaRecibidoStr ;
      private string AV15TmsFirmaStr ;
      private string AV32Filename ;
      private IGxDataStore dsDefault ;
      [ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
      private IGxCollection AV29SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private SdtSDTEnvioCFE_EE AV8SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV19SDTEnvioCFE_EE_AdendaItem ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV28SDTEnvioCFE_EERetorno_Motivos ;
      private SdtSDTWsFirmaPCFE021 AV20SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV23SDTWsFirmaPCFE021Saida ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Defines the data access for pent007. There is one UPDATE cursor and no result-reading code,
   /// because the statement returns no rows.
   /// </summary>
   public class pent007__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// def is static and built once, on the first getCursors call, after which all instances
      /// share it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005C2;
            prmP005C2 = new Object[] {
            new Object[] {"@EntAcuRepCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV40EmpRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@AV8SDTEn_4Caratula_4Rucemisor",SqlDbType.Char,12,0} ,
            new Object[] {"@AV19SDTE_3Cfe_3Encabezado_3Id",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@AV19SDTE_2Cfe_2Encabezado_2Id",SqlDbType.VarChar,2,0} ,
            new Object[] {"@AV19SDTE_1Cfe_1Encabezado_1Id",SqlDbType.Int,7,0}
            };
            // Parameter types constrain the values: both RUCs are Char(12), the type is SmallInt,
            // the series is VarChar(2) and the number is Int. The SmallInt and Int parameters
            // match the short and int casts in setParameters.
            def= new CursorDef[] {
                new CursorDef("P005C2", "UPDATE [TENT001] SET [EntAcuRepCodigo]=@EntAcuRepCodigo  WHERE [EmpRuc] = @AV40EmpRuc and [EntRutEmi] = @AV8SDTEn_4Caratula_4Rucemisor and [EntTipo] = @AV19SDTE_3Cfe_3Encabezado_3Id and [EntSerie] = @AV19SDTE_2Cfe_2Encabezado_2Id and [EntNumero] = @AV19SDTE_1Cfe_1Encabezado_1Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005C2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the null flag for the new code: true binds SQL NULL, false binds
                  // parms[1] as a long. parms[2] to parms[6] map in order to parameters 2 to 6.
                  // Each is unboxed with a cast, so a value of another type throws
                  // InvalidCastException.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  stmt.SetParameter(4, (short)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  stmt.SetParameter(6, (int)parms[6]);
                  break;
         }
      }

      public pent007__default( )  : base()
      {
      }
   }

   /// <summary>
   /// Has no members beyond a constructor that passes the handle and model context to GXJWin.
   /// </summary>
   public class pent004_wrapper : GXJWin
   {
      public pent004_wrapper(int hndToUse, com.genexus.ModelContext contextToUse) : base(hndToUse, contextToUse)
      {
      }
   }

}
