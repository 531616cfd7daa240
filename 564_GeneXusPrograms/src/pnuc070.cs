/*
 * Counts the companies that match an optional code and name filter for the session user, and
 * returns the number through an out short. It gets the session values through pnuc004, turns the
 * name into a prefix pattern, and then runs one of three count cursors chosen by user type: 'A',
 * 'P' or any other. Each branch first passes its filter values with type codes through dynParam,
 * then executes the cursor with the bound parameters, copies the single count and closes the
 * cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The number of records of the list of the user's companies and branches (pelnora036), for its
   /// paging: written from its caller and its cursors (pnuc070__default, part 456). As the list
   /// does, an administrator (type "A") counts every company but the current one, a partner
   /// (type "P") the companies of its partner key, any other user the companies linked to it.
   /// </summary>
   public class pnuc070 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections this run opened.
      /// </summary>
      public pnuc070( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public pnuc070( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out count starts at 0 and is assigned only after executePrivate has finished.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpNome ,
                           out short aP2_TotalRegistros )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV14EmpNome = aP1_EmpNome;
         this.AV15TotalRegistros = 0 ;
         initialize();
         executePrivate();
         aP2_TotalRegistros=this.AV15TotalRegistros;
      }

      void executePrivate( )
      {
         // AV16VariaveisGlobais goes to pnuc004 by ref with the argument 2. The user type, company
         // code, partner key and logged user are then read from it.
         new pnuc004(context ).execute(  2, ref  AV16VariaveisGlobais) ;
         // RTrim drops trailing blanks before the % is appended, so "Lima  " becomes "Lima%". An
         // empty name gives just "%".
         lV14EmpNome = StringUtil.Concat( StringUtil.RTrim( AV14EmpNome), "%", "");
         // The comparison is exact: 'A' first, then 'P', and any other value, an empty type
         // included, goes to the last branch.
         if ( StringUtil.StrCmp(AV16VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor P008L2 */
            pr_default.dynParam(0, new Object[]{ new object[]{
                                                 AV10EmpCodigo ,
                                                 AV14EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV16VariaveisGlobais.gxTpr_Codigoempresa } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 4
                                                 }
            });
            // The parameters are bound in the cursor's order: the current company code, the
            // EmpCodigo argument, then the pattern twice.
            pr_default.execute(0, new Object[] {AV16VariaveisGlobais.gxTpr_Codigoempresa, AV10EmpCodigo, lV14EmpNome, lV14EmpNome});
            // The count is read from the buffer right after execute, with no status check. The
            // buffer starts at 0 from initialize.
            AV15TotalRegistros = P008L2_AGGR1Count[0];
            pr_default.close(0);
         }
         else if ( StringUtil.StrCmp(AV16VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor P008L3 */
            pr_default.dynParam(1, new Object[]{ new object[]{
                                                 AV10EmpCodigo ,
                                                 AV14EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV16VariaveisGlobais.gxTpr_Usrchaveparceiro } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 7
                                                 }
            });
            // The partner branch binds the partner key where the administrator branch binds the
            // company code.
            pr_default.execute(1, new Object[] {AV16VariaveisGlobais.gxTpr_Usrchaveparceiro, AV10EmpCodigo, lV14EmpNome, lV14EmpNome});
            AV15TotalRegistros = P008L3_AGGR1Count[0];
            pr_default.close(1);
         }
         else
         {
            /* Using cursor P008L4 */
            pr_default.dynParam(2, new Object[]{ new object[]{
                                                 AV10EmpCodigo ,
                                                 AV14EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV16VariaveisGlobais.gxTpr_Usuariologado ,
                                                 AV16VariaveisGlobais.gxTpr_Codigoempresa } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 4, 4
                                                 }
            });
            // Only this branch binds two session values, the logged user and the current company
            // code, ahead of EmpCodigo and the pattern.
            pr_default.execute(2, new Object[] {AV16VariaveisGlobais.gxTpr_Usuariologado, AV16VariaveisGlobais.gxTpr_Codigoempresa, AV10EmpCodigo, lV14EmpNome, lV14EmpNome});
            AV15TotalRegistros = P008L4_AGGR1Count[0];
            pr_default.close(2);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty, because every branch closes the cursor it used right after reading the count.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV16VariaveisGlobais = new SdtVariaveisGlobais(context);
         lV14EmpNome = "";
         A2EmpNomComercial = "";
         A563EmpNomSucursal = "";
         P008L2_AGGR1Count = new short[1] ;
         P008L3_AGGR1Count = new short[1] ;
         P008L4_AGGR1Count = new short[1] ;
         // One result array per cursor index 0–2, each holding only the count slot.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc070__default(),
            new Object[][] {
                new Object[] {
               P008L2_AGGR1Count
               }
               , new Object[] {
               P008L3_AGGR1Count
               }
               , new Object[] {
               P008L4_AGGR1Count
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV15TotalRegistros ;
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      private string AV14EmpNome ;
      /// <summary>
      /// The pattern sent to execute. AV14EmpNome keeps the raw argument, which is the value passed
      /// to dynParam.
      /// </summary>
      private string lV14EmpNome ;
      private string A2EmpNomComercial ;
      private string A563EmpNomSucursal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P008L2_AGGR1Count ;
      private short[] P008L3_AGGR1Count ;
      private short[] P008L4_AGGR1Count ;
      private SdtVariaveisGlobais AV16VariaveisGlobais ;
   }

}
