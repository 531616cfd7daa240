/*
 * Looks up a currency's selling rate and date in TCFE003 by code and returns them through two out
 * parameters. execute sets both outputs to 0 and DateTime.MinValue and builds the provider in
 * initialize. ExecutePrivate then maps two codes, runs the single-row query and copies the first
 * row, if any, into the outputs. The nested pnuc624__default class holds that query and fills the
 * buffers in the order initialize registers them.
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
   /// 'OBTER COTIZACIÓN BCU': a currency's current selling rate from the central bank and its date,
   /// as the currency table keeps them (TCFE003's MdaBCUCotVenta and MdaBCUFecha, which pnuc607
   /// updates), for a receipt's currency code (CFETotTipMoeda); BRL and ARS stand there as R$ and ARI,
   /// as its sibling pnuc712 reads them. A currency that is not in the table, or has no rate, answers 0
   /// and no date. pnuc681 and pdig008 put a rate other than 0 on the note they make.
   /// </summary>
   public class pnuc624 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, and cleanup closes the connections.
      /// </summary>
      public pnuc624( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use in a caller's context; the connections stay open after cleanup.
      /// </summary>
      public pnuc624( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_MdaCodigo ,
                           out decimal aP1_MdaBCUCotVenta ,
                           out DateTime aP2_MdaBCUFecha )
      {
         this.AV8MdaCodigo = aP0_MdaCodigo;
         // These defaults are what the caller gets when no row matches the code.
         this.AV9MdaBCUCotVenta = 0 ;
         this.AV10MdaBCUFecha = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP1_MdaBCUCotVenta=this.AV9MdaBCUCotVenta;
         aP2_MdaBCUFecha=this.AV10MdaBCUFecha;
      }

      protected override void ExecutePrivate( )
      {
         // The two checks cannot both fire, since neither replacement equals the other's input,
         // and both mapped codes fit the three-character parameter of P01JV2.
         if ( StringUtil.StrCmp(AV8MdaCodigo, "BRL") == 0 )
         {
            AV8MdaCodigo = "R$";
         }
         if ( StringUtil.StrCmp(AV8MdaCodigo, "ARS") == 0 )
         {
            AV8MdaCodigo = "ARI";
         }
         /* Using cursor P01JV2 */
         pr_default.execute(0, new Object[] {AV8MdaCodigo});
         // The loop stops on status 101, so when no row matches, the body never runs and the
         // defaults stand; otherwise the break ends it after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A816MdaCodigo = P01JV2_A816MdaCodigo[0];
            A2046MdaBCUCotVenta = P01JV2_A2046MdaBCUCotVenta[0];
            A2049MdaBCUFecha = P01JV2_A2049MdaBCUFecha[0];
            // For example, "ARS" is searched as "ARI", and if that row's MdaBCUCotVenta is null,
            // the COALESCE makes the rate 0, returned with that row's date.
            AV9MdaBCUCotVenta = A2046MdaBCUCotVenta;
            AV10MdaBCUFecha = A2049MdaBCUFecha;
            /* Exiting from a For First loop. */
            if (true) break;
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

      public override void initialize( )
      {
         A816MdaCodigo = "";
         A2049MdaBCUFecha = DateTime.MinValue;
         // The three one-element arrays are registered with cursor 0 in this order, which is the
         // buf order getResults fills: code, rate, date.
         P01JV2_A816MdaCodigo = new string[] {""} ;
         P01JV2_A2046MdaBCUCotVenta = new decimal[1] ;
         P01JV2_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new pnuc624__default(),
            new Object[][] {
                new Object[] {
               P01JV2_A816MdaCodigo, P01JV2_A2046MdaBCUCotVenta, P01JV2_A2049MdaBCUFecha
               }
            }
         );
      }

      private string AV8MdaCodigo ;
      private string A816MdaCodigo ;
      private decimal AV9MdaBCUCotVenta ;
      private decimal A2046MdaBCUCotVenta ;
      private DateTime AV10MdaBCUFecha ;
      private DateTime A2049MdaBCUFecha ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01JV2_A816MdaCodigo ;
      private decimal[] P01JV2_A2046MdaBCUCotVenta ;
      private DateTime[] P01JV2_A2049MdaBCUFecha ;
   }

   /// <summary>
   /// Holds the lookup query, which reads the first TCFE003 row with the code under NOLOCK.
   /// </summary>
   public class pnuc624__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmP01JV2;
            prmP01JV2 = new Object[] {
            new ParDef("@AV8MdaCodigo",GXType.NVarChar,3,0)
            };
            // COALESCE turns a null selling rate into 0, so a null rate and a zero rate reach the
            // caller alike; the date gets no such default.
            def= new CursorDef[] {
                new CursorDef("P01JV2", "SELECT TOP 1 [MdaCodigo], COALESCE([MdaBCUCotVenta], 0), [MdaBCUFecha] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaCodigo] = @AV8MdaCodigo ORDER BY [MdaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JV2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // MdaBCUFecha is read with getGXDate, so only its date part reaches the caller.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
         }
      }

   }

}
