/*
 * Sends a set of CFE documents for one company and fills the return structure with the outcome.
 * Public execute copies its arguments into fields, resets working state in initialize and runs
 * ExecutePrivate. ExecutePrivate first calls INIT (S111) for the global variables, the company
 * check and the licence flag, then S121 to choose between the queue flow and the direct sending
 * chain. With a valid licence the CFEs pass through an offline or an online chain of procedures,
 * which share the same envelope and return objects by ref. Without one, the error goes into the
 * return header and is raised as a notification. The nested pcfe038__default class defines the
 * three SQL cursors read by S121, S131 and S141.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pcfe038 : GXProcedure {
      /// <summary>
      /// Standalone entry that creates its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections at the end.
      /// </summary>
      public pcfe038( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsLogs = (IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call that reuses the caller's context; IsMain false keeps cleanup from closing
      /// connections that belong to the caller.
      /// </summary>
      public pcfe038( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = (IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// The envelope and the return object are passed by ref and copied back after the run, so the
      /// caller sees replaced objects as well as changes. initialize runs first, so defaults such
      /// as EmpVldNumReferencia "N" and EmpTarStatus "A" are in place when a cursor finds no row.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpFormaEnvio ,
                           string aP2_EmpRuc ,
                           ref SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ,
                           bool aP5_isFromRENVIVEL002 )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
         this.AV33EmpRuc = aP2_EmpRuc;
         this.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
         this.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
         this.AV53isFromRENVIVEL002 = aP5_isFromRENVIVEL002;
         initialize();
         ExecutePrivate();
         aP3_SDTEnvioCFE=this.AV10SDTEnvioCFE;
         aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Takes the arguments the same way as execute but runs through SubmitImpl; the ref arguments
      /// are copied back from the fields after that call returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpFormaEnvio ,
                                 string aP2_EmpRuc ,
                                 ref SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ,
                                 bool aP5_isFromRENVIVEL002 )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
         this.AV33EmpRuc = aP2_EmpRuc;
         this.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
         this.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
         this.AV53isFromRENVIVEL002 = aP5_isFromRENVIVEL002;
         SubmitImpl();
         aP3_SDTEnvioCFE=this.AV10SDTEnvioCFE;
         aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
      }

      protected override void ExecutePrivate( )
      {
         // The order matters. INIT must run first because it sets the licence flag and the global
         // variables. The queue decision comes next, and it needs the RUC and the isFromRENVIVEL002
         // flag.
         S111 ();
         // Only INIT sets returnInSub here, and only when pnuc152 reports a non-zero code; the
         // return header already holds that code and text, so the run releases resources and
         // stops.
         if ( returnInSub )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         // With an empty CFE list nothing is sent and no notification is raised, and the return
         // object comes back as it was received.
         if ( AV10SDTEnvioCFE.gxTpr_Cfe.Count > 0 )
         {
            // The flag comes from plic023 and may have been replaced by pnuc413 in INIT.
            if ( StringUtil.StrCmp(AV59licencaSucursalValida, "S") == 0 )
            {
               AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
               // The argument RUC is used only when the envelope's RUC is blank or whitespace, so
               // a RUC already in the header is kept.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc)) )
               {
                  AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV33EmpRuc;
               }
               // Offline envelopes skip the numbering-reference read and the pcfe004/pcfe003
               // steps. pcfe097 runs first, then either the offline queue procedure or pcfe092,
               // which fills the lot collection.
               if ( AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
               {
                  new pcfe097(context ).execute(  AV8EmpCodigo,  AV33EmpRuc, ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
                  if ( AV58isFluxoFilas )
                  {
                     new enviofilacfeoffline(context ).execute( ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
                  }
                  else
                  {
                     new pcfe092(context ).execute(  AV27EmpFormaEnvio, ref  AV10SDTEnvioCFE, out  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'OPERACOESDEVAZIA' */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     returnInSub = true;
                     if (true) return;
                  }
                  new pcfe004(context ).execute(  AV8EmpCodigo,  true,  false,  AV51EmpVldNumReferencia, ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
                  new pcfe003(context ).execute( ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
                  // In the queue flow the lot collection is not filled, so the later steps see the
                  // empty collection created in initialize.
                  if ( AV58isFluxoFilas )
                  {
                     new enviofilacfe(context ).execute( ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
                  }
                  else
                  {
                     new pcfe009(context ).execute(  AV27EmpFormaEnvio, ref  AV10SDTEnvioCFE, out  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno,  AV53isFromRENVIVEL002) ;
                  }
               }
               if ( ! AV58isFluxoFilas )
               {
                  // GXt_int1 carries the value through the out call and back into AV48StatusDGI.
                  GXt_int1 = AV48StatusDGI;
                  new pnuc255(context ).execute( out  GXt_int1) ;
                  AV48StatusDGI = GXt_int1;
                  // The follow-up steps run when pnuc255 reports status 1, or when the call comes
                  // from RENVIVEL002 by a user of type "A" and the queue flow is enabled globally.
                  if ( ( AV48StatusDGI == 1 ) || ( AV53isFromRENVIVEL002 && ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && new pnuc308(context).executeUdp( ) ) )
                  {
                     // pcfe117 works on the envelope first, then pcfe039 and pcfe041 work on the
                     // lot from pcfe092 or pcfe009; pcfe039 takes the lot by ref and may replace
                     // it before pcfe041 reads it.
                     new pcfe117(context ).execute(  AV10SDTEnvioCFE) ;
                     new pcfe039(context ).execute(  AV8EmpCodigo,  AV33EmpRuc, ref  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
                     new pcfe041(context ).execute(  AV8EmpCodigo,  AV33EmpRuc,  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
                  }
               }
               // Runs in both flows and returns the DGI errors in AV46SDTCFEErroDGICollection.
               // Outside the queue flow, pcfe115 then applies them to the envelope together with
               // the result of pnuc140.
               new pcfe037(context ).execute(  AV8EmpCodigo,  AV28SdtCFeLote,  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno, out  AV46SDTCFEErroDGICollection) ;
               if ( ! AV58isFluxoFilas )
               {
                  new pcfe115(context ).execute(  new pnuc140(context).executeUdp( ),  AV46SDTCFEErroDGICollection, ref  AV10SDTEnvioCFE) ;
               }
               // Empties the lot so that no items remain in this instance's collection after the
               // run.
               AV28SdtCFeLote.Clear();
            }
            else
            {
               // Licence refused: AV31ErrorCode and AV32ErrorDsc hold what plic023 or pnuc413
               // returned. For 801 the text is rebuilt as message 50 from pnuc023 with the pcfe025
               // text in brackets, so "A" and "B" give "A [B]".
               if ( AV31ErrorCode == 801 )
               {
                  GXt_char2 = AV32ErrorDsc;
                  new pnuc023(context ).execute( 50, out  GXt_char2) ;
                  GXt_char3 = AV32ErrorDsc;
                  new pcfe025(context ).execute(  AV31ErrorCode,  0, out  GXt_char3) ;
                  AV32ErrorDsc = GXt_char2 + " [" + GXt_char3 + "]" ;
               }
               AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV31ErrorCode;
               AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV32ErrorDsc;
               // The list is cleared before and after, so pnuc025 receives exactly this one entry,
               // with action 5 and code 50.
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV41SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
               AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 50;
               AV41SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV32ErrorDsc;
               // Error 513 sends the notification with an empty RUC and company 0. For other codes
               // the RUC is set only when the company code is 0, so the notification carries
               // either the company code or the RUC.
               if ( AV31ErrorCode == 513 )
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = "";
               }
               else
               {
                  if ( 0 == AV8EmpCodigo )
                  {
                     AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV33EmpRuc;
                  }
               }
               if ( AV31ErrorCode == 513 )
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = 0;
               }
               else
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV8EmpCodigo;
               }
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV41SDTCreaNotificacion_Notificacion, 0);
               new pnuc025(context ).execute( AV40SDTCreaNotificacion) ;
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            }
         }
         cleanup();
      }

      /// <summary>
      /// INIT. pnuc004 in mode 2 loads the global variables, which later supply the user type
      /// checked after pnuc255.
      /// </summary>
      protected void S111( )
      {
         /* 'INIT' Routine */
         returnInSub = false;
         new pnuc004(context ).execute(  2, ref  AV54VariaveisGlobais) ;
         // Passed by ref to pnuc152 together with 1; it starts at 0 here although initialize sets
         // it to 1.
         AV47EmptyEmpSucStatus = 0;
         new pnuc152(context ).execute(  AV8EmpCodigo, ref  AV47EmptyEmpSucStatus,  1, out  AV31ErrorCode, out  AV32ErrorDsc) ;
         // Any non-zero code stops the run: the return header gets the code and text, and
         // returnInSub tells ExecutePrivate to exit.
         if ( ! ( 0 == AV31ErrorCode ) )
         {
            AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV31ErrorCode;
            AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV32ErrorDsc;
            returnInSub = true;
            if (true) return;
         }
         // plic023 overwrites AV31ErrorCode and AV32ErrorDsc, and these are what the
         // refused-licence branch reports.
         new plic023(context ).execute(  AV8EmpCodigo, out  AV59licencaSucursalValida, out  AV31ErrorCode, out  AV32ErrorDsc) ;
         // When pnuc308 returns false and the licence is "S", pnuc413 checks again with
         // DateTime.MinValue and the envelope's offline flag, and may replace the flag and both
         // error fields.
         if ( ! new pnuc308(context).executeUdp( ) && ( StringUtil.StrCmp(AV59licencaSucursalValida, "S") == 0 ) )
         {
            new pnuc413(context ).execute(  AV52EmptyDateTime,  AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline, out  AV59licencaSucursalValida, out  AV31ErrorCode, out  AV32ErrorDsc) ;
         }
      }

      /// <summary>
      /// Decides whether to use the queue flow. It is false when the queue flow is disabled
      /// globally, when the company's EmpTar status is "I", or when the call comes from RENVIVEL002.
      /// Otherwise it is decided by the company list held in Parametros.
      /// </summary>
      protected void S121( )
      {
         /* 'TRABALHANDO COM NOVO FLUXO DE FILAS?' Routine */
         returnInSub = false;
         if ( ! new pnuc308(context).executeUdp( ) )
         {
            AV58isFluxoFilas = false;
            if (true) return;
         }
         /* Execute user subroutine: 'OBTER INFORMACAO DA EMPTAR TIPO' */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV60EmpTarStatus, "I") == 0 )
         {
            AV58isFluxoFilas = false;
            if (true) return;
         }
         if ( AV53isFromRENVIVEL002 )
         {
            AV58isFluxoFilas = false;
            if (true) return;
         }
         /* Using cursor P002M2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2373ParEmpNovFluEnvConsulta = P002M2_A2373ParEmpNovFluEnvConsulta[0];
            n2373ParEmpNovFluEnvConsulta = P002M2_n2373ParEmpNovFluEnvConsulta[0];
            A224ParCodigo = P002M2_A224ParCodigo[0];
            AV56parEmpNovFluEnvConsulta.FromJSonString(A2373ParEmpNovFluEnvConsulta, null);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // An empty list puts every company in the queue flow; otherwise membership means a
         // positive IndexOf. Example: with the list [10, 20], company 20 takes the queue flow and
         // company 30 the direct flow.
         if ( AV56parEmpNovFluEnvConsulta.Count == 0 )
         {
            AV58isFluxoFilas = true;
         }
         else if ( AV56parEmpNovFluEnvConsulta.IndexOf(AV8EmpCodigo) > 0 )
         {
            AV58isFluxoFilas = true;
         }
         else if ( ! ( AV56parEmpNovFluEnvConsulta.IndexOf(AV8EmpCodigo) > 0 ) )
         {
            AV58isFluxoFilas = false;
         }
      }

      /// <summary>
      /// Takes the EmpTar status of the first row matching the RUC argument. With no row
      /// AV60EmpTarStatus keeps its previous value, "A" after initialize, and OV60EmpTarStatus gets
      /// the value it replaced.
      /// </summary>
      protected void S131( )
      {
         /* 'OBTER INFORMACAO DA EMPTAR TIPO' Routine */
         returnInSub = false;
         /* Using cursor P002M3 */
         pr_default.execute(1, new Object[] {AV33EmpRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1364EmpTarTipo = P002M3_A1364EmpTarTipo[0];
            A156EmpRuc = P002M3_A156EmpRuc[0];
            A1365EmpTarStatus = P002M3_A1365EmpTarStatus[0];
            OV60EmpTarStatus = AV60EmpTarStatus;
            AV60EmpTarStatus = A1365EmpTarStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Takes EmpVldNumReferencia from the Empresa row with code AV8EmpCodigo; with no row it
      /// keeps "N", and OV51EmpVldNumReferencia gets the value it replaced.
      /// </summary>
      protected void S141( )
      {
         /* 'OPERACOESDEVAZIA' Routine */
         returnInSub = false;
         /* Using cursor P002M4 */
         pr_default.execute(2, new Object[] {AV8EmpCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = P002M4_A156EmpRuc[0];
            A1EmpCodigo = P002M4_A1EmpCodigo[0];
            A1284EmpVldNumReferencia = P002M4_A1284EmpVldNumReferencia[0];
            A1284EmpVldNumReferencia = P002M4_A1284EmpVldNumReferencia[0];
            OV51EmpVldNumReferencia = AV51EmpVldNumReferencia;
            AV51EmpVldNumReferencia = A1284EmpVldNumReferencia;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Cursors are always closed, connections only when this instance owns the context, and then
      /// ExitApp runs.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all working state. The one-element arrays are fetch buffers that DataStoreProvider
      /// fills through pcfe038__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         AV59licencaSucursalValida = "";
         AV28SdtCFeLote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
         AV51EmpVldNumReferencia = "N";
         AV54VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV46SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
         AV32ErrorDsc = "";
         GXt_char2 = "";
         GXt_char3 = "";
         AV40SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV47EmptyEmpSucStatus = 1;
         AV52EmptyDateTime = (DateTime)(DateTime.MinValue);
         AV60EmpTarStatus = "A";
         P002M2_A2373ParEmpNovFluEnvConsulta = new string[] {""} ;
         P002M2_n2373ParEmpNovFluEnvConsulta = new bool[] {false} ;
         P002M2_A224ParCodigo = new long[1] ;
         A2373ParEmpNovFluEnvConsulta = "";
         AV56parEmpNovFluEnvConsulta = new GxSimpleCollection<long>();
         P002M3_A1364EmpTarTipo = new short[1] ;
         P002M3_A156EmpRuc = new string[] {""} ;
         P002M3_A1365EmpTarStatus = new string[] {""} ;
         A156EmpRuc = "";
         A1365EmpTarStatus = "";
         OV60EmpTarStatus = "";
         P002M4_A156EmpRuc = new string[] {""} ;
         P002M4_A1EmpCodigo = new long[1] ;
         P002M4_A1284EmpVldNumReferencia = new string[] {""} ;
         A1284EmpVldNumReferencia = "";
         OV51EmpVldNumReferencia = "";
         // The buffer groups are in cursor order 0, 1, 2, and within each group in the column
         // order used by getResults; a mismatch would break the casts there.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe038__default(),
            new Object[][] {
                new Object[] {
               P002M2_A2373ParEmpNovFluEnvConsulta, P002M2_n2373ParEmpNovFluEnvConsulta, P002M2_A224ParCodigo
               }
               , new Object[] {
               P002M3_A1364EmpTarTipo, P002M3_A156EmpRuc, P002M3_A1365EmpTarStatus
               }
               , new Object[] {
               P002M4_A156EmpRuc, P002M4_A1EmpCodigo, P002M4_A1284EmpVldNumReferencia
               }
            }
         );
      }

      private short AV48StatusDGI ;
      private short GXt_int1 ;
      private short AV31ErrorCode ;
      private short AV47EmptyEmpSucStatus ;
      private short A1364EmpTarTipo ;
      private long AV8EmpCodigo ;
      private long A224ParCodigo ;
      private long A1EmpCodigo ;
      private string AV33EmpRuc ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string A156EmpRuc ;
      private DateTime AV52EmptyDateTime ;
      private bool AV53isFromRENVIVEL002 ;
      /// <summary>
      /// A subroutine sets this to tell its caller to stop; each subroutine resets it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True sends the CFEs to the queue procedures and skips the DGI status check, the
      /// pcfe039/pcfe041 steps and pcfe115.
      /// </summary>
      private bool AV58isFluxoFilas ;
      private bool n2373ParEmpNovFluEnvConsulta ;
      private string A2373ParEmpNovFluEnvConsulta ;
      private string AV27EmpFormaEnvio ;
      /// <summary>
      /// "S" means the branch licence is valid; any other value leads to the error-notification
      /// branch.
      /// </summary>
      private string AV59licencaSucursalValida ;
      private string AV51EmpVldNumReferencia ;
      private string AV32ErrorDsc ;
      private string AV60EmpTarStatus ;
      private string A1365EmpTarStatus ;
      private string OV60EmpTarStatus ;
      private string A1284EmpVldNumReferencia ;
      private string OV51EmpVldNumReferencia ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE AV10SDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno AV13SDTEnvioCFERetorno ;
      /// <summary>
      /// Lot filled by pcfe092 or pcfe009, read by pcfe039, pcfe041 and pcfe037, and cleared at the
      /// end.
      /// </summary>
      private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV28SdtCFeLote ;
      private SdtVariaveisGlobais AV54VariaveisGlobais ;
      private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV46SDTCFEErroDGICollection ;
      private SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV41SDTCreaNotificacion_Notificacion ;
      private IDataStoreProvider pr_default ;
      private string[] P002M2_A2373ParEmpNovFluEnvConsulta ;
      private bool[] P002M2_n2373ParEmpNovFluEnvConsulta ;
      private long[] P002M2_A224ParCodigo ;
      private GxSimpleCollection<long> AV56parEmpNovFluEnvConsulta ;
      private short[] P002M3_A1364EmpTarTipo ;
      private string[] P002M3_A156EmpRuc ;
      private string[] P002M3_A1365EmpTarStatus ;
      private string[] P002M4_A156EmpRuc ;
      private long[] P002M4_A1EmpCodigo ;
      private string[] P002M4_A1284EmpVldNumReferencia ;
      private SdtSDTEnvioCFE aP3_SDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ;
   }

   /// <summary>
   /// Cursor definitions for pcfe038; each array position is the cursor number passed to
   /// pr_default.
   /// </summary>
   public class pcfe038__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// One ForEachCursor per definition, in the order of def: index 0 is P002M2, 1 is P002M3 and
      /// 2 is P002M4.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       Object[] prmP002M2;
       prmP002M2 = new Object[] {
       };
       Object[] prmP002M3;
       prmP002M3 = new Object[] {
       new ParDef("@AV33EmpRuc",GXType.NChar,15,0)
       };
       Object[] prmP002M4;
       prmP002M4 = new Object[] {
       new ParDef("@AV8EmpCodigo",GXType.Int64,15,0)
       };
       // P002M2 takes no parameters; P002M3 filters EmpTar by a 15-character RUC and P002M4
       // filters Empresa by a 64-bit company code.
       def = new CursorDef[] {
           new CursorDef("P002M2", "SELECT ParEmpNovFluEnvConsulta, ParCodigo FROM Parametros ORDER BY ParCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2,0,GxCacheFrequency.OFF,true,true )
          ,new CursorDef("P002M3", "SELECT EmpTarTipo, EmpRuc, EmpTarStatus FROM EmpTar WHERE EmpRuc = @AV33EmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M3,0,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("P002M4", "SELECT EmpRuc, EmpCodigo, EmpVldNumReferencia FROM Empresa WHERE EmpCodigo = @AV8EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M4,0,GxCacheFrequency.OFF,true,false )
       };
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer array. Column numbers start at 1, and
    /// 2000, 15, 1 and 4 are the string lengths read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // wasNull refers to the ParEmpNovFluEnvConsulta column just read and fills the
             // null-indicator buffer.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2000);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 4);
                return;
       }
    }

 }

}
