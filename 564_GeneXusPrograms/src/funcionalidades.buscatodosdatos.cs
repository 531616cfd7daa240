/*
 * Looks up one Funcionalidades row by type and copies its columns into a
 * SdtSDTDatosFuncionalidades returned to the caller. execute stores the type, and initialize
 * prepares an empty SDT, the one-element buffers and the cursor provider. ExecutePrivate then runs
 * cursor P01FT2 and fills a fresh SDT from the first row only. The nested buscatodosdatos__default
 * class defines that query and copies each column into the buffer whose position it matches.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades {
   /// <summary>
   /// All the data of one feature (Funcionalidades) by its type, for the module's interface
   /// (interfacebd.gxep_buscatodosdatos): the feature module's counterpart of
   /// extensoes.buscatodosdatos. A type of 0, or one with no row, gives an empty SDT.
   /// </summary>
   public class buscatodosdatos : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it creates its own context, loads all three data stores, and sets
      /// IsMain = true so that cleanup closes the connections.
      /// </summary>
      public buscatodosdatos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so the caller keeps ownership of its connections; cleanup
      /// leaves them open.
      /// </summary>
      public buscatodosdatos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The out SDT is whatever AV9SDTDatosFuncionalidades holds after ExecutePrivate. For type 0
      /// that is the empty SDT from initialize, not the one made a line earlier; otherwise it is
      /// the SDT built in ExecutePrivate.
      /// </summary>
      public void execute( short aP0_FuncTipo ,
                           out SdtSDTDatosFuncionalidades aP1_SDTDatosFuncionalidades )
      {
         this.AV8FuncTipo = aP0_FuncTipo;
         this.AV9SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTDatosFuncionalidades=this.AV9SDTDatosFuncionalidades;
      }

      protected override void ExecutePrivate( )
      {
         // Type 0 skips the query entirely, so no cursor is opened and the SDT stays empty.
         if ( ! (0==AV8FuncTipo) )
         {
            // A fresh SDT is made before the query, so a type with no matching row also returns an
            // empty SDT rather than older values.
            AV9SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context);
            /* Using cursor P01FT2 */
            pr_default.execute(0, new Object[] {AV8FuncTipo});
            // Ends at status 101. The break after the first row keeps the result to a single
            // feature, even if the query returned more rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2017FuncTipo = P01FT2_A2017FuncTipo[0] ;
               A2018FuncDesc = P01FT2_A2018FuncDesc[0] ;
               A2019FuncEstado = P01FT2_A2019FuncEstado[0] ;
               A2020FuncEntidade = P01FT2_A2020FuncEntidade[0] ;
               A2021FuncActivoTodos = P01FT2_A2021FuncActivoTodos[0] ;
               A2038FuncParametros = P01FT2_A2038FuncParametros[0] ;
               n2038FuncParametros = P01FT2_n2038FuncParametros[0] ;
               // Each buffered column goes to the SDT field of the same name, with FuncParametros
               // last.
               AV9SDTDatosFuncionalidades.gxTpr_Functipo = A2017FuncTipo;
               AV9SDTDatosFuncionalidades.gxTpr_Funcdesc = A2018FuncDesc;
               AV9SDTDatosFuncionalidades.gxTpr_Funcestado = A2019FuncEstado;
               AV9SDTDatosFuncionalidades.gxTpr_Funcentidade = A2020FuncEntidade;
               AV9SDTDatosFuncionalidades.gxTpr_Funcactivotodos = A2021FuncActivoTodos;
               AV9SDTDatosFuncionalidades.gxTpr_Funcparametros = A2038FuncParametros;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // Runs for both the zero and the nonzero path, closing cursors and, for a stand-alone
         // run, connections.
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
      /// Builds the SDT and the one-element buffers. Their order in the DataStoreProvider array is
      /// the buf index order that getResults writes, with the null flag of FuncParametros in the
      /// last slot.
      /// </summary>
      public override void initialize( )
      {
         AV9SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context);
         P01FT2_A2017FuncTipo = new short[1] ;
         P01FT2_A2018FuncDesc = new string[] {""} ;
         P01FT2_A2019FuncEstado = new string[] {""} ;
         P01FT2_A2020FuncEntidade = new short[1] ;
         P01FT2_A2021FuncActivoTodos = new string[] {""} ;
         P01FT2_A2038FuncParametros = new string[] {""} ;
         P01FT2_n2038FuncParametros = new bool[] {false} ;
         A2018FuncDesc = "";
         A2019FuncEstado = "";
         A2021FuncActivoTodos = "";
         A2038FuncParametros = "";
         pr_default = new DataStoreProvider(context, new buscatodosdatos__default(),
            new Object[][] {
                new Object[] {
               P01FT2_A2017FuncTipo, P01FT2_A2018FuncDesc, P01FT2_A2019FuncEstado, P01FT2_A2020FuncEntidade, P01FT2_A2021FuncActivoTodos, P01FT2_A2038FuncParametros, P01FT2_n2038FuncParametros
               }
            }
         );
      }

      private short AV8FuncTipo ;
      private short A2017FuncTipo ;
      private short A2020FuncEntidade ;
      private bool n2038FuncParametros ;
      private string A2018FuncDesc ;
      private string A2019FuncEstado ;
      private string A2021FuncActivoTodos ;
      private string A2038FuncParametros ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDatosFuncionalidades AV9SDTDatosFuncionalidades ;
      private IDataStoreProvider pr_default ;
      private short[] P01FT2_A2017FuncTipo ;
      private string[] P01FT2_A2018FuncDesc ;
      private string[] P01FT2_A2019FuncEstado ;
      private short[] P01FT2_A2020FuncEntidade ;
      private string[] P01FT2_A2021FuncActivoTodos ;
      private string[] P01FT2_A2038FuncParametros ;
      private bool[] P01FT2_n2038FuncParametros ;
   }

   public class buscatodosdatos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01FT2;
            prmP01FT2 = new Object[] {
            new ParDef("@AV8FuncTipo",GXType.Int16,4,0)
            } ;
            // TOP 1 and OPTION (FAST 1) ask SQL Server for a single row, optimized for returning
            // it quickly. NOLOCK reads without waiting on other transactions' locks.
            def= new CursorDef[] {
                new CursorDef("P01FT2", "SELECT TOP 1 [FuncTipo], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros] FROM [Funcionalidades] WITH (NOLOCK) WHERE [FuncTipo] = @AV8FuncTipo ORDER BY [FuncTipo]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FT2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 5 go to buf[0] to buf[4] by their types. Column 6 is read as long
               // text, and wasNull(6) stores in buf[6] whether it was NULL.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
