/*
 * Builds one page of company and branch items for a search combo. The entry points copy their
 * arguments into fields; `initialize` creates the cursor's one-element row buffers and the data
 * store provider over them; `executePrivate` works out the row range for the page, binds the
 * dynamic cursor, and turns each returned row into an item in the root collection. `cleanup` then
 * ends the run, closing connections only when this object owns its context. `executeSubmit` does
 * the same work on a separate instance, on a thread-pool thread.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Builtin;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns one page of the companies and branches of one partner (every partner's with a blank
   /// key) whose branch is not closed, filtered by name, tax number or company code; pnuc480 asks for
   /// it after its count, dp_busca_empresas_combo_count. Written from that caller and the user's
   /// sibling dp_busca_empresas_combo_user (324), over the count's tables.
   /// </summary>
   public class dp_busca_empresas_combo : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates and owns a new context and loads its data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public dp_busca_empresas_combo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Use inside a caller's context: IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public dp_busca_empresas_combo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The order matters: the collection must exist before executePrivate adds to it, and
      /// initialize must run before executePrivate, since it creates pr_default. The result is
      /// handed out only after the whole cursor has been read.
      /// </summary>
      public void execute( String aP0_auxIn ,
                           short aP1_QtdRegistrosPorPagina ,
                           short aP2_NumeroDaPagina ,
                           bool aP3_isEmpCodigo ,
                           bool aP4_isRuc ,
                           bool aP5_isRucLike ,
                           String aP6_EmpChaveParceiro ,
                           out GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP7_Gxm2rootcol )
      {
         this.AV5auxIn = aP0_auxIn;
         this.AV6QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
         this.AV7NumeroDaPagina = aP2_NumeroDaPagina;
         this.AV9isEmpCodigo = aP3_isEmpCodigo;
         this.AV8isRuc = aP4_isRuc;
         this.AV11isRucLike = aP5_isRucLike;
         this.AV10EmpChaveParceiro = aP6_EmpChaveParceiro;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results") ;
         initialize();
         executePrivate();
         aP7_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Return-value form of execute; the out argument just fills a field, and the same collection
      /// is returned.
      /// </summary>
      public GXBaseCollection<SdtSDT_Empresas_Combo_Item> executeUdp( String aP0_auxIn ,
                                                                      short aP1_QtdRegistrosPorPagina ,
                                                                      short aP2_NumeroDaPagina ,
                                                                      bool aP3_isEmpCodigo ,
                                                                      bool aP4_isRuc ,
                                                                      bool aP5_isRucLike ,
                                                                      String aP6_EmpChaveParceiro )
      {
         execute(aP0_auxIn, aP1_QtdRegistrosPorPagina, aP2_NumeroDaPagina, aP3_isEmpCodigo, aP4_isRuc, aP5_isRucLike, aP6_EmpChaveParceiro, out aP7_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Fills a fresh instance whose context is set up from this one and queues its run. The call
      /// returns without waiting, so the worker fills the new instance's collection.
      /// </summary>
      public void executeSubmit( String aP0_auxIn ,
                                 short aP1_QtdRegistrosPorPagina ,
                                 short aP2_NumeroDaPagina ,
                                 bool aP3_isEmpCodigo ,
                                 bool aP4_isRuc ,
                                 bool aP5_isRucLike ,
                                 String aP6_EmpChaveParceiro ,
                                 out GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP7_Gxm2rootcol )
      {
         dp_busca_empresas_combo objdp_busca_empresas_combo;
         objdp_busca_empresas_combo = new dp_busca_empresas_combo();
         objdp_busca_empresas_combo.AV5auxIn = aP0_auxIn;
         objdp_busca_empresas_combo.AV6QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
         objdp_busca_empresas_combo.AV7NumeroDaPagina = aP2_NumeroDaPagina;
         objdp_busca_empresas_combo.AV9isEmpCodigo = aP3_isEmpCodigo;
         objdp_busca_empresas_combo.AV8isRuc = aP4_isRuc;
         objdp_busca_empresas_combo.AV11isRucLike = aP5_isRucLike;
         objdp_busca_empresas_combo.AV10EmpChaveParceiro = aP6_EmpChaveParceiro;
         objdp_busca_empresas_combo.Gxm2rootcol = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results") ;
         objdp_busca_empresas_combo.context.SetSubmitInitialConfig(context);
         objdp_busca_empresas_combo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_busca_empresas_combo);
         aP7_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Runs on a pool thread. Any failure is written to the event log before it is thrown again,
      /// so it is recorded even though no caller is waiting on that thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dp_busca_empresas_combo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The page becomes an inclusive, 1-based row range. For example, page 3 with 10 rows per
         // page gives From = (2*10)+1 = 21 and To = 20+10 = 30, while page 1 gives 1 to 10. The
         // shorts are multiplied as int, so they cannot overflow, but a page number below 1 gives
         // bounds at or below zero.
         GXPagingFrom2 = (int)(((AV7NumeroDaPagina-1)*AV6QtdRegistrosPorPagina)+1);
         GXPagingTo2 = (int)(((AV7NumeroDaPagina-1)*AV6QtdRegistrosPorPagina)+AV6QtdRegistrosPorPagina);
         // Hands the flags, the search text and the attribute fields to the cursor class, which
         // builds the statement from them. At this point the attribute fields still hold the
         // blanks and zeros set in initialize.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9isEmpCodigo ,
                                              AV8isRuc ,
                                              AV5auxIn ,
                                              AV11isRucLike ,
                                              A563EmpNomSucursal ,
                                              A2EmpNomComercial ,
                                              A810EmpRazSocial ,
                                              A156EmpRuc ,
                                              A1EmpCodigo ,
                                              AV10EmpChaveParceiro ,
                                              A508EmpChaveParceiro ,
                                              A1285EmpSucStatus } ,
                                              new int[]{
                                              10, 10, 7, 10, 7, 7, 7, 7, 4
                                              }
         });
         // The search pattern is the search text with trailing blanks trimmed and "%" appended, so
         // "ABC  " becomes "ABC%". An empty search text gives "%", which matches everything. The
         // cursor receives this pattern as well as the raw text.
         lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
         lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
         lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
         lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
         /* Using cursor P001G2 */
         pr_default.execute(0, new Object[] {lV5auxIn, lV5auxIn, lV5auxIn, AV10EmpChaveParceiro, lV5auxIn, AV5auxIn, AV5auxIn, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Status 101 means no more rows. Each fetch refills index 0 of every buffer, so the loop
         // reads the current row from there.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P001G2_A1EmpCodigo[0];
            A156EmpRuc = P001G2_A156EmpRuc[0];
            A810EmpRazSocial = P001G2_A810EmpRazSocial[0];
            A2EmpNomComercial = P001G2_A2EmpNomComercial[0];
            A563EmpNomSucursal = P001G2_A563EmpNomSucursal[0];
            A157EmpCodDGISucursal = P001G2_A157EmpCodDGISucursal[0];
            n157EmpCodDGISucursal = P001G2_n157EmpCodDGISucursal[0];
            A1285EmpSucStatus = P001G2_A1285EmpSucStatus[0];
            A451EmpAmbiente = P001G2_A451EmpAmbiente[0];
            A169ProCodigo = P001G2_A169ProCodigo[0];
            A508EmpChaveParceiro = P001G2_A508EmpChaveParceiro[0];
            A156EmpRuc = P001G2_A156EmpRuc[0];
            A2EmpNomComercial = P001G2_A2EmpNomComercial[0];
            A563EmpNomSucursal = P001G2_A563EmpNomSucursal[0];
            A157EmpCodDGISucursal = P001G2_A157EmpCodDGISucursal[0];
            n157EmpCodDGISucursal = P001G2_n157EmpCodDGISucursal[0];
            A1285EmpSucStatus = P001G2_A1285EmpSucStatus[0];
            A810EmpRazSocial = P001G2_A810EmpRazSocial[0];
            // The item is added first and filled afterwards; the properties are set on the same
            // object that was added.
            Gxm1sdt_empresas_combo = new SdtSDT_Empresas_Combo_Item(context);
            Gxm2rootcol.Add(Gxm1sdt_empresas_combo, 0);
            // Id carries the company code. Text and Empnomsucursal both carry the branch name,
            // which is what the combo shows.
            Gxm1sdt_empresas_combo.gxTpr_Id = A1EmpCodigo;
            Gxm1sdt_empresas_combo.gxTpr_Text = A563EmpNomSucursal;
            Gxm1sdt_empresas_combo.gxTpr_Razaosocial = A810EmpRazSocial;
            Gxm1sdt_empresas_combo.gxTpr_Ruc = A156EmpRuc;
            Gxm1sdt_empresas_combo.gxTpr_Empnomsucursal = A563EmpNomSucursal;
            Gxm1sdt_empresas_combo.gxTpr_Empcoddgisucursal = A157EmpCodDGISucursal;
            Gxm1sdt_empresas_combo.gxTpr_Empsucstatus = A1285EmpSucStatus;
            Gxm1sdt_empresas_combo.gxTpr_Empambiente = A451EmpAmbiente;
            // Advances to the next row; the while condition then checks the status again.
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which may close the connection it uses.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// exitApplication runs in both modes; only the closing of connections depends on IsMain.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called once per run, before executePrivate. The provider writes each fetched column into
      /// these arrays in the order listed in its constructor, so that order must stay in step with
      /// the cursor's column list. The attribute fields are reset so that dynParam sees defined
      /// values.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001G2_A1EmpCodigo = new long[1] ;
         P001G2_A156EmpRuc = new string[] {""} ;
         P001G2_A810EmpRazSocial = new string[] {""} ;
         P001G2_A2EmpNomComercial = new string[] {""} ;
         P001G2_A563EmpNomSucursal = new string[] {""} ;
         P001G2_A157EmpCodDGISucursal = new short[1] ;
         P001G2_n157EmpCodDGISucursal = new bool[] {false} ;
         P001G2_A1285EmpSucStatus = new short[1] ;
         P001G2_A451EmpAmbiente = new short[1] ;
         P001G2_A169ProCodigo = new long[1] ;
         P001G2_A508EmpChaveParceiro = new String[] {""} ;
         lV5auxIn = "";
         A563EmpNomSucursal = "";
         A2EmpNomComercial = "";
         A810EmpRazSocial = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         Gxm1sdt_empresas_combo = new SdtSDT_Empresas_Combo_Item(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_busca_empresas_combo__default(),
            new Object[][] {
                new Object[] {
               P001G2_A1EmpCodigo, P001G2_A156EmpRuc, P001G2_A810EmpRazSocial, P001G2_A2EmpNomComercial, P001G2_A563EmpNomSucursal, P001G2_A157EmpCodDGISucursal, P001G2_n157EmpCodDGISucursal, P001G2_A1285EmpSucStatus, P001G2_A451EmpAmbiente,
               P001G2_A169ProCodigo, P001G2_A508EmpChaveParceiro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV6QtdRegistrosPorPagina ;
      private short AV7NumeroDaPagina ;
      private short A157EmpCodDGISucursal ;
      private short A1285EmpSucStatus ;
      private short A451EmpAmbiente ;
      /// <summary>
      /// The first and last row numbers of the requested page, both inclusive, computed in
      /// executePrivate and passed to the cursor twice.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private bool AV9isEmpCodigo ;
      private bool AV8isRuc ;
      private bool AV11isRucLike ;
      private bool n157EmpCodDGISucursal ;
      /// <summary>
      /// The search text as given. It goes to the cursor unchanged alongside the pattern built from
      /// it in lV5auxIn.
      /// </summary>
      private String AV5auxIn ;
      private String lV5auxIn ;
      private String AV10EmpChaveParceiro ;
      private String A508EmpChaveParceiro ;
      private String A563EmpNomSucursal ;
      private String A2EmpNomComercial ;
      private String A810EmpRazSocial ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P001G2_A1EmpCodigo ;
      private String[] P001G2_A156EmpRuc ;
      private String[] P001G2_A810EmpRazSocial ;
      private String[] P001G2_A2EmpNomComercial ;
      private String[] P001G2_A563EmpNomSucursal ;
      private short[] P001G2_A157EmpCodDGISucursal ;
      private bool[] P001G2_n157EmpCodDGISucursal ;
      private short[] P001G2_A1285EmpSucStatus ;
      private short[] P001G2_A451EmpAmbiente ;
      private long[] P001G2_A169ProCodigo ;
      private String[] P001G2_A508EmpChaveParceiro ;
      /// <summary>
      /// Only the out target for executeUdp's call to execute; its value matches Gxm2rootcol.
      /// </summary>
      private GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP7_Gxm2rootcol ;
      /// <summary>
      /// Root collection of items for one run. It is created anew by execute and executeSubmit, and
      /// executePrivate appends one item per row.
      /// </summary>
      private GXBaseCollection<SdtSDT_Empresas_Combo_Item> Gxm2rootcol ;
      private SdtSDT_Empresas_Combo_Item Gxm1sdt_empresas_combo ;
   }

}
