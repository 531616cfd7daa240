/*
 * Validates the header (caratula) of an incoming CFE envelope and returns an acknowledgement
 * status together with the reasons it was rejected. ExecutePrivate starts from status "AS" with
 * processing allowed, then runs a fixed series of checks on SDTEnvioCFE_EE and the receiver RUT.
 * For each failed check it fills a motive with a code, a Glosa from pnuc086 and a detail text, and
 * S111 appends the motive and sets the status to "BS". pnuc058 runs once on the XML, and its
 * result is only passed back as the signature flag, never changing the status or motives.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pent002 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry with its own context, so IsMain lets cleanup close the connections.
      /// </summary>
      public pent002( )
      {
         context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public pent002( GeneXus.Application.IGxContext context )
      {
         this.context = context;
			IsMain = false;
      }

      /// <summary>
      /// aP1_XML comes back without the CFE_Adenda blocks whose signature pnuc058 rejects.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           ref string aP1_XML ,
                           SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
                           out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                           out string aP4_ENTStatusAcuseDGI ,
                           out bool aP5_isContinuarProcesso ,
                           out bool aP6_isFirmaValida )
      {
         // The outputs get starting values before the run. The XML sent back is whatever AV15XML
         // holds after pnuc058, which receives it by ref.
         this.AV18EmpRuc = aP0_EmpRuc;
         this.AV15XML = aP1_XML;
         this.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
         this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "") ;
         this.AV17ENTStatusAcuseDGI = "" ;
         this.AV11isContinuarProcesso = false ;
         this.AV19isFirmaValida = false ;
         initialize();
         ExecutePrivate();
         aP1_XML=this.AV15XML;
         aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
         aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
         aP6_isFirmaValida=this.AV19isFirmaValida;
      }

      /// <summary>
      /// Returns the signature result directly. The unused out value for it is stored in a private
      /// field.
      /// </summary>
      public bool executeUdp( string aP0_EmpRuc ,
                              ref string aP1_XML ,
                              SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
                              out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                              out string aP4_ENTStatusAcuseDGI ,
                              out bool aP5_isContinuarProcesso )
      {
         this.execute(aP0_EmpRuc, ref aP1_XML, aP2_SDTEnvioCFE_EE, out aP3_SDTEnvioCFE_EERetorno_Motivos_Collection, out aP4_ENTStatusAcuseDGI, out aP5_isContinuarProcesso, out aP6_isFirmaValida);
         return AV19isFirmaValida ;
      }

      /// <summary>
      /// Takes the same inputs and gives the same outputs as execute, run through SubmitImpl, with
      /// the outputs copied back once it returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 ref string aP1_XML ,
                                 SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
                                 out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                 out string aP4_ENTStatusAcuseDGI ,
                                 out bool aP5_isContinuarProcesso ,
                                 out bool aP6_isFirmaValida )
      {
         this.AV18EmpRuc = aP0_EmpRuc;
         this.AV15XML = aP1_XML;
         this.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
         this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "") ;
         this.AV17ENTStatusAcuseDGI = "" ;
         this.AV11isContinuarProcesso = false ;
         this.AV19isFirmaValida = false ;
         SubmitImpl();
         aP1_XML=this.AV15XML;
         aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
         aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
         aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
         aP6_isFirmaValida=this.AV19isFirmaValida;
      }

      protected override void ExecutePrivate( )
      {
         // Defaults are status "AS" and processing allowed. Only failed checks change them below.
         AV11isContinuarProcesso = true;
         AV17ENTStatusAcuseDGI = "AS";
         // With no CFE entries the batch gets motive S01. The Glosa comes from pnuc086 for the
         // motive code with "X" as the second argument, the same lookup that every later check
         // uses.
         if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == 0 )
         {
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S01";
            GXt_char1 = "";
            new pnuc086(context ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "No se encontró ningún CFE en el XML";
            /* Execute user subroutine: S111 */
            S111 ();
            // S111 sets returnInSub to false, so this branch is not taken and the later checks
            // still run. One batch can therefore collect several motives: for example, no entries
            // with Cantcfe 3 gives both S01 and S05.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // pnuc058 checks each CFE's signature against the envelope's certificate.
         GXt_boolean2 = AV19isFirmaValida;
         // The flag goes through GXt_boolean2 because pnuc058 returns it as an out value. AV15XML
         // is passed by ref, so it may come back changed.
         new pnuc058(context ).execute( ref  AV15XML,  true, out  GXt_boolean2) ;
         AV19isFirmaValida = GXt_boolean2;
         // Rejects when the declared receiver RUT differs from the company RUT passed in, or when
         // that RUT is blank after trailing spaces are trimmed. This is the only check that also
         // clears isContinuarProcesso.
         if ( ( StringUtil.StrCmp(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor, AV18EmpRuc) != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV18EmpRuc)) )
         {
            AV11isContinuarProcesso = false;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S02";
            GXt_char1 = "";
            new pnuc086(context ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "No fue encontrada ninguna empresa con el RUT informado para el receptor";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // An issuer ID of 0 counts as not informed. The issuer RUT is tested separately next, so
         // when both are missing the batch gets two S04 motives.
         if ( 0 == AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor )
         {
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S04";
            GXt_char1 = "";
            new pnuc086(context ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "ID del Emisor no informado";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor)) )
         {
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S04";
            GXt_char1 = "";
            new pnuc086(context ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "RUT del Emisor no informado";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Cantcfe must equal the number of entries received. For example, Cantcfe 5 with 4
         // entries gives "Cantidad de CFE informada: 5, cantidad recibida: 4".
         if ( ! ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe ) )
         {
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S05";
            GXt_char1 = "";
            new pnuc086(context ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "Cantidad de CFE informada: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe), 3, 0)) + ", cantidad recibida: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0));
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // More than 250 entries is rejected, while exactly 250 passes. For example, 260 entries
         // with Cantcfe 250 adds both S05 and S07.
         if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 250 )
         {
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S07";
            GXt_char1 = "";
            new pnuc086(context ).execute(  AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
            AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "Cantidad de CFE recibidos supera el máximo de 250 por lote definido por la DGI: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0));
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Appends the current motive, sets the status to "BS", then replaces the motive with a new
      /// instance so that the next failed check does not alter the object already in the
      /// collection.
      /// </summary>
      protected void S111( )
      {
         /* 'S111' Routine */
         returnInSub = false;
         AV14SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV13SDTEnvioCFE_EERetorno_Motivos, 0);
         AV17ENTStatusAcuseDGI = "BS";
         AV13SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
      }

      protected void S121( )
      {
         /* 'S121' Routine */
         returnInSub = false;
         new plog002(context ).execute(  AV18EmpRuc,  16,  AV9ErrorCode,  AV10ErrorDsc,  AV20Pgmname,  AV16TipoLog) ;
      }

      /// <summary>
      /// Nothing is committed here. Cursors are closed, and connections are closed only on a
      /// standalone run.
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
      /// Creates the empty motive collection and the first motive object that the checks fill. It
      /// runs after execute sets the inputs, and it replaces the collection that execute had just
      /// created.
      /// </summary>
      public override void initialize( )
      {
         AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
         AV17ENTStatusAcuseDGI = "";
         AV13SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV10ErrorDsc = "";
         GXt_char1 = "";
         AV20Pgmname = "";
         /* GeneXus formulas. */
         AV20Pgmname = "PENT002";
      }

      private short AV16TipoLog ;
      private short AV9ErrorCode ;
      private string AV18EmpRuc ;
      private string GXt_char1 ;
      private string AV20Pgmname ;
      private bool AV11isContinuarProcesso ;
      private bool AV19isFirmaValida ;
      private bool returnInSub ;
      private bool GXt_boolean2 ;
      private string aP1_XML ;
      private string AV15XML ;
      private string AV17ENTStatusAcuseDGI ;
      private string AV10ErrorDsc ;
      private SdtSDTEnvioCFE_EE AV12SDTEnvioCFE_EE ;
      private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV14SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV13SDTEnvioCFE_EERetorno_Motivos ;
      private string aP4_ENTStatusAcuseDGI ;
      private bool aP5_isContinuarProcesso ;
      private bool aP6_isFirmaValida ;
   }

}
