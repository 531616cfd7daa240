/*
 * Builds lists of companies as SDTEmpresasMigracaoItem entries of RUC and name from two sources,
 * each with a full version and a paged version that calls it and then cuts one page out. The first
 * source walks the RUCs handed in, keeps those the filter matches, and looks up each name with a
 * single-row query per RUC. The second reads one row per RUC from TMIG001 in state 3 whose
 * MigTodosDatosMigrados is null or 0, filtered with LIKE. Both share one statement helper, whose
 * static cursor table is built once, and both paged versions use the static Page method, so every
 * page call rebuilds the whole list and then slices it.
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
   /// The migration wizard's data providers (hmig003, which no part holds beside them): each returns the
   /// companies of one migration type as SDTEmpresasMigracao items (RUC and name, the fields the step
   /// reads), those whose RUC holds the RUC filter; the count versions the whole list (the step counts
   /// its items), the others one page of it (page 1 and on, the page size the step shows). Type 1, the new
   /// companies: the RUCs the step hands in (those with a production licence that no standing migration
   /// holds), named from TNUC007RUT; type 2, the companies whose migration ended with success and still
   /// lacks data (TMIG001's MigTodosDatosMigrados), named as their migration names them.
   /// </summary>
   public class dp_buscanovasempresasmigracaocount : GXProcedure
   {
      public dp_buscanovasempresasmigracaocount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GxSimpleCollection<string> aP0_collectionEmpRuc ,
                           string aP1_filtroEmpRuc ,
                           out GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> aP2_Gxm2rootcol )
      {
         // The result starts empty, so an empty input collection or a filter that matches nothing
         // returns an empty list rather than null.
         Gxm2rootcol = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "") ;
         // One-element buffer that the provider writes the name column into on each fetch; its
         // slot in the array below must be cursor 0's, the cursor whose getResults case fills one
         // varchar.
         P00G82_A810EmpRazSocial = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_buscanovasempresasmigracao__default(),
            new Object[][] {
                new Object[] {
               P00G82_A810EmpRazSocial
               }
            }
         );
         // GxSimpleCollection is indexed from 1, hence the loop from 1 to Count inclusive; the
         // output keeps the input order.
         for ( int i = 1 ; i <= aP0_collectionEmpRuc.Count ; i++ )
         {
            string ruc = aP0_collectionEmpRuc.GetString(i);
            // StringSearch returns the 1-based position of the trimmed filter inside the RUC, or 0
            // when it is absent; a filter that is empty or only spaces keeps every RUC. Example:
            // the filter " 2101 " trims to "2101", which is found at position 1 of "210123450012",
            // so that RUC is kept.
            if ( StringUtil.StringSearch( ruc, StringUtil.Trim( aP1_filtroEmpRuc), 1) > 0 || String.IsNullOrEmpty(StringUtil.RTrim( aP1_filtroEmpRuc)) )
            {
               Gxm1item = new SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem(context);
               // The RUC is set before the lookup, so the item carries it even when no name is
               // found.
               Gxm1item.gxTpr_Empruc = ruc;
               /* Using cursor P00G82 */
               pr_default.execute(0, new Object[] {ruc});
               // The lookup takes TOP 1, so at most one row comes back. Status 101 is the end
               // marker that the loops below also test; here it means there is no TNUC007RUT row,
               // and the item keeps its default name.
               if ( pr_default.getStatus(0) != 101 )
               {
                  Gxm1item.gxTpr_Emprazsocial = P00G82_A810EmpRazSocial[0];
               }
               // The cursor is closed on every pass so that cursor 0 can be opened again with the
               // next RUC.
               pr_default.close(0);
               Gxm2rootcol.Add(Gxm1item, 0);
            }
         }
         CloseCursors();
         aP2_Gxm2rootcol = Gxm2rootcol;
      }

      private string[] P00G82_A810EmpRazSocial ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> Gxm2rootcol ;
      private SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem Gxm1item ;
   }

   public class dp_buscanovasempresasmigracao : GXProcedure
   {
      public dp_buscanovasempresasmigracao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GxSimpleCollection<string> aP0_collectionEmpRuc ,
                           short aP1_PagAtual ,
                           short aP2_Mostrando ,
                           string aP3_filtroEmpRuc ,
                           out GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> aP4_Gxm2rootcol )
      {
         // Builds the whole filtered list, running one name lookup per matching RUC, and only then
         // slices it, so the cost of a page grows with the full input rather than with the page
         // size.
         new dp_buscanovasempresasmigracaocount(context ).execute(  aP0_collectionEmpRuc,  aP3_filtroEmpRuc, out GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> all) ;
         aP4_Gxm2rootcol = dp_buscaempresasmigracaomasdatos.Page( context, all, aP1_PagAtual, aP2_Mostrando);
      }
   }

   public class dp_buscaempresasmigracaomasdatoscount : GXProcedure
   {
      public dp_buscaempresasmigracaomasdatoscount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_filtroEmpRuc ,
                           out GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> aP1_Gxm2rootcol )
      {
         Gxm2rootcol = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "") ;
         P00G83_A1882MigRuc = new string[] {""} ;
         P00G83_A1880MigRazSocial = new string[] {""} ;
         // Cursor slots follow the helper's cursor indexes: slot 0 belongs to the name lookup and
         // stays empty here, and slot 1 receives RUC and name, matching getResults case 1.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_buscanovasempresasmigracao__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00G83_A1882MigRuc, P00G83_A1880MigRazSocial
               }
            }
         );
         // Pattern for the LIKE test: the trimmed filter anywhere in MigRuc. An empty filter gives
         // "%%", which matches every non-null RUC. The parameter is NChar 14, which leaves room
         // for a 12-character RUC plus the two wildcards.
         lV5filtroEmpRuc = "%" + StringUtil.Trim( aP0_filtroEmpRuc) + "%";
         /* Using cursor P00G83 */
         pr_default.execute(1, new Object[] {lV5filtroEmpRuc});
         // Reads rows until status 101. Each row becomes one item, already in MigRuc order and
         // unique per RUC because the query groups by it.
         while ( pr_default.getStatus(1) != 101 )
         {
            Gxm1item = new SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem(context);
            Gxm1item.gxTpr_Empruc = P00G83_A1882MigRuc[0];
            Gxm1item.gxTpr_Emprazsocial = P00G83_A1880MigRazSocial[0];
            Gxm2rootcol.Add(Gxm1item, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         CloseCursors();
         aP1_Gxm2rootcol = Gxm2rootcol;
      }

      private string lV5filtroEmpRuc ;
      private string[] P00G83_A1882MigRuc ;
      private string[] P00G83_A1880MigRazSocial ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> Gxm2rootcol ;
      private SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem Gxm1item ;
   }

   public class dp_buscaempresasmigracaomasdatos : GXProcedure
   {
      public dp_buscaempresasmigracaomasdatos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_PagAtual ,
                           short aP1_Mostrando ,
                           string aP2_filtroEmpRuc ,
                           out GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> aP3_Gxm2rootcol )
      {
         new dp_buscaempresasmigracaomasdatoscount(context ).execute(  aP2_filtroEmpRuc, out GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> all) ;
         aP3_Gxm2rootcol = Page( context, all, aP0_PagAtual, aP1_Mostrando);
      }

      /// <summary>Page pagAtual (1 and on; 0, no page yet, is the first) of size items.</summary>
      internal static GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> Page( IGxContext context ,
                                                                                               GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> all ,
                                                                                               short pagAtual ,
                                                                                               short size )
      {
         GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem> page = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "") ;
         // Index of the page's first item, counted from 1: page 0 and page 1 both start at 1, and
         // page 3 of size 10 starts at (3-1)*10+1 = 21.
         int first = (Math.Max( (int)pagAtual, 1)-1)*size+1;
         // Takes at most size items and stops at the end of the list, so a page past the end comes
         // back empty, as does any page of size 0. Example: with 25 items, page 3 of size 10 gives
         // items 21 to 25.
         for ( int i = first ; i <= all.Count && i < first+size ; i++ )
         {
            page.Add(all.Item(i), 0);
         }
         return page ;
      }
   }

   public class dp_buscanovasempresasmigracao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the cursor definitions are built on first use and then shared by
         // every instance of the helper.
         if ( def == null )
         {
            Object[] prmP00G82;
            prmP00G82 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00G83;
            prmP00G83 = new Object[] {
            new ParDef("@lV5filtroEmpRuc",GXType.NChar,14,0)
            };
            // Entry order gives the cursor numbers the providers use: 0 is the per-RUC name
            // lookup, and 1 is the grouped TMIG001 read, which takes the largest MigRazSocial when
            // a RUC has several matching migrations.
            def= new CursorDef[] {
                new CursorDef("P00G82", "SELECT TOP 1 [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G82,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00G83", "SELECT [MigRuc], MAX([MigRazSocial]) FROM [TMIG001] WITH (NOLOCK) WHERE [MigEstado] = 3 AND COALESCE([MigTodosDatosMigrados], 0) = 0 AND [MigRuc] like @lV5filtroEmpRuc GROUP BY [MigRuc] ORDER BY [MigRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G83,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the current row into the buffers registered for the cursor. Cursor 0 fills the
         // name; cursor 1 fills the RUC, read at a fixed width of 12, and then the name. Buffer
         // positions must match the arrays passed to DataStoreProvider.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }
   }
}
