/*
 * Returns the items of one company whose name and description begin with the given text,
 * optionally limited to one exact unit value, one list item per TNUC019 row in code order. execute
 * stores the filters and a new result object, and ExecutePrivate turns the two text filters into
 * LIKE prefix patterns, runs the single statement and copies each row into a new item. The helper
 * class holds the statement and fills the one-slot buffers by column position, matching the order
 * that initialize passes to the provider.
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
   /// The company's items (TNUC019) that the item list (pelnora054) shows under its filters, for its
   /// spreadsheet (rnuc014): a name and a description that start with the filters' text and, where
   /// it is not zero, the unit value, as the list's grid selects them.
   /// </summary>
   public class pnuc686 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc686( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry on the caller's context; the connections stay open for the caller.
      /// </summary>
      public pnuc686( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A unit value of 0 means no value filter, and any other value must match exactly; the
      /// result object is created before the query, so no matches still gives an empty list.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_CadIteNome ,
                           string aP2_CadIteDescricao ,
                           decimal aP3_CadIteValUnitario ,
                           out SdtSDTItensDigitacion aP4_SDTItensDigitacion )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9CadIteNome = aP1_CadIteNome;
         this.AV10CadIteDescricao = aP2_CadIteDescricao;
         this.AV11CadIteValUnitario = aP3_CadIteValUnitario;
         this.AV12SDTItensDigitacion = new SdtSDTItensDigitacion(context);
         initialize();
         ExecutePrivate();
         aP4_SDTItensDigitacion=this.AV12SDTItensDigitacion;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim followed by '%': "Pen  " becomes "Pen%", and an empty filter becomes "%", which
         // keeps every item whose name is not NULL.
         lV9CadIteNome = StringUtil.Concat( StringUtil.RTrim( AV9CadIteNome), "%", "");
         // The description pattern is passed in as given, while the statement compares it against
         // the upper-cased column.
         lV10CadIteDescricao = StringUtil.Concat( StringUtil.RTrim( AV10CadIteDescricao), "%", "");
         /* Using cursor P01ND2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, lV9CadIteNome, lV10CadIteDescricao, AV11CadIteValUnitario, AV11CadIteValUnitario});
         // Status 101 after the last row ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A new item for each row, so no values carry over from the previous item.
            AV13Item = new SdtSDTItensDigitacion_ItensDigitacion(context);
            // The code stays numeric here, with no conversion to text.
            AV13Item.gxTpr_Caditecodigo = P01ND2_A541CadIteCodigo[0];
            AV13Item.gxTpr_Caditenome = P01ND2_A545CadIteNome[0];
            AV13Item.gxTpr_Caditedescricao = P01ND2_A543CadIteDescricao[0];
            AV13Item.gxTpr_Caditeageresponsavel = P01ND2_A544CadIteAgeResponsavel[0];
            AV13Item.gxTpr_Caditeindfaturacao = P01ND2_A546CadIteIndFaturacao[0];
            AV13Item.gxTpr_Caditeunimedida = P01ND2_A548CadIteUniMedida[0];
            AV13Item.gxTpr_Caditevalunitario = P01ND2_A547CadIteValUnitario[0];
            AV13Item.gxTpr_Caditereciboelectronico = P01ND2_A1934CadIteReciboElectronico[0];
            AV13Item.gxTpr_Caditencm = P01ND2_A2267CadIteNCM[0];
            // Items are appended in fetch order, ascending code within the company.
            AV12SDTItensDigitacion.gxTpr_Itensdigitacion.Add(AV13Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors first, then the connections only for a standalone run, then calls ExitApp.
      /// </summary>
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
      /// Runs on every call; the buffer order given to the provider must match the buf indices in
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         lV9CadIteNome = "";
         lV10CadIteDescricao = "";
         AV13Item = new SdtSDTItensDigitacion_ItensDigitacion(context);
         P01ND2_A541CadIteCodigo = new long[1] ;
         P01ND2_A545CadIteNome = new string[] {""} ;
         P01ND2_A543CadIteDescricao = new string[] {""} ;
         P01ND2_A544CadIteAgeResponsavel = new string[] {""} ;
         P01ND2_A546CadIteIndFaturacao = new short[1] ;
         P01ND2_A548CadIteUniMedida = new string[] {""} ;
         P01ND2_A547CadIteValUnitario = new decimal[1] ;
         P01ND2_A1934CadIteReciboElectronico = new bool[] {false} ;
         P01ND2_A2267CadIteNCM = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnuc686__default(),
            new Object[][] {
                new Object[] {
               P01ND2_A541CadIteCodigo, P01ND2_A545CadIteNome, P01ND2_A543CadIteDescricao, P01ND2_A544CadIteAgeResponsavel, P01ND2_A546CadIteIndFaturacao, P01ND2_A548CadIteUniMedida, P01ND2_A547CadIteValUnitario, P01ND2_A1934CadIteReciboElectronico, P01ND2_A2267CadIteNCM
               }
            }
         );
      }

      /// <summary>
      /// Filter values as received by execute; the lV fields hold the patterns built from the two
      /// text filters.
      /// </summary>
      private decimal AV11CadIteValUnitario ;
      private string AV8EmpRuc ;
      private string AV9CadIteNome ;
      private string AV10CadIteDescricao ;
      private string lV9CadIteNome ;
      private string lV10CadIteDescricao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01ND2_A541CadIteCodigo ;
      private string[] P01ND2_A545CadIteNome ;
      private string[] P01ND2_A543CadIteDescricao ;
      private string[] P01ND2_A544CadIteAgeResponsavel ;
      private short[] P01ND2_A546CadIteIndFaturacao ;
      private string[] P01ND2_A548CadIteUniMedida ;
      private decimal[] P01ND2_A547CadIteValUnitario ;
      private bool[] P01ND2_A1934CadIteReciboElectronico ;
      private string[] P01ND2_A2267CadIteNCM ;
      private SdtSDTItensDigitacion AV12SDTItensDigitacion ;
      private SdtSDTItensDigitacion_ItensDigitacion AV13Item ;
   }

   /// <summary>
   /// Holds the item statement and copies each fetched row into the procedure's buffers.
   /// </summary>
   public class pnuc686__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01ND2;
            // Five positional parameters in the statement's order, with the unit value as
            // decimal(17,6) both times.
            prmP01ND2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@lV9CadIteNome",GXType.NVarChar,80,0) ,
            new ParDef("@lV10CadIteDescricao",GXType.NVarChar,1000,0) ,
            new ParDef("@AV11CadIteValUnitario",GXType.Decimal,17,6) ,
            new ParDef("@AV11CadIteValUnitario",GXType.Decimal,17,6)
            };
            // LIKE never matches NULL, so an item with a NULL name or description is never listed,
            // even when its filter is "%".
            def= new CursorDef[] {
                new CursorDef("P01ND2", "SELECT [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteReciboElectronico], [CadIteNCM] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadIteNome] like @lV9CadIteNome and UPPER([CadIteDescricao]) like @lV10CadIteDescricao and (@AV11CadIteValUnitario = 0 or [CadIteValUnitario] = @AV11CadIteValUnitario) ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ND2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns in SELECT order, with the unit value read as a decimal and the
               // electronic-receipt column as a bool.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  break;
         }
      }

   }

}
