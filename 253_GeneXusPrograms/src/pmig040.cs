/*
 * Sends the CAE records of one RUC to a migration service, one record at a time, each as an XML
 * document built from the record, its number ranges and each range's branch codes. executePrivate
 * walks cursor 0 over the CAE rows and fills a fresh SdtSDTMigracionDatosCAE for each row, using
 * the nested range cursor (1) and branch cursor (2). A filled record is sent by S111 only when the
 * next row arrives or after the loop ends, and the last one is flagged as the final batch. After
 * each accepted send, S111 writes the sent sequence number into the migration row for AV11MigSec
 * and commits, so a later call can pass that value back in as its starting point. A rejected send
 * stops the run and reports failure through isSucesso, while isNotEmpty tells whether any CAE row
 * was read.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pmig040 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup will
      /// also close the connections it opened.
      /// </summary>
      public pmig040( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pmig040( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: both outputs start false and are only set to true by executePrivate and
      /// S111, so a run that reads no rows returns false for both.
      /// </summary>
      public void execute( long aP0_MigSec ,
                           string aP1_MigRuc ,
                           string aP2_MigDatUltimoRegEnviado ,
                           out bool aP3_isSucesso ,
                           out bool aP4_isNotEmpty )
      {
         this.AV11MigSec = aP0_MigSec;
         this.AV10MigRuc = aP1_MigRuc;
         this.AV20MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
         this.AV9isSucesso = false ;
         this.AV22isNotEmpty = false ;
         initialize();
         executePrivate();
         aP3_isSucesso=this.AV9isSucesso;
         aP4_isNotEmpty=this.AV22isNotEmpty;
      }

      /// <summary>
      /// Returns isNotEmpty as the function value; the fifth out value lands in the aP4_isNotEmpty
      /// field only because execute requires a target for it.
      /// </summary>
      public bool executeUdp( long aP0_MigSec ,
                              string aP1_MigRuc ,
                              string aP2_MigDatUltimoRegEnviado ,
                              out bool aP3_isSucesso )
      {
         execute(aP0_MigSec, aP1_MigRuc, aP2_MigDatUltimoRegEnviado, out aP3_isSucesso, out aP4_isNotEmpty);
         return AV22isNotEmpty ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread in a separate instance with its own context, copied
      /// from this one through SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( long aP0_MigSec ,
                                 string aP1_MigRuc ,
                                 string aP2_MigDatUltimoRegEnviado ,
                                 out bool aP3_isSucesso ,
                                 out bool aP4_isNotEmpty )
      {
         pmig040 objpmig040;
         objpmig040 = new pmig040();
         objpmig040.AV11MigSec = aP0_MigSec;
         objpmig040.AV10MigRuc = aP1_MigRuc;
         objpmig040.AV20MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
         objpmig040.AV9isSucesso = false ;
         objpmig040.AV22isNotEmpty = false ;
         objpmig040.context.SetSubmitInitialConfig(context);
         objpmig040.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig040);
         // These outputs are read from this instance's fields, not from the queued instance, so
         // they do not carry the result of the background run.
         aP3_isSucesso=this.AV9isSucesso;
         aP4_isNotEmpty=this.AV22isNotEmpty;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception from the background run to the event log, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig040)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// The body of the procedure, shared by execute and executeSubmit; it ends through cleanup on
      /// every path shown here.
      /// </summary>
      void executePrivate( )
      {
         // A blank checkpoint leaves AV8CAESeq at its current value, 0 on a fresh instance; for
         // example "1234" is parsed to 1234 and passed to cursor 0 as the starting sequence.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20MigDatUltimoRegEnviado)) )
         {
            AV8CAESeq = (long)(NumberUtil.Val( AV20MigDatUltimoRegEnviado, "."));
         }
         AV12SDTMigracionDatosCAE = new SdtSDTMigracionDatosCAE(context);
         // Gives cursor 0 the values its dynamic conditions can depend on (the checkpoint sequence
         // and the RUC), paired with the type codes in the int array, before the cursor is opened.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8CAESeq ,
                                              A30CAESeq ,
                                              AV10MigRuc ,
                                              A469CAERuc } ,
                                              new int[]{
                                              4, 4, 7, 7
                                              }
         });
         /* Using cursor P013I2 */
         pr_default.execute(0, new Object[] {AV10MigRuc, AV8CAESeq});
         // Each fetch fills element 0 of the P013I2 buffer arrays; status 101 means there are no
         // more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30CAESeq = P013I2_A30CAESeq[0];
            A469CAERuc = P013I2_A469CAERuc[0];
            A148CAEId = P013I2_A148CAEId[0];
            A155CAETipoCFE = P013I2_A155CAETipoCFE[0];
            A149CAESerie = P013I2_A149CAESerie[0];
            A150CAENroIni = P013I2_A150CAENroIni[0];
            A151CAENroFim = P013I2_A151CAENroFim[0];
            A152CAEDtaAutorizacao = P013I2_A152CAEDtaAutorizacao[0];
            A153CAEDtaVencimento = P013I2_A153CAEDtaVencimento[0];
            A154CAEPadrao = P013I2_A154CAEPadrao[0];
            A1387CAEQtdNroDisponiveis = P013I2_A1387CAEQtdNroDisponiveis[0];
            n1387CAEQtdNroDisponiveis = P013I2_n1387CAEQtdNroDisponiveis[0];
            A1488CAEEspecial = P013I2_A1488CAEEspecial[0];
            n1488CAEEspecial = P013I2_n1488CAEEspecial[0];
            A1489CAECCECodigo = P013I2_A1489CAECCECodigo[0];
            n1489CAECCECodigo = P013I2_n1489CAECCECodigo[0];
            A1692CAETipoCAEEspecial = P013I2_A1692CAETipoCAEEspecial[0];
            n1692CAETipoCAEEspecial = P013I2_n1692CAETipoCAEEspecial[0];
            A2155CAENormaExoneracion = P013I2_A2155CAENormaExoneracion[0];
            n2155CAENormaExoneracion = P013I2_n2155CAENormaExoneracion[0];
            // A non-zero sequence in the working SDT means the previous row's record is still
            // waiting to be sent, so it goes out now, before this row replaces it. Because of this
            // check, the first row sends nothing.
            if ( ! (0==AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeseqinhouse) )
            {
               AV12SDTMigracionDatosCAE.gxTpr_Isultimolote = false;
               S111 ();
               // S111 sets returnInSub when the service rejects the record; the run then closes
               // the cursor and stops, leaving isSucesso false.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
            }
            // Must come after the S111 call above: S111 stores AV8CAESeq as the checkpoint, so it
            // still has to hold the previous row's sequence. For rows 5 then 7, the send at row 7
            // stores "5", and the send after the loop stores "7".
            AV8CAESeq = A30CAESeq;
            AV22isNotEmpty = true;
            // A fresh SDT per row keeps ranges from an earlier record out of this one.
            AV12SDTMigracionDatosCAE = new SdtSDTMigracionDatosCAE(context);
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeseqinhouse = AV8CAESeq;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeruc = A469CAERuc;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeid = A148CAEId;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caetipocfe = A155CAETipoCFE;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeserie = A149CAESerie;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenroini = A150CAENroIni;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenrofim = A151CAENroFim;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caepadrao = A154CAEPadrao;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeqtdnrodisponiveis = A1387CAEQtdNroDisponiveis;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeespecial = A1488CAEEspecial;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeccecodigo = A1489CAECCECodigo;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caetipocaeespecial = A1692CAETipoCAEEspecial;
            AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
            /* Using cursor P013I3 */
            pr_default.execute(1, new Object[] {AV8CAESeq});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A30CAESeq = P013I3_A30CAESeq[0];
               A523FxaCodigo = P013I3_A523FxaCodigo[0];
               A500EmpCAENroIni = P013I3_A500EmpCAENroIni[0];
               A501EmpCAENroFim = P013I3_A501EmpCAENroFim[0];
               A904EmpCAEProxNumUtilizar = P013I3_A904EmpCAEProxNumUtilizar[0];
               A1388EmpCAEQtdNroDisponiveis = P013I3_A1388EmpCAEQtdNroDisponiveis[0];
               n1388EmpCAEQtdNroDisponiveis = P013I3_n1388EmpCAEQtdNroDisponiveis[0];
               A1560EmpCAETpoEmissao = P013I3_A1560EmpCAETpoEmissao[0];
               n1560EmpCAETpoEmissao = P013I3_n1560EmpCAETpoEmissao[0];
               AV13SDTMigracionDatosCAE_Rangos = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem(context);
               AV13SDTMigracionDatosCAE_Rangos.gxTpr_Fxacodigoinhouse = A523FxaCodigo;
               AV13SDTMigracionDatosCAE_Rangos.gxTpr_Empcaenroini = A500EmpCAENroIni;
               AV13SDTMigracionDatosCAE_Rangos.gxTpr_Empcaenrofim = A501EmpCAENroFim;
               AV13SDTMigracionDatosCAE_Rangos.gxTpr_Empcaeproxnumutilizar = A904EmpCAEProxNumUtilizar;
               AV13SDTMigracionDatosCAE_Rangos.gxTpr_Empcaeqtdnrodisponiveis = A1388EmpCAEQtdNroDisponiveis;
               AV13SDTMigracionDatosCAE_Rangos.gxTpr_Empcaetpoemissao = A1560EmpCAETpoEmissao;
               /* Using cursor P013I4 */
               pr_default.execute(2, new Object[] {AV8CAESeq, A523FxaCodigo});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A523FxaCodigo = P013I4_A523FxaCodigo[0];
                  A30CAESeq = P013I4_A30CAESeq[0];
                  A1382FsuEmpCodigo = P013I4_A1382FsuEmpCodigo[0];
                  AV14SDTMigracionDatosCAE_Rangos_RangosSucursales = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem(context);
                  AV14SDTMigracionDatosCAE_Rangos_RangosSucursales.gxTpr_Fsuempcodigo = A1382FsuEmpCodigo;
                  AV13SDTMigracionDatosCAE_Rangos.gxTpr_Rangossucursales.Add(AV14SDTMigracionDatosCAE_Rangos_RangosSucursales, 0);
                  pr_default.readNext(2);
               }
               // Each inner cursor is closed before the outer one advances, so it can be opened
               // again with the next row's parameters.
               pr_default.close(2);
               AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Rangos.Add(AV13SDTMigracionDatosCAE_Rangos, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // After the loop, the record still held in the SDT has not been sent yet; it goes out
         // flagged as the last batch. With no rows at all, the sequence is still 0 and nothing is
         // sent.
         if ( ! (0==AV12SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeseqinhouse) )
         {
            AV12SDTMigracionDatosCAE.gxTpr_Isultimolote = true;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sends the current SDT to pmig038 as message type 3. On acceptance, it saves AV8CAESeq as
      /// the migration row's last-sent value and commits; on rejection, it sets returnInSub so the
      /// caller stops.
      /// </summary>
      protected void S111( )
      {
         // Serializes the SDT under the root name SDTMigracionDatosCAE; this XML is the whole
         // payload passed to pmig038.
         AV15XMLenvio = AV12SDTMigracionDatosCAE.ToXml(false, true, "SDTMigracionDatosCAE", "");
         // AV9isSucesso is overwritten by every send, so its final value reflects the last send
         // made. The error code and description are kept only in fields.
         new pmig038(context ).execute(  AV11MigSec,  3,  AV15XMLenvio, out  AV9isSucesso, out  AV16ErrorCode, out  AV17ErrorDsc, out  _) ;
         if ( AV9isSucesso )
         {
            /* Using cursor P013I5 */
            pr_default.execute(3, new Object[] {AV11MigSec});
            while ( (pr_default.getStatus(3) != 101) )
            {
               GXT13I5 = 0;
               A1887MigDatosMigracion = P013I5_A1887MigDatosMigracion[0];
               A1879MigSec = P013I5_A1879MigSec[0];
               A1901MigDatUltimoRegEnviado = P013I5_A1901MigDatUltimoRegEnviado[0];
               n1901MigDatUltimoRegEnviado = P013I5_n1901MigDatUltimoRegEnviado[0];
               A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
               n1901MigDatUltimoRegEnviado = false ;
               GXT13I5 = 1;
               /* Using cursor P013I6 */
               pr_default.execute(4, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
               pr_default.close(4);
               // Marks the TMIG001Datos table as changed for the smart cache, so cached reads of
               // it are not reused after this update.
               dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
               if ( GXT13I5 == 1 )
               {
                  // Commits each checkpoint right after its send, so a run that stops later keeps
                  // the progress of the records already accepted.
                  context.CommitDataStores("pmig040",pr_default);
               }
               if (true) break;
            }
            pr_default.close(3);
         }
         else
         {
            // Signals the caller to stop without advancing the checkpoint.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Commits any pending work, closes connections only for a standalone run, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig040",pr_default);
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
      /// Allocates single-element output buffers for each cursor and hands them to the data store
      /// provider, grouped by cursor index 0 to 4. The cursor loops read element 0 of these arrays
      /// after each fetch. Cursor 4 has no output buffers because it only updates.
      /// </summary>
      public override void initialize( )
      {
         AV12SDTMigracionDatosCAE = new SdtSDTMigracionDatosCAE(context);
         scmdbuf = "";
         A469CAERuc = "";
         P013I2_A30CAESeq = new long[1] ;
         P013I2_A469CAERuc = new string[] {""} ;
         P013I2_A148CAEId = new long[1] ;
         P013I2_A155CAETipoCFE = new short[1] ;
         P013I2_A149CAESerie = new string[] {""} ;
         P013I2_A150CAENroIni = new int[1] ;
         P013I2_A151CAENroFim = new int[1] ;
         P013I2_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P013I2_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P013I2_A154CAEPadrao = new string[] {""} ;
         P013I2_A1387CAEQtdNroDisponiveis = new int[1] ;
         P013I2_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
         P013I2_A1488CAEEspecial = new string[] {""} ;
         P013I2_n1488CAEEspecial = new bool[] {false} ;
         P013I2_A1489CAECCECodigo = new long[1] ;
         P013I2_n1489CAECCECodigo = new bool[] {false} ;
         P013I2_A1692CAETipoCAEEspecial = new short[1] ;
         P013I2_n1692CAETipoCAEEspecial = new bool[] {false} ;
         P013I2_A2155CAENormaExoneracion = new string[] {""} ;
         P013I2_n2155CAENormaExoneracion = new bool[] {false} ;
         A149CAESerie = "";
         A152CAEDtaAutorizacao = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         A154CAEPadrao = "";
         A1488CAEEspecial = "";
         A2155CAENormaExoneracion = "";
         P013I3_A30CAESeq = new long[1] ;
         P013I3_A523FxaCodigo = new long[1] ;
         P013I3_A500EmpCAENroIni = new int[1] ;
         P013I3_A501EmpCAENroFim = new int[1] ;
         P013I3_A904EmpCAEProxNumUtilizar = new int[1] ;
         P013I3_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
         P013I3_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
         P013I3_A1560EmpCAETpoEmissao = new short[1] ;
         P013I3_n1560EmpCAETpoEmissao = new bool[] {false} ;
         AV13SDTMigracionDatosCAE_Rangos = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem(context);
         P013I4_A523FxaCodigo = new long[1] ;
         P013I4_A30CAESeq = new long[1] ;
         P013I4_A1382FsuEmpCodigo = new long[1] ;
         AV14SDTMigracionDatosCAE_Rangos_RangosSucursales = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem(context);
         AV15XMLenvio = "";
         AV17ErrorDsc = "";
         P013I5_A1887MigDatosMigracion = new short[1] ;
         P013I5_A1879MigSec = new long[1] ;
         P013I5_A1901MigDatUltimoRegEnviado = new string[] {""} ;
         P013I5_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
         A1901MigDatUltimoRegEnviado = "";
         pr_default = new DataStoreProvider(context, new pmig040__default(),
            new Object[][] {
                new Object[] {
               P013I2_A30CAESeq, P013I2_A469CAERuc, P013I2_A148CAEId, P013I2_A155CAETipoCFE, P013I2_A149CAESerie, P013I2_A150CAENroIni, P013I2_A151CAENroFim, P013I2_A152CAEDtaAutorizacao, P013I2_A153CAEDtaVencimento, P013I2_A154CAEPadrao,
               P013I2_A1387CAEQtdNroDisponiveis, P013I2_n1387CAEQtdNroDisponiveis, P013I2_A1488CAEEspecial, P013I2_n1488CAEEspecial, P013I2_A1489CAECCECodigo, P013I2_n1489CAECCECodigo, P013I2_A1692CAETipoCAEEspecial, P013I2_n1692CAETipoCAEEspecial, P013I2_A2155CAENormaExoneracion, P013I2_n2155CAENormaExoneracion
               }
               , new Object[] {
               P013I3_A30CAESeq, P013I3_A523FxaCodigo, P013I3_A500EmpCAENroIni, P013I3_A501EmpCAENroFim, P013I3_A904EmpCAEProxNumUtilizar, P013I3_A1388EmpCAEQtdNroDisponiveis, P013I3_n1388EmpCAEQtdNroDisponiveis, P013I3_A1560EmpCAETpoEmissao, P013I3_n1560EmpCAETpoEmissao
               }
               , new Object[] {
               P013I4_A523FxaCodigo, P013I4_A30CAESeq, P013I4_A1382FsuEmpCodigo
               }
               , new Object[] {
               P013I5_A1887MigDatosMigracion, P013I5_A1879MigSec, P013I5_A1901MigDatUltimoRegEnviado, P013I5_n1901MigDatUltimoRegEnviado
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left in the context before the run starts.
         context.Gx_err = 0;
      }

      private short A155CAETipoCFE ;
      private short A1692CAETipoCAEEspecial ;
      private short A1560EmpCAETpoEmissao ;
      private short AV16ErrorCode ;
      /// <summary>
      /// Set to 1 once the update in S111 has been issued; the commit there depends on it.
      /// </summary>
      private short GXT13I5 ;
      private short A1887MigDatosMigracion ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int A1387CAEQtdNroDisponiveis ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int A904EmpCAEProxNumUtilizar ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      private long AV11MigSec ;
      /// <summary>
      /// Both the starting sequence for cursor 0 and the sequence of the record currently held in
      /// the SDT; S111 saves it as the checkpoint.
      /// </summary>
      private long AV8CAESeq ;
      private long A30CAESeq ;
      private long A148CAEId ;
      private long A1489CAECCECodigo ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private long A1879MigSec ;
      private string AV10MigRuc ;
      private string scmdbuf ;
      private string A469CAERuc ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      /// <summary>
      /// Set once any CAE row is read; returned as aP4 and as executeUdp's value.
      /// </summary>
      private bool AV22isNotEmpty ;
      private bool n1387CAEQtdNroDisponiveis ;
      private bool n1488CAEEspecial ;
      private bool n1489CAECCECodigo ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n2155CAENormaExoneracion ;
      /// <summary>
      /// Set by S111 on a rejected send; checked after each S111 call to end the run.
      /// </summary>
      private bool returnInSub ;
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool n1560EmpCAETpoEmissao ;
      private bool AV9isSucesso ;
      private bool n1901MigDatUltimoRegEnviado ;
      private string AV15XMLenvio ;
      private string AV20MigDatUltimoRegEnviado ;
      private string A149CAESerie ;
      private string A154CAEPadrao ;
      private string A1488CAEEspecial ;
      private string A2155CAENormaExoneracion ;
      private string AV17ErrorDsc ;
      private string A1901MigDatUltimoRegEnviado ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Only used as throwaway out targets for executeUdp's call to execute.
      /// </summary>
      private bool aP3_isSucesso ;
      private bool aP4_isNotEmpty ;
      private IDataStoreProvider pr_default ;
      private long[] P013I2_A30CAESeq ;
      private string[] P013I2_A469CAERuc ;
      private long[] P013I2_A148CAEId ;
      private short[] P013I2_A155CAETipoCFE ;
      private string[] P013I2_A149CAESerie ;
      private int[] P013I2_A150CAENroIni ;
      private int[] P013I2_A151CAENroFim ;
      private DateTime[] P013I2_A152CAEDtaAutorizacao ;
      private DateTime[] P013I2_A153CAEDtaVencimento ;
      private string[] P013I2_A154CAEPadrao ;
      private int[] P013I2_A1387CAEQtdNroDisponiveis ;
      private bool[] P013I2_n1387CAEQtdNroDisponiveis ;
      private string[] P013I2_A1488CAEEspecial ;
      private bool[] P013I2_n1488CAEEspecial ;
      private long[] P013I2_A1489CAECCECodigo ;
      private bool[] P013I2_n1489CAECCECodigo ;
      private short[] P013I2_A1692CAETipoCAEEspecial ;
      private bool[] P013I2_n1692CAETipoCAEEspecial ;
      private string[] P013I2_A2155CAENormaExoneracion ;
      private bool[] P013I2_n2155CAENormaExoneracion ;
      private long[] P013I3_A30CAESeq ;
      private long[] P013I3_A523FxaCodigo ;
      private int[] P013I3_A500EmpCAENroIni ;
      private int[] P013I3_A501EmpCAENroFim ;
      private int[] P013I3_A904EmpCAEProxNumUtilizar ;
      private int[] P013I3_A1388EmpCAEQtdNroDisponiveis ;
      private bool[] P013I3_n1388EmpCAEQtdNroDisponiveis ;
      private short[] P013I3_A1560EmpCAETpoEmissao ;
      private bool[] P013I3_n1560EmpCAETpoEmissao ;
      private long[] P013I4_A523FxaCodigo ;
      private long[] P013I4_A30CAESeq ;
      private long[] P013I4_A1382FsuEmpCodigo ;
      private short[] P013I5_A1887MigDatosMigracion ;
      private long[] P013I5_A1879MigSec ;
      private string[] P013I5_A1901MigDatUltimoRegEnviado ;
      private bool[] P013I5_n1901MigDatUltimoRegEnviado ;
      /// <summary>
      /// The one CAE record being assembled or waiting to be sent; replaced for each row read by
      /// cursor 0.
      /// </summary>
      private SdtSDTMigracionDatosCAE AV12SDTMigracionDatosCAE ;
      private SdtSDTMigracionDatosCAE_DatosCAE_RangosItem AV13SDTMigracionDatosCAE_Rangos ;
      private SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem AV14SDTMigracionDatosCAE_Rangos_RangosSucursales ;
   }

}
