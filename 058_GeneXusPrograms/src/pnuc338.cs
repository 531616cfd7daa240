/*
 * Decides whether a resolution reference is needed for a given year and month. execute copies the
 * two inputs into fields, ExecutePrivate sets the flag and runs cleanup, and the flag is then
 * copied to the out parameter.
 */
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc338 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. Because IsMain
      /// is true, cleanup also closes the database connections.
      /// </summary>
      public pnuc338( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry point when called from another program: reuses the caller's context and leaves
      /// IsMain false, so cleanup does not close the caller's connections.
      /// </summary>
      public pnuc338( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_EmpResAno ,
                           short aP1_EmpResMes ,
                           out bool aP2_isPrecisaResolucion )
      {
         this.AV8EmpResAno = aP0_EmpResAno;
         this.AV9EmpResMes = aP1_EmpResMes;
         this.AV10isPrecisaResolucion = false ;
         initialize();
         ExecutePrivate();
         aP2_isPrecisaResolucion=this.AV10isPrecisaResolucion;
      }

      /// <summary>
      /// Same as execute, but returns the flag instead of writing it to an out parameter.
      /// </summary>
      public bool executeUdp( short aP0_EmpResAno ,
                              short aP1_EmpResMes )
      {
         execute(aP0_EmpResAno, aP1_EmpResMes, out aP2_isPrecisaResolucion);
         return AV10isPrecisaResolucion ;
      }

      public void executeSubmit( short aP0_EmpResAno ,
                                 short aP1_EmpResMes ,
                                 out bool aP2_isPrecisaResolucion )
      {
         this.AV8EmpResAno = aP0_EmpResAno;
         this.AV9EmpResMes = aP1_EmpResMes;
         this.AV10isPrecisaResolucion = false ;
         SubmitImpl();
         aP2_isPrecisaResolucion=this.AV10isPrecisaResolucion;
      }

      protected override void ExecutePrivate( )
      {
         AV10isPrecisaResolucion = true;
         // A zero year or month counts as unknown and needs a resolution. December 2018 or any
         // later year does not. For example, 2018/11 gives true, while 2018/12 and 2019/1 give
         // false. Because && binds tighter than ||, the month only matters when the year is 2018.
         if ( (0==AV8EmpResAno) || (0==AV9EmpResMes) )
         {
            AV10isPrecisaResolucion = true;
         }
         else if ( ( AV8EmpResAno > 2018 ) || ( AV8EmpResAno == 2018 ) && ( AV9EmpResMes == 12 ) )
         {
            AV10isPrecisaResolucion = false;
         }
         else
         {
            AV10isPrecisaResolucion = true;
         }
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
      }

      private short AV8EmpResAno ;
      private short AV9EmpResMes ;
      private bool AV10isPrecisaResolucion ;
      private bool aP2_isPrecisaResolucion ;
   }

}
