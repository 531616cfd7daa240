/*
 * Checks an incoming envelope of CFEs and builds the reply: a collection of rejection reasons, a
 * status code, a continue flag and a signature-valid flag. Each entry point stores its arguments
 * in fields, resets the outputs, runs initialize and then executePrivate, which writes the results
 * back into those fields. executePrivate runs each check in turn, including the signature check
 * done by pnuc058 on the XML. Every failing check fills the shared current-reason object, and S111
 * moves it into the collection and changes the status from "AS" to "BS". A failing check does not
 * stop the ones after it, so one envelope can collect several reasons.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pent002 : GeneXus.Windows.GXWinProcedure {
   /// <summary>
   /// Standalone construction: it builds its own context, loads the data stores and sets IsMain, so
   /// cleanup later closes the connections this instance opened.
   /// </summary>
   public pent002( int hnd ,
                   com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
      base.IsMain = true ;
      this.context = new GeneXus.Application.GxContext() ;
      DataStoreUtil.LoadDataStores( context);
      this.context.SetDefaultTheme("Blank");      
   }

   public pent002( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank");     
   }

   /// <summary>
   /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public pent002( GeneXus.Application.IGxContext context ) : base( -1, null)
   {
      this.context = context ;
      IsMain = false ;
   }

   public pent002( GeneXus.Application.IGxContext context ,
                   int hnd ,
                   com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
      this.context = context ;
      IsMain = false ;
   }

   public void release( )
   {
   }

   /// <summary>
   /// The output collection, status and flags are reset here rather than in initialize, because
   /// initialize only resets the working fields; outputs are read back only after executePrivate
   /// has finished.
   /// </summary>
   public void execute( string aP0_EmpRuc ,
                        string aP1_XML ,
                        SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
                        out GeneXus.Utils.IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                        out string aP4_ENTStatusAcuseDGI ,
                        out bool aP5_isContinuarProcesso ,
                        out bool aP6_isFirmaValida )
   {
      this.AV18EmpRuc = aP0_EmpRuc;
      this.AV15XML = aP1_XML;
      this.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
      this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs") ;
      this.AV17ENTStatusAcuseDGI = "" ;
      this.AV11isContinuarProcesso = false ;
      this.AV19isFirmaValida = false ;
      initialize();
      executePrivate();
      aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
      aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
      aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
      aP6_isFirmaValida=this.AV19isFirmaValida;
   }

   /// <summary>
   /// Same flow as execute, but the signature result is also the return value, so a caller can test
   /// it directly.
   /// </summary>
   public bool executeUdp( string aP0_EmpRuc ,
                           string aP1_XML ,
                           SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
                           out GeneXus.Utils.IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                           out string aP4_ENTStatusAcuseDGI ,
                           out bool aP5_isContinuarProcesso )
   {
      this.AV18EmpRuc = aP0_EmpRuc;
      this.AV15XML = aP1_XML;
      this.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
      this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs") ;
      this.AV17ENTStatusAcuseDGI = "" ;
      this.AV11isContinuarProcesso = false ;
      this.AV19isFirmaValida = false ;
      initialize();
      executePrivate();
      aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
      aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
      aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
      aP6_isFirmaValida=this.AV19isFirmaValida;
      return AV19isFirmaValida ;
   }

   /// <summary>
   /// Runs the check on a fresh instance on a thread-pool worker with the caller's culture, after
   /// SetSubmitInitialConfig sets up the new context from the caller's. QueueUserWorkItem returns
   /// at once, so this method does not wait for the checks to finish.
   /// </summary>
   public void executeSubmit( string aP0_EmpRuc ,
                              string aP1_XML ,
                              SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
                              out GeneXus.Utils.IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                              out string aP4_ENTStatusAcuseDGI ,
                              out bool aP5_isContinuarProcesso ,
                              out bool aP6_isFirmaValida )
   {
      pent002 objpent002;
      objpent002 = new pent002();
      objpent002.AV18EmpRuc = aP0_EmpRuc;
      objpent002.AV15XML = aP1_XML;
      objpent002.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
      objpent002.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs") ;
      objpent002.AV17ENTStatusAcuseDGI = "" ;
      objpent002.AV11isContinuarProcesso = false ;
      objpent002.AV19isFirmaValida = false ;
      objpent002.context.SetSubmitInitialConfig(context);
      objpent002.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )),objpent002);
      aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
      aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
      aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
      aP6_isFirmaValida=this.AV19isFirmaValida;
   }

   /// <summary>
   /// Thread-pool entry point; any exception is written to the event log and then thrown again, so
   /// the failure is both recorded and surfaced.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pent002)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      // Defaults for an accepted envelope. Only the receptor check clears the continue flag, and
      // only S111 changes the status.
      AV11isContinuarProcesso = true;
      AV17ENTStatusAcuseDGI = "AS";
      // An envelope with no CFEs gets reason S01 but is not ended here; the later checks still run
      // and may add more reasons.
      if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == 0 )
      {
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S01";
         GXt_char1 = "";
         // pnuc086 returns in its out argument the text stored as the reason's Glosa, looked up
         // from the reason code with "X" as its second argument.
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "No se encontró ningún CFE en el XML";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // The out variable is seeded from the flag before the call. AV15XML is passed by ref, so
      // pnuc058 may change the stored XML.
      GXt_boolean2 = AV19isFirmaValida;
      new pnuc058(context ).execute( ref  AV15XML,  true, out  GXt_boolean2) ;
      AV19isFirmaValida = GXt_boolean2;
      // Signature failure is both logged and reported. The description from pcfe025 for error 502
      // gets the emisor RUT and Idemisor appended, for example " [RUT del Emisor: 123, Sobre:
      // 15]", and is logged through S121 before reason S03 is added with no Detalle of its own.
      if ( ! AV19isFirmaValida )
      {
         AV16TipoLog = 1;
         AV9ErrorCode = (short)(502);
         GXt_char1 = AV10ErrorDsc;
         new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0,out  GXt_char1) ;
         AV10ErrorDsc = GXt_char1;
         AV10ErrorDsc = AV10ErrorDsc + " [RUT del Emisor: " + StringUtil.Trim( AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor);
         AV10ErrorDsc = AV10ErrorDsc + ", Sobre: " + StringUtil.Trim( StringUtil.Str( AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, 10, 0)) + "]";
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S03";
         GXt_char1 = "";
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // Rejects when the receptor RUT in the caratula differs from the company RUT given by the
      // caller, or when that RUT is blank; this is the only case that stops the caller's
      // processing.
      if ( StringUtil.StrCmp(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor, AV18EmpRuc) != 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV18EmpRuc)) )
      {
         AV11isContinuarProcesso = false;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S02";
         GXt_char1 = "";
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "No fue encontrada ninguna empresa con el RUT informado para el receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // An Idemisor of 0 counts as not given. A blank emisor RUT below uses the same code S04 with
      // a different Detalle, so both can appear.
      if ( 0 == AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor )
      {
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S04";
         GXt_char1 = "";
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "ID del Emisor no informado";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor)) )
      {
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S04";
         GXt_char1 = "";
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "RUT del Emisor no informado";
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // Compares the declared count with the CFEs actually received. For example, Cantcfe 3 with 2
      // received gives the Detalle "Cantidad de CFE informada: 3, cantidad recibida: 2". The empty
      // case from S01 also ends up here whenever Cantcfe is not 0.
      if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count != AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe )
      {
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S05";
         GXt_char1 = "";
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "Cantidad de CFE informada: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe), 3, 0)) + ", cantidad recibida: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0));
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // 250 is the most CFEs accepted in one batch; 251 received gives reason S07, and also S05 if
      // the declared count differs.
      if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 250 )
      {
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S07";
         GXt_char1 = "";
         new pnuc086(context, remoteHandle, jContext ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo,  "X",out  GXt_char1) ;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
         AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "Cantidad de CFE recibidos supera el máximo de 250 por lote definido por la DGI: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0));
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      this.cleanup();
   }

   /// <summary>
   /// Adds the filled reason to the output collection and marks the reply "BS". It then replaces
   /// the current reason with a new object, so the next failing check fills a fresh one instead of
   /// changing the entry just added.
   /// </summary>
   protected void S111( )
   {
      /* 'LOAD' Routine */
      AV14SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV13SDTEnvioCFE_EERetorno_Motivos, 0);
      AV17ENTStatusAcuseDGI = "BS";
      AV13SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
   }

   /// <summary>
   /// Writes one log record with the company RUT, the fixed value 16, the current error code and
   /// description, the program name and the log type. Callers must set these fields first, as the
   /// signature check does.
   /// </summary>
   protected void S121( )
   {
      /* 'REGISTRALOG' Routine */
      new plog002(context, remoteHandle, jContext ).execute( AV18EmpRuc, 16, AV9ErrorCode, AV10ErrorDsc, AV22Pgmname, AV16TipoLog) ;
   }

   public override int getOutputType( )
   {
      return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
   }

   /// <summary>
   /// Called at the end of every run. It closes connections only for an instance that owns its
   /// context, then calls exitApplication.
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
   /// Must run before executePrivate, because the checks write into the current-reason object
   /// created here. It also sets the program name passed to the log and clears the context error
   /// code.
   /// </summary>
   public override void initialize( )
   {
      this.AV13SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
      this.AV10ErrorDsc = "";
      this.GXt_char1 = "";
      this.AV22Pgmname = "";
      /* GeneXus formulas. */
      AV22Pgmname = "PENT002";
      AV22Pgmname = "PENT002";
      context.Gx_err = 0;
   }

   private short AV16TipoLog ;
   private short AV9ErrorCode ;
   private string AV18EmpRuc ;
   private string GXt_char1 ;
   private string AV22Pgmname ;
   private bool AV19isFirmaValida ;
   private bool AV11isContinuarProcesso ;
   private bool returnInSub ;
   private bool GXt_boolean2 ;
   private string AV15XML ;
   /// <summary>
   /// Status returned to the caller: "AS" unless any reason was added, then "BS".
   /// </summary>
   private string AV17ENTStatusAcuseDGI ;
   private string AV10ErrorDsc ;
   private GeneXus.Utils.IGxCollection aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ;
   private string aP4_ENTStatusAcuseDGI ;
   private bool aP5_isContinuarProcesso ;
   private bool aP6_isFirmaValida ;
   /// <summary>
   /// Reasons gathered by S111 in the order the checks failed; this is the collection handed back
   /// through the out argument.
   /// </summary>
   [ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
   private GeneXus.Utils.IGxCollection AV14SDTEnvioCFE_EERetorno_Motivos_Collection ;
   private SdtSDTEnvioCFE_EE AV12SDTEnvioCFE_EE ;
   /// <summary>
   /// Reason currently being filled by a check; S111 replaces it after each use.
   /// </summary>
   private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV13SDTEnvioCFE_EERetorno_Motivos ;
}

}
