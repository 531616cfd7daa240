/*
 * Checks an incoming CFE envelope before it is processed, and returns the rejection motives, a
 * response state and whether processing should go on. ExecutePrivate starts from "continue" with
 * response 3 and then runs two checks. First, unless the emitter RUC equals one fixed value, it
 * looks for stored entries with the same emitter, type, series and number whose sobre state is not
 * "NR". Second, when pnuc010 flags the CFE type as cuenta ajena, it compares the emitter RUC with
 * the fiscal complement RUC. Each failed check logs an error through S121 and adds a motive
 * through S111, which sets the response to 2; motives accumulate in one collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pent012 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain makes cleanup close the
      /// connections at the end.
      /// </summary>
      public pent012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pent012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
                           out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
                           out short aP3_EntEstRespuesta ,
                           out bool aP4_isContinuarProcesso )
      {
         this.AV12EmpRuc = aP0_EmpRuc;
         this.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
         // initialize, called next, creates this collection again, so the returned collection is
         // the instance made there.
         this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "rom325_DeepCopy") ;
         this.AV11EntEstRespuesta = 0 ;
         this.AV8isContinuarProcesso = false ;
         initialize();
         ExecutePrivate();
         aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
         aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
         aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
      }

      public bool executeUdp( string aP0_EmpRuc ,
                              SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
                              out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
                              out short aP3_EntEstRespuesta )
      {
         execute(aP0_EmpRuc, aP1_SDTEnvioCFE_EE_CFE_Adenda, out aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out aP3_EntEstRespuesta, out aP4_isContinuarProcesso);
         // Returns only the continue flag; the motives and the response state come back through
         // the out parameters.
         return AV8isContinuarProcesso ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 SdtSDTEnvioCFE_EE_CFE_Adenda aP1_SDTEnvioCFE_EE_CFE_Adenda ,
                                 out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ,
                                 out short aP3_EntEstRespuesta ,
                                 out bool aP4_isContinuarProcesso )
      {
         this.AV12EmpRuc = aP0_EmpRuc;
         this.AV9SDTEnvioCFE_EE_CFE_Adenda = aP1_SDTEnvioCFE_EE_CFE_Adenda;
         this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "rom325_DeepCopy") ;
         this.AV11EntEstRespuesta = 0 ;
         this.AV8isContinuarProcesso = false ;
         SubmitImpl();
         aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
         aP3_EntEstRespuesta=this.AV11EntEstRespuesta;
         aP4_isContinuarProcesso=this.AV8isContinuarProcesso;
      }

      protected override void ExecutePrivate( )
      {
         // Defaults that hold while no check fails: keep processing, with response state 3.
         AV8isContinuarProcesso = true;
         AV11EntEstRespuesta = 3;
         // When the emitter RUC equals this fixed value, the stored-entry lookup is skipped; the
         // cuenta ajena check below still runs.
         if ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, "219999830019") != 0 )
         {
            /* Using cursor P00JD2 */
            pr_default.execute(0, new Object[] {AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
            // Every matching row is visited through readNext below, so several stored entries can
            // each add their own motive.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286EntNumero = P00JD2_A286EntNumero[0];
               A285EntSerie = P00JD2_A285EntSerie[0];
               A284EntTipo = P00JD2_A284EntTipo[0];
               A282EntRutEmi = P00JD2_A282EntRutEmi[0];
               A906EntEstSobre = P00JD2_A906EntEstSobre[0];
               A283EntCodDGISucursal = P00JD2_A283EntCodDGISucursal[0];
               A932EntEstRespuesta = P00JD2_A932EntEstRespuesta[0];
               n932EntEstRespuesta = P00JD2_n932EntEstRespuesta[0];
               A156EmpRuc = P00JD2_A156EmpRuc[0];
               AV18EntEstSobre = A906EntEstSobre;
               // Only a row whose sobre state is not "NR" counts as a duplicate; a row with "NR"
               // is passed over without effect.
               if ( StringUtil.StrCmp(AV18EntEstSobre, "NR") != 0 )
               {
                  AV16TipoLog = 2;
                  AV14ErrorCode = 12;
                  GXt_char1 = AV15ErrorDsc;
                  // pcfe025 turns error code 12 into its base description, which the next lines
                  // extend with the stored entry's identifying fields.
                  new GeneXus.Programs.pcfe025(context ).execute(  AV14ErrorCode,  0,  out GXt_char1) ;
                  AV15ErrorDsc = GXt_char1;
                  AV15ErrorDsc = AV15ErrorDsc + " [" + "RUT del Emisor: " + A282EntRutEmi;
                  // Str with width 10 and no decimals pads the number on the left, and Trim
                  // removes that padding, so branch 5 appears as "5". The full text reads base + "
                  // [RUT del Emisor: X, Código Sucursal: 5, Tipo: <description>, Serie: A, Numero:
                  // 1234]".
                  AV15ErrorDsc = AV15ErrorDsc + ", " + "Código Sucursal: " + StringUtil.Trim( StringUtil.Str( (decimal)(A283EntCodDGISucursal), 10, 0));
                  AV15ErrorDsc = AV15ErrorDsc + ", " + "Tipo: " + gxdomaintpcomprovante.getDescription(context,A284EntTipo);
                  AV15ErrorDsc = AV15ErrorDsc + ", " + "Serie: " + A285EntSerie;
                  AV15ErrorDsc = AV15ErrorDsc + ", " + "Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0));
                  AV15ErrorDsc += "]";
                  /* Execute user subroutine: 'REGISTRAR ERROR' */
                  S121 ();
                  // If returnInSub is set, the open cursor is closed before cleanup so the early
                  // return does not leave it open.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = "E02";
                  GXt_char1 = "";
                  // pnuc086 supplies the glosa text for motive code E02.
                  new GeneXus.Programs.pnuc086(context ).execute(  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
                  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
                  // Detalle depends on the response already stored for the entry: 2, 1 and 3 each
                  // get their own text, and any other value leaves Detalle as the fresh motive
                  // object holds it.
                  if ( A932EntEstRespuesta == 2 )
                  {
                     AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya fue rechazado";
                  }
                  else if ( A932EntEstRespuesta == 1 )
                  {
                     AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya fue confirmado";
                  }
                  else if ( A932EntEstRespuesta == 3 )
                  {
                     AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "Este CFE ya existe en los registros, pero no ha respondido aún";
                  }
                  /* Execute user subroutine: 'AGREGAR MOTIVO' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  // A stored duplicate stops further processing; S111 has already set the response
                  // state to 2.
                  AV8isContinuarProcesso = false;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         GXt_boolean4 = false;
         GXt_boolean5 = false;
         GXt_boolean6 = false;
         GXt_boolean7 = false;
         // Only the sixth out value, AV17isCuentaAjena, is kept; the other flags land in
         // temporaries that are not read afterwards.
         new GeneXus.Programs.pnuc010(context ).execute(  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, out  GXt_boolean2, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  AV17isCuentaAjena, out  GXt_boolean7) ;
         // All three must hold: the type is cuenta ajena, the emitter RUC differs from the fiscal
         // complement RUC, and Entmndencriptar equals "N".
         if ( AV17isCuentaAjena && ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor) != 0 ) && ( StringUtil.StrCmp(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Entmndencriptar, "N") == 0 ) )
         {
            AV16TipoLog = 2;
            AV14ErrorCode = 137;
            GXt_char1 = AV15ErrorDsc;
            // pcfe025 gives the base description for error code 137; the bracketed details below
            // come from the incoming envelope, not from a stored row.
            new GeneXus.Programs.pcfe025(context ).execute(  AV14ErrorCode,  0,  out GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
            AV15ErrorDsc = AV15ErrorDsc + " [" + "RUT del Emisor: " + AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
            AV15ErrorDsc = AV15ErrorDsc + ", " + "Código Sucursal: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur), 10, 0));
            AV15ErrorDsc = AV15ErrorDsc + ", " + "Tipo: " + gxdomaintpcomprovante.getDescription(context,AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe);
            AV15ErrorDsc = AV15ErrorDsc + ", " + "Serie: " + StringUtil.Trim( AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie);
            AV15ErrorDsc = AV15ErrorDsc + ", " + "Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro), 7, 0));
            AV15ErrorDsc += "]";
            /* Execute user subroutine: 'REGISTRAR ERROR' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = "E08";
            GXt_char1 = "";
            new GeneXus.Programs.pnuc086(context ).execute(  AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
            AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
            // StringUtil.Format fills %1 with the emitter RUC and %2 with the complement RUC. For
            // example, with A and B the text becomes: RUT de emisor: "A", RUT del complemento
            // fiscal: "B".
            AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = "RUT de emisor: \"%1\", RUT del complemento fiscal: \"%2\"";
            AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = StringUtil.Format( AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor, AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor, "", "", "", "", "", "", "");
            /* Execute user subroutine: 'AGREGAR MOTIVO' */
            S111 ();
            // Through S111 this branch sets the response state to 2; the continue flag is not
            // changed here.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Appends the current motive to the output collection and sets the response state to 2. It
      /// then replaces the motive variable with a new object, so the next motive filled in is not
      /// the instance the collection already holds.
      /// </summary>
      protected void S111( )
      {
         /* 'AGREGAR MOTIVO' Routine */
         returnInSub = false;
         AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Add(AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo, 0);
         AV11EntEstRespuesta = 2;
         AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
      }

      /// <summary>
      /// Writes the error through plog001 with the company RUC, the CFE type, number and series,
      /// the error code and text, the program name and TipoLog; the remaining arguments are fixed
      /// values.
      /// </summary>
      protected void S121( )
      {
         /* 'REGISTRAR ERROR' Routine */
         returnInSub = false;
         new GeneXus.Programs.plog001(context ).execute(  0,  AV12EmpRuc,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro,  AV9SDTEnvioCFE_EE_CFE_Adenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie,  0,  0,  16,  AV14ErrorCode,  AV15ErrorDsc,  AV20Pgmname,  AV16TipoLog) ;
      }

      /// <summary>
      /// Close open cursors and do other cleanup
      /// </summary>
      public override void cleanup( )
      {
         // Closes the cursors; only a standalone instance (IsMain) also closes the connections.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "rom325_DeepCopy");
         // Each array has one slot, which receives the current row of cursor 0;
         // n932EntEstRespuesta marks whether EntEstRespuesta was null.
         P00JD2_A286EntNumero = new int[1] ;
         P00JD2_A285EntSerie = new string[] {""} ;
         P00JD2_A284EntTipo = new short[1] ;
         P00JD2_A282EntRutEmi = new string[] {""} ;
         P00JD2_A906EntEstSobre = new string[] {""} ;
         P00JD2_A283EntCodDGISucursal = new short[1] ;
         P00JD2_A932EntEstRespuesta = new short[1] ;
         P00JD2_n932EntEstRespuesta = new bool[] {false} ;
         P00JD2_A156EmpRuc = new string[] {""} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A906EntEstSobre = "";
         A156EmpRuc = "";
         AV18EntEstSobre = "";
         AV15ErrorDsc = "";
         AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         GXt_char1 = "";
         AV20Pgmname = "";
         // The buffer order must match the column order the helper's getResults uses for cursor 0.
         pr_default = new DataStoreProvider(context, new pent012__default(),
            new Object[][] {
                new Object[] {
               P00JD2_A286EntNumero, P00JD2_A285EntSerie, P00JD2_A284EntTipo, P00JD2_A282EntRutEmi, P00JD2_A906EntEstSobre, P00JD2_A283EntCodDGISucursal, P00JD2_A932EntEstRespuesta, P00JD2_n932EntEstRespuesta, P00JD2_A156EmpRuc
               }
            }
         );
         // Program name passed to plog001 by S121 as the source of each logged error.
         AV20Pgmname = "PENT012";
         /* GeneXus formulas. */
         AV20Pgmname = "PENT012";
      }

      private short AV11EntEstRespuesta ;
      private short A284EntTipo ;
      private short A283EntCodDGISucursal ;
      private short A932EntEstRespuesta ;
      private short AV16TipoLog ;
      private short AV14ErrorCode ;
      private int A286EntNumero ;
      private string AV12EmpRuc ;
      private string A282EntRutEmi ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV20Pgmname ;
      private bool AV8isContinuarProcesso ;
      private bool n932EntEstRespuesta ;
      private bool returnInSub ;
      private bool GXt_boolean2 ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool GXt_boolean5 ;
      private bool GXt_boolean6 ;
      private bool AV17isCuentaAjena ;
      private bool GXt_boolean7 ;
      private string A285EntSerie ;
      private string A906EntEstSobre ;
      private string AV18EntEstSobre ;
      private string AV15ErrorDsc ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV9SDTEnvioCFE_EE_CFE_Adenda ;
      private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> AV10SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      private IDataStoreProvider pr_default ;
      private int[] P00JD2_A286EntNumero ;
      private string[] P00JD2_A285EntSerie ;
      private short[] P00JD2_A284EntTipo ;
      private string[] P00JD2_A282EntRutEmi ;
      private string[] P00JD2_A906EntEstSobre ;
      private short[] P00JD2_A283EntCodDGISucursal ;
      private short[] P00JD2_A932EntEstRespuesta ;
      private bool[] P00JD2_n932EntEstRespuesta ;
      private string[] P00JD2_A156EmpRuc ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV13SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP2_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      private short aP3_EntEstRespuesta ;
      private bool aP4_isContinuarProcesso ;
   }

}
