/*
 * Collects the receipts of TCFE001 that have a given status and were signed from a start day up to
 * an end time, into a collection of SdtSDTListaCFEs_CFE. execute stores the inputs and creates the
 * empty collection, and initialize creates the row buffers and a provider bound to
 * dp_buscacfesenvcondgi__default. ExecutePrivate runs cursor P01SD2 and copies each row from those
 * buffers into a new item. The helper's getResults fills the buffers in column order, so their
 * order in initialize must match it.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The receipts sent to the tax office (DGI) in one status, signed in a time window, that
   /// aaddcfesfilasdgi (482) walks: from the start date (CFEDatAssinatura, the signing day, as its
   /// sibling dp_buscacfependentes filters it) up to the end time (CFEDatHorAssinatura, the signing
   /// time). A company code of 0 takes every company's receipts (its caller's list mixes companies).
   /// </summary>
   public class dp_buscacfesenvcondgi : GXProcedure
   {
      /// <summary>
      /// Standalone run: it builds its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public dp_buscacfesenvcondgi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: it shares that program's context and leaves the connections
      /// to it.
      /// </summary>
      public dp_buscacfesenvcondgi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Status, start day and end time always filter; only the company can be left out.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEStatus ,
                           DateTime aP2_iniDate ,
                           DateTime aP3_maxDateTime ,
                           out GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol )
      {
         this.AV6EmpCodigo = aP0_EmpCodigo;
         this.AV7CFEStatus = aP1_CFEStatus;
         this.AV8iniDate = aP2_iniDate;
         this.AV9maxDateTime = aP3_maxDateTime;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
         initialize();
         ExecutePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Only the company reaches the statement builder, because it is the one condition that
         // may be left out.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV6EmpCodigo } ,
                                              new int[]{
                                              4
                                              }
         });
         /* Using cursor P01SD2 */
         pr_default.execute(0, new Object[] {AV6EmpCodigo, AV7CFEStatus, AV8iniDate, AV9maxDateTime});
         // Status 101 marks the end of the rows, and each readNext refills the buffers that are
         // read at index 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A fresh item is made for each row so that every receipt becomes its own entry.
            Gxm1sdtlistacfes = new SdtSDTListaCFEs_CFE(context);
            Gxm2rootcol.Add(Gxm1sdtlistacfes, 0);
            Gxm1sdtlistacfes.gxTpr_Empcodigo = P01SD2_A1EmpCodigo[0];
            Gxm1sdtlistacfes.gxTpr_Cfetipo = P01SD2_A26CFEtipo[0];
            Gxm1sdtlistacfes.gxTpr_Cfeserie = P01SD2_A27CFESerie[0];
            Gxm1sdtlistacfes.gxTpr_Cfenumero = P01SD2_A28CFENumero[0];
            Gxm1sdtlistacfes.gxTpr_Cfestatus = P01SD2_A29CFEStatus[0];
            // CFECerSequencial may be null in the table, and its null flag is kept in
            // P01SD2_n1002CFECerSequencial.
            Gxm1sdtlistacfes.gxTpr_Cfecersequencial = P01SD2_A1002CFECerSequencial[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a standalone run closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // These are one-element buffers that getResults fills for each row.
         P01SD2_A1EmpCodigo = new long[1] ;
         P01SD2_A26CFEtipo = new short[1] ;
         P01SD2_A27CFESerie = new string[] {""} ;
         P01SD2_A28CFENumero = new int[1] ;
         P01SD2_A29CFEStatus = new short[1] ;
         P01SD2_A1002CFECerSequencial = new long[1] ;
         // getResults sets this when CFECerSequencial is null.
         P01SD2_n1002CFECerSequencial = new bool[] {false} ;
         Gxm1sdtlistacfes = new SdtSDTListaCFEs_CFE(context);
         // The buffer order here must match buf[0] to buf[6] in the helper's getResults.
         pr_default = new DataStoreProvider(context, new dp_buscacfesenvcondgi__default(),
            new Object[][] {
                new Object[] {
               P01SD2_A1EmpCodigo, P01SD2_A26CFEtipo, P01SD2_A27CFESerie, P01SD2_A28CFENumero, P01SD2_A29CFEStatus, P01SD2_A1002CFECerSequencial, P01SD2_n1002CFECerSequencial
               }
            }
         );
      }

      private short AV7CFEStatus ;
      private long AV6EmpCodigo ;
      private DateTime AV8iniDate ;
      private DateTime AV9maxDateTime ;
      private SdtSDTListaCFEs_CFE Gxm1sdtlistacfes ;
      private GXBaseCollection<SdtSDTListaCFEs_CFE> Gxm2rootcol ;
      private GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01SD2_A1EmpCodigo ;
      private short[] P01SD2_A26CFEtipo ;
      private string[] P01SD2_A27CFESerie ;
      private int[] P01SD2_A28CFENumero ;
      private short[] P01SD2_A29CFEStatus ;
      private long[] P01SD2_A1002CFECerSequencial ;
      private bool[] P01SD2_n1002CFECerSequencial ;
   }

}
