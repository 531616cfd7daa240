/*
 * Returns one page of log records from the Logs data store as a collection of
 * SdtSDT_PostMark_SDT_PostMarkItem, filtered by date range, email and record type. The entry
 * points copy the arguments into fields and create an empty collection. initialize then allocates
 * one-element row buffers and a DataStoreProvider bound to dp_logs_postmark__logs. ExecutePrivate
 * turns page number and size into offset and limit, opens cursor 0 and copies each fetched row
 * into a new item. Cleanup closes the cursors, and also the connections when this instance created
 * its own context.
 */
using GeneXus.Application;using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// DP_LOGS_POSTMARK
   /// </summary>
   public class dp_logs_postmark : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a fresh context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public dp_logs_postmark( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context with IsMain false, so the caller's connections
      /// stay open at cleanup.
      /// </summary>
      public dp_logs_postmark( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the provider and buffers that
      /// the query loop reads.
      /// </summary>
      public void execute( DateTime aP0_FechaInicial ,
                           DateTime aP1_FechaFinal ,
                           string aP2_Email ,
                           string aP3_LgRecordType ,
                           short aP4_qtdLogs ,
                           long aP5_Pagina ,
                           out GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> aP6_Gxm2rootcol )
      {
         this.AV8FechaInicial = aP0_FechaInicial;
         this.AV9FechaFinal = aP1_FechaFinal;
         this.AV10Email = aP2_Email;
         this.AV11LgRecordType = aP3_LgRecordType;
         this.AV7qtdLogs = aP4_qtdLogs;
         this.AV6Pagina = aP5_Pagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "" ) ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Runs execute and returns the collection; the out argument lands in the aP6_Gxm2rootcol
      /// field.
      /// </summary>
      public GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> executeUdp( DateTime aP0_FechaInicial ,
                                                                            DateTime aP1_FechaFinal ,
                                                                            string aP2_Email ,
                                                                            string aP3_LgRecordType ,
                                                                            short aP4_qtdLogs ,
                                                                            long aP5_Pagina )
      {
         execute( aP0_FechaInicial, aP1_FechaFinal, aP2_Email, aP3_LgRecordType, aP4_qtdLogs, aP5_Pagina, out aP6_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Stores the arguments and a new empty collection, then calls SubmitImpl instead of
      /// initialize and ExecutePrivate. The collection handed back is the one created here.
      /// </summary>
      public void executeSubmit( DateTime aP0_FechaInicial ,
                                 DateTime aP1_FechaFinal ,
                                 string aP2_Email ,
                                 string aP3_LgRecordType ,
                                 short aP4_qtdLogs ,
                                 long aP5_Pagina ,
                                 out GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> aP6_Gxm2rootcol )
      {
         this.AV8FechaInicial = aP0_FechaInicial;
         this.AV9FechaFinal = aP1_FechaFinal;
         this.AV10Email = aP2_Email;
         this.AV11LgRecordType = aP3_LgRecordType;
         this.AV7qtdLogs = aP4_qtdLogs;
         this.AV6Pagina = aP5_Pagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "") ;
         SubmitImpl();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// AV6Pagina is 1-based and the offset is (page - 1) * page size: page 1 with 25 per page
      /// starts at 0, and page 4 starts at 75. The product is computed as a long and cast to int.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00322 */
         GXPagingFrom2 = (int)((AV6Pagina-1)*(AV7qtdLogs));
         // Page size doubles as the LIMIT value; 0 or less turns into no practical limit in the
         // SQL's CASE.
         GXPagingTo2 = AV7qtdLogs;
         // The inner array is what getDynamicStatement unpacks as dynConstraints, so its order and
         // types must match that method's casts.
         pr_logs.dynParam(0, new Object[]{ new Object[]{
                                              AV9FechaFinal ,
                                              AV8FechaInicial ,
                                              AV10Email ,
                                              AV11LgRecordType ,
                                              A2463LgCreatedAt ,
                                              A2473LgEmail ,
                                              A2471LgRecordType } , new int[]{
                                              8, 8, 8
                                              }
         });
         // Trimmed email plus '%'. The SQL adds a leading '%', giving a contains-style match. Only
         // execute receives this value; dynParam receives the raw AV10Email.
         lV10Email = StringUtil.Concat( StringUtil.RTrim( AV10Email), "%", "");
         pr_logs.execute(0, new Object[] {AV9FechaFinal, AV8FechaInicial, lV10Email, AV11LgRecordType, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // Loops until the cursor status is 101. Each pass reads the current row from the
         // one-element buffers that getResults fills, builds an item, then advances with readNext.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            A2471LgRecordType = P00322_A2471LgRecordType[0];
            A2473LgEmail = P00322_A2473LgEmail[0];
            A2463LgCreatedAt = P00322_A2463LgCreatedAt[0];
            A2462LgSequencial = P00322_A2462LgSequencial[0];
            A2472LgContent = P00322_A2472LgContent[0];
            Gxm1sdt_postmark = new SdtSDT_PostMark_SDT_PostMarkItem(context);
            Gxm2rootcol.Add(Gxm1sdt_postmark, 0);
            Gxm1sdt_postmark.gxTpr_Lgsequencial = A2462LgSequencial;
            Gxm1sdt_postmark.gxTpr_Lgrecordtype = A2471LgRecordType;
            Gxm1sdt_postmark.gxTpr_Lgcreatedat = A2463LgCreatedAt;
            Gxm1sdt_postmark.gxTpr_Lgemail = A2473LgEmail;
            Gxm1sdt_postmark.gxTpr_Lgcontent = A2472LgContent;
            pr_logs.readNext(0);
         }
         pr_logs.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created the context, because a shared
         // context belongs to the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and allocates the buffers. The buffer list given to the provider
      /// must keep the order in which getResults writes buf[0] to buf[4]: record type, email,
      /// created-at, sequencial, content.
      /// </summary>
      public override void initialize( )
      {
         lV10Email = "";
         A2463LgCreatedAt = (DateTime)(DateTime.MinValue);
         A2473LgEmail = "";
         A2471LgRecordType = "";
         P00322_A2471LgRecordType = new string[] {""} ;
         P00322_A2473LgEmail = new string[] {""} ;
         P00322_A2463LgCreatedAt = new DateTime[] {DateTime.MinValue} ;
         P00322_A2462LgSequencial = new long[1] ;
         P00322_A2472LgContent = new string[] {""} ;
         A2472LgContent = "";
         Gxm1sdt_postmark = new SdtSDT_PostMark_SDT_PostMarkItem(context);
         pr_logs = new DataStoreProvider(context, new dp_logs_postmark__logs(),
            new Object[][] {
                new Object[] {
               P00322_A2471LgRecordType, P00322_A2473LgEmail, P00322_A2463LgCreatedAt, P00322_A2462LgSequencial, P00322_A2472LgContent
               }
            }
         );
      }

      private short AV7qtdLogs ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV6Pagina ;
      private long A2462LgSequencial ;
      private DateTime AV8FechaInicial ;
      private DateTime AV9FechaFinal ;
      private DateTime A2463LgCreatedAt ;
      private string A2472LgContent ;
      private string AV10Email ;
      private string AV11LgRecordType ;
      private string lV10Email ;
      private string A2473LgEmail ;
      private string A2471LgRecordType ;
      /// <summary>
      /// Serves only as the out target for executeUdp's call to execute.
      /// </summary>
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> aP6_Gxm2rootcol ;
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> Gxm2rootcol ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// Single-element arrays that the provider fills for the current row; ExecutePrivate reads
      /// them at index 0.
      /// </summary>
      private string[] P00322_A2471LgRecordType ;
      private string[] P00322_A2473LgEmail ;
      private DateTime[] P00322_A2463LgCreatedAt ;
      private long[] P00322_A2462LgSequencial ;
      private string[] P00322_A2472LgContent ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private SdtSDT_PostMark_SDT_PostMarkItem Gxm1sdt_postmark ;
   }

}
