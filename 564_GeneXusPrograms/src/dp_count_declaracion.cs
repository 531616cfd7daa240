/*
 * Lists the declarations that match a RUC, month, year and sequence as SDTDeclaracion items, one
 * item per row. execute copies the four arguments into fields, and initialize creates the buffers
 * and the provider. ExecutePrivate passes the arguments with the attribute fields to dynParam,
 * opens the cursor, and copies each row's RUC, month, year and sequence into a new item before
 * cleanup closes the cursors.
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
   /// The suppliers' declarations (Declaracion) of a company's RUC, by month, year and sequence where
   /// each is set: the data provider that hext001 counts its pages with. It stands in no part; its
   /// statement (305's dp_count_declaracion__default) shows what it reads and its caller what it takes
   /// and returns (one SDTDeclaracion item a declaration, of which the page counts the items).
   /// </summary>
   public class dp_count_declaracion : GXProcedure
   {
      public dp_count_declaracion( )
      {
         // Standalone use: the constructor creates its own context, loads the data stores and sets
         // IsMain, so cleanup closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public dp_count_declaracion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Ruc ,
                           short aP1_Mes ,
                           short aP2_Ano ,
                           short aP3_Seq ,
                           out GXBaseCollection<SdtSDTDeclaracion_item> aP4_Gxm2rootcol )
      {
         this.AV5Ruc = aP0_Ruc;
         this.AV6Mes = aP1_Mes;
         this.AV7Ano = aP2_Ano;
         this.AV8Seq = aP3_Seq;
         // The result is created empty first, so when no declaration matches, an empty collection
         // comes back rather than null.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTDeclaracion_item>( context, "item", "") ;
         initialize();
         ExecutePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // The constraint order is sequence, year, month, RUC, followed by the attribute fields in
         // the same order. The values passed to execute below follow that same order, so both
         // lists must change together.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8Seq ,
                                              AV7Ano ,
                                              AV6Mes ,
                                              AV5Ruc ,
                                              A2116DecSec ,
                                              A2114DecAno ,
                                              A2115DecMes ,
                                              A2113DecRuc } ,
                                              new int[]{
                                              1, 1, 1, 1
                                              }
         });
         /* Using cursor P00282 */
         pr_default.execute(0, new Object[] {AV8Seq, AV7Ano, AV6Mes, AV5Ruc});
         // Reads until status 101, the end of the rows. Each row's four columns are copied from
         // slot 0 of their buffers, which the next readNext overwrites.
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdtdeclaracion = new SdtSDTDeclaracion_item(context);
            Gxm2rootcol.Add(Gxm1sdtdeclaracion, 0);
            Gxm1sdtdeclaracion.gxTpr_Decruc = P00282_A2113DecRuc[0];
            Gxm1sdtdeclaracion.gxTpr_Decmes = P00282_A2115DecMes[0];
            Gxm1sdtdeclaracion.gxTpr_Decano = P00282_A2114DecAno[0];
            Gxm1sdtdeclaracion.gxTpr_Decsec = P00282_A2116DecSec[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections close only for a standalone run; a caller's shared context stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A2113DecRuc = "";
         P00282_A2113DecRuc = new string[] {""} ;
         P00282_A2115DecMes = new short[1] ;
         P00282_A2114DecAno = new short[1] ;
         P00282_A2116DecSec = new short[1] ;
         // The buffers are handed over in the column order RUC, month, year, sequence, which the
         // helper's getResults must follow.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_count_declaracion__default(),
            new Object[][] {
                new Object[] {
               P00282_A2113DecRuc, P00282_A2115DecMes, P00282_A2114DecAno, P00282_A2116DecSec
               }
            }
         );
      }

      private short AV6Mes ;
      private short AV7Ano ;
      private short AV8Seq ;
      private short A2114DecAno ;
      private short A2115DecMes ;
      private short A2116DecSec ;
      private string AV5Ruc ;
      private string A2113DecRuc ;
      private IDataStoreProvider pr_default ;
      private string[] P00282_A2113DecRuc ;
      private short[] P00282_A2115DecMes ;
      private short[] P00282_A2114DecAno ;
      private short[] P00282_A2116DecSec ;
      private GXBaseCollection<SdtSDTDeclaracion_item> Gxm2rootcol ;
      private SdtSDTDeclaracion_item Gxm1sdtdeclaracion ;
   }

}
