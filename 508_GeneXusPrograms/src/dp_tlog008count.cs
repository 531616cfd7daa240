/*
 * Queries the tlog008 table of the Logs data store with up to eight optional filters and returns
 * one SDTLogsIntercambioItem per matching row, newest first. Each item carries only the row's
 * sequential number and datetime. The entry points copy their arguments into AV fields and create
 * a fresh output collection. ExecutePrivate then hands the filter values to cursor 0, walks the
 * rows and calls cleanup. dp_tlog008count__logs builds the SQL on each call and leaves out every
 * filter still at its empty value. Its getResults copies each row into the one-element P00352
 * arrays that initialize registers with the provider, so initialize must run before the cursor is
 * opened.
 */
namespace GeneXus.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   public class dp_tlog008count : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public dp_tlog008count( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context, and IsMain =
      /// false makes cleanup leave that context's connections open.
      /// </summary>
      public dp_tlog008count( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: stores the eight filter arguments in the fields read by
      /// ExecutePrivate and returns the filled collection through aP8_Gxm2rootcol. Pass
      /// DateTime.MinValue, a blank string or 0 for any filter that should not restrict the query.
      /// </summary>
      public void execute( DateTime aP0_IniLgIntDatetime ,
                           DateTime aP1_FimLgIntDatetime ,
                           string aP2_LogIntDescripcion ,
                           string aP3_LogIntRUC ,
                           int aP4_LogIntCFENumero ,
                           string aP5_LogIntCFESerie ,
                           short aP6_LogIntCFETipo ,
                           string aP7_LgIntAcaoIntercambio ,
                           out GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP8_Gxm2rootcol )
      {
         this.AV5IniLgIntDatetime = aP0_IniLgIntDatetime;
         this.AV6FimLgIntDatetime = aP1_FimLgIntDatetime;
         this.AV7LogIntDescripcion = aP2_LogIntDescripcion;
         this.AV8LogIntRUC = aP3_LogIntRUC;
         this.AV9LogIntCFENumero = aP4_LogIntCFENumero;
         this.AV11LogIntCFESerie = aP5_LogIntCFESerie;
         this.AV10LogIntCFETipo = aP6_LogIntCFETipo;
         this.AV12LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
         // A new collection is built on every call, so rows from an earlier run on the same
         // instance do not carry into this result.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "") ;
         initialize();
         ExecutePrivate();
         aP8_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Returns the same collection that execute fills; the out argument lands in the
      /// aP8_Gxm2rootcol field and serves only to complete the call.
      /// </summary>
      public GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> executeUdp( DateTime aP0_IniLgIntDatetime ,
                                                                                        DateTime aP1_FimLgIntDatetime ,
                                                                                        string aP2_LogIntDescripcion ,
                                                                                        string aP3_LogIntRUC ,
                                                                                        int aP4_LogIntCFENumero ,
                                                                                        string aP5_LogIntCFESerie ,
                                                                                        short aP6_LogIntCFETipo ,
                                                                                        string aP7_LgIntAcaoIntercambio )
      {
         execute(aP0_IniLgIntDatetime, aP1_FimLgIntDatetime, aP2_LogIntDescripcion, aP3_LogIntRUC, aP4_LogIntCFENumero, aP5_LogIntCFESerie, aP6_LogIntCFETipo, aP7_LgIntAcaoIntercambio, out aP8_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Sets up the arguments and collection the same way as execute, but starts the work through
      /// the base class SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( DateTime aP0_IniLgIntDatetime ,
                                 DateTime aP1_FimLgIntDatetime ,
                                 string aP2_LogIntDescripcion ,
                                 string aP3_LogIntRUC ,
                                 int aP4_LogIntCFENumero ,
                                 string aP5_LogIntCFESerie ,
                                 short aP6_LogIntCFETipo ,
                                 string aP7_LgIntAcaoIntercambio ,
                                 out GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP8_Gxm2rootcol )
      {
         this.AV5IniLgIntDatetime = aP0_IniLgIntDatetime;
         this.AV6FimLgIntDatetime = aP1_FimLgIntDatetime;
         this.AV7LogIntDescripcion = aP2_LogIntDescripcion;
         this.AV8LogIntRUC = aP3_LogIntRUC;
         this.AV9LogIntCFENumero = aP4_LogIntCFENumero;
         this.AV11LogIntCFESerie = aP5_LogIntCFESerie;
         this.AV10LogIntCFETipo = aP6_LogIntCFETipo;
         this.AV12LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "") ;
         SubmitImpl();
         aP8_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Runs cursor 0 with the stored filters and adds one output item per row read. The dynParam
      /// values are read back by position in getDynamicStatement, so their order must match the
      /// casts there: the eight filter values first, then the seven A-prefixed column fields.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00352 */
         pr_logs.dynParam(0, new Object[]{ new Object[]{
         AV5IniLgIntDatetime,AV6FimLgIntDatetime,AV7LogIntDescripcion,AV8LogIntRUC,AV12LgIntAcaoIntercambio,AV9LogIntCFENumero,AV11LogIntCFESerie,AV10LogIntCFETipo,A2525LgIntDatetime,A2540LgIntDescripcion,A2541LgIntRUC,A2528LgIntAcaoIntercambio,A2534LgIntCFENumero,A2535LgIntCFESerie,A2536LgIntCFETipo} ,
         new int[]{8,8,3,2,8,10,10,3,10,10,2,10} });
         // Right-trims the description filter and appends %, so the bound value already ends in a
         // wildcard. For example, "erro  " becomes "erro%", and the SQL pattern '%' || ... || '%'
         // then matches any description containing "erro". The blank check in conditional_P00352
         // uses AV7LogIntDescripcion, so a filter of only spaces adds no condition even though
         // this value would be "%".
         lV7LogIntDescripcion = StringUtil.Concat( StringUtil.RTrim( AV7LogIntDescripcion), "%", "");
         /* Execute */
         pr_logs.execute(0, new Object[] {AV5IniLgIntDatetime, AV6FimLgIntDatetime, lV7LogIntDescripcion, AV8LogIntRUC, AV12LgIntAcaoIntercambio, AV9LogIntCFENumero, AV11LogIntCFESerie, AV10LogIntCFETipo});
         // The eight values given to execute follow the ParDef order in cursorDefinitions. Reading
         // goes on until getStatus returns 101. readNext at the bottom of each pass loads the next
         // row into the P00352 buffers before the status is checked again.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            // Copies the current row out of the one-element buffers that getResults fills. Each
            // n-prefixed flag holds that column's wasNull result; the description, datetime and
            // sequential columns have no such flag.
            A2536LgIntCFETipo = P00352_A2536LgIntCFETipo[0];
            n2536LgIntCFETipo = P00352_n2536LgIntCFETipo[0];
            A2535LgIntCFESerie = P00352_A2535LgIntCFESerie[0];
            n2535LgIntCFESerie = P00352_n2535LgIntCFESerie[0];
            A2534LgIntCFENumero = P00352_A2534LgIntCFENumero[0];
            n2534LgIntCFENumero = P00352_n2534LgIntCFENumero[0];
            A2528LgIntAcaoIntercambio = P00352_A2528LgIntAcaoIntercambio[0];
            n2528LgIntAcaoIntercambio = P00352_n2528LgIntAcaoIntercambio[0];
            A2541LgIntRUC = P00352_A2541LgIntRUC[0];
            n2541LgIntRUC = P00352_n2541LgIntRUC[0];
            A2540LgIntDescripcion = P00352_A2540LgIntDescripcion[0];
            A2525LgIntDatetime = P00352_A2525LgIntDatetime[0];
            A2524LgIntSecuencial = P00352_A2524LgIntSecuencial[0];
            // Each row gets its own new item, carrying that row's sequential number and datetime.
            Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
            Gxm2rootcol.Add(Gxm1sdtlogsintercambio, 0);
            Gxm1sdtlogsintercambio.gxTpr_Lgintsecuencial = A2524LgIntSecuencial;
            Gxm1sdtlogsintercambio.gxTpr_Lgintdatetime = A2525LgIntDatetime;
            pr_logs.readNext(0);
         }
         // Closes cursor 0, then ends the run through cleanup, which also closes the connections
         // when this procedure created its own context.
         pr_logs.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes open cursors and closes the context's connections only for a standalone run
      /// (IsMain), then calls ExitApp.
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
      /// Resets the working fields and creates the one-element row buffers. Their order in the
      /// array passed to DataStoreProvider is the buf index order that getResults writes to, 0
      /// through 12, so adding or moving a column means changing both places.
      /// </summary>
      public override void initialize( )
      {
         lV7LogIntDescripcion = "";
         A2525LgIntDatetime = (DateTime)(DateTime.MinValue);
         A2540LgIntDescripcion = "";
         A2541LgIntRUC = "";
         A2528LgIntAcaoIntercambio = "";
         A2535LgIntCFESerie = "";
         P00352_A2536LgIntCFETipo = new short[1] ;
         P00352_n2536LgIntCFETipo = new bool[] {false} ;
         P00352_A2535LgIntCFESerie = new string[] {""} ;
         P00352_n2535LgIntCFESerie = new bool[] {false} ;
         P00352_A2534LgIntCFENumero = new int[1] ;
         P00352_n2534LgIntCFENumero = new bool[] {false} ;
         P00352_A2528LgIntAcaoIntercambio = new string[] {""} ;
         P00352_n2528LgIntAcaoIntercambio = new bool[] {false} ;
         P00352_A2541LgIntRUC = new string[] {""} ;
         P00352_n2541LgIntRUC = new bool[] {false} ;
         P00352_A2540LgIntDescripcion = new string[] {""} ;
         P00352_A2525LgIntDatetime = new DateTime[] {DateTime.MinValue} ;
         P00352_A2524LgIntSecuencial = new long[1] ;
         Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
         // Binds the helper dp_tlog008count__logs to this context; the helper supplies the
         // statement and copies each result row into the buffers listed here.
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.dp_tlog008count__logs(),
            new Object[][] {
                new Object[] {
               P00352_A2536LgIntCFETipo, P00352_n2536LgIntCFETipo, P00352_A2535LgIntCFESerie, P00352_n2535LgIntCFESerie, P00352_A2534LgIntCFENumero, P00352_n2534LgIntCFENumero, P00352_A2528LgIntAcaoIntercambio, P00352_n2528LgIntAcaoIntercambio, P00352_A2541LgIntRUC, P00352_n2541LgIntRUC,
               P00352_A2540LgIntDescripcion, P00352_A2525LgIntDatetime, P00352_A2524LgIntSecuencial
               }
            }
         );
         /* GeneXus formulas. */
      }

      /// <summary>
      /// AV-prefixed fields hold the call's filter arguments, A-prefixed fields the current row's
      /// columns, and n-prefixed flags record whether a nullable column was NULL.
      /// </summary>
      private short AV10LogIntCFETipo ;
      private short A2536LgIntCFETipo ;
      private int AV9LogIntCFENumero ;
      private int A2534LgIntCFENumero ;
      private long A2524LgIntSecuencial ;
      private string AV8LogIntRUC ;
      private string AV12LgIntAcaoIntercambio ;
      private string A2541LgIntRUC ;
      private string A2528LgIntAcaoIntercambio ;
      private DateTime AV5IniLgIntDatetime ;
      private DateTime AV6FimLgIntDatetime ;
      private DateTime A2525LgIntDatetime ;
      private bool n2536LgIntCFETipo ;
      private bool n2535LgIntCFESerie ;
      private bool n2534LgIntCFENumero ;
      private bool n2528LgIntAcaoIntercambio ;
      private bool n2541LgIntRUC ;
      private string AV7LogIntDescripcion ;
      /// <summary>
      /// The description filter with the trailing % added in ExecutePrivate; this, not
      /// AV7LogIntDescripcion, is the value bound to the query.
      /// </summary>
      private string lV7LogIntDescripcion ;
      private string A2540LgIntDescripcion ;
      private string AV11LogIntCFESerie ;
      private string A2535LgIntCFESerie ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> Gxm2rootcol ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// One-element buffers shared with the provider; getResults overwrites element 0 for each
      /// fetched row.
      /// </summary>
      private short[] P00352_A2536LgIntCFETipo ;
      private bool[] P00352_n2536LgIntCFETipo ;
      private string[] P00352_A2535LgIntCFESerie ;
      private bool[] P00352_n2535LgIntCFESerie ;
      private int[] P00352_A2534LgIntCFENumero ;
      private bool[] P00352_n2534LgIntCFENumero ;
      private string[] P00352_A2528LgIntAcaoIntercambio ;
      private bool[] P00352_n2528LgIntAcaoIntercambio ;
      private string[] P00352_A2541LgIntRUC ;
      private bool[] P00352_n2541LgIntRUC ;
      private string[] P00352_A2540LgIntDescripcion ;
      private DateTime[] P00352_A2525LgIntDatetime ;
      private long[] P00352_A2524LgIntSecuencial ;
      private SdtSDTLogsIntercambio_SDTLogsIntercambioItem Gxm1sdtlogsintercambio ;
      private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP8_Gxm2rootcol ;
   }

   /// <summary>
   /// Cursor helper for the Logs data store: supplies the single cursor, its statement built per
   /// call, its parameter definitions and the mapping of result columns into the row buffers.
   /// </summary>
   public class dp_tlog008count__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the static definitions exist, then returns one ForEachCursor, which is cursor 0
      /// in ExecutePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the SELECT for cursor 0 from the filter values and returns it with an eight-entry
      /// flag array. Entry i is set to 1 when the i-th parameter of cursorDefinitions has no
      /// placeholder in the statement because its filter was empty.
      /// </summary>
      protected Object[] conditional_P00352(IGxContext context, DateTime AV5IniLgIntDatetime ,
                                            DateTime AV6FimLgIntDatetime ,
                                            string AV7LogIntDescripcion ,
                                            string AV8LogIntRUC ,
                                            string AV12LgIntAcaoIntercambio ,
                                            int AV9LogIntCFENumero ,
                                            string AV11LogIntCFESerie ,
                                            short AV10LogIntCFETipo ,
                                            DateTime A2525LgIntDatetime ,
                                            string A2540LgIntDescripcion ,
                                            string A2541LgIntRUC ,
                                            string A2528LgIntAcaoIntercambio ,
                                            int A2534LgIntCFENumero ,
                                            string A2535LgIntCFESerie ,
                                            short A2536LgIntCFETipo )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per ParDef in cursorDefinitions, in the same order; an entry left at 0 means
         // that parameter's placeholder is in the statement.
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         // The column order here fixes the 1-based positions read in getResults.
         scmdbuf = "SELECT lgintcfetipo, lgintcfeserie, lgintcfenumero, lgintacaointercambio, lgintruc, lgintdescripcion, lgintdatetime, lgintsecuencial FROM tlog008";
         // DateTime.MinValue means no start bound. For example, with only the end datetime set,
         // just the <= condition is added and GXv_int1[0] becomes 1; both bounds, when present,
         // are inclusive.
         if ( ! (DateTime.MinValue==AV5IniLgIntDatetime) )
         {
            AddWhere(sWhereString, "(lgintdatetime >= :AV5IniLgIntDatetime)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV6FimLgIntDatetime) )
         {
            AddWhere(sWhereString, "(lgintdatetime <= :AV6FimLgIntDatetime)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // A description that is empty after right-trim adds no condition; otherwise the SQL trims
         // the bound value again and wraps it in % on both sides.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7LogIntDescripcion)) ) )
         {
            AddWhere(sWhereString, "(lgintdescripcion like '%' || RTRIM(LTRIM(:lV7LogIntDescripcion)) || '%')");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // RUC, exchange action and CFE series are exact-match filters, applied only when they are
         // non-blank after right-trim.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8LogIntRUC)) ) )
         {
            AddWhere(sWhereString, "(lgintruc = ( :AV8LogIntRUC))");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12LgIntAcaoIntercambio)) ) )
         {
            AddWhere(sWhereString, "(lgintacaointercambio = ( :AV12LgIntAcaoIntercambio))");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Zero means no CFE number filter, so a number of 0 cannot be searched for; the CFE type
         // below follows the same rule.
         if ( ! (0==AV9LogIntCFENumero) )
         {
            AddWhere(sWhereString, "(lgintcfenumero = :AV9LogIntCFENumero)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11LogIntCFESerie)) ) )
         {
            AddWhere(sWhereString, "(lgintcfeserie = ( :AV11LogIntCFESerie))");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV10LogIntCFETipo) )
         {
            AddWhere(sWhereString, "(lgintcfetipo = :AV10LogIntCFETipo)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // With no filter set, the StringBuilder stays empty and the statement reads all of
         // tlog008.
         scmdbuf += sWhereString;
         // Newest rows come first, which is also the order of the output collection.
         scmdbuf += " ORDER BY lgintdatetime DESC";
         // Index 0 holds the statement text and index 1 the parameter flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// For cursor 0, unpacks the dynParam values by position and type, so a value in the wrong
      /// slot or of another type fails at its cast. Any other cursor number falls back to the base
      /// class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00352(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (string)dynConstraints[13] , (short)dynConstraints[14] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// For columns 1 to 5, buf 0 to 9 alternate between the value and its wasNull flag; buf 10 to
      /// 12 take columns 6 to 8 without flags. Columns 4 and 5 are read as fixed lengths 1 and 12,
      /// the same sizes as the NChar parameters in cursorDefinitions.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((int[]) buf[4])[0] = rslt.getInt(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((string[]) buf[6])[0] = rslt.getString(4, 1);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getString(5, 12);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getLongVarchar(6);
                     ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                     ((long[]) buf[12])[0] = rslt.getLong(8);
                     return;
         }
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[]  def;

      /// <summary>
      /// Builds the definitions on first use only; later calls find def already set and change
      /// nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00352;
            // The parameter order matches both the value array passed to execute in ExecutePrivate
            // and the flag indices in conditional_P00352. The description parameter is declared as
            // NClob.
            prmP00352 = new Object[] {
            new ParDef("AV5IniLgIntDatetime",GXType.DateTime,8,8) ,
            new ParDef("AV6FimLgIntDatetime",GXType.DateTime,8,8) ,
            new ParDef("lV7LogIntDescripcion",GXType.NClob,99563648,0) ,
            new ParDef("AV8LogIntRUC",GXType.NChar,12,0) ,
            new ParDef("AV12LgIntAcaoIntercambio",GXType.NChar,1,0) ,
            new ParDef("AV9LogIntCFENumero",GXType.Int32,7,0) ,
            new ParDef("AV11LogIntCFESerie",GXType.VarChar,2,0) ,
            new ParDef("AV10LogIntCFETipo",GXType.Int16,3,0)
            };
            // Single definition named P00352, which getCursors wraps as cursor 0.
            def = new CursorDef[] {
                new CursorDef("P00352", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }
   }

}
