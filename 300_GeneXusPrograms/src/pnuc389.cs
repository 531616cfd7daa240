/*
 * Looks up a company's DGI branch code (EmpSucCodDGI) for an emission date from table
 * TNUC007CodigosSucursal. ExecutePrivate runs the query subroutine S111 up to twice. The first
 * pass is limited to rows effective on or before the emission date; if that leaves the code at
 * zero, a second pass runs without the date limit. S111 passes the filter flag through dynParam,
 * and pnuc389__default turns it into the SQL text, binds the parameters and copies the row into
 * the one-element buffers made in initialize. The code is returned through the out parameter or
 * executeUdp, and it stays zero when neither pass finds a row.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application ;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public class pnuc389 : GXProcedure
   {
      public pnuc389( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both named data stores are resolved up front, but the query itself goes through
         // pr_default, which is created in initialize.
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc389( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_FechaEmision ,
                           out short aP2_EmpSucCodDGI )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10FechaEmision = aP1_FechaEmision;
         this.AV9EmpSucCodDGI = 0 ;
         initialize();
         ExecutePrivate();
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
      }

      public short executeUdp( long aP0_EmpCodigo ,
                               DateTime aP1_FechaEmision )
      {
         execute(aP0_EmpCodigo, aP1_FechaEmision, out aP2_EmpSucCodDGI);
         return AV9EmpSucCodDGI ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_FechaEmision ,
                                 out short aP2_EmpSucCodDGI )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10FechaEmision = aP1_FechaEmision;
         this.AV9EmpSucCodDGI = 0 ;
         SubmitImpl();
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         AV9EmpSucCodDGI = 0;
         // First pass: the newest row effective on or before AV10FechaEmision. Example: with rows
         // effective from day 10 (code 3) and day 20 (code 7), an emission on day 15 returns 3.
         AV11isWhereFecha = true;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // A zero code, whether no row matched or the row holds 0, triggers the second pass, which
         // takes the newest row regardless of date; in the example an emission on day 5 gets 7.
         if ( (0==AV9EmpSucCodDGI) )
         {
            AV11isWhereFecha = false;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         // These values arrive in getDynamicStatement as dynConstraints, and their order must
         // match the casts there; only the first element, the filter flag, shapes the SQL text.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11isWhereFecha ,
                                              A1688EmpSucFechaVigencia ,
                                              AV10FechaEmision ,
                                              AV8EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              10, 8, 10, 8, 4, 4
                                              }
         });
         /* Using cursor P00YH2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
         // Status 101 marks that the cursor has no more rows. The loop reads at most one row
         // because it breaks after the first, which matches the TOP 1 in the statement.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1688EmpSucFechaVigencia = P00YH2_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = P00YH2_n1688EmpSucFechaVigencia[0];
            A1EmpCodigo = P00YH2_A1EmpCodigo[0];
            A1687EmpSucCodDGI = P00YH2_A1687EmpSucCodDGI[0];
            A1691EmpSucSequencial = P00YH2_A1691EmpSucSequencial[0];
            AV9EmpSucCodDGI = A1687EmpSucCodDGI;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed at the end of each pass, so a second call to S111 starts from a
         // fresh execute.
         pr_default.close(0);
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only when this instance owns the context, then calls
         // ExitApp.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         // Each array holds one column of the single fetched row. They are registered with the
         // provider in the same order that getResults fills buf[0] to buf[4], so the two orders
         // must stay aligned.
         P00YH2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00YH2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00YH2_A1EmpCodigo = new long[1] ;
         P00YH2_A1687EmpSucCodDGI = new short[1] ;
         P00YH2_A1691EmpSucSequencial = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc389__default(),
            new Object[][] {
                new Object[] {
               P00YH2_A1688EmpSucFechaVigencia, P00YH2_n1688EmpSucFechaVigencia, P00YH2_A1EmpCodigo, P00YH2_A1687EmpSucCodDGI, P00YH2_A1691EmpSucSequencial
               }
            }
         );
      }

      private short AV9EmpSucCodDGI ;
      private short A1687EmpSucCodDGI ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private DateTime AV10FechaEmision ;
      private DateTime A1688EmpSucFechaVigencia ;
      private bool AV11isWhereFecha ;
      private bool returnInSub ;
      private bool n1688EmpSucFechaVigencia ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00YH2_A1688EmpSucFechaVigencia ;
      private bool[] P00YH2_n1688EmpSucFechaVigencia ;
      private long[] P00YH2_A1EmpCodigo ;
      private short[] P00YH2_A1687EmpSucCodDGI ;
      private long[] P00YH2_A1691EmpSucSequencial ;
      private short aP2_EmpSucCodDGI ;
   }

   /// <summary>
   /// Supplies the cursor definition, the statement text and the row reader for pnuc389's single
   /// cursor.
   /// </summary>
   public class pnuc389__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The statement text is built for each execution by getDynamicStatement. The two
          // declared parameters, in order, are the company code and the emission date.
          def = new CursorDef[] {
          new CursorDef("P00YH2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@AV10FechaEmision",GXType.Date,8,0)} ,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is the effective date plus its null flag; columns 2 to 4 are the company
             // code, DGI code and sequence number, matching the SELECT list.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
       }
    }

    protected Object[] conditional_P00YH2( IGxContext context ,
                                           bool AV11isWhereFecha ,
                                           DateTime A1688EmpSucFechaVigencia ,
                                           DateTime AV10FechaEmision ,
                                           long AV8EmpCodigo ,
                                           long A1EmpCodigo )
    {
       StringBuilder sWhereString = new StringBuilder() ;
       String scmdbuf ;
       short[] GXv_int1 ;
       GXv_int1 = new short [2] ;
       Object[] GXv_Object2 ;
       GXv_Object2 = new Object [2] ;
       // TOP 1 together with ORDER BY EmpSucFechaVigencia DESC picks the company's most recent
       // effective row; NOLOCK reads without taking shared locks.
       scmdbuf = "SELECT TOP 1 [EmpSucFechaVigencia], [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
       AddWhere(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
       if ( AV11isWhereFecha )
       {
          AddWhere(sWhereString, "([EmpSucFechaVigencia] <= @AV10FechaEmision)");
       }
       else
       {
          // Slot 1 is the emission-date parameter; setting it to 1 marks it as not bound, since
          // the text then has no placeholder for it.
          GXv_int1[1] = 1;
       }
       scmdbuf = scmdbuf + sWhereString;
       scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
    }

    public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                   // Each cast depends on the position the value was given in dynParam inside
                   // S111.
                   return conditional_P00YH2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
       }
       // Any other cursor number falls back to the base class.
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }
 }

}
