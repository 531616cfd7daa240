/*
 * Calls the stored procedure SP_BUSCA_FECHAS_CFE once, passing the company code, CFE type, batch
 * number and batch size. Its three in-out text parameters are returned as XML, SQLFinal and
 * ErrorDsc. There is no loop, no error check and no commit. The call cursor runs, its outputs are
 * copied out, and cleanup closes cursors and, when standalone, connections. Callers decide what a
 * non-empty ErrorDsc means.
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
   /// The stored-procedure path of pnuc535: one page of documents with their dates from
   /// SP_BUSCA_FECHAS_CFE (pupd110 creates it), as the CFE elements that pnuc535 wraps in
   /// SDTCFECamposDatas; the procedure's error comes back in ErrorDsc.
   /// </summary>
   public class pnuc536 : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context and obtains its Default data store.
      /// </summary>
      public pnuc536( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone constructor: it builds a context and loads the data stores, so cleanup closes
      /// the connections.
      /// </summary>
      public pnuc536( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// The three outputs start as empty strings because they are also sent to the procedure as
      /// in-out values.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           long aP2_NumeroDoLote ,
                           long aP3_QtdRegistrosPorLote ,
                           out string aP4_XML ,
                           out string aP5_SQLFinal ,
                           out string aP6_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10NumeroDoLote = aP2_NumeroDoLote;
         this.AV11QtdRegistrosPorLote = aP3_QtdRegistrosPorLote;
         this.AV12XML = "" ;
         this.AV13SQLFinal = "" ;
         this.AV14Excepcion = "" ;
         initialize();
         ExecutePrivate();
         aP4_XML=this.AV12XML;
         aP5_SQLFinal=this.AV13SQLFinal;
         aP6_ErrorDsc=this.AV14Excepcion;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00CG2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10NumeroDoLote, AV11QtdRegistrosPorLote, AV12XML, AV13SQLFinal, AV14Excepcion});
         // These buffers are filled by getResults from parameter positions 5 to 7.
         AV12XML = P00CG2_AV12XML[0];
         AV13SQLFinal = P00CG2_AV13SQLFinal[0];
         AV14Excepcion = P00CG2_AV14Excepcion[0];
         pr_default.close(0);
         // The procedure's work is not committed here; cleanup only closes cursors and
         // connections.
         this.cleanup();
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
         // There is a one-element buffer for every parameter, but getResults writes only those at
         // indexes 4 to 6.
         P00CG2_AV8EmpCodigo = new long[1] ;
         P00CG2_AV9CFETipo = new short[1] ;
         P00CG2_AV10NumeroDoLote = new long[1] ;
         P00CG2_AV11QtdRegistrosPorLote = new long[1] ;
         P00CG2_AV12XML = new string[] {""} ;
         P00CG2_AV13SQLFinal = new string[] {""} ;
         P00CG2_AV14Excepcion = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnuc536__default(),
            new Object[][] {
                new Object[] {
               P00CG2_AV8EmpCodigo, P00CG2_AV9CFETipo, P00CG2_AV10NumeroDoLote, P00CG2_AV11QtdRegistrosPorLote, P00CG2_AV12XML, P00CG2_AV13SQLFinal, P00CG2_AV14Excepcion
               }
            }
         );
      }

      private short AV9CFETipo ;
      private long AV8EmpCodigo ;
      private long AV10NumeroDoLote ;
      private long AV11QtdRegistrosPorLote ;
      private string AV12XML ;
      private string AV13SQLFinal ;
      private string AV14Excepcion ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00CG2_AV8EmpCodigo ;
      private short[] P00CG2_AV9CFETipo ;
      private long[] P00CG2_AV10NumeroDoLote ;
      private long[] P00CG2_AV11QtdRegistrosPorLote ;
      private string[] P00CG2_AV12XML ;
      private string[] P00CG2_AV13SQLFinal ;
      private string[] P00CG2_AV14Excepcion ;
   }

   public class pnuc536__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new CallCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CG2;
            // The batch number and batch size are declared Decimal(18,0), while the company code
            // is Int64.
            prmP00CG2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@CFETipo",GXType.Int16,3,0) ,
            new ParDef("@NumeroDoLote",GXType.Decimal,18,0) ,
            new ParDef("@QtdRegistrosPorLote",GXType.Decimal,18,0) ,
            new ParDef("@XML",GXType.VarChar,2097152,0){InOut=true} ,
            new ParDef("@SQLFinal",GXType.VarChar,2097152,0){InOut=true} ,
            new ParDef("@Excepcion",GXType.VarChar,2097152,0){InOut=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00CG2", "SP_BUSCA_FECHAS_CFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CG2, 0)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the in-out parameters at positions 5, 6 and 7 are read back, as long
               // varchars, into buffers 4, 5 and 6. The inputs at indexes 0 to 3 stay untouched.
               case 0 :
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  return;
         }
      }

   }

}
