/*
 * Fetches one page of Declaracion rows under optional RUC, month, year and sequence filters and
 * returns them as SdtSDTDeclaracion_item objects. execute stores the arguments in fields and
 * creates the empty result collection. initialize then builds one-slot row buffers and binds them
 * to the cursor of dp_declaracion__default. ExecutePrivate works out the page window, runs that
 * cursor and copies each row into a new item. ExecutePrivate ends in cleanup, so the out
 * collection is handed back only after the cursors are closed.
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
   /// One page of a company's suppliers' declarations (Declaracion), for hext001's grid: the data
   /// provider that it calls after dp_count_declaracion with the same RUC and month, year and sequence
   /// filters, its current page and its page size. It stands in no part; its caller shows its
   /// signature and what it reads of each item (RUC, year, month, sequence, number of solutions and of
   /// RUTs, the zone reported, when the XML was made), the table's columns the rest.
   /// </summary>
   public class dp_declaracion : GXProcedure
   {
      /// <summary>
      /// Standalone run: builds its own context and data stores, and IsMain true makes cleanup
      /// close that context's connections.
      /// </summary>
      public dp_declaracion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public dp_declaracion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Ruc ,
                           short aP1_Mes ,
                           short aP2_Ano ,
                           short aP3_Seq ,
                           long aP4_PageNumber ,
                           short aP5_PageSize ,
                           out GXBaseCollection<SdtSDTDeclaracion_item> aP6_Gxm2rootcol )
      {
         this.AV5Ruc = aP0_Ruc;
         this.AV6Mes = aP1_Mes;
         this.AV7Ano = aP2_Ano;
         this.AV8Seq = aP3_Seq;
         this.AV9PageNumber = aP4_PageNumber;
         this.AV10PageSize = aP5_PageSize;
         // Created before the query runs and never reassigned, so a filter with no matching rows
         // returns an empty collection rather than null.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTDeclaracion_item>( context, "item", "") ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Zero-based offset of the page's first row: page 3 of size 10 gives (3-1)*10 = 20, so
         // rows 21 to 30 are returned. A zero page number or size sets both values to 0, and the
         // statement then returns every matching row from the start. The long product is cast to
         // int unchecked, so a value beyond int range wraps.
         GXPagingFrom2 = (int)(((0==AV10PageSize)||(0==AV9PageNumber)) ? 0 : (AV9PageNumber-1)*AV10PageSize);
         // Rows to fetch. Like each filter, it is passed twice because the statement names it
         // twice.
         GXPagingTo2 = (int)(((0==AV10PageSize)||(0==AV9PageNumber)) ? 0 : AV10PageSize);
         /* Using cursor P00HE3 */
         pr_default.execute(0, new Object[] {AV8Seq, AV8Seq, AV7Ano, AV7Ano, AV6Mes, AV6Mes, AV5Ruc, AV5Ruc, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // Loops until the cursor reports status 101, its end of rows; each readNext overwrites
         // slot 0 of the P00HE3 buffers with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdtdeclaracion = new SdtSDTDeclaracion_item(context);
            Gxm2rootcol.Add(Gxm1sdtdeclaracion, 0);
            Gxm1sdtdeclaracion.gxTpr_Decruc = P00HE3_A2113DecRuc[0];
            Gxm1sdtdeclaracion.gxTpr_Decano = P00HE3_A2114DecAno[0];
            Gxm1sdtdeclaracion.gxTpr_Decmes = P00HE3_A2115DecMes[0];
            Gxm1sdtdeclaracion.gxTpr_Decsec = P00HE3_A2116DecSec[0];
            Gxm1sdtdeclaracion.gxTpr_Deccantsoft = P00HE3_A2117DecCantSoft[0];
            // Where DecFechaHoraXML is null, the item holds DateTime.MinValue instead of the
            // buffer's content.
            Gxm1sdtdeclaracion.gxTpr_Decfechahoraxml = (P00HE3_n2118DecFechaHoraXML[0] ? DateTime.MinValue : P00HE3_A2118DecFechaHoraXML[0]);
            Gxm1sdtdeclaracion.gxTpr_Deczonainformada = P00HE3_A2181DecZonaInformada[0];
            Gxm1sdtdeclaracion.gxTpr_Deccantruc = P00HE3_A2180DecCantRUC[0];
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup, which closes any others and, only for a standalone
         // run, the connections.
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
         // One-slot buffers that getResults overwrites for each fetched row.
         P00HE3_A2113DecRuc = new string[] {""} ;
         P00HE3_A2114DecAno = new short[1] ;
         P00HE3_A2115DecMes = new short[1] ;
         P00HE3_A2116DecSec = new short[1] ;
         P00HE3_A2117DecCantSoft = new short[1] ;
         P00HE3_A2118DecFechaHoraXML = new DateTime[] {DateTime.MinValue} ;
         P00HE3_n2118DecFechaHoraXML = new bool[] {false} ;
         P00HE3_A2181DecZonaInformada = new short[1] ;
         P00HE3_A2180DecCantRUC = new int[1] ;
         P00HE3_n2180DecCantRUC = new bool[] {false} ;
         // Each array's position in this list is the buf index that getResults writes for cursor
         // 0, so the two orders must stay in step.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_declaracion__default(),
            new Object[][] {
                new Object[] {
               P00HE3_A2113DecRuc, P00HE3_A2114DecAno, P00HE3_A2115DecMes, P00HE3_A2116DecSec, P00HE3_A2117DecCantSoft, P00HE3_A2118DecFechaHoraXML, P00HE3_n2118DecFechaHoraXML, P00HE3_A2181DecZonaInformada, P00HE3_A2180DecCantRUC, P00HE3_n2180DecCantRUC
               }
            }
         );
      }

      private short AV6Mes ;
      private short AV7Ano ;
      private short AV8Seq ;
      private short AV10PageSize ;
      /// <summary>
      /// Paging window, recomputed on every ExecutePrivate from AV9PageNumber and AV10PageSize.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV9PageNumber ;
      private string AV5Ruc ;
      private IDataStoreProvider pr_default ;
      private string[] P00HE3_A2113DecRuc ;
      private short[] P00HE3_A2114DecAno ;
      private short[] P00HE3_A2115DecMes ;
      private short[] P00HE3_A2116DecSec ;
      private short[] P00HE3_A2117DecCantSoft ;
      private DateTime[] P00HE3_A2118DecFechaHoraXML ;
      /// <summary>
      /// True when the current row's DecFechaHoraXML column is null.
      /// </summary>
      private bool[] P00HE3_n2118DecFechaHoraXML ;
      private short[] P00HE3_A2181DecZonaInformada ;
      private int[] P00HE3_A2180DecCantRUC ;
      private bool[] P00HE3_n2180DecCantRUC ;
      private GXBaseCollection<SdtSDTDeclaracion_item> Gxm2rootcol ;
      private SdtSDTDeclaracion_item Gxm1sdtdeclaracion ;
   }

}
