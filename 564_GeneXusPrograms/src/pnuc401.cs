/*
 * Reads a company's active points of emission and returns them as a collection of
 * code-and-nickname items. execute stores the company code, creates an empty collection and calls
 * initialize to allocate the fetch buffers and the data-store provider. ExecutePrivate then walks
 * cursor P01KA2 row by row, copying each row from the buffers into a new item. Finally cleanup
 * closes the cursors, and closes the connections only when the instance created its own context.
 * When no rows match, the caller receives an empty collection, not null.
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
   /// Lists the points of emission (PDE) of a company that are not removed from it: code and
   /// nickname of each, by code. The home page (pelnora130) builds its PDE suggest box from it.
   /// </summary>
   public class pnuc401 : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pnuc401( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc401( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The collection is created before initialize runs, so every call starts from an empty list
      /// and never adds to an earlier result.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           out GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> aP1_SDTDadosPDE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9SDTDadosPDE = new GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem>( context, "SDTDadosPDEItem", "") ;
         initialize();
         ExecutePrivate();
         aP1_SDTDadosPDE=this.AV9SDTDadosPDE;
      }

      /// <summary>
      /// The out value goes into the field aP1_SDTDadosPDE, and the method returns AV9SDTDadosPDE,
      /// which holds the same collection.
      /// </summary>
      public GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> executeUdp( long aP0_EmpCodigo )
      {
         execute(aP0_EmpCodigo, out aP1_SDTDadosPDE);
         return AV9SDTDadosPDE ;
      }

      /// <summary>
      /// This method does not call initialize or ExecutePrivate itself; it hands the run to
      /// SubmitImpl, and the out parameter receives the collection object created here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 out GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> aP1_SDTDadosPDE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9SDTDadosPDE = new GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem>( context, "SDTDadosPDEItem", "") ;
         SubmitImpl();
         aP1_SDTDadosPDE=this.AV9SDTDadosPDE;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01KA2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Status 101 marks the end of the rows. If the company has no matching rows, the loop
         // body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults refills these one-element buffers on every fetch, so their values must be
            // copied before readNext overwrites them.
            A1EmpCodigo = P01KA2_A1EmpCodigo[0];
            A1079PdeFchHorEliminado = P01KA2_A1079PdeFchHorEliminado[0];
            n1079PdeFchHorEliminado = P01KA2_n1079PdeFchHorEliminado[0];
            A1069PdeCodigo = P01KA2_A1069PdeCodigo[0];
            A1070PdeApodo = P01KA2_A1070PdeApodo[0];
            // A new item is created for every row, so each entry in the collection is its own
            // object.
            AV10SDTDadosPDE_Item = new SdtSDTDadosPDE_SDTDadosPDEItem(context);
            AV10SDTDadosPDE_Item.gxTpr_Pdecodigo = A1069PdeCodigo;
            AV10SDTDadosPDE_Item.gxTpr_Pdeapodo = A1070PdeApodo;
            AV9SDTDadosPDE.Add(AV10SDTDadosPDE_Item, 0);
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which closes any remaining cursors and then exits.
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
      /// Each fetch buffer is a one-element array. Their order in the provider registration below
      /// must match the slot order written by pnuc401__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         P01KA2_A1EmpCodigo = new long[1] ;
         P01KA2_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         P01KA2_n1079PdeFchHorEliminado = new bool[] {false} ;
         P01KA2_A1069PdeCodigo = new long[1] ;
         P01KA2_A1070PdeApodo = new string[] {""} ;
         A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
         A1070PdeApodo = "";
         AV10SDTDadosPDE_Item = new SdtSDTDadosPDE_SDTDadosPDEItem(context);
         // The single inner array registers the buffers for cursor 0. The nullable removal date
         // keeps its flag right after its value, as in getResults.
         pr_default = new DataStoreProvider(context, new pnuc401__default(),
            new Object[][] {
                new Object[] {
               P01KA2_A1EmpCodigo, P01KA2_A1079PdeFchHorEliminado, P01KA2_n1079PdeFchHorEliminado, P01KA2_A1069PdeCodigo, P01KA2_A1070PdeApodo
               }
            }
         );
      }

      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1069PdeCodigo ;
      private DateTime A1079PdeFchHorEliminado ;
      private bool n1079PdeFchHorEliminado ;
      private string A1070PdeApodo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01KA2_A1EmpCodigo ;
      private DateTime[] P01KA2_A1079PdeFchHorEliminado ;
      private bool[] P01KA2_n1079PdeFchHorEliminado ;
      private long[] P01KA2_A1069PdeCodigo ;
      private string[] P01KA2_A1070PdeApodo ;
      private GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> aP1_SDTDadosPDE ;
      private GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> AV9SDTDadosPDE ;
      private SdtSDTDadosPDE_SDTDadosPDEItem AV10SDTDadosPDE_Item ;
   }

   public class pnuc401__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The one cursor is a forward-only read, and its position 0 is the number ExecutePrivate
      /// executes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01KA2;
            // The company code is the only parameter. The removal-date filter uses a literal in
            // the SQL text, so it needs no parameter.
            prmP01KA2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            // A PDE removed from the company keeps its row with the removal date set.
            def= new CursorDef[] {
                new CursorDef("P01KA2", "SELECT T1.[EmpCodigo], T1.[PdeFchHorEliminado], T1.[PdeCodigo], T2.[PdeApodo] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC026] T2 WITH (NOLOCK) ON T2.[PdeCodigo] = T1.[PdeCodigo]) WHERE (T1.[EmpCodigo] = @AV8EmpCodigo) AND ((T1.[PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) or T1.[PdeFchHorEliminado] IS NULL) ORDER BY T1.[EmpCodigo], T1.[PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KA2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Four columns fill five slots. Only the removal date carries a null flag, in
               // buf[2]. The WHERE clause admits only the empty date or NULL in that column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  return;
         }
      }

   }

}
