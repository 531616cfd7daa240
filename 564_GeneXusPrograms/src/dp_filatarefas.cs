/*
 * Runs one filtered, paged query over the task table and returns its rows as SdtSDTNUC021_Item
 * entries. execute stores the filter object, page size and page number, builds the output
 * collection, then calls initialize to bind the row buffers to the cursor. It then calls
 * ExecutePrivate, which computes the offset, hands the twelve filter values to the statement
 * builder through dynParam, binds the parameters and copies each fetched row into a new item.
 * dp_filatarefas__default builds its text from dp_filatarefascount__default's, so a change to the
 * count's select list, filters or order changes these pages too.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One page of the tasks that pass the task filters: the rows that 505's dp_filatarefascount
   /// counts (the same filters, in the same order), QtdRegistros a page, the page NumeroDaPagina
   /// (from 1), with the columns that pelnora183's grid load reads (RUT, status, e-mail, run time,
   /// error and the e-mail payload).
   /// </summary>
   public class dp_filatarefas : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it makes its own context and data stores, and
      /// IsMain makes cleanup close the connections afterwards.
      /// </summary>
      public dp_filatarefas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls it: it shares the caller's context, and since IsMain is
      /// false the connections stay open after the run.
      /// </summary>
      public dp_filatarefas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The collection is made before initialize and ExecutePrivate and handed back only after
      /// them, so the out parameter holds every row added in the loop.
      /// </summary>
      public void execute( SdtSDTFiltrosTarefas aP0_SDTFiltrosTarefas ,
                           short aP1_QtdRegistros ,
                           int aP2_NumeroDaPagina ,
                           out GXBaseCollection<SdtSDTNUC021_Item> aP3_Gxm2rootcol )
      {
         this.AV5SDTFiltrosTarefas = aP0_SDTFiltrosTarefas;
         this.AV6QtdRegistros = aP1_QtdRegistros;
         this.AV7NumeroDaPagina = aP2_NumeroDaPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTNUC021_Item>( context, "Item", "") ;
         initialize();
         ExecutePrivate();
         aP3_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Rows before the page are skipped: page 3 at 50 a page starts after row 100.
         GXPagingFrom2 = (int)((Math.Max(AV7NumeroDaPagina, 1)-1)*AV6QtdRegistros);
         // GXPagingTo2 is the number of rows FETCH NEXT takes, not a last row number, so at 50 a
         // page it stays 50 on every page. A page number of 0 or below counts as 1 in the line
         // above, so page 0 at 20 a page starts at row 0.
         GXPagingTo2 = AV6QtdRegistros;
         // The twelve filter values go in the order in which dp_filatarefascount__default's
         // getDynamicStatement casts dynConstraints[0] to [11], TipoData first. A value of another
         // type in a slot would fail that cast.
         pr_default.dynParam(0, new Object[]{ new Object[]{
         AV5SDTFiltrosTarefas.gxTpr_Tipodata ,
         AV5SDTFiltrosTarefas.gxTpr_Dataini ,
         AV5SDTFiltrosTarefas.gxTpr_Datafim ,
         AV5SDTFiltrosTarefas.gxTpr_Filemailenvio ,
         AV5SDTFiltrosTarefas.gxTpr_Cfenumero ,
         AV5SDTFiltrosTarefas.gxTpr_Cfeserie ,
         AV5SDTFiltrosTarefas.gxTpr_Cfetipo ,
         AV5SDTFiltrosTarefas.gxTpr_Filstatus ,
         AV5SDTFiltrosTarefas.gxTpr_Filtipotarefa ,
         AV5SDTFiltrosTarefas.gxTpr_Filruc ,
         AV5SDTFiltrosTarefas.gxTpr_Filsequencial ,
         AV5SDTFiltrosTarefas.gxTpr_Empcodigo
         } ,
         new int[]{
         2, 8, 8, 3, 2, 2, 4, 4, 8, 10, 8, 10
         }
         });
         // The e-mail filter is a prefix match: trailing spaces are cut and a percent sign is
         // added, so "erro  " becomes "erro%". The builder writes the LIKE condition only when the
         // trimmed text is not empty.
         lV5SDTFiltrosTarefas_gxTpr_Filemailenvio = StringUtil.Concat( StringUtil.RTrim( AV5SDTFiltrosTarefas.gxTpr_Filemailenvio), "%", "");
         /* Using cursor P002R2 */
         pr_default.execute(0, new Object[] {AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Datafim,lV5SDTFiltrosTarefas_gxTpr_Filemailenvio,AV5SDTFiltrosTarefas.gxTpr_Cfenumero,AV5SDTFiltrosTarefas.gxTpr_Cfeserie,AV5SDTFiltrosTarefas.gxTpr_Cfetipo,AV5SDTFiltrosTarefas.gxTpr_Filstatus,AV5SDTFiltrosTarefas.gxTpr_Filtipotarefa,AV5SDTFiltrosTarefas.gxTpr_Filruc,AV5SDTFiltrosTarefas.gxTpr_Filsequencial,AV5SDTFiltrosTarefas.gxTpr_Empcodigo,GXPagingFrom2,GXPagingTo2});
         // The values passed above follow the ParDef order of cursorDefinitions: four for the
         // execution date, four for the creation date, the e-mail pattern and the eight equality
         // filters, then the offset and page size. Reading stops when getStatus reports 101, after
         // the last row of the page.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each row gets a fresh item, filled from the buffers the cursor refilled for that
            // row.
            Gxm1sdtnuc021 = new SdtSDTNUC021_Item(context);
            Gxm2rootcol.Add(Gxm1sdtnuc021, 0);
            Gxm1sdtnuc021.gxTpr_Empcodigo = P002R2_A1EmpCodigo[0];
            Gxm1sdtnuc021.gxTpr_Filsequencial = P002R2_A846FilSequencial[0];
            Gxm1sdtnuc021.gxTpr_Filruc = P002R2_A948FilRuc[0];
            Gxm1sdtnuc021.gxTpr_Filstatus = P002R2_A848FilStatus[0];
            Gxm1sdtnuc021.gxTpr_Filerrdesc = P002R2_A850FilErrDesc[0];
            Gxm1sdtnuc021.gxTpr_Filfchhorejecucion = P002R2_A1326FilFchHorEjecucion[0];
            Gxm1sdtnuc021.gxTpr_Filemailenvio = P002R2_A1605FilEmailEnvio[0];
            Gxm1sdtnuc021.gxTpr_Filtxtemail = P002R2_A849FilTxtEmail[0];
            pr_default.readNext(0);
         }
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

      /// <summary>
      /// Runs on every execute, so each call starts with new buffers and a new DataStoreProvider
      /// over dp_filatarefas__default.
      /// </summary>
      public override void initialize( )
      {
         lV5SDTFiltrosTarefas_gxTpr_Filemailenvio = "";
         P002R2_A1EmpCodigo = new long[1] ;
         P002R2_A846FilSequencial = new long[1] ;
         P002R2_A948FilRuc = new string[] {""} ;
         P002R2_A848FilStatus = new string[] {""} ;
         P002R2_A850FilErrDesc = new string[] {""} ;
         P002R2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P002R2_A1605FilEmailEnvio = new string[] {""} ;
         P002R2_A849FilTxtEmail = new string[] {""} ;
         // The buffers of the count's eleven columns (placeholders for those this page does not read),
         // then those of the two columns it adds.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_filatarefas__default(),
            new Object[][] {
                new Object[] {
               P002R2_A1EmpCodigo, P002R2_A846FilSequencial, P002R2_A948FilRuc, new bool[1], new short[1], P002R2_A848FilStatus, new short[1], new bool[1], new string[] {""}, new bool[1],
               new int[1], new bool[1], P002R2_A850FilErrDesc, new bool[1], new DateTime[1], new bool[1], P002R2_A1326FilFchHorEjecucion, new bool[1], P002R2_A1605FilEmailEnvio, new bool[1],
               P002R2_A849FilTxtEmail, new bool[1]
               }
            }
         );
      }

      private short AV6QtdRegistros ;
      private int AV7NumeroDaPagina ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private string lV5SDTFiltrosTarefas_gxTpr_Filemailenvio ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002R2_A1EmpCodigo ;
      private long[] P002R2_A846FilSequencial ;
      private string[] P002R2_A948FilRuc ;
      private string[] P002R2_A848FilStatus ;
      private string[] P002R2_A850FilErrDesc ;
      private DateTime[] P002R2_A1326FilFchHorEjecucion ;
      private string[] P002R2_A1605FilEmailEnvio ;
      private string[] P002R2_A849FilTxtEmail ;
      private GXBaseCollection<SdtSDTNUC021_Item> Gxm2rootcol ;
      private SdtSDTFiltrosTarefas AV5SDTFiltrosTarefas ;
      private SdtSDTNUC021_Item Gxm1sdtnuc021 ;
   }

   /// <summary>
   /// dp_filatarefas's statement: dp_filatarefascount's (its filters and order), with the e-mail and
   /// its payload added to the columns and the page's rows (OFFSET/FETCH) after the order.
   /// </summary>
   public class dp_filatarefas__default : DataStoreHelperBase, IDataStoreHelper
   {
      readonly dp_filatarefascount__default count = new dp_filatarefascount__default();

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // count.getDynamicStatement returns the text and 17 flags, one for each filter parameter.
         // In the 19-entry array the two paging flags stay 0, so the offset and page size are
         // always bound.
         Object[] statement = count.getDynamicStatement(0, context, dynConstraints);
         short[] GXv_int1 = new short[19];
         Array.Copy((short[])statement[1], GXv_int1, 17);
         // Replace works only while the count's select list ends with "[FilFchHorEjecucion] FROM".
         // The two added columns become result columns 12 and 13, which getResults reads.
         string scmdbuf = ((string)statement[0]).Replace("[FilFchHorEjecucion] FROM", "[FilFchHorEjecucion], [FilEmailEnvio], [FilTxtEmail] FROM");
         // OFFSET follows the count's ORDER BY [EmpCodigo], [FilSequencial], so pages are cut in
         // that order, and that clause must stay last in the count's text.
         scmdbuf = scmdbuf + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT @GXPagingTo2 ROWS ONLY";
         return new Object[] {scmdbuf, GXv_int1} ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The count fills buffers 0 to 17 from columns 1 to 11. The e-mail and its payload go to
         // buffers 18 to 21, the places initialize gave them.
         count.getResults(0, rslt, buf);
         ((string[]) buf[18])[0] = rslt.getVarchar(12);
         ((bool[]) buf[19])[0] = rslt.wasNull(12);
         ((string[]) buf[20])[0] = rslt.getLongVarchar(13);
         ((bool[]) buf[21])[0] = rslt.wasNull(13);
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002R2;
            // The first 17 entries match the count's in order and name, and so match its
            // placeholders. The paging pair comes last, as in the execute call.
            prmP002R2 = new Object[] {
            new ParDef("@AV5SDTF_1Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_2Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_3Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_4Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_5Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_6Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_7Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_8Datafim",GXType.DateTime,8,5) ,
            new ParDef("@lV5SDTFiltrosTarefas_gxTpr_Filemailenvio",GXType.VarChar,5000,0) ,
            new ParDef("@AV5SDTF_10Cfenumero",GXType.Int32,8,0) ,
            new ParDef("@AV5SDTF_11Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV5SDTF_12Cfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV5SDTF_13Filstatus",GXType.VarChar,1,0) ,
            new ParDef("@AV5SDTF_14Filtipotarefa",GXType.Int16,4,0) ,
            new ParDef("@AV5SDTF_15Filruc",GXType.NChar,12,0) ,
            new ParDef("@AV5SDTF_16Filsequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV5SDTF_17Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P002R2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }
   }

}
