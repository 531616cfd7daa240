/*
 * Takes one XML document plus an envelope object, works out the company's environment value and
 * RUC, and runs the receive pipeline for that envelope. The execute entry points copy their
 * parameters into private fields, call initialize and then executePrivate, and copy the fields
 * back out. executePrivate reads the company row through cursors on pr_default and falls back to
 * pcfe073 for the RUC. It then logs the receipt, parses the XML with pent004, saves a backup
 * through pcfe001, validates with pent002 and hands the result either to pnuc118 or to pent003.
 * The subroutines S111, S121, S131 and S141 take no parameters and share all data through the same
 * fields, so values such as AV31SDTEnvioCFE_EERetorno_Motivos, AV17LogErrDescricao and AV22TipoLog
 * must be set before the subroutine that reads them is called.
 */
using System;
using System.Data.Common;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in private fields that each entry point resets before running, so the
   /// subroutines below can read and write it without passing parameters.
   /// </summary>
   public class pent008 : GXWinProcedure
   {
      /// <summary>
      /// Constructor with handle
      /// </summary>
      public pent008( int hnd ,
                      ModelContext jContext ) : base (hnd, jContext)
      {
         // Standalone setup: the procedure owns a fresh context, and IsMain set to true makes
         // cleanup close that context's connections.
         IsMain = true ;
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public pent008( )
      {
         // Same setup as the handle constructor but without a handle. executeSubmit uses it to get
         // an independent instance with its own context.
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor with indirect context
      /// </summary>
      public pent008( IGxContext context ) : base(-1, (ModelContext)null)
      {
         // Runs inside the caller's context. Because IsMain is false, cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Constructor with remote handle
      /// </summary>
      public pent008( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         // Same as the context-only constructor, plus the remote handle and jContext that are
         // passed on to every called procedure.
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing to free here, because each cursor is closed right after it is read in
      /// executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Main execution method
      /// </summary>
      public void execute( ref string aP0_EmpRuc ,
                           short aP1_EntOrigem ,
                           string aP2_EntEmiRemCorreo ,
                           string aP3_XML ,
                           long aP4_EmpCodigo ,
                           ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                           out string aP6_XMLAcuseRecibo ,
                           out string aP7_ENTStatusAcuseDGI ,
                           out GeneXus.Utils.IGxCollection aP8_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                           out string aP9_NomeAcuseRecibo ,
                           out bool aP10_isContinuarProcesso ,
                           out string aP11_ErrorDsc )
      {
         // executePrivate and the subroutines read only fields, so every input is copied in first.
         this.AV25EmpRuc = aP0_EmpRuc;
         this.AV51EntOrigem = aP1_EntOrigem;
         this.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
         this.AV13XML = aP3_XML;
         this.AV11EmpCodigo = aP4_EmpCodigo;
         this.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
         // The outputs are reset on every call, so an instance that is reused cannot return values
         // left over from an earlier run.
         this.AV16XMLAcuseRecibo = "" ;
         this.AV30ENTStatusAcuseDGI = "" ;
         // This starts as an empty collection. When the XML is not blank, pent002 replaces it
         // through its out parameter.
         this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs") ;
         this.AV46NomeAcuseRecibo = "" ;
         this.AV28isContinuarProcesso = false ;
         this.AV26ErrorDsc = "" ;
         // initialize must run before executePrivate because it creates pr_default and the row
         // buffers that the cursor calls fill.
         initialize();
         executePrivate();
         // The ref and out parameters get the final field values, including any RUC that was
         // resolved from the database or the XML.
         aP0_EmpRuc=this.AV25EmpRuc;
         aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
         aP6_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
         aP7_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
         aP8_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP9_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
         aP10_isContinuarProcesso=this.AV28isContinuarProcesso;
         aP11_ErrorDsc=this.AV26ErrorDsc;
      }

      /// <summary>
      /// Does the same work as execute but has no error-description parameter; the error
      /// description is returned as the result.
      /// </summary>
      public string executeUdp( ref string aP0_EmpRuc ,
                                short aP1_EntOrigem ,
                                string aP2_EntEmiRemCorreo ,
                                string aP3_XML ,
                                long aP4_EmpCodigo ,
                                ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                                out string aP6_XMLAcuseRecibo ,
                                out string aP7_ENTStatusAcuseDGI ,
                                out GeneXus.Utils.IGxCollection aP8_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                out string aP9_NomeAcuseRecibo ,
                                out bool aP10_isContinuarProcesso )
      {
         this.AV25EmpRuc = aP0_EmpRuc;
         this.AV51EntOrigem = aP1_EntOrigem;
         this.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
         this.AV13XML = aP3_XML;
         this.AV11EmpCodigo = aP4_EmpCodigo;
         this.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
         this.AV16XMLAcuseRecibo = "" ;
         this.AV30ENTStatusAcuseDGI = "" ;
         this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs") ;
         this.AV46NomeAcuseRecibo = "" ;
         this.AV28isContinuarProcesso = false ;
         this.AV26ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_EmpRuc=this.AV25EmpRuc;
         aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
         aP6_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
         aP7_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
         aP8_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP9_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
         aP10_isContinuarProcesso=this.AV28isContinuarProcesso;
         aP11_ErrorDsc=this.AV26ErrorDsc;
         return AV26ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a new instance that holds copies of the
      /// inputs.
      /// </summary>
      public void executeSubmit( ref string aP0_EmpRuc ,
                                 short aP1_EntOrigem ,
                                 string aP2_EntEmiRemCorreo ,
                                 string aP3_XML ,
                                 long aP4_EmpCodigo ,
                                 ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                                 out string aP6_XMLAcuseRecibo ,
                                 out string aP7_ENTStatusAcuseDGI ,
                                 out GeneXus.Utils.IGxCollection aP8_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                 out string aP9_NomeAcuseRecibo ,
                                 out bool aP10_isContinuarProcesso ,
                                 out string aP11_ErrorDsc )
      {
         pent008 objpent008;
         objpent008 = new pent008();
         objpent008.AV25EmpRuc = aP0_EmpRuc;
         objpent008.AV51EntOrigem = aP1_EntOrigem;
         objpent008.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
         objpent008.AV13XML = aP3_XML;
         objpent008.AV11EmpCodigo = aP4_EmpCodigo;
         objpent008.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
         objpent008.AV16XMLAcuseRecibo = "" ;
         objpent008.AV30ENTStatusAcuseDGI = "" ;
         objpent008.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs") ;
         objpent008.AV46NomeAcuseRecibo = "" ;
         objpent008.AV28isContinuarProcesso = false ;
         objpent008.AV26ErrorDsc = "" ;
         // Passes this instance's context to the new instance's context before that instance is
         // initialized.
         objpent008.context.SetSubmitInitialConfig(context);
         objpent008.initialize();
         // The work item is wrapped by GXProcedure.PropagateCulture. The call returns as soon as
         // the item is queued, and the assignments below read this instance's fields, not the
         // queued instance's results.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpent008);
         aP0_EmpRuc=this.AV25EmpRuc;
         aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
         aP6_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
         aP7_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
         aP8_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP9_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
         aP10_isContinuarProcesso=this.AV28isContinuarProcesso;
         aP11_ErrorDsc=this.AV26ErrorDsc;
      }

      /// <summary>
      /// Entry point for the thread-pool worker. Any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pent008)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: resolve the environment and RUC, then either process the non-empty XML or
      /// record an empty-XML motive. Environment value 2 also triggers pent007.
      /// </summary>
      void executePrivate( )
      {
         // The outputs are cleared again so that the subroutines build the error description from
         // scratch.
         AV26ErrorDsc = "";
         AV28isContinuarProcesso = false;
         // The environment is looked up only when a company code was given; otherwise
         // AV53EmpAmbiente is not set here.
         if ( 0 != AV11EmpCodigo )
         {
            /* Using cursor P006X2 */
            pr_default.execute(0, new Object[] {AV11EmpCodigo});
            // The break means at most the first row of cursor 0 is used, and a status of 101 skips
            // the loop when there is no row.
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
         // The RUC is read from the company row only when the caller sent a blank one (blank after
         // RTrim) and a company code is present.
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
         // If there is still no RUC, pcfe073 is asked to take it from the XML with mode argument
         // 2; its numeric output in GXt_int1 is ignored here.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
         {
            GXt_int1 = 0;
            new pcfe073(context, remoteHandle, jContext ).execute(  AV13XML,  2, out  GXt_int1, out  AV34auxEmpRuc) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
            {
               AV25EmpRuc = AV34auxEmpRuc;
            }
         }
         // A blank XML skips parsing, backup and validation and goes to the empty-XML branch. Each
         // returnInSub check after a subroutine ends the run through cleanup when that flag is
         // set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13XML)) )
         {
            // Receipt is logged with type 3 before any parsing, so the log entry exists even if a
            // later step fails.
            AV17LogErrDescricao = "CFE Entre Empresas Recibido";
            AV22TipoLog = 3;
            /* Execute user subroutine: 'PLOG' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // pent004 parses the XML into the envelope; its out parameter goes through a temporary
            // because a field is being filled.
            GXt_SdtSDTEnvioCFE_EE2 = AV10SDTEnvioCFE_EE;
            new pent004(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  AV13XML,  AV51EntOrigem, out  GXt_SdtSDTEnvioCFE_EE2) ;
            AV10SDTEnvioCFE_EE = GXt_SdtSDTEnvioCFE_EE2;
            // A fresh auxiliary envelope is created on each run. Only S141, when the origin is 1,
            // adds items to it; otherwise pent003 receives it empty.
            AV65Aux_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
            if ( AV51EntOrigem == 1 )
            {
               /* Execute user subroutine: 'DATOS.AUTOFACTURA.EXTERIOR' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            /* Execute user subroutine: 'TAKE.CFE.BACKUP' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // pent002 replaces the motive collection and sets the status, the continue flag and
            // the signature flag that decide the branches below.
            new pent002(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  AV13XML,  AV10SDTEnvioCFE_EE, out  AV29SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV30ENTStatusAcuseDGI, out  AV28isContinuarProcesso, out  AV43isFirmaValida) ;
            if ( AV28isContinuarProcesso )
            {
               // With origin 3, and pnuc110 returning true for this RUC, the raw XML goes to
               // pnuc118 and pent003 is skipped. In that case AV23EntIdRespuesta is not set on
               // this path before pent007 reads it.
               if ( ( AV51EntOrigem == 3 ) && new pnuc110(context).executeUdp(  AV25EmpRuc) )
               {
                  new pnuc118(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  1,  AV13XML) ;
               }
               else
               {
                  AV54isValidarCFEsLote = true;
                  // pent003 gets the parsed envelope, the auxiliary envelope from S141, the
                  // validation results and the repository code. It returns a response id and its
                  // own list of motives.
                  new pent003(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  AV10SDTEnvioCFE_EE,  AV65Aux_SDTEnvioCFE_EE,  AV30ENTStatusAcuseDGI,  AV29SDTEnvioCFE_EERetorno_Motivos_Collection,  AV43isFirmaValida,  AV44RepCodigo,  AV45EntEmiRemCorreo,  AV53EmpAmbiente,  AV54isValidarCFEsLote, out  AV23EntIdRespuesta, out  AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection) ;
                  // For status "BS", only a generic glosa is logged. This motive is not added to
                  // the collection returned to the caller.
                  if ( StringUtil.StrCmp(AV30ENTStatusAcuseDGI, "BS") == 0 )
                  {
                     AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
                     AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = "Sobre rechazado, por favor consulte los logs";
                     /* Execute user subroutine: 'LOG.DESCRICAO' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     // Motives from pent003 are logged one by one only when the envelope holds
                     // exactly one CFE. S111 resets AV26ErrorDsc on every call, so with two
                     // motives two log entries are written and ErrorDsc ends up describing the
                     // second one.
                     if ( AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == 1 )
                     {
                        AV80GXV1 = 1;
                        while ( AV80GXV1 <= AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
                        {
                           AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV80GXV1));
                           AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
                           AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
                           AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
                           AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
                           /* Execute user subroutine: 'LOG.DESCRICAO' */
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           // Collection indexes start at 1, so the loop runs from 1 through Count
                           // inclusive.
                           AV80GXV1 = (int)(AV80GXV1+1);
                        }
                     }
                  }
               }
            }
            else
            {
               // When pent002 says not to continue, its first motive (index 1) is used to build
               // the error description and the log entry.
               AV31SDTEnvioCFE_EERetorno_Motivos = (SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)(AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Item(1));
               /* Execute user subroutine: 'LOG.DESCRICAO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            // Empty XML: a motive with code S01 is built, with its glosa looked up through pnuc086
            // with argument "X", and added to the collection so the caller receives it in aP8.
            AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
            AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S01";
            GXt_char3 = "";
            new pnuc086(context, remoteHandle, jContext ).execute( AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char3) ;
            AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char3;
            AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "El XML está vacío";
            AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV31SDTEnvioCFE_EERetorno_Motivos, 0);
            /* Execute user subroutine: 'LOG.DESCRICAO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // pent007 runs only when the environment value is 2. It may change the status through ref
         // and fills the acknowledgment XML and its name; for any other value those outputs stay
         // empty.
         if ( AV53EmpAmbiente == 2 )
         {
            new pent007(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  AV10SDTEnvioCFE_EE, ref  AV30ENTStatusAcuseDGI,  AV29SDTEnvioCFE_EERetorno_Motivos_Collection,  AV23EntIdRespuesta, out  AV16XMLAcuseRecibo, out  AV46NomeAcuseRecibo) ;
         }
         cleanup();
      }

      /// <summary>
      /// Builds the error text from AV31 and the envelope caratula, then logs it with type 2. For
      /// example, Motivo "E01", Glosa "G", a blank Detalle, Rucemisor "123" and Idemisor 45 give
      /// "E01 - G [RUT del Emisor: 123, Sobre: 45]".
      /// </summary>
      protected void S111( )
      {
         /* 'LOG.DESCRICAO' Routine */
         AV26ErrorDsc = "";
         // The motive code and its " - " separator are left out when the code is blank; the detail
         // bracket is handled the same way.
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
         // Str with length 10 and 0 decimals pads the number on the left, and Trim removes that
         // padding before it is appended.
         AV26ErrorDsc = AV26ErrorDsc + ", Sobre: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0)) + "]";
         AV17LogErrDescricao = AV26ErrorDsc;
         AV22TipoLog = 2;
         /* Execute user subroutine: 'PLOG' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds "&lt;pnom003 name&gt;.xml" from the caratula's RUC, date and id, then saves the XML
      /// to the repository and keeps the returned code in AV44RepCodigo.
      /// </summary>
      protected void S131( )
      {
         /* 'TAKE.CFE.BACKUP' Routine */
         GXt_char3 = AV38NomeArquivo;
         new pnom003(context, remoteHandle, jContext ).execute(  AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha,  AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char3) ;
         AV38NomeArquivo = GXt_char3 + ".xml";
         // pnom003 is outside the try block, so its exceptions propagate. Failures from pnuc098 or
         // pcfe001 are only logged and processing continues, with AV44RepCodigo unchanged.
         try
         {
            AV60EmptyCaminhoArquivo = "";
            AV55EmptyRepCAESeq = 0;
            AV56EmptyRepTipCFE = 0;
            AV57EmptyRepCFESerie = "";
            AV58EmptyRepCFENumero = 0;
            AV59EmptyEmpCodigo = 0;
            AV61EmptyRepIdLote = 0;
            // AV13XML is passed by ref, so pnuc098 can change the XML that pent002 and pent003
            // later receive. It also fills AV63Base64, which is what gets stored.
            new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV13XML, ref  AV63Base64) ;
            GXt_int1 = AV44RepCodigo;
            // Mode 13 is passed together with empty values for every field not known at this
            // point; pcfe001's out value becomes the repository code.
            new pcfe001(context, remoteHandle, jContext ).execute(  13,  AV60EmptyCaminhoArquivo,  AV63Base64,  AV38NomeArquivo,  AV55EmptyRepCAESeq,  AV56EmptyRepTipCFE,  AV57EmptyRepCFESerie,  AV58EmptyRepCFENumero,  AV59EmptyEmpCodigo,  AV25EmpRuc,  AV61EmptyRepIdLote,  AV75EmptyRepEmiRuc, out  GXt_int1) ;
            AV44RepCodigo = GXt_int1;
         }
         catch ( Exception e )
         {
            // The exception text is prefixed and logged as type 1 with code 101.
            AV17LogErrDescricao = e.ToString();
            AV18LogErrCodigo = 101;
            AV17LogErrDescricao = "Falla al guardar en lo repositorio: " + AV17LogErrDescricao;
            AV22TipoLog = 1;
            /* Execute user subroutine: 'PLOG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Every log entry goes through plog002 with the current RUC and program name.
      /// AV18LogErrCodigo is set only in S131's catch block, so it is 0 on a fresh instance and 101
      /// after a failed backup.
      /// </summary>
      protected void S121( )
      {
         /* 'PLOG' Routine */
         new plog002(context, remoteHandle, jContext ).execute(  AV25EmpRuc,  16,  AV18LogErrCodigo,  AV17LogErrDescricao,  AV81Pgmname,  AV22TipoLog) ;
      }

      /// <summary>
      /// Reads every company row with this RUC and stops at the first one whose environment value
      /// is 3. Only in that case does it copy selected CFEs into the auxiliary envelope.
      /// </summary>
      protected void S141( )
      {
         /* 'DATOS.AUTOFACTURA.EXTERIOR' Routine */
         AV64isTemProducao = false;
         AV66EmpResMes = 0;
         /* Using cursor P006X4 */
         pr_default.execute(2, new Object[] {AV25EmpRuc});
         // Unlike the other cursors, this one uses readNext, so several rows are scanned. The
         // month and year come from the last row read.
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
         // When no row has environment value 3, the auxiliary envelope stays empty.
         if ( AV64isTemProducao )
         {
            // A stored month of 0 is treated as 1, so a year Y with month 0 gives the first of
            // January of year Y.
            if ( AV66EmpResMes == 0 )
            {
               AV66EmpResMes = 1;
            }
            // The cut-off date is always the first day of the stored month.
            AV68DataAutorizacao = context.localUtil.YMDToD( (int)(AV67EmpResAno), (int)(NumberUtil.Int( (long)(AV66EmpResMes))), 1);
            AV73Count = 0;
            AV83GXV2 = 1;
            while ( AV83GXV2 <= AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
            {
               AV69CFE_EE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV83GXV2));
               // The time is dropped before comparing, so a CFE signed on the cut-off day itself
               // at any hour does not count as earlier.
               AV71AuxTmstFirma = DateTimeUtil.ResetTime(AV69CFE_EE.gxTpr_Cfe.gxTpr_Tmstfirma);
               if ( AV71AuxTmstFirma < AV68DataAutorizacao )
               {
                  // Each CFE signed before the cut-off is added as a new item that carries only
                  // its type, series and number.
                  AV74Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
                  AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
                  AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
                  AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
                  AV65Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Add(AV74Aux_CFE_EE, 0);
                  AV73Count = (short)(AV73Count+1);
               }
               AV83GXV2 = (int)(AV83GXV2+1);
            }
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only for a standalone instance (IsMain true); exitApplication runs
      /// in every case.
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
      /// Allocates one-element row buffers and the auxiliary objects. Each run must call it again
      /// because the entry points reset only the output fields.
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
         AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs");
         AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         AV38NomeArquivo = "";
         GXt_char3 = "";
         AV60EmptyCaminhoArquivo = "";
         AV57EmptyRepCFESerie = "";
         AV63Base64 = "";
         AV75EmptyRepEmiRuc = "";
         AV81Pgmname = "";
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
         // The order of the buffer groups must match cursor indexes 0, 1 and 2 used in the execute
         // calls; pr_default writes each fetched row into the matching arrays.
         this.pr_default = new DataStoreProvider(context, new pent008__default(),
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
         AV81Pgmname = "PENT008";
         AV81Pgmname = "PENT008";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV51EntOrigem ;
      private short A451EmpAmbiente ;
      /// <summary>
      /// Set only from cursor 0 in executePrivate; it is passed to pent003 and decides whether
      /// pent007 runs.
      /// </summary>
      private short AV53EmpAmbiente ;
      private short AV22TipoLog ;
      private short AV56EmptyRepTipCFE ;
      private short AV18LogErrCodigo ;
      private short AV66EmpResMes ;
      private short A1558EmpResMes ;
      private short A277EmpResAno ;
      private short AV67EmpResAno ;
      private short AV73Count ;
      private int AV80GXV1 ;
      private int AV55EmptyRepCAESeq ;
      private int AV58EmptyRepCFENumero ;
      private int AV83GXV2 ;
      private long AV11EmpCodigo ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Produced by the backup in S131 and consumed by pent003.
      /// </summary>
      private long AV44RepCodigo ;
      private long AV23EntIdRespuesta ;
      private long AV59EmptyEmpCodigo ;
      private long AV61EmptyRepIdLote ;
      private long GXt_int1 ;
      private string AV25EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV34auxEmpRuc ;
      private string GXt_char3 ;
      private string AV75EmptyRepEmiRuc ;
      private string AV81Pgmname ;
      private DateTime AV68DataAutorizacao ;
      private DateTime AV71AuxTmstFirma ;
      private bool AV28isContinuarProcesso ;
      private bool returnInSub ;
      private bool AV43isFirmaValida ;
      private bool AV54isValidarCFEsLote ;
      private bool AV64isTemProducao ;
      private bool n1558EmpResMes ;
      private bool n277EmpResAno ;
      private string AV13XML ;
      private string AV16XMLAcuseRecibo ;
      private string AV63Base64 ;
      private string AV45EntEmiRemCorreo ;
      private string AV26ErrorDsc ;
      private string AV17LogErrDescricao ;
      private string AV30ENTStatusAcuseDGI ;
      private string AV46NomeAcuseRecibo ;
      private string AV38NomeArquivo ;
      private string AV60EmptyCaminhoArquivo ;
      private string AV57EmptyRepCFESerie ;
      private IGxDataStore dsDefault ;
      private string aP0_EmpRuc ;
      private SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that pr_default fills with the current row of cursors 0, 1 and 2;
      /// values are always read from index 0.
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
      private string aP6_XMLAcuseRecibo ;
      private string aP7_ENTStatusAcuseDGI ;
      private IGxCollection aP8_SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private string aP9_NomeAcuseRecibo ;
      private bool aP10_isContinuarProcesso ;
      private string aP11_ErrorDsc ;
      /// <summary>
      /// Motives returned by pent003. They are copied into AV31 one at a time only for single-CFE
      /// envelopes.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo ))]
      private IGxCollection AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      [ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
      private IGxCollection AV29SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private SdtSDTEnvioCFE_EE AV10SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE GXt_SdtSDTEnvioCFE_EE2 ;
      /// <summary>
      /// Holds the trimmed copies of pre-cut-off CFEs built in S141, and is passed to pent003 as an
      /// extra envelope.
      /// </summary>
      private SdtSDTEnvioCFE_EE AV65Aux_SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV69CFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV74Aux_CFE_EE ;
      /// <summary>
      /// The current motive that S111 formats into AV26ErrorDsc; it must be set before each S111
      /// call.
      /// </summary>
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV31SDTEnvioCFE_EERetorno_Motivos ;
   }
}
