/*
 * Calls the stored procedure SP_BUSCA_MONTOS_CFE for one batch and hands back three text results:
 * XML, the final SQL and an error text. ExecutePrivate first joins the status collection into one
 * comma-separated string, then runs a call cursor whose nine parameters follow the order of
 * prmP00UK2; the last three are in/out. After the call, getResults copies those three out of
 * parameter positions 7 to 9 into buffers, and execute returns them through the out arguments.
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
   /// The stored-procedure path of pnuc330: one batch of a company's documents with their totals
   /// from SP_BUSCA_MONTOS_CFE (pupd110 creates it), as the CFE elements that pnuc330 wraps in
   /// SDTMontosCFE; the statuses go as the procedure takes them, separated by commas, and its error
   /// comes back in ErrorDsc. Written after pnuc536, SP_BUSCA_FECHAS_CFE's caller.
   /// </summary>
   public class pnuc331 : GXProcedure
   {
      /// <summary>
      /// Runs in the caller's context; IsMain false, so cleanup keeps the connections open.
      /// </summary>
      public pnuc331( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry with its own context; cleanup closes its connections.
      /// </summary>
      public pnuc331( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_CFEDatAssinaturaInicial ,
                           DateTime aP2_CFEDatAssinaturaFinal ,
                           GxSimpleCollection<short> aP3_CFEStatusLista ,
                           long aP4_NumeroDoLote ,
                           long aP5_QtdRegistrosPorLote ,
                           out string aP6_XML ,
                           out string aP7_SQLFinal ,
                           out string aP8_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
         this.AV10CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
         this.AV11CFEStatusLista = aP3_CFEStatusLista;
         this.AV12NumeroDoLote = aP4_NumeroDoLote;
         this.AV13QtdRegistrosPorLote = aP5_QtdRegistrosPorLote;
         this.AV14XML = "" ;
         this.AV15SQLFinal = "" ;
         // Outputs start empty: they are sent in as the starting values of the in/out parameters
         // and are overwritten after the call.
         this.AV16Excepcion = "" ;
         initialize();
         ExecutePrivate();
         aP6_XML=this.AV14XML;
         aP7_SQLFinal=this.AV15SQLFinal;
         aP8_ErrorDsc=this.AV16Excepcion;
      }

      protected override void ExecutePrivate( )
      {
         // Cleared before joining, so a reused instance does not append to an earlier list.
         AV17StatusLista = "";
         // The collection is read from index 1, and the loop runs up to Count inclusive.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV11CFEStatusLista.Count )
         {
            // A comma is added only before the second and later entries, each trimmed with up to 4
            // digits and no decimals, e.g. {1, 12, 3} gives "1,12,3"; an empty collection gives
            // "".
            AV17StatusLista = AV17StatusLista + (AV18GXV1 > 1 ? "," : "") + StringUtil.LTrimStr( (decimal)(AV11CFEStatusLista.GetNumeric(AV18GXV1)), 4, 0);
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         /* Using cursor P00UK2 */
         pr_default.execute(0, new Object[] {StringUtil.LTrimStr( (decimal)(AV8EmpCodigo), 10, 0), AV9CFEDatAssinaturaInicial, AV10CFEDatAssinaturaFinal, AV17StatusLista, AV12NumeroDoLote, AV13QtdRegistrosPorLote, AV14XML, AV15SQLFinal, AV16Excepcion});
         // The buffers hold the in/out results that getResults copied after the call.
         AV14XML = P00UK2_AV14XML[0];
         AV15SQLFinal = P00UK2_AV15SQLFinal[0];
         AV16Excepcion = P00UK2_AV16Excepcion[0];
         // Closes the call cursor before cleanup ends the procedure.
         pr_default.close(0);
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
         AV17StatusLista = "";
         // The buffer order here is the buf index order in getResults: XML, final SQL, error text.
         P00UK2_AV14XML = new string[] {""} ;
         P00UK2_AV15SQLFinal = new string[] {""} ;
         P00UK2_AV16Excepcion = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnuc331__default(),
            new Object[][] {
                new Object[] {
               P00UK2_AV14XML, P00UK2_AV15SQLFinal, P00UK2_AV16Excepcion
               }
            }
         );
      }

      private int AV18GXV1 ;
      private long AV8EmpCodigo ;
      private long AV12NumeroDoLote ;
      private long AV13QtdRegistrosPorLote ;
      private DateTime AV9CFEDatAssinaturaInicial ;
      private DateTime AV10CFEDatAssinaturaFinal ;
      private string AV14XML ;
      private string AV15SQLFinal ;
      private string AV16Excepcion ;
      private string AV17StatusLista ;
      private GxSimpleCollection<short> AV11CFEStatusLista ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00UK2_AV14XML ;
      private string[] P00UK2_AV15SQLFinal ;
      private string[] P00UK2_AV16Excepcion ;
   }

   public class pnuc331__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00UK2;
            // The first six parameters are inputs; the last three, marked InOut with a length of
            // 2097152, carry the results back.
            prmP00UK2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.VarChar,10,0) ,
            new ParDef("@CFEDatAssinaturaInicial",GXType.DateTime,8,5) ,
            new ParDef("@CFEDatAssinaturaFinal",GXType.DateTime,8,5) ,
            new ParDef("@CFEStatusLista",GXType.VarChar,30,0) ,
            new ParDef("@NumeroDoLote",GXType.Decimal,18,0) ,
            new ParDef("@QtdRegistrosPorLote",GXType.Decimal,18,0) ,
            new ParDef("@XML",GXType.VarChar,2097152,0){InOut=true} ,
            new ParDef("@SQLFinal",GXType.VarChar,2097152,0){InOut=true} ,
            new ParDef("@Excepcion",GXType.VarChar,2097152,0){InOut=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00UK2", "SP_BUSCA_MONTOS_CFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00UK2, 0)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Positions 7, 8 and 9 are the in/out parameters, read as long varchar into buf[0]
               // to buf[2].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(9);
                  return;
         }
      }

   }

}
