/*
 * Returns one page of rows from the BlackList table as a collection of SdtSDTEmailsBlackList_item.
 * The rows can be filtered by email, type, state, whitelist flag and a registration-date range. A
 * caller enters through execute, executeUdp or executeSubmit, which store the arguments in fields.
 * ExecutePrivate then turns the page number and page size into row bounds and has
 * dp_blacklistemails__default build a SELECT whose WHERE holds only the filters that were
 * supplied. It walks the cursor one row at a time: getResults copies each row into the one-element
 * arrays that initialize registered with the data store provider, and the loop maps those values
 * into a new item. cleanup closes the cursor and, for a top-level instance, the connections.
 */
namespace GeneXus.Programs.blacklistemails
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using GeneXus;
   using System;
   using System.Web;
   using System.Xml.Serialization;

   public class dp_blacklistemails : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Top-level entry that creates its own context, loads the configured data stores and sets
      /// IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public dp_blacklistemails( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context and leaves IsMain false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public dp_blacklistemails( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. A filter is left out by passing its blank value: DateTime.MinValue for
      /// either date bound, a blank or whitespace-only string, or 0 for the type. aP6 is the page
      /// size and aP7 the 1-based page number. A fresh result collection is created before
      /// initialize resets the row buffers.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           DateTime aP1_filtroIniBlkFechaRegistro ,
                           DateTime aP2_filtroFinBlkFechaRegistro ,
                           short aP3_BlkTipo ,
                           string aP4_BlkEstado ,
                           string aP5_BlkWhiteList ,
                           short aP6_QntdItens ,
                           short aP7_Pagina ,
                           out GXBaseCollection<SdtSDTEmailsBlackList_item> aP8_Gxm2rootcol )
      {
         this.AV7BlkEmail = aP0_BlkEmail;
         this.AV12filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
         this.AV11filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
         this.AV8BlkTipo = aP3_BlkTipo;
         this.AV9BlkEstado = aP4_BlkEstado;
         this.AV10BlkWhiteList = aP5_BlkWhiteList;
         this.AV5QntdItens = aP6_QntdItens;
         this.AV6Pagina = aP7_Pagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "");
         initialize();
         ExecutePrivate();
         aP8_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Runs execute and hands back the same collection as the return value; the out argument is
      /// written into the aP8_Gxm2rootcol field.
      /// </summary>
      public GXBaseCollection<SdtSDTEmailsBlackList_item> executeUdp( string aP0_BlkEmail ,
                                                                      DateTime aP1_filtroIniBlkFechaRegistro ,
                                                                      DateTime aP2_filtroFinBlkFechaRegistro ,
                                                                      short aP3_BlkTipo ,
                                                                      string aP4_BlkEstado ,
                                                                      string aP5_BlkWhiteList ,
                                                                      short aP6_QntdItens ,
                                                                      short aP7_Pagina )
      {
         execute(aP0_BlkEmail, aP1_filtroIniBlkFechaRegistro, aP2_filtroFinBlkFechaRegistro, aP3_BlkTipo, aP4_BlkEstado, aP5_BlkWhiteList, aP6_QntdItens, aP7_Pagina, out aP8_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Stores the same arguments and creates the collection as execute does, but runs through
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 DateTime aP1_filtroIniBlkFechaRegistro ,
                                 DateTime aP2_filtroFinBlkFechaRegistro ,
                                 short aP3_BlkTipo ,
                                 string aP4_BlkEstado ,
                                 string aP5_BlkWhiteList ,
                                 short aP6_QntdItens ,
                                 short aP7_Pagina ,
                                 out GXBaseCollection<SdtSDTEmailsBlackList_item> aP8_Gxm2rootcol )
      {
         this.AV7BlkEmail = aP0_BlkEmail;
         this.AV12filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
         this.AV11filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
         this.AV8BlkTipo = aP3_BlkTipo;
         this.AV9BlkEstado = aP4_BlkEstado;
         this.AV10BlkWhiteList = aP5_BlkWhiteList;
         this.AV5QntdItens = aP6_QntdItens;
         this.AV6Pagina = aP7_Pagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "");
         SubmitImpl();
         aP8_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Converts page and size into 1-based inclusive row numbers. Page 3 of size 10 gives rows
         // 21 to 30, and page 1 gives rows 1 to 10. With size 0 the bounds are 1 and 0; the upper
         // bound is then below the lower one, so the SQL treats the page as open-ended and returns
         // every matching row.
         GXPagingFrom2 = (int)(((AV6Pagina-1)*AV5QntdItens+1));
         GXPagingTo2 = (int)(((AV6Pagina-1)*AV5QntdItens+AV5QntdItens));
         // Passes the filter values and the row attributes to getDynamicStatement in the order
         // conditional_P002I2 declares them, so the WHERE clause is built from the non-blank
         // filters before the cursor opens.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11filtroFinBlkFechaRegistro ,
                                              AV12filtroIniBlkFechaRegistro ,
                                              AV10BlkWhiteList ,
                                              AV9BlkEstado ,
                                              AV8BlkTipo ,
                                              AV7BlkEmail ,
                                              A2071BlkFechaRegistro ,
                                              A2200BlkWhiteList ,
                                              A2197BlkEstado ,
                                              A2069BlkTipo ,
                                              A2068BlkEmail } ,
                                              new int[]{
                                              8, 8, 2, 8, 2, 10
                                              }
         });
         /* Using cursor P002I2 */
         pr_default.execute(0, new Object[] {AV11filtroFinBlkFechaRegistro, AV12filtroIniBlkFechaRegistro, AV10BlkWhiteList, AV9BlkEstado, AV8BlkTipo, AV7BlkEmail, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Status 101 from the cursor ends the loop once no further row is available.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just filled element 0 of each buffer array for the current row, and
            // these lines copy those values into the row attributes.
            A2068BlkEmail = P002I2_A2068BlkEmail[0];
            A2069BlkTipo = P002I2_A2069BlkTipo[0];
            n2069BlkTipo = P002I2_n2069BlkTipo[0];
            A2197BlkEstado = P002I2_A2197BlkEstado[0];
            A2200BlkWhiteList = P002I2_A2200BlkWhiteList[0];
            A2071BlkFechaRegistro = P002I2_A2071BlkFechaRegistro[0];
            A2070BlkCantBloqueos = P002I2_A2070BlkCantBloqueos[0];
            n2070BlkCantBloqueos = P002I2_n2070BlkCantBloqueos[0];
            A2072BlkFechaLiberacion = P002I2_A2072BlkFechaLiberacion[0];
            n2072BlkFechaLiberacion = P002I2_n2072BlkFechaLiberacion[0];
            // One new item per row, added to the result collection and then filled from the row
            // attributes. Rows arrive ordered by registration date, newest first.
            Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
            Gxm2rootcol.Add(Gxm1sdtemailsblacklist, 0);
            Gxm1sdtemailsblacklist.gxTpr_Blkemail = A2068BlkEmail;
            Gxm1sdtemailsblacklist.gxTpr_Blktipo = A2069BlkTipo;
            Gxm1sdtemailsblacklist.gxTpr_Blkcantbloqueos = A2070BlkCantBloqueos;
            Gxm1sdtemailsblacklist.gxTpr_Blkfecharegistro = A2071BlkFechaRegistro;
            Gxm1sdtemailsblacklist.gxTpr_Blkfechaliberacion = A2072BlkFechaLiberacion;
            Gxm1sdtemailsblacklist.gxTpr_Blkestado = A2197BlkEstado;
            Gxm1sdtemailsblacklist.gxTpr_Blkwhitelist = A2200BlkWhiteList;
            // Moves to the next row; the loop condition then checks whether one was read.
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes open cursors. Connections are closed only when IsMain is true, that is, when the
      /// parameterless constructor created the context, so a nested call does not close its
      /// caller's connections.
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
      /// Resets the row attributes and allocates the one-element buffer arrays. It then registers
      /// them with a new DataStoreProvider in exactly the order getResults writes buf[0] to buf[9].
      /// Reordering either list would put values into arrays of the wrong type.
      /// </summary>
      public override void initialize( )
      {
         A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
         A2200BlkWhiteList = "";
         A2197BlkEstado = "";
         A2068BlkEmail = "";
         P002I2_A2068BlkEmail = new string[] {""} ;
         P002I2_A2069BlkTipo = new short[1] ;
         P002I2_n2069BlkTipo = new bool[] {false} ;
         P002I2_A2197BlkEstado = new string[] {""} ;
         P002I2_A2200BlkWhiteList = new string[] {""} ;
         P002I2_A2071BlkFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         P002I2_A2070BlkCantBloqueos = new long[1] ;
         P002I2_n2070BlkCantBloqueos = new bool[] {false} ;
         P002I2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P002I2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
         Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
         pr_default = new DataStoreProvider(context, new dp_blacklistemails__default(),
            new Object[][] {
                new Object[] {
               P002I2_A2068BlkEmail, P002I2_A2069BlkTipo, P002I2_n2069BlkTipo, P002I2_A2197BlkEstado, P002I2_A2200BlkWhiteList, P002I2_A2071BlkFechaRegistro, P002I2_A2070BlkCantBloqueos, P002I2_n2070BlkCantBloqueos, P002I2_A2072BlkFechaLiberacion, P002I2_n2072BlkFechaLiberacion
               }
            }
         );
      }

      private short AV8BlkTipo ;
      /// <summary>
      /// Page size; 0 makes the page unbounded, as traced in ExecutePrivate.
      /// </summary>
      private short AV5QntdItens ;
      /// <summary>
      /// 1-based page number.
      /// </summary>
      private short AV6Pagina ;
      private short A2069BlkTipo ;
      /// <summary>
      /// First and last row number of the requested page, both inclusive; each is bound twice into
      /// the paging SQL.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long A2070BlkCantBloqueos ;
      private DateTime AV12filtroIniBlkFechaRegistro ;
      private DateTime AV11filtroFinBlkFechaRegistro ;
      private DateTime A2071BlkFechaRegistro ;
      private DateTime A2072BlkFechaLiberacion ;
      private bool n2069BlkTipo ;
      private bool n2070BlkCantBloqueos ;
      private bool n2072BlkFechaLiberacion ;
      private string AV7BlkEmail ;
      private string AV9BlkEstado ;
      private string AV10BlkWhiteList ;
      private string A2200BlkWhiteList ;
      private string A2197BlkEstado ;
      private string A2068BlkEmail ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the cursor fills for each row. The n-prefixed arrays hold the
      /// null flags for the type, block-count and release-date columns.
      /// </summary>
      private string[] P002I2_A2068BlkEmail ;
      private short[] P002I2_A2069BlkTipo ;
      private bool[] P002I2_n2069BlkTipo ;
      private string[] P002I2_A2197BlkEstado ;
      private string[] P002I2_A2200BlkWhiteList ;
      private DateTime[] P002I2_A2071BlkFechaRegistro ;
      private long[] P002I2_A2070BlkCantBloqueos ;
      private bool[] P002I2_n2070BlkCantBloqueos ;
      private DateTime[] P002I2_A2072BlkFechaLiberacion ;
      private bool[] P002I2_n2072BlkFechaLiberacion ;
      private GXBaseCollection<SdtSDTEmailsBlackList_item> aP8_Gxm2rootcol ;
      /// <summary>
      /// Result collection returned through the out argument or by executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSDTEmailsBlackList_item> Gxm2rootcol ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTEmailsBlackList_item Gxm1sdtemailsblacklist ;
   }

   /// <summary>
   /// Supplies the SQL text and parameter layout for the single cursor used by dp_blacklistemails,
   /// and maps its result columns into the provider's buffers.
   /// </summary>
   public class dp_blacklistemails__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// For cursor 0, unpacks the constraint array in the order dynParam passed it and builds the
      /// statement; any other cursor number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P002I2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the static definitions exist before wrapping definition 0 in a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      protected Object[] conditional_P002I2(IGxContext context ,
                                            DateTime AV11filtroFinBlkFechaRegistro ,
                                            DateTime AV12filtroIniBlkFechaRegistro ,
                                            string AV10BlkWhiteList ,
                                            string AV9BlkEstado ,
                                            short AV8BlkTipo ,
                                            string AV7BlkEmail ,
                                            DateTime A2071BlkFechaRegistro ,
                                            string A2200BlkWhiteList ,
                                            string A2197BlkEstado ,
                                            short A2069BlkTipo ,
                                            string A2068BlkEmail )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[10];
         Object[] GXv_Object1 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [BlkEmail], [BlkTipo], [BlkEstado], [BlkWhiteList], [BlkFechaRegistro], [BlkCantBloqueos], [BlkFechaLiberacion]";
         // The NOLOCK table hint makes this read take no shared locks on BlackList.
         sFromString = " FROM [BlackList] WITH (NOLOCK)";
         sOrderString = "";
         // Both date bounds are inclusive, so a start equal to the end keeps only rows registered
         // at exactly that instant.
         if ( ! (DateTime.MinValue==AV11filtroFinBlkFechaRegistro) )
         {
            AddWhere(sWhereString, "([BlkFechaRegistro] <= @AV11filtroFinBlkFechaRegistro)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV12filtroIniBlkFechaRegistro) )
         {
            AddWhere(sWhereString, "([BlkFechaRegistro] >= @AV12filtroIniBlkFechaRegistro)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Trimming before the emptiness check means a whitespace-only string counts as no filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10BlkWhiteList)) )
         {
            AddWhere(sWhereString, "([BlkWhiteList] = @AV10BlkWhiteList)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9BlkEstado)) )
         {
            AddWhere(sWhereString, "([BlkEstado] = @AV9BlkEstado)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Type 0 means any type, so no row can be filtered on a stored type of 0.
         if ( ! (0==AV8BlkTipo) )
         {
            AddWhere(sWhereString, "([BlkTipo] = @AV8BlkTipo)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7BlkEmail)) )
         {
            AddWhere(sWhereString, "([BlkEmail] = @AV7BlkEmail)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Numbering rows by registration date, descending, makes page 1 hold the most recent
         // entries.
         sOrderString += " ORDER BY [BlkFechaRegistro] DESC";
         // Wraps the filtered query so that ROW_NUMBER is assigned after the WHERE is applied,
         // then keeps the rows between the paging bounds. An upper bound below the lower one is
         // replaced by the largest bigint, which leaves the page open-ended.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         GXv_Object1[0] = scmdbuf;
         GXv_Object1[1] = GXv_int1;
         return GXv_Object1 ;
      }

      /// <summary>
      /// Builds the static definitions once per process. The parameter list mirrors the
      /// placeholders in order, including both paging parameters, which each appear twice in the
      /// SQL.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP002I2;
          prmP002I2 = new Object[] {
          new ParDef("@AV11filtroFinBlkFechaRegistro",GXType.DateTime,8,8) ,
          new ParDef("@AV12filtroIniBlkFechaRegistro",GXType.DateTime,8,8) ,
          new ParDef("@AV10BlkWhiteList",GXType.VarChar,1,0) ,
          new ParDef("@AV9BlkEstado",GXType.VarChar,1,0) ,
          new ParDef("@AV8BlkTipo",GXType.Int16,1,0) ,
          new ParDef("@AV7BlkEmail",GXType.VarChar,100,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          def= new CursorDef[] {
              new CursorDef("P002I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002I2, 100, GxCacheFrequency.OFF ,false,false )
          };
       }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize. Columns 1 to 7 follow
      /// the select list, and each wasNull call checks the column just read, which gives the null
      /// flags for type, block count and release date.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                     ((long[]) buf[6])[0] = rslt.getLong(6);
                     ((bool[]) buf[7])[0] = rslt.wasNull(6);
                     ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                     ((bool[]) buf[9])[0] = rslt.wasNull(7);
                     return;
         }
      }

      /// <summary>
      /// Shared by all instances and created lazily by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
   }

}
