/*
 * Returns, as a collection of items each holding an IntCodigo and its IntFchHoraCad, the TNUC050
 * rows whose IntAcaoIntercambio is E, A, B, C or D and that match whichever filters in the
 * SDTFiltrosFilaIntercambio argument are set, newest first. execute stores the filter and a fresh
 * collection, runs initialize to bind one-slot row buffers to the data store provider, then runs
 * ExecutePrivate. ExecutePrivate hands the filter values to dp_tnuc050filacount__default, which
 * builds the WHERE clause for each call from only the filters given and copies each fetched row
 * into those buffers. A filter left at its default (minimum date, zero company code, blank text)
 * adds no condition, so an all-default filter returns every row with one of the five action codes.
 */
using GeneXus;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Each call runs one query into a new collection and then goes through cleanup, which calls
   /// ExitApp.
   /// </summary>
   public class dp_tnuc050filacount : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public dp_tnuc050filacount( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore( "Dashboards") ;
         dsLogs = context.GetDataStore( "Logs") ;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: it shares the caller's context, and IsMain false makes cleanup leave that
      /// context's connections open for the caller.
      /// </summary>
      public dp_tnuc050filacount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore( "Dashboards") ;
         dsLogs = context.GetDataStore( "Logs") ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      public void execute( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
                           out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP1_Gxm2rootcol )
      {
         // Kept for ExecutePrivate, which reads the filter's fields both to choose the conditions
         // and as parameter values.
         this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
         // A new collection on each call, so rows from an earlier call do not appear in this
         // result.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>(context, "Item", "") ;
         // initialize must run before ExecutePrivate because it creates the buffers and the
         // provider that the cursor loop reads from.
         initialize();
         ExecutePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> executeUdp( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio )
      {
         // The aP1_Gxm2rootcol field only serves as the out target here; the method returns the
         // same collection from Gxm2rootcol.
         execute(aP0_SDTFiltrosFilaIntercambio, out aP1_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
                                 out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP1_Gxm2rootcol )
      {
         this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>(context, "Item", "") ;
         // Same setup as execute, but the run goes through the base class's SubmitImpl.
         SubmitImpl();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // The first array is the constraint list that getDynamicStatement unpacks by position
         // into conditional_P00382, so its order must match that method's parameters. The execute
         // call after it passes nine values in the order of the nine declared parameters, with the
         // emitter and receptor RUC each given twice because each placeholder appears twice in its
         // condition.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A2307IntAcaoIntercambio ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Estado ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor ,
                                              AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor ,
                                              A2305IntFchHoraCad ,
                                              A2329IntEmpCodigo ,
                                              A2312IntFilaIntercambioEstado ,
                                              A2313IntTipo ,
                                              A2304IntRcpEmpRuc ,
                                              A2303IntEmiEmpRuc } ,
                                              new int[]{
                                              8, 8, 4, 8, 4, 10, 10, 10
                                              }
         });
         /* Using cursor P00382 */
         pr_default.execute(0, new Object[] {AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini, AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim, AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo, AV5SDTFiltrosFilaIntercambio.gxTpr_Estado, AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor});
         // Status 101 marks the end of the data; each pass reads the current row and then advances
         // with readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has put the current row into slot 0 of each P00382 array, and these lines
            // copy it into the scalar fields.
            A2303IntEmiEmpRuc = P00382_A2303IntEmiEmpRuc[0];
            n2303IntEmiEmpRuc = P00382_n2303IntEmiEmpRuc[0];
            A2304IntRcpEmpRuc = P00382_A2304IntRcpEmpRuc[0];
            n2304IntRcpEmpRuc = P00382_n2304IntRcpEmpRuc[0];
            A2313IntTipo = P00382_A2313IntTipo[0];
            A2312IntFilaIntercambioEstado = P00382_A2312IntFilaIntercambioEstado[0];
            A2329IntEmpCodigo = P00382_A2329IntEmpCodigo[0];
            n2329IntEmpCodigo = P00382_n2329IntEmpCodigo[0];
            A2305IntFchHoraCad = P00382_A2305IntFchHoraCad[0];
            A2307IntAcaoIntercambio = P00382_A2307IntAcaoIntercambio[0];
            A2302IntCodigo = P00382_A2302IntCodigo[0];
            // One item per row; of the columns read, only IntCodigo and IntFchHoraCad are set on
            // it.
            Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
            Gxm2rootcol.Add(Gxm1sdtfilaintercambioconsulta, 0);
            Gxm1sdtfilaintercambioconsulta.gxTpr_Intcodigo = A2302IntCodigo;
            Gxm1sdtfilaintercambioconsulta.gxTpr_Intfchhoracad = A2305IntFchHoraCad;
            pr_default.readNext(0);
         }
         // Reached after the last row, or at once when nothing matches, in which case the
         // collection stays empty.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, then closes the context's connections only if this instance created
      /// that context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the column fields and creates a one-element array for each column and null flag.
      /// The order of the arrays passed to DataStoreProvider is the buf index order that getResults
      /// writes, so the two lists must change together.
      /// </summary>
      public override void initialize( )
      {
         A2307IntAcaoIntercambio = "";
         A2305IntFchHoraCad = (DateTime)(DateTime.MinValue);
         A2312IntFilaIntercambioEstado = "";
         A2313IntTipo = "";
         A2304IntRcpEmpRuc = "";
         A2303IntEmiEmpRuc = "";
         P00382_A2303IntEmiEmpRuc = new string[] {""} ;
         P00382_n2303IntEmiEmpRuc = new bool[] {false} ;
         P00382_A2304IntRcpEmpRuc = new string[] {""} ;
         P00382_n2304IntRcpEmpRuc = new bool[] {false} ;
         P00382_A2313IntTipo = new string[] {""} ;
         P00382_A2312IntFilaIntercambioEstado = new string[] {""} ;
         P00382_A2329IntEmpCodigo = new long[1] ;
         P00382_n2329IntEmpCodigo = new bool[] {false} ;
         P00382_A2305IntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
         P00382_A2307IntAcaoIntercambio = new string[] {""} ;
         P00382_A2302IntCodigo = new long[1] ;
         Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
         pr_default = new DataStoreProvider(context, new dp_tnuc050filacount__default(),
            new Object[][] {
                new Object[] {
               P00382_A2303IntEmiEmpRuc, P00382_n2303IntEmiEmpRuc, P00382_A2304IntRcpEmpRuc, P00382_n2304IntRcpEmpRuc, P00382_A2313IntTipo, P00382_A2312IntFilaIntercambioEstado, P00382_A2329IntEmpCodigo, P00382_n2329IntEmpCodigo, P00382_A2305IntFchHoraCad, P00382_A2307IntAcaoIntercambio,
               P00382_A2302IntCodigo
               }
            }
         );
      }

      private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini ;
      private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim ;
      private DateTime A2305IntFchHoraCad ;
      private long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo ;
      private long A2329IntEmpCodigo ;
      private long A2302IntCodigo ;
      private string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado ;
      private string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo ;
      private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor ;
      private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor ;
      private string A2307IntAcaoIntercambio ;
      private string A2312IntFilaIntercambioEstado ;
      private string A2313IntTipo ;
      private string A2304IntRcpEmpRuc ;
      private string A2303IntEmiEmpRuc ;
      /// <summary>
      /// Null flags for the nullable columns (emitter RUC, receptor RUC, company code), set from
      /// wasNull in getResults.
      /// </summary>
      private bool n2303IntEmiEmpRuc ;
      private bool n2304IntRcpEmpRuc ;
      private bool n2329IntEmpCodigo ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Out target used by executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP1_Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private string[] P00382_A2303IntEmiEmpRuc ;
      private bool[] P00382_n2303IntEmiEmpRuc ;
      private string[] P00382_A2304IntRcpEmpRuc ;
      private bool[] P00382_n2304IntRcpEmpRuc ;
      private string[] P00382_A2313IntTipo ;
      private string[] P00382_A2312IntFilaIntercambioEstado ;
      private long[] P00382_A2329IntEmpCodigo ;
      private bool[] P00382_n2329IntEmpCodigo ;
      private DateTime[] P00382_A2305IntFchHoraCad ;
      private string[] P00382_A2307IntAcaoIntercambio ;
      private long[] P00382_A2302IntCodigo ;
      private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> Gxm2rootcol ;
      private SdtSDTFilaIntercambioConsulta_Item Gxm1sdtfilaintercambioconsulta ;
      private SdtSDTFiltrosFilaIntercambio AV5SDTFiltrosFilaIntercambio ;
   }

   /// <summary>
   /// Supplies the cursor definition, the SQL text for each call and the mapping from result
   /// columns to the row buffers.
   /// </summary>
   public class dp_tnuc050filacount__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds def on first use so that def[0] exists when the cursor is created.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00382;
            // Names and order must match the placeholders in conditional_P00382. Each RUC
            // parameter is declared twice because its condition references it twice. The NChar
            // lengths 1, 2 and 12 match the lengths that getResults reads for state, type and RUC.
            prmP00382 = new Object[] {
            new ParDef("@AV5SDTFi_1Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTFi_2Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTFi_3Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV5SDTFi_4Estado",GXType.NChar,1,0) ,
            new ParDef("@AV5SDTFi_5Tipo",GXType.NChar,2,0) ,
            new ParDef("@AV5SDTFi_6Rucemisor",GXType.NChar,12,0) ,
            new ParDef("@AV5SDTFi_6Rucemisor",GXType.NChar,12,0) ,
            new ParDef("@AV5SDTFi_7Rucreceptor",GXType.NChar,12,0) ,
            new ParDef("@AV5SDTFi_7Rucreceptor",GXType.NChar,12,0)
            };
            // The statement text is not fixed in this definition; for cursor 0 it comes from
            // getDynamicStatement on each execution.
            def= new CursorDef[] {
                new CursorDef("P00382", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00382,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions follow the SELECT list: 1 emitter RUC, 2 receptor RUC, 3 type, 4
               // state, 5 company code, 6 date-time, 7 action, 8 code.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 2);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  ((long[]) buf[10])[0] = rslt.getLong(8);
                  return;
         }
      }

      /// <summary>
      /// Builds the SELECT for this call and returns a two-element array holding the SQL text and a
      /// nine-entry short array, with one entry for each declared parameter. Only the filter
      /// arguments are tested; the column-value arguments are passed in but not read here.
      /// </summary>
      protected Object[] conditional_P00382(IGxContext context, string A2307IntAcaoIntercambio
                                           , DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini
                                           , DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim
                                           , long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo
                                           , string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado
                                           , string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo
                                           , string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor
                                           , string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor
                                           , DateTime A2305IntFchHoraCad
                                           , long A2329IntEmpCodigo
                                           , string A2312IntFilaIntercambioEstado
                                           , string A2313IntTipo
                                           , string A2304IntRcpEmpRuc
                                           , string A2303IntEmiEmpRuc
                                           )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // The entries start at 0, and each parameter whose condition is left out is set to 1.
         short[] GXv_int3 = new short[9];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [IntEmiEmpRuc], [IntRcpEmpRuc], [IntTipo], [IntFilaIntercambioEstado], [IntEmpCodigo], [IntFchHoraCad], [IntAcaoIntercambio], [IntCodigo] FROM [TNUC050] WITH (NOLOCK)";
         // Always added, so the action-code restriction holds even when every optional filter is
         // empty.
         AddWhere(sWhereString, "([IntAcaoIntercambio] IN ('E','A','B','C','D'))");
         // DateTime.MinValue means no start date. For example, with only Dataini set, the clause
         // holds the action condition and the >= date condition, and entries 1 to 8 are set to 1.
         if ( ! (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini) )
         {
            AddWhere(sWhereString, "([IntFchHoraCad] >= @AV5SDTFi_1Dataini)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim) )
         {
            AddWhere(sWhereString, "([IntFchHoraCad] <= @AV5SDTFi_2Datafim)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         // A company code of 0 means no company filter.
         if ( ! (0==AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo) )
         {
            AddWhere(sWhereString, "([IntEmpCodigo] = @AV5SDTFi_3Empcodigo)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // RTrim makes a value of only spaces count as empty, so a blank fixed-length state adds
         // no condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Estado)) )
         {
            AddWhere(sWhereString, "([IntFilaIntercambioEstado] = @AV5SDTFi_4Estado)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo)) )
         {
            AddWhere(sWhereString, "([IntTipo] = @AV5SDTFi_5Tipo)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         // For type 'RC' the emitter filter is matched against the receptor column, and for any
         // other type against the emitter column. The placeholder appears twice, which is why it
         // has two parameter slots.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor)) )
         {
            AddWhere(sWhereString, "(( ( [IntTipo] = 'RC' and [IntRcpEmpRuc] = @AV5SDTFi_6Rucemisor) or ( [IntTipo] <> 'RC' and [IntEmiEmpRuc] = @AV5SDTFi_6Rucemisor)))");
         }
         else
         {
            // Both slots of the skipped emitter parameter are flagged together.
            GXv_int3[5] = 1;
            GXv_int3[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor)) )
         {
            // Mirrors the emitter case: for 'RC' rows the receptor filter is matched against the
            // emitter column.
            AddWhere(sWhereString, "(( ( [IntTipo] = 'RC' and [IntEmiEmpRuc] = @AV5SDTFi_7Rucreceptor) or ( [IntTipo] <> 'RC' and [IntRcpEmpRuc] = @AV5SDTFi_7Rucreceptor)))");
         }
         else
         {
            GXv_int3[7] = 1;
            GXv_int3[8] = 1;
         }
         // The collected conditions are appended after the FROM clause.
         scmdbuf = scmdbuf + sWhereString;
         // Newest first, and IntCodigo descending orders rows that share a timestamp.
         scmdbuf = scmdbuf + " ORDER BY [IntFchHoraCad] DESC, [IntCodigo] DESC";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Casts dynConstraints by position to conditional_P00382's parameter types,
                     // so any reordering of the dynParam array breaks these casts.
                     return conditional_P00382(context, (string)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (long)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
         }
         // Any cursor other than 0 falls back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   }

}
