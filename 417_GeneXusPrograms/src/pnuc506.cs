/*
 * Returns one page of company records as a JSON string, plus a total count, after checking that
 * the user may access the company. Execute copies the inputs into fields and calls initialize,
 * which builds the cursor buffers, and then ExecutePrivate. ExecutePrivate runs the access check,
 * reads the company's RUC, sets the page size and page number, counts the matching rows and
 * fetches the page through dp_busca_modelos_cfe. It then fills each item's descriptive type and
 * builds the JSON. Failures are reported through the error code, description and exception
 * outputs, and every exit path goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The call methods store their arguments in fields, which the private steps then read.
   /// </summary>
   public class pnuc506 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates its own context and loads the data
      /// stores, and IsMain = true makes cleanup close the connections.
      /// </summary>
      public pnuc506( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain =
      /// false leaves the connections open for the caller.
      /// </summary>
      public pnuc506( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_pEmpCodigo ,
                           long aP1_pUsrCodigo ,
                           short aP2_pCFETipo ,
                           string aP3_pFiltro ,
                           long aP4_pQtdPlantillas ,
                           long aP5_pPagina ,
                           out string aP6_JSON ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc ,
                           out string aP9_Exception )
      {
         this.AV17pEmpCodigo = aP0_pEmpCodigo;
         this.AV21pUsrCodigo = aP1_pUsrCodigo;
         this.AV16pCFETipo = aP2_pCFETipo;
         this.AV18pFiltro = aP3_pFiltro;
         this.AV20pQtdPlantillas = aP4_pQtdPlantillas;
         this.AV19pPagina = aP5_pPagina;
         // The outputs are reset before the run so that an early return still hands back empty
         // strings and code 0.
         this.AV8JSON = "" ;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         this.AV27Exception = "" ;
         // initialize has to run first because it creates pr_default and the cursor buffers that
         // ExecutePrivate reads.
         initialize();
         ExecutePrivate();
         aP6_JSON=this.AV8JSON;
         aP7_ErrorCode=this.AV11ErrorCode;
         aP8_ErrorDsc=this.AV12ErrorDsc;
         aP9_Exception=this.AV27Exception;
      }

      /// <summary>
      /// The exception text is written to both the out field and AV27Exception, and it is also the
      /// return value, so callers can test the result alone.
      /// </summary>
      public string executeUdp( long aP0_pEmpCodigo ,
                                long aP1_pUsrCodigo ,
                                short aP2_pCFETipo ,
                                string aP3_pFiltro ,
                                long aP4_pQtdPlantillas ,
                                long aP5_pPagina ,
                                out string aP6_JSON ,
                                out short aP7_ErrorCode ,
                                out string aP8_ErrorDsc )
      {
         execute(aP0_pEmpCodigo, aP1_pUsrCodigo, aP2_pCFETipo, aP3_pFiltro, aP4_pQtdPlantillas, aP5_pPagina, out aP6_JSON, out aP7_ErrorCode, out aP8_ErrorDsc, out aP9_Exception);
         return AV27Exception ;
      }

      public void executeSubmit( long aP0_pEmpCodigo ,
                                 long aP1_pUsrCodigo ,
                                 short aP2_pCFETipo ,
                                 string aP3_pFiltro ,
                                 long aP4_pQtdPlantillas ,
                                 long aP5_pPagina ,
                                 out string aP6_JSON ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc ,
                                 out string aP9_Exception )
      {
         this.AV17pEmpCodigo = aP0_pEmpCodigo;
         this.AV21pUsrCodigo = aP1_pUsrCodigo;
         this.AV16pCFETipo = aP2_pCFETipo;
         this.AV18pFiltro = aP3_pFiltro;
         this.AV20pQtdPlantillas = aP4_pQtdPlantillas;
         this.AV19pPagina = aP5_pPagina;
         this.AV8JSON = "" ;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         this.AV27Exception = "" ;
         // Goes through the base class's SubmitImpl instead of calling initialize and
         // ExecutePrivate directly.
         SubmitImpl();
         aP6_JSON=this.AV8JSON;
         aP7_ErrorCode=this.AV11ErrorCode;
         aP8_ErrorDsc=this.AV12ErrorDsc;
         aP9_Exception=this.AV27Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV11ErrorCode = 0;
         AV12ErrorDsc = "";
         try
         {
            // This is the access check; if it reports an exception, the run stops with ErrorCode
            // still 0 and the text only in AV27Exception.
            new pnuc469(context ).execute( AV17pEmpCodigo,  AV21pUsrCodigo, out  AV14isTemAcesso, out  AV27Exception) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Exception)) )
            {
               cleanup();
               if (true) return;
            }
            if ( ! AV14isTemAcesso )
            {
               // Code 870 means no access; its description comes from pcfe025 with arguments 870
               // and 0.
               AV11ErrorCode = 870;
               GXt_char1 = AV12ErrorDsc;
               new pcfe025(context ).execute( AV11ErrorCode,  0, out  GXt_char1) ;
               AV12ErrorDsc = GXt_char1;
               cleanup();
               if (true) return;
            }
            AV13isEncontrouEmpresa = false;
            /* Using cursor P01652 */
            pr_default.execute(0, new Object[] {AV17pEmpCodigo});
            // Status 101 means the cursor has no more rows; the break keeps only the first
            // matching company.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P01652_A1EmpCodigo[0];
               A156EmpRuc = P01652_A156EmpRuc[0];
               AV13isEncontrouEmpresa = true;
               AV10EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( ! AV13isEncontrouEmpresa )
            {
               // Code 101 here means no company matched AV17pEmpCodigo.
               AV11ErrorCode = 101;
               AV12ErrorDsc = "¡Registro de empresa no encontrado!";
               cleanup();
               if (true) return;
            }
            // The page size falls back to 50 when it is 0 or above 100, so 250 becomes 50 and 30
            // stays 30; negative values pass through unchanged.
            if ( 0 == AV20pQtdPlantillas || ( AV20pQtdPlantillas > 100 ) )
            {
               AV22QtdPlantillas = 50;
            }
            else
            {
               AV22QtdPlantillas = AV20pQtdPlantillas;
            }
            // Page 0 becomes page 1; any other value is cast to short, so values above 32767 do
            // not keep their value.
            if ( 0 == AV19pPagina )
            {
               AV15Pagina = 1;
            }
            else
            {
               AV15Pagina = (short)(AV19pPagina);
            }
            AV25TotalRegistros = 0;
            // Gives cursor 1 its dynamic parameters (company RUC, type and filter) before it runs.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV16pCFETipo ,
                                                 AV18pFiltro ,
                                                 A1923ModCFETipo ,
                                                 A1924ModCFEApodo ,
                                                 AV10EmpRuc } ,
                                                 new int[]{
                                                 2, 2
                                                 }
            });
            // Builds the count cursor's filter argument with trailing blanks removed and "%"
            // appended, so "ABC  " becomes "ABC%".
            lV18pFiltro = StringUtil.Concat( StringUtil.RTrim( AV18pFiltro), "%", "");
            /* Using cursor P01653 */
            pr_default.execute(1, new Object[] {AV10EmpRuc, AV16pCFETipo, lV18pFiltro});
            // The count cursor returns a single value in slot 0 of its buffer; it is closed before
            // being added to the zeroed total.
            cV25TotalRegistros = P01653_AV25TotalRegistros[0];
            pr_default.close(1);
            AV25TotalRegistros += cV25TotalRegistros;
            AV23Results = new GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem>( context, "SDT_Modelos_CFE_EmpresaItem", "");
            GXt_objcol_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem2 = AV23Results;
            // The page query receives the unmodified filter, not the "%" form, along with the page
            // size and page number worked out above.
            new dp_busca_modelos_cfe(context ).execute( AV10EmpRuc, AV16pCFETipo, AV18pFiltro, AV22QtdPlantillas, AV15Pagina, out  GXt_objcol_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem2) ;
            AV23Results = GXt_objcol_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem2;
            AV30GXV1 = 1;
            // The collection is 1-based; each item's descriptive type is filled by pnuc105 from
            // its type with argument 21.
            while ( AV30GXV1 <= AV23Results.Count )
            {
               AV26Item = ((SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem)AV23Results.Item(AV30GXV1));
               GXt_char1 = "";
               new pnuc105(context ).execute( AV26Item.gxTpr_Modcfetipo,  21, out  GXt_char1) ;
               AV26Item.gxTpr_Modcfetipodescritivo = GXt_char1;
               AV30GXV1 = (int)(AV30GXV1+1);
            }
            // The output has the shape {"results":[...],"count": {"count": N}}, where N is the
            // total row count, not the page size.
            AV8JSON = "{\"results\":";
            AV8JSON += AV23Results.ToJSonString(false);
            // Str formats the total with width 18 and no decimals; Trim strips the padding, so 42
            // becomes "42".
            AV8JSON = AV8JSON + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25TotalRegistros), 18, 0)) + "}}";
         }
         catch ( Exception e )
         {
            // Any exception also sets code 101, the same code as a missing company, so callers
            // need the exception text to tell the two apart.
            AV11ErrorCode = 101;
            AV27Exception = e.ToString();
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this procedure owns the context, and
      /// then ends the program through ExitApp.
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
      /// Creates single-element arrays that the cursors write their columns into; pr_default binds
      /// cursor 0 to the company buffers and cursor 1 to the count buffer, in that order.
      /// </summary>
      public override void initialize( )
      {
         AV8JSON = "";
         AV12ErrorDsc = "";
         AV27Exception = "";
         P01652_A1EmpCodigo = new long[1] ;
         P01652_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV10EmpRuc = "";
         GXt_char1 = "";
         lV18pFiltro = "";
         A1924ModCFEApodo = "";
         P01653_AV25TotalRegistros = new long[1] ;
         AV23Results = new GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem>( context, "SDT_Modelos_CFE_EmpresaItem", "");
         GXt_objcol_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem2 = new GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem>( context, "SDT_Modelos_CFE_EmpresaItem", "");
         AV26Item = new SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc506__default(),
            new Object[][] {
                new Object[] {
               P01652_A1EmpCodigo, P01652_A156EmpRuc
               }
               , new Object[] {
               P01653_AV25TotalRegistros
               }
            }
         );
      }

      /// <summary>
      /// AV fields hold inputs, outputs and work values, A fields hold the columns of the current
      /// row, and P fields are the cursor output buffers.
      /// </summary>
      private short AV16pCFETipo ;
      private short AV11ErrorCode ;
      private short AV15Pagina ;
      private short A1923ModCFETipo ;
      private int AV30GXV1 ;
      private long AV17pEmpCodigo ;
      private long AV21pUsrCodigo ;
      private long AV20pQtdPlantillas ;
      private long AV19pPagina ;
      private long A1EmpCodigo ;
      private long AV22QtdPlantillas ;
      private long AV25TotalRegistros ;
      /// <summary>
      /// Holds the raw count read from cursor 1 before it is added into AV25TotalRegistros.
      /// </summary>
      private long cV25TotalRegistros ;
      private string A156EmpRuc ;
      private string AV10EmpRuc ;
      private string GXt_char1 ;
      private bool AV14isTemAcesso ;
      private bool AV13isEncontrouEmpresa ;
      private string AV8JSON ;
      private string AV18pFiltro ;
      private string AV12ErrorDsc ;
      private string AV27Exception ;
      private string lV18pFiltro ;
      private string A1924ModCFEApodo ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These arrays must stay in the order declared in pr_default, because the provider fills
      /// them by position.
      /// </summary>
      private long[] P01652_A1EmpCodigo ;
      private string[] P01652_A156EmpRuc ;
      private long[] P01653_AV25TotalRegistros ;
      private GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem> AV23Results ;
      private GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem> GXt_objcol_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem2 ;
      private SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem AV26Item ;
      private string aP6_JSON ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
      private string aP9_Exception ;
   }

}
