/*
 * Fetches the CFE amount records for one company, a signature date range, a list of statuses and
 * one batch (batch size and batch number), and returns them as a collection together with SQL text
 * and an error message. ExecutePrivate runs S111 first, which chooses between a stored-procedure
 * route and a non-procedure route from the DBMS name, the pnuc308 flag and the SQL Server version.
 * S121 then dispatches to S131 or S141. S131 calls pnuc331, and S161 parses the XML it returns
 * into the collection. If pnuc331 reports an error, that error is sent to plog001 with a prefix,
 * and S141 (dp_busca_montos_cfe) fills the collection instead. The subroutines share state only
 * through the AV fields and the returnInSub flag.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class pnuc330 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections too.
      /// </summary>
      public pnuc330( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
   		 IsMain = true;
   		 context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context; IsMain false leaves its connections open for
      /// the caller.
      /// </summary>
      public pnuc330( IGxContext context )
      {
         this.context = context;
   		 IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, runs the routine and copies the results out. An exception
      /// inside ExecutePrivate does not reach the caller; its message comes back in aP8_ErrorDsc.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_CFEDatAssinaturaInicial ,
                           DateTime aP2_CFEDatAssinaturaFinal ,
                           GxSimpleCollection<short> aP3_CFEStatusLista ,
                           long aP4_QtdRegistrosPorLote ,
                           long aP5_NumeroDoLote ,
                           out GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_SDTMontosCFE ,
                           out string aP7_SQLFinal ,
                           out string aP8_ErrorDsc )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV16CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
         this.AV12CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
         this.AV13CFEStatusLista = aP3_CFEStatusLista;
         this.AV14QtdRegistrosPorLote = aP4_QtdRegistrosPorLote;
         this.AV15NumeroDoLote = aP5_NumeroDoLote;
         this.AV9SDTMontosCFE = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "") ;
         this.AV24SQLFinal = "" ;
         this.AV21ErrorDsc = "" ;
         // initialize re-creates the collection and clears the output strings, so every call
         // starts from an empty result.
         initialize();
         ExecutePrivate();
         aP6_SDTMontosCFE=this.AV9SDTMontosCFE;
         aP7_SQLFinal=this.AV24SQLFinal;
         aP8_ErrorDsc=this.AV21ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error text is the return value; the error out value lands in the
      /// aP8_ErrorDsc field.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                DateTime aP1_CFEDatAssinaturaInicial ,
                                DateTime aP2_CFEDatAssinaturaFinal ,
                                GxSimpleCollection<short> aP3_CFEStatusLista ,
                                long aP4_QtdRegistrosPorLote ,
                                long aP5_NumeroDoLote ,
                                out GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_SDTMontosCFE ,
                                out string aP7_SQLFinal )
      {
         execute(aP0_EmpCodigo, aP1_CFEDatAssinaturaInicial, aP2_CFEDatAssinaturaFinal, aP3_CFEStatusLista, aP4_QtdRegistrosPorLote, aP5_NumeroDoLote, out aP6_SDTMontosCFE, out aP7_SQLFinal, out aP8_ErrorDsc);
         return AV21ErrorDsc ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run is handed to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_CFEDatAssinaturaInicial ,
                                 DateTime aP2_CFEDatAssinaturaFinal ,
                                 GxSimpleCollection<short> aP3_CFEStatusLista ,
                                 long aP4_QtdRegistrosPorLote ,
                                 long aP5_NumeroDoLote ,
                                 out GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_SDTMontosCFE ,
                                 out string aP7_SQLFinal ,
                                 out string aP8_ErrorDsc )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV16CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
         this.AV12CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
         this.AV13CFEStatusLista = aP3_CFEStatusLista;
         this.AV14QtdRegistrosPorLote = aP4_QtdRegistrosPorLote;
         this.AV15NumeroDoLote = aP5_NumeroDoLote;
         this.AV9SDTMontosCFE = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "") ;
         this.AV24SQLFinal = "" ;
         this.AV21ErrorDsc = "" ;
         SubmitImpl();
         aP6_SDTMontosCFE=this.AV9SDTMontosCFE;
         aP7_SQLFinal=this.AV24SQLFinal;
         aP8_ErrorDsc=this.AV21ErrorDsc;
      }

      /// <summary>
      /// S111 must run before S121, because S121 reads AV20isUtilizarSP, which only S111 sets.
      /// cleanup runs on every path out.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            /* Execute user subroutine: 'IDENTIFICAR_TIPO_BD' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'OBTER_MONTOS_CFE' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Any exception becomes the error text and is passed to plog001 through S171.
            AV21ErrorDsc = e.Message;
            /* Execute user subroutine: 'REGISTRAR_LOG' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'IDENTIFICAR_TIPO_BD' Routine */
         returnInSub = false;
         AV17isNuvem = false;
         GXt_boolean1 = AV17isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV17isNuvem = GXt_boolean1;
         // pnuc089 supplies the DBMS name and writes into AV21ErrorDsc, which later routes read or
         // clear.
         new pnuc089(context ).execute( out  AV31DBMS, out  AV21ErrorDsc) ;
         if ( StringUtil.StrCmp(AV31DBMS, "sqlserver") == 0 )
         {
            // Code 2 makes pnuc004 fill AV32VariaveisGlobais, whose Versaosqlserver value is tried
            // first. pnuc343 is asked only when that value is blank.
            new pnuc004(context ).execute(  2, ref  AV32VariaveisGlobais) ;
            AV33VersaoDB = AV32VariaveisGlobais.gxTpr_Versaosqlserver;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33VersaoDB)) )
            {
               new pnuc343(context ).execute( out  AV33VersaoDB, out  AV34BuildName, out  AV35Excepcion) ;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33VersaoDB)) )
            {
               AV36isVersaoBDSuportaSP = false;
            }
            else
            {
               // Reads the version with "." as decimal separator; the cast to short drops the
               // fraction. "10.50" gives 10, which is below 11, so no procedure; "11.0" gives 11,
               // so the procedure is supported.
               AV37AuxVersaoDB = (short)(Math.Round(NumberUtil.Val( AV33VersaoDB, "."), 18, MidpointRounding.ToEven));
               if ( ( AV37AuxVersaoDB < 11 ) /* Less than */ )
               {
                  AV36isVersaoBDSuportaSP = false;
               }
               else
               {
                  AV36isVersaoBDSuportaSP = true;
               }
            }
         }
         else
         {
            AV36isVersaoBDSuportaSP = false;
         }
         // Outcome: "oracle" never uses the procedure. Any other DBMS uses it when the pnuc308
         // flag is true. Otherwise it uses it only when the SQL Server version is 11 or higher, so
         // a DBMS that is neither "sqlserver" nor "oracle" uses it only with that flag.
         if ( StringUtil.StrCmp(AV31DBMS, "oracle") == 0 )
         {
            AV20isUtilizarSP = false;
         }
         else
         {
            if ( AV17isNuvem )
            {
               AV20isUtilizarSP = true;
            }
            else
            {
               if ( AV36isVersaoBDSuportaSP )
               {
                  AV20isUtilizarSP = true;
               }
               else
               {
                  AV20isUtilizarSP = false;
               }
            }
         }
      }

      /// <summary>
      /// Runs exactly one of S131 or S141, as S111 decided. S131 can itself fall back to S141.
      /// </summary>
      protected void S121( )
      {
         /* 'OBTER_MONTOS_CFE' Routine */
         returnInSub = false;
         if ( AV20isUtilizarSP )
         {
            /* Execute user subroutine: 'OBTER_MONTOS_CFE_SP' */
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'OBTER_MONTOS_CFE_DP' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S131( )
      {
         /* 'OBTER_MONTOS_CFE_SP' Routine */
         returnInSub = false;
         // pnuc331 takes the batch number before the batch size, the reverse of the
         // dp_busca_montos_cfe call. It returns XML, the SQL text and an error text.
         new pnuc331(context ).execute(  AV10EmpCodigo,  AV16CFEDatAssinaturaInicial,  AV12CFEDatAssinaturaFinal,  AV13CFEStatusLista,  AV15NumeroDoLote,  AV14QtdRegistrosPorLote, out  AV23XML, out  AV24SQLFinal, out  AV21ErrorDsc) ;
         // A non-blank error means the procedure failed. It is sent to plog001, and the records
         // are then fetched through S141.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21ErrorDsc)) )
         {
            /* Error handling. */
            AV28StoredProcedure = 3;
            /* Execute user subroutine: 'REGISTRAR_LOG_STORED_PROCEDURE' */
            S151 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'OBTER_MONTOS_CFE_DP' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'CONVERTER_XML_PARA_SDT' */
            S161 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S141( )
      {
         /* 'OBTER_MONTOS_CFE_DP' Routine */
         returnInSub = false;
         // Clearing here also hides any text pnuc089 left in AV21ErrorDsc.
         AV21ErrorDsc = "";
         // The out parameter replaces the collection, so it goes through a temporary and is
         // assigned back.
         GXt_objcol_SdtSDTMontosCFE_CFE2 = AV9SDTMontosCFE;
         new dp_busca_montos_cfe(context ).execute(  AV10EmpCodigo,  AV16CFEDatAssinaturaInicial,  AV12CFEDatAssinaturaFinal,  AV13CFEStatusLista,  AV14QtdRegistrosPorLote,  AV15NumeroDoLote, out  GXt_objcol_SdtSDTMontosCFE_CFE2) ;
         AV9SDTMontosCFE = GXt_objcol_SdtSDTMontosCFE_CFE2;
      }

      protected void S161( )
      {
         /* 'CONVERTER_XML_PARA_SDT' Routine */
         returnInSub = false;
         // A blank XML leaves the collection as initialize created it, with no items.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23XML)) )
         {
            // The returned text is wrapped in the SDTMontosCFE root element that FromXml is told
            // to expect.
            AV23XML = "<SDTMontosCFE>" + StringUtil.Trim( AV23XML) + "</SDTMontosCFE>";
            AV9SDTMontosCFE.FromXml(AV23XML, null, "SDTMontosCFE", "");
         }
      }

      protected void S151( )
      {
         /* 'REGISTRAR_LOG_STORED_PROCEDURE' Routine */
         returnInSub = false;
         /* Error Message: */
         AV25AuxErrorDsc = "Erro al ejecutar la Stored Procedure [%1]: ";
         // %1 becomes the description of domain value AV28StoredProcedure. The prefix is then put
         // in front of the original error text.
         AV25AuxErrorDsc = StringUtil.Format( AV25AuxErrorDsc, gxdomainlistastoredprocedure.getDescription(context,(short)(AV28StoredProcedure)), "", "", "", "", "", "", "", "");
         AV21ErrorDsc = AV25AuxErrorDsc + AV21ErrorDsc;
         /* Execute user subroutine: 'REGISTRAR_LOG' */
         S171 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S171( )
      {
         /* 'REGISTRAR_LOG' Routine */
         returnInSub = false;
         // Every call passes the fixed code 999, the constants 41 and 2, and the program name set
         // in initialize.
         AV26ErrorCode = 999;
         new plog001(context ).execute(  AV10EmpCodigo,  "",  0,  0,  "",  0L,  0L,  41,  AV26ErrorCode,  AV21ErrorDsc,  AV38Pgmname,  2) ;
      }

      /// <summary>
      /// Closes cursors; connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9SDTMontosCFE = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "");
         AV24SQLFinal = "";
         AV21ErrorDsc = "";
         AV31DBMS = "";
         AV32VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV33VersaoDB = "";
         AV34BuildName = "";
         AV35Excepcion = "";
         AV23XML = "";
         GXt_objcol_SdtSDTMontosCFE_CFE2 = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "");
         AV25AuxErrorDsc = "";
         AV38Pgmname = "";
         // This name identifies the program in the plog001 call.
         AV38Pgmname = "PNUC330";
         AV38Pgmname = "PNUC330";
      }

      private short AV37AuxVersaoDB ;
      private short AV28StoredProcedure ;
      private short AV26ErrorCode ;
      private long AV10EmpCodigo ;
      private long AV14QtdRegistrosPorLote ;
      private long AV15NumeroDoLote ;
      private string AV38Pgmname ;
      private DateTime AV16CFEDatAssinaturaInicial ;
      private DateTime AV12CFEDatAssinaturaFinal ;
      /// <summary>
      /// Each subroutine clears this flag on entry. After each nested call, the caller tests it
      /// and, if it is set, returns at once, passing it upward.
      /// </summary>
      private bool returnInSub ;
      private bool AV17isNuvem ;
      private bool GXt_boolean1 ;
      private bool AV36isVersaoBDSuportaSP ;
      /// <summary>
      /// Chosen by S111 and read by S121 to pick the route.
      /// </summary>
      private bool AV20isUtilizarSP ;
      private string AV24SQLFinal ;
      private string AV35Excepcion ;
      private string AV23XML ;
      private string AV21ErrorDsc ;
      private string AV31DBMS ;
      private string AV33VersaoDB ;
      private string AV34BuildName ;
      private string AV25AuxErrorDsc ;
      private GxSimpleCollection<short> AV13CFEStatusLista ;
      private GXBaseCollection<SdtSDTMontosCFE_CFE> AV9SDTMontosCFE ;
      private GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_SDTMontosCFE ;
      private GXBaseCollection<SdtSDTMontosCFE_CFE> GXt_objcol_SdtSDTMontosCFE_CFE2 ;
      private string aP7_SQLFinal ;
      /// <summary>
      /// Receives the discarded error out value in executeUdp.
      /// </summary>
      private string aP8_ErrorDsc ;
      private SdtVariaveisGlobais AV32VariaveisGlobais ;
   }

}
