/*
 * Picks a signing routine by method number and returns its result as a string. For methods 1 to 4,
 * the XML text is parsed into a typed structure for that method, and its fields go with the
 * company identifier to pcfe021, pcfe022, pdel001 or pdel002. Method 5 passes the raw XML to
 * pdel009. execute stores the inputs in fields, calls initialize, runs executePrivate and copies
 * AV16Retorno out. executeSubmit prepares a fresh instance the same way and runs it on a
 * thread-pool thread. Any other method number logs error 101 through plog002 and returns the error
 * description.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class pfir005 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup later closes this context's
      /// connections.
      /// </summary>
      public pfir005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pfir005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are stored before initialize runs, and initialize does not reset them or
      /// AV16Retorno, so they reach executePrivate unchanged.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_MetodoFirma ,
                           string aP2_XML ,
                           out string aP3_Retorno )
      {
         this.AV11EmpRuc = aP0_EmpRuc;
         this.AV8MetodoFirma = aP1_MetodoFirma;
         this.AV12XML = aP2_XML;
         this.AV16Retorno = "" ;
         initialize();
         executePrivate();
         aP3_Retorno=this.AV16Retorno;
      }

      /// <summary>
      /// Returns the same string that execute writes to its out parameter; that out value lands in
      /// the aP3_Retorno field.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                short aP1_MetodoFirma ,
                                string aP2_XML )
      {
         execute(aP0_EmpRuc, aP1_MetodoFirma, aP2_XML, out aP3_Retorno);
         return AV16Retorno ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_MetodoFirma ,
                                 string aP2_XML ,
                                 out string aP3_Retorno )
      {
         // A separate instance keeps the background run's fields apart from this one, and
         // SetSubmitInitialConfig configures its context from this instance's context.
         pfir005 objpfir005;
         objpfir005 = new pfir005();
         objpfir005.AV11EmpRuc = aP0_EmpRuc;
         objpfir005.AV8MetodoFirma = aP1_MetodoFirma;
         objpfir005.AV12XML = aP2_XML;
         objpfir005.AV16Retorno = "" ;
         objpfir005.context.SetSubmitInitialConfig(context);
         objpfir005.initialize();
         // The new instance is handed to executePrivateCatch as the callback state.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpfir005);
         aP3_Retorno=this.AV16Retorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Any exception from the background run is written to the event log and then thrown
         // again.
         try
         {
            ((pfir005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// After each subroutine, returnInSub is checked; when it is set, cleanup runs and the method
      /// returns at once. Otherwise the final cleanup runs. For example, method 3 runs S141, which
      /// puts pdel001's output into AV16Retorno.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas */
         if ( AV8MetodoFirma == 1 )
         {
            /* Execute user subroutine: 'WSFIRMA021' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV8MetodoFirma == 2 )
         {
            /* Execute user subroutine: 'WSFIRMA022' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV8MetodoFirma == 3 )
         {
            /* Execute user subroutine: 'WSFIRMADEL001' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV8MetodoFirma == 4 )
         {
            /* Execute user subroutine: 'WSFIRMADEL002' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV8MetodoFirma == 5 )
         {
            /* Execute user subroutine: 'WSFIRMADEL009' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Reached for method numbers 0, 6 and above, and for negatives.
            AV13ErrorCode = 101;
            AV9ErrorDsc = "Método no encontrado.";
            /* Execute user subroutine: 'LOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The caller receives the same description that was just logged.
            AV16Retorno = AV9ErrorDsc;
         }
         cleanup();
      }

      /// <summary>
      /// Sends the company identifier, error code, description and program name to plog002;
      /// AV26Pgmname must already hold "PFIR005" from initialize.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         new plog002(context ).execute(  AV11EmpRuc,  1,  AV13ErrorCode,  AV9ErrorDsc,  AV26Pgmname,  1) ;
      }

      /// <summary>
      /// Fills the structure from XML, passes three of its fields to pcfe021, and serializes the
      /// returned structure back to XML as the result.
      /// </summary>
      protected void S121( )
      {
         /* 'WSFIRMA021' Routine */
         AV14SDTWsFirmaPCFE021.FromXml(AV12XML, null, "SDTWsFirmaPCFE021", "");
         new pcfe021(context ).execute(  AV11EmpRuc,  AV14SDTWsFirmaPCFE021.gxTpr_Xmlentrada,  AV14SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar,  AV14SDTWsFirmaPCFE021.gxTpr_Auxreportediario, out  AV15SDTWsFirmaPCFE021Saida) ;
         AV16Retorno = AV15SDTWsFirmaPCFE021Saida.ToXml(false, true, "SDTWsFirmaPCFE021Saida", "");
      }

      /// <summary>
      /// Copies the parsed fields into locals, then calls pcfe022 with them.
      /// </summary>
      protected void S131( )
      {
         /* 'WSFIRMA022' Routine */
         AV20SDTWsFirmaPCFE022.FromXml(AV12XML, null, "SDTWsFirmaPCFE022", "");
         AV17LotCodigo = AV20SDTWsFirmaPCFE022.gxTpr_Lotcodigo;
         AV18XMLEnvio = AV20SDTWsFirmaPCFE022.gxTpr_Xmlenvio;
         AV19Tp_WS_eFactura = AV20SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura;
         AV23CerSequencial = AV20SDTWsFirmaPCFE022.gxTpr_Cersequencial;
         // GXt_char1 is a temporary used as the out argument, and its value is copied to
         // AV16Retorno after the call; S141, S151 and S161 follow the same pattern.
         GXt_char1 = AV16Retorno;
         new pcfe022(context ).execute(  AV11EmpRuc,  AV17LotCodigo,  AV18XMLEnvio,  AV19Tp_WS_eFactura,  AV23CerSequencial, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      protected void S141( )
      {
         /* 'WSFIRMADEL001' Routine */
         AV21SDTWsFirmaPDEL001.FromXml(AV12XML, null, "SDTWsFirmaPDEL001", "");
         GXt_char1 = AV16Retorno;
         new pdel001(context ).execute(  AV11EmpRuc,  AV21SDTWsFirmaPDEL001.gxTpr_Acaowsdispositivos,  AV21SDTWsFirmaPDEL001.gxTpr_Xmlentrada,  AV21SDTWsFirmaPDEL001.gxTpr_Xmldispositivo, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      protected void S151( )
      {
         /* 'WSFIRMADEL002' Routine */
         AV22SDTWsFirmaPDEL002.FromXml(AV12XML, null, "SDTWsFirmaPDEL002", "");
         GXt_char1 = AV16Retorno;
         new pdel002(context ).execute(  AV11EmpRuc,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvservidor,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvurlbase,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvporta,  AV22SDTWsFirmaPDEL002.gxTpr_Acaowschaves,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlentrada,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlchave, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      /// <summary>
      /// Unlike the other routines, this one skips parsing and hands the unparsed XML to pdel009.
      /// </summary>
      protected void S161( )
      {
         /* 'WSFIRMADEL009' Routine */
         GXt_char1 = AV16Retorno;
         new pdel009(context ).execute(  AV11EmpRuc,  AV12XML, out  GXt_char1) ;
         AV16Retorno = GXt_char1;
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; exitApplication always
      /// runs afterwards.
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
      /// Creates empty structure objects bound to the context, so FromXml in each subroutine has an
      /// object to fill. It also sets the program name used in logging and clears the context error
      /// code.
      /// </summary>
      public override void initialize( )
      {
         AV9ErrorDsc = "";
         AV26Pgmname = "";
         AV14SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         AV15SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         AV20SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
         AV18XMLEnvio = "";
         AV19Tp_WS_eFactura = "";
         AV21SDTWsFirmaPDEL001 = new SdtSDTWsFirmaPDEL001(context);
         AV22SDTWsFirmaPDEL002 = new SdtSDTWsFirmaPDEL002(context);
         GXt_char1 = "";
         AV26Pgmname = "PFIR005";
         /* GeneXus formulas. */
         AV26Pgmname = "PFIR005";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Selects the branch in executePrivate; only values 1 to 5 reach a routine.
      /// </summary>
      private short AV8MetodoFirma ;
      private short AV13ErrorCode ;
      private long AV17LotCodigo ;
      private long AV23CerSequencial ;
      private string AV11EmpRuc ;
      private string AV26Pgmname ;
      private string GXt_char1 ;
      /// <summary>
      /// Tested after each subroutine to decide whether executePrivate stops early.
      /// </summary>
      private bool returnInSub ;
      private string AV12XML ;
      /// <summary>
      /// The procedure's only output; each branch overwrites it with its routine's result.
      /// </summary>
      private string AV16Retorno ;
      private string AV18XMLEnvio ;
      private string AV9ErrorDsc ;
      private string AV19Tp_WS_eFactura ;
      private string aP3_Retorno ;
      private SdtSDTWsFirmaPCFE021 AV14SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV15SDTWsFirmaPCFE021Saida ;
      private SdtSDTWsFirmaPCFE022 AV20SDTWsFirmaPCFE022 ;
      private SdtSDTWsFirmaPDEL001 AV21SDTWsFirmaPDEL001 ;
      private SdtSDTWsFirmaPDEL002 AV22SDTWsFirmaPDEL002 ;
   }

}
