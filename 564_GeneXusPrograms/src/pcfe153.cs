/*
 * Collects a limited number of print jobs into a collection of SdtSDTPCFE091_SDTPCFE091Item.
 * execute stores its arguments in fields, creates the empty result and sets up the row buffers in
 * initialize. ExecutePrivate then opens cursor 0 of pcfe153__default, with the request's printer
 * list as its dynamic constraint and the company, status and task type as parameters. Each fetched
 * row goes from the single-slot buffers into a new item until the rows end or the limit is met.
 * The cursor is then closed and cleanup runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The print jobs a point of emission's printing request takes for a company (pcfe091): the
   /// company's queued tasks of the type and status given (pcfe091 passes 5, printing, and "N",
   /// pending), in queue order, whose receipt (TCFE001) is for one of the request's printers, each with
   /// its receipt's key, printer and copies, up to the installation's document limit per request, the
   /// same tasks, printers and limit pcfe091 counts before it asks.
   /// </summary>
   public class pcfe153 : GXProcedure
   {
      /// <summary>
      /// Standalone use: makes its own context and loads the data stores. IsMain = true makes
      /// cleanup close this context's connections at the end.
      /// </summary>
      public pcfe153( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and IsMain = false leaves its
      /// connections open for the caller.
      /// </summary>
      public pcfe153( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_FilTipoTarefa ,
                           string aP2_FilStatus ,
                           SdtSDTImpresionPDE aP3_SDTImpresionPDE ,
                           short aP4_ParQtdDocRequisicao ,
                           out GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item> aP5_SDTPCFE091 )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9FilTipoTarefa = aP1_FilTipoTarefa;
         this.AV10FilStatus = aP2_FilStatus;
         this.AV11SDTImpresionPDE = aP3_SDTImpresionPDE;
         this.AV12ParQtdDocRequisicao = aP4_ParQtdDocRequisicao;
         this.AV13SDTPCFE091 = new GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item>( context, "SDTPCFE091Item", "") ;
         initialize();
         ExecutePrivate();
         aP5_SDTPCFE091=this.AV13SDTPCFE091;
      }

      /// <summary>
      /// dynParam must come before execute, because it supplies the printers the statement for
      /// cursor 0 is built from. The execute values follow the parameter order of prmP01FF2:
      /// company, status, then task type, which is not the order of this class's execute arguments.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         pr_default.dynParam(0, new Object[]{ new Object[]{ AV11SDTImpresionPDE.gxTpr_Datos.gxTpr_Impresoras } , new int[]{ } });
         /* Using cursor P01FF2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FilStatus, AV9FilTipoTarefa});
         // Stops on status 101, which the loop takes as the end of the rows, or once the
         // collection holds aP4_ParQtdDocRequisicao items. With a limit of 3 and five matching
         // tasks, only the first three by FilSequencial are returned. With a limit of 0 or less,
         // the loop never runs and the result is empty.
         while ( ( pr_default.getStatus(0) != 101 ) && ( AV13SDTPCFE091.Count < AV12ParQtdDocRequisicao ) )
         {
            AV14SDTPCFE091_Item = new SdtSDTPCFE091_SDTPCFE091Item(context);
            AV14SDTPCFE091_Item.gxTpr_Filsequencial = P01FF2_A846FilSequencial[0];
            AV14SDTPCFE091_Item.gxTpr_Filstatus = P01FF2_A848FilStatus[0];
            AV14SDTPCFE091_Item.gxTpr_Filerrdesc = P01FF2_A850FilErrDesc[0];
            AV14SDTPCFE091_Item.gxTpr_Cfetipo = P01FF2_A26CFEtipo[0];
            AV14SDTPCFE091_Item.gxTpr_Cfeserie = P01FF2_A27CFESerie[0];
            AV14SDTPCFE091_Item.gxTpr_Cfenumero = P01FF2_A28CFENumero[0];
            AV14SDTPCFE091_Item.gxTpr_Cfeimpresora = P01FF2_A854CFEImpresora[0];
            AV14SDTPCFE091_Item.gxTpr_Cfeimpcantidad = P01FF2_A858CFEImpCantidad[0];
            AV13SDTPCFE091.Add(AV14SDTPCFE091_Item, 0);
            pr_default.readNext(0);
         }
         // Closing here also drops any matching rows beyond the limit that were never read.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14SDTPCFE091_Item = new SdtSDTPCFE091_SDTPCFE091Item(context);
         P01FF2_A846FilSequencial = new long[1] ;
         P01FF2_A848FilStatus = new string[] {""} ;
         P01FF2_A850FilErrDesc = new string[] {""} ;
         P01FF2_n850FilErrDesc = new bool[] {false} ;
         P01FF2_A26CFEtipo = new short[1] ;
         P01FF2_A27CFESerie = new string[] {""} ;
         P01FF2_A28CFENumero = new int[1] ;
         P01FF2_A854CFEImpresora = new string[] {""} ;
         P01FF2_n854CFEImpresora = new bool[] {false} ;
         P01FF2_A858CFEImpCantidad = new short[1] ;
         P01FF2_n858CFEImpCantidad = new bool[] {false} ;
         // The buffers are listed in the order pcfe153__default.getResults fills buf[0] to
         // buf[10], with a null flag after each nullable column. Moving one entry would put a
         // column's value into the wrong field.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe153__default(),
            new Object[][] {
                new Object[] {
               P01FF2_A846FilSequencial, P01FF2_A848FilStatus, P01FF2_A850FilErrDesc, P01FF2_n850FilErrDesc, P01FF2_A26CFEtipo, P01FF2_A27CFESerie, P01FF2_A28CFENumero, P01FF2_A854CFEImpresora, P01FF2_n854CFEImpresora, P01FF2_A858CFEImpCantidad,
               P01FF2_n858CFEImpCantidad
               }
            }
         );
      }

      private short AV9FilTipoTarefa ;
      private short AV12ParQtdDocRequisicao ;
      private long AV8EmpCodigo ;
      private string AV10FilStatus ;
      private SdtSDTImpresionPDE AV11SDTImpresionPDE ;
      private GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item> AV13SDTPCFE091 ;
      private SdtSDTPCFE091_SDTPCFE091Item AV14SDTPCFE091_Item ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01FF2_A846FilSequencial ;
      private string[] P01FF2_A848FilStatus ;
      private string[] P01FF2_A850FilErrDesc ;
      private bool[] P01FF2_n850FilErrDesc ;
      private short[] P01FF2_A26CFEtipo ;
      private string[] P01FF2_A27CFESerie ;
      private int[] P01FF2_A28CFENumero ;
      private string[] P01FF2_A854CFEImpresora ;
      private bool[] P01FF2_n854CFEImpresora ;
      private short[] P01FF2_A858CFEImpCantidad ;
      private bool[] P01FF2_n858CFEImpCantidad ;
   }

}
