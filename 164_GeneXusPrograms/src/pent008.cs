/*
 * Takes an XML payload for a company, works out the company's EmpRuc, parses and checks the
 * payload through the pent procedures, and reports the outcome through ref and out parameters and
 * log entries. execute copies its arguments into fields, calls initialize to build the cursor
 * buffers and data store provider, runs executePrivate, and then copies the fields back to the ref
 * and out parameters. executeSubmit does the same setup on a fresh instance and queues
 * executePrivate on a thread-pool thread. executePrivate drives the whole flow. It calls S111 to
 * build and log an error text, S121 to write a log entry, and S131 to collect CFEs signed before a
 * month read from the company rows. These routines share state only through instance fields, and
 * cleanup ends every path.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs {
   public class pent008 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close this context's connections.
      /// </summary>
      public pent008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pent008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP0_EmpRuc and aP5_SDTEnvioCFE_EE are ref because executePrivate may replace them: EmpRuc
      /// can come from the database or the XML, and the SDT is refilled from the XML. Every out
      /// value is reset before the run, so a run that stops early still returns empty strings,
      /// false and an empty collection.
      /// </summary>
      public void execute( ref string aP0_EmpRuc ,
                           short aP1_EntOrigem ,
                           string aP2_EntEmiRemCorreo ,
                           string aP3_XML ,
                           long aP4_EmpCodigo ,
                           ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                           SdtSDTDadosDorraViaMail aP6_SDTDadosDorraViaMail ,
                           out string aP7_XMLAcuseRecibo ,
                           out string aP8_ENTStatusAcuseDGI ,
                           out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                           out string aP10_NomeAcuseRecibo ,
                           out bool aP11_isContinuarProcesso ,
                           out string aP12_ErrorDsc )
      {
         this.AV25EmpRuc = aP0_EmpRuc;
         this.AV51EntOrigem = aP1_EntOrigem;
         this.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
         this.AV13XML = aP3_XML;
         this.AV11EmpCodigo = aP4_EmpCodigo;
         this.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
         this.AV76SDTDadosDorraViaMail = aP6_SDTDadosDorraViaMail;
         this.AV16XMLAcuseRecibo = "" ;
         this.AV30ENTStatusAcuseDGI = "" ;
         this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>(context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
         this.AV46NomeAcuseRecibo = "" ;
         this.AV28isContinuarProcesso = false ;
         this.AV26ErrorDsc = "" ;
         // initialize must run before executePrivate, because it creates the cursor buffers and
         // pr_default that the cursor reads depend on.
         initialize();
         executePrivate();
         aP0_EmpRuc=this.AV25EmpRuc;
         aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
         aP7_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
         aP8_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
         aP9_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP10_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
         aP11_isContinuarProcesso=this.AV28isContinuarProcesso;
         aP12_ErrorDsc=this.AV26ErrorDsc;
      }

      /// <summary>
      /// Returns the error description. The thirteenth out argument of execute is bound to the
      /// aP12_ErrorDsc field, and the same text is then returned from AV26ErrorDsc.
      /// </summary>
      public string executeUdp( ref string aP0_EmpRuc ,
                                short aP1_EntOrigem ,
                                string aP2_EntEmiRemCorreo ,
                                string aP3_XML ,
                                long aP4_EmpCodigo ,
                                ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                                SdtSDTDadosDorraViaMail aP6_SDTDadosDorraViaMail ,
                                out string aP7_XMLAcuseRecibo ,
                                out string aP8_ENTStatusAcuseDGI ,
                                out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                out string aP10_NomeAcuseRecibo ,
                                out bool aP11_isContinuarProcesso )
      {
         execute(ref aP0_EmpRuc, aP1_EntOrigem, aP2_EntEmiRemCorreo, aP3_XML, aP4_EmpCodigo, ref aP5_SDTEnvioCFE_EE, aP6_SDTDadosDorraViaMail, out aP7_XMLAcuseRecibo, out aP8_ENTStatusAcuseDGI, out aP9_SDTEnvioCFE_EERetorno_Motivos_Collection, out aP10_NomeAcuseRecibo, out aP11_isContinuarProcesso, out aP12_ErrorDsc);
         return AV26ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure asynchronously on a separate instance with its own context.
      /// SetSubmitInitialConfig carries the caller's context settings over to that context, and
      /// every input field is seeded before initialize and before the work item is queued.
      /// </summary>
      public void executeSubmit( ref string aP0_EmpRuc ,
                                 short aP1_EntOrigem ,
                                 string aP2_EntEmiRemCorreo ,
                                 string aP3_XML ,
                                 long aP4_EmpCodigo ,
                                 ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                                 SdtSDTDadosDorraViaMail aP6_SDTDadosDorraViaMail ,
                                 out string aP7_XMLAcuseRecibo ,
                                 out string aP8_ENTStatusAcuseDGI ,
                                 out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                 out string aP10_NomeAcuseRecibo ,
                                 out bool aP11_isContinuarProcesso ,
                                 out string aP12_ErrorDsc )
      {
         pent008 objpent008;
         objpent008 = new pent008();
         objpent008.AV25EmpRuc = aP0_EmpRuc;
         objpent008.AV51EntOrigem = aP1_EntOrigem;
         objpent008.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
         objpent008.AV13XML = aP3_XML;
         objpent008.AV11EmpCodigo = aP4_EmpCodigo;
         objpent008.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
         objpent008.AV76SDTDadosDorraViaMail = aP6_SDTDadosDorraViaMail;
         objpent008.AV16XMLAcuseRecibo = "" ;
         objpent008.AV30ENTStatusAcuseDGI = "" ;
         objpent008.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>(context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
         objpent008.AV46NomeAcuseRecibo = "" ;
         objpent008.AV28isContinuarProcesso = false ;
         objpent008.AV26ErrorDsc = "" ;
         objpent008.context.SetSubmitInitialConfig(context);
         objpent008.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the caller's
         // culture. The instance travels as the state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpent008);
         aP0_EmpRuc=this.AV25EmpRuc;
         aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
         aP7_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
         aP8_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
         aP9_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP10_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
         aP11_isContinuarProcesso=this.AV28isContinuarProcesso;
         aP12_ErrorDsc=this.AV26ErrorDsc;
      }

      /// <summary>
      /// Thread-pool wrapper: saves any exception to the event log before rethrowing it, so a
      /// failure on the background thread leaves a log record.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pent008)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow. Resolve the company data, log receipt, parse the XML into the SDT and validate
      /// it, then either route it or accept it. Each rejection is turned into an error text, and
      /// the acuse is produced only when EmpAmbiente is 2.
      /// </summary>
      private void executePrivate( )
      {
         AV26ErrorDsc = "";
         AV28isContinuarProcesso = false;
         // A zero EmpCodigo skips the lookup, and AV53EmpAmbiente then keeps its current value,
         // which decides the pent007 call at the end.
         if ( ! ( 0 == AV11EmpCodigo ) )
         {
            /* Using cursor P006X2 */
            pr_default.execute(0, new Object[] {AV11EmpCodigo});
            // Status 101 ends the loop. The unconditional break means only the first row returned
            // is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A169ProCodigo = P006X2_A169ProCodigo[0];
               A1EmpCodigo = P006X2_A1EmpCodigo[0];
               A451EmpAmbiente = P006X2_A451EmpAmbiente[0];
               AV53EmpAmbiente = A451EmpAmbiente;
               if (true) break;
            }
            pr_default.close(0);
         }
         // The database lookup runs only when the caller passed a blank EmpRuc and a company code
         // is known; a passed EmpRuc is never overwritten here.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) && ( 0 != AV11EmpCodigo ) )
         {
            /* Using cursor P006X3 */
            pr_default.execute(1, new Object[] {AV11EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P006X3_A1EmpCodigo[0];
               A156EmpRuc = P006X3_A156EmpRuc[0];
               AV25EmpRuc = A156EmpRuc;
               if (true) break;
            }
            pr_default.close(1);
         }
         // As a last resort EmpRuc is taken from the XML through pcfe073 (mode 2). The numeric out
         // value GXt_int1 is not used afterwards.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
         {
            GXt_int1 = 0;
            new pcfe073(context ).execute(  AV13XML,  2, out  GXt_int1, out  AV34auxEmpRuc) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
            {
               AV25EmpRuc = AV34auxEmpRuc;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13XML)) )
         {
            // Log type 3 records receipt before any parsing, so even a payload that fails later
            // leaves an entry.
            AV17LogErrDescricao = "CFE Entre Empresas Recibido";
            AV22TipoLog = 3;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The SDT goes through the temporary GXt_SdtSDTEnvioCFE_EE2 because pent004 fills it
            // as an out parameter, which replaces the caller's object.
            GXt_SdtSDTEnvioCFE_EE2 = AV10SDTEnvioCFE_EE;
            new pent004(context ).execute(  AV25EmpRuc,  AV13XML,  AV51EntOrigem, out GXt_SdtSDTEnvioCFE_EE2) ;
            AV10SDTEnvioCFE_EE = GXt_SdtSDTEnvioCFE_EE2;
            // The auxiliary SDT starts empty on each run. Only S131 adds entries to it, and only
            // for origins 1 and 5; it is then handed to pent003.
            AV65Aux_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
            if ( ( AV51EntOrigem == 1 ) || ( AV51EntOrigem == 5 ) )
            {
               /* Subroutine */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // pent002 supplies the motivo collection, the acuse status, the continue flag and the
            // signature flag that every later branch depends on.
            new pent002(context ).execute(  AV25EmpRuc,  AV13XML,  AV10SDTEnvioCFE_EE, out AV29SDTEnvioCFE_EERetorno_Motivos_Collection, out AV30ENTStatusAcuseDGI, out AV28isContinuarProcesso, out AV43isFirmaValida) ;
            if ( AV28isContinuarProcesso )
            {
               // For origin 3, when pnuc110 returns true for this EmpRuc, the XML goes to pnuc118
               // instead of pent003. No error text is built on that path.
               if ( ( AV51EntOrigem == 3 ) && new pnuc110(context).executeUdp(  AV25EmpRuc) )
               {
                  new pnuc118(context ).execute(  AV25EmpRuc,  1,  AV13XML) ;
               }
               else
               {
                  AV54isValidarCFEsLote = true;
                  // AV54isValidarCFEsLote is always true at this call. pent003 returns the
                  // response id later passed to pent007 and the motivos the document sends back.
                  new pent003(context ).execute(  AV25EmpRuc,  AV10SDTEnvioCFE_EE,  AV65Aux_SDTEnvioCFE_EE,  AV30ENTStatusAcuseDGI,  AV29SDTEnvioCFE_EERetorno_Motivos_Collection,  AV43isFirmaValida,  AV45EntEmiRemCorreo,  AV53EmpAmbiente,  AV54isValidarCFEsLote,  AV13XML,  AV76SDTDadosDorraViaMail, out AV23EntIdRespuesta, out AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection) ;
                  // Status "BS" yields a single motivo with only a glosa, so S111 produces the
                  // glosa followed by the emitter bracket. This motivo is not added to the
                  // returned collection.
                  if ( StringUtil.StrCmp(AV30ENTStatusAcuseDGI, "BS") == 0 )
                  {
                     AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
                     AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = "Sobre rechazado, por favor consulte los logs";
                     /* Subroutine */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     // Motivos from pent003 are turned into an error text only when the SDT holds
                     // exactly one CFE. Each motivo is logged in turn, and because S111 rebuilds
                     // AV26ErrorDsc every time, only the last motivo's text reaches the caller.
                     if ( AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == 1 )
                     {
                        AV81GXV1 = 1;
                        // GeneXus collections are 1-based, so the index runs from 1 to Count
                        // inclusive.
                        while ( AV81GXV1 <= AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
                        {
                           AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV81GXV1));
                           AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
                           AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
                           AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
                           AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
                           /* Subroutine */
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                           AV81GXV1 = (int)(AV81GXV1+1);
                        }
                     }
                  }
               }
            }
            else
            {
               // When pent002 says not to continue, only the first motivo of its collection is
               // logged and becomes the error description.
               AV31SDTEnvioCFE_EERetorno_Motivos = (SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Item(1);
               /* Subroutine */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         else
         {
            // Empty or blank XML: a motivo S01 is built, its glosa is looked up through pnuc086
            // with "X", and it is added to the returned collection before being logged.
            AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
            AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S01";
            GXt_char3 = "";
            new pnuc086(context ).execute(  AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X", out  GXt_char3) ;
            AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char3;
            AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "El XML está vacío";
            AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV31SDTEnvioCFE_EERetorno_Motivos, 0);
            /* Subroutine */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // The acuse XML and its name are produced only for EmpAmbiente 2. pent007 can also
         // rewrite the status through its ref argument.
         if ( AV53EmpAmbiente == 2 )
         {
            new pent007(context ).execute(  AV25EmpRuc,  AV10SDTEnvioCFE_EE, ref  AV30ENTStatusAcuseDGI,  AV29SDTEnvioCFE_EERetorno_Motivos_Collection,  AV23EntIdRespuesta, out AV16XMLAcuseRecibo, out AV46NomeAcuseRecibo) ;
         }
         cleanup();
      }

      /// <summary>
      /// Builds "Motivo - Glosa [Detalle] [RUT del Emisor: R, Sobre: N]" from AV31 and the SDT
      /// caratula, skipping the empty parts, then logs it as type 2. Example: Motivo "S01", Glosa
      /// "G", empty Detalle, Rucemisor "R" and Idemisor 15 give "S01 - G [RUT del Emisor: R, Sobre:
      /// 15]".
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVARERRO' Routine */
         AV26ErrorDsc = "" ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo)) )
         {
            AV26ErrorDsc = AV26ErrorDsc + AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo + " - ";
         }
         AV26ErrorDsc += AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle)) )
         {
            AV26ErrorDsc = AV26ErrorDsc + " [" + AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle + "]";
         }
         AV26ErrorDsc = AV26ErrorDsc + " [RUT del Emisor: " + AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
         // Str pads the id to width 10 with no decimals, and Trim strips that padding.
         AV26ErrorDsc = AV26ErrorDsc + ", Sobre: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0)) + "]";
         AV17LogErrDescricao = AV26ErrorDsc;
         AV22TipoLog = 2;
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Writes one log row for the current EmpRuc with the fixed value 16, the description in
      /// AV17LogErrDescricao, the program name set in initialize and the type in AV22TipoLog.
      /// Callers set the description and type first.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVALOG' Routine */
         new plog002(context ).execute(  AV25EmpRuc,  16,  AV18LogErrCodigo,  AV17LogErrDescricao,  AV82Pgmname,  AV22TipoLog) ;
      }

      /// <summary>
      /// Scans the rows for this EmpRuc until one has EmpAmbiente 3, keeping that row's EmpResMes
      /// and EmpResAno. If such a row exists, it copies type, serie and number of each CFE signed
      /// before day 1 of that month into AV65Aux_SDTEnvioCFE_EE.
      /// </summary>
      protected void S131( )
      {
         /* 'GETFECHAAUTORIZACION' Routine */
         AV64isTemProducao = false;
         AV66EmpResMes = 0;
         /* Using cursor P006X4 */
         pr_default.execute(2, new Object[] {AV25EmpRuc});
         // Unlike the other cursors, this one advances with readNext. It stops at the first row
         // with EmpAmbiente 3 or at status 101.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1EmpCodigo = P006X4_A1EmpCodigo[0];
            A156EmpRuc = P006X4_A156EmpRuc[0];
            A1558EmpResMes = P006X4_A1558EmpResMes[0];
            n1558EmpResMes = P006X4_n1558EmpResMes[0];
            A277EmpResAno = P006X4_A277EmpResAno[0];
            n277EmpResAno = P006X4_n277EmpResAno[0];
            A451EmpAmbiente = P006X4_A451EmpAmbiente[0];
            A169ProCodigo = P006X4_A169ProCodigo[0];
            A156EmpRuc = P006X4_A156EmpRuc[0];
            A1558EmpResMes = P006X4_A1558EmpResMes[0];
            n1558EmpResMes = P006X4_n1558EmpResMes[0];
            A277EmpResAno = P006X4_A277EmpResAno[0];
            n277EmpResAno = P006X4_n277EmpResAno[0];
            AV66EmpResMes = A1558EmpResMes;
            AV67EmpResAno = A277EmpResAno;
            if ( A451EmpAmbiente == 3 )
            {
               AV64isTemProducao = true;
               if (true) break;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV64isTemProducao )
         {
            // A month of 0 is treated as month 1. With EmpResAno Y the cutoff is then day 1 of
            // month 1 of Y, so a CFE signed late on the last day of Y-1 falls before it once its
            // time is reset.
            if ( 0 == AV66EmpResMes )
            {
               AV66EmpResMes = 1;
            }
            AV68DataAutorizacao = context.localUtil.YMDToD( (int)(AV67EmpResAno), NumberUtil.Int( (int)(AV66EmpResMes)), 1);
            AV73Count = 0;
            AV84GXV2 = 1;
            while ( AV84GXV2 <= AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
            {
               AV69CFE_EE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV84GXV2));
               // ResetTime drops the time part, so a CFE signed on the cutoff day itself is not
               // counted as earlier.
               AV71AuxTmstFirma = DateTimeUtil.ResetTime( AV69CFE_EE.gxTpr_Cfe.gxTpr_Tmstfirma ) ;
               if ( AV71AuxTmstFirma < AV68DataAutorizacao )
               {
                  // Each stub is a new object holding only tipo, serie and number, so AV65Aux
                  // never shares adenda objects with the parsed SDT.
                  AV74Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
                  AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
                  AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
                  AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
                  AV65Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Add(AV74Aux_CFE_EE, 0);
                  AV73Count = (short)(AV73Count+1);
               }
               AV84GXV2 = (int)(AV84GXV2+1);
            }
         }
      }

      /// <summary>
      /// CloseOpenCursors runs first. Connections close only when this instance created its own
      /// context, and exitApplication always follows.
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
      /// Creates one-element output buffers for each cursor and registers them with
      /// pent008__default. The order of the three buffer groups must match cursor numbers 0, 1 and
      /// 2 used in pr_default.execute, since each read fills the group at its index.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P006X2_A169ProCodigo = new long[1] ;
         P006X2_A1EmpCodigo = new long[1] ;
         P006X2_A451EmpAmbiente = new short[1] ;
         P006X3_A1EmpCodigo = new long[1] ;
         P006X3_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV34auxEmpRuc = "";
         AV17LogErrDescricao = "";
         GXt_SdtSDTEnvioCFE_EE2 = new SdtSDTEnvioCFE_EE(context);
         AV65Aux_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>(context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
         AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         GXt_char3 = "";
         AV82Pgmname = "";
         P006X4_A1EmpCodigo = new long[1] ;
         P006X4_A156EmpRuc = new string[] {""} ;
         P006X4_A1558EmpResMes = new short[1] ;
         P006X4_n1558EmpResMes = new bool[] {false} ;
         P006X4_A277EmpResAno = new short[1] ;
         P006X4_n277EmpResAno = new bool[] {false} ;
         P006X4_A451EmpAmbiente = new short[1] ;
         P006X4_A169ProCodigo = new long[1] ;
         AV68DataAutorizacao = DateTime.MinValue;
         AV69CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         AV71AuxTmstFirma = DateTime.MinValue;
         AV74Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         pr_default = new DataStoreProvider(context, new pent008__default(),
            new Object[][] {
                new Object[] {
               P006X2_A169ProCodigo, P006X2_A1EmpCodigo, P006X2_A451EmpAmbiente
               }
               , new Object[] {
               P006X3_A1EmpCodigo, P006X3_A156EmpRuc
               }
               , new Object[] {
               P006X4_A1EmpCodigo, P006X4_A156EmpRuc, P006X4_A1558EmpResMes, P006X4_n1558EmpResMes, P006X4_A277EmpResAno, P006X4_n277EmpResAno, P006X4_A451EmpAmbiente, P006X4_A169ProCodigo
               }
            }
         );
         // This program name is what S121 passes to plog002.
         AV82Pgmname = "PENT008";
         AV82Pgmname = "PENT008";
         // Resets the context error code before the run starts.
         context.Gx_err = 0;
      }

      private short AV51EntOrigem ;
      private short A451EmpAmbiente ;
      /// <summary>
      /// Company environment read by cursor 0. The value 2 enables the acuse step at the end of
      /// executePrivate.
      /// </summary>
      private short AV53EmpAmbiente ;
      private short AV22TipoLog ;
      private short AV18LogErrCodigo ;
      private short AV66EmpResMes ;
      private short A1558EmpResMes ;
      private short A277EmpResAno ;
      private short AV67EmpResAno ;
      private short AV73Count ;
      private int AV81GXV1 ;
      private int AV84GXV2 ;
      private long AV11EmpCodigo ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      private long GXt_int1 ;
      private long AV23EntIdRespuesta ;
      private string AV25EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV34auxEmpRuc ;
      private string GXt_char3 ;
      private string AV82Pgmname ;
      private DateTime AV68DataAutorizacao ;
      private DateTime AV71AuxTmstFirma ;
      private bool AV28isContinuarProcesso ;
      /// <summary>
      /// Checked after each subroutine call. When it is set, executePrivate calls cleanup and
      /// returns at once.
      /// </summary>
      private bool returnInSub ;
      private bool AV43isFirmaValida ;
      private bool AV54isValidarCFEsLote ;
      private bool AV64isTemProducao ;
      private bool n1558EmpResMes ;
      private bool n277EmpResAno ;
      private string AV13XML ;
      private string AV16XMLAcuseRecibo ;
      private string AV45EntEmiRemCorreo ;
      private string AV26ErrorDsc ;
      private string AV17LogErrDescricao ;
      private string AV30ENTStatusAcuseDGI ;
      private string AV46NomeAcuseRecibo ;
      private IGxDataStore dsDefault ;
      private string aP0_EmpRuc ;
      private SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers that pr_default fills on each cursor read. The A fields copy from index
      /// 0.
      /// </summary>
      private long[] P006X2_A169ProCodigo ;
      private long[] P006X2_A1EmpCodigo ;
      private short[] P006X2_A451EmpAmbiente ;
      private long[] P006X3_A1EmpCodigo ;
      private string[] P006X3_A156EmpRuc ;
      private long[] P006X4_A1EmpCodigo ;
      private string[] P006X4_A156EmpRuc ;
      private short[] P006X4_A1558EmpResMes ;
      private bool[] P006X4_n1558EmpResMes ;
      private short[] P006X4_A277EmpResAno ;
      private bool[] P006X4_n277EmpResAno ;
      private short[] P006X4_A451EmpAmbiente ;
      private long[] P006X4_A169ProCodigo ;
      private string aP7_XMLAcuseRecibo ;
      private string aP8_ENTStatusAcuseDGI ;
      private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private string aP10_NomeAcuseRecibo ;
      private bool aP11_isContinuarProcesso ;
      private string aP12_ErrorDsc ;
      private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV29SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private SdtSDTEnvioCFE_EE AV10SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE GXt_SdtSDTEnvioCFE_EE2 ;
      private SdtSDTEnvioCFE_EE AV65Aux_SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV69CFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV74Aux_CFE_EE ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV31SDTEnvioCFE_EERetorno_Motivos ;
      private SdtSDTDadosDorraViaMail AV76SDTDadosDorraViaMail ;
   }

}
