/*
 * Returns the log entries of the Logs data store's tlog005 table that match optional filters,
 * newest first, as a collection of SDT_PostMark items that carry only each row's sequence number.
 * execute stores the four filters in fields, initialize sets up the cursor buffers, and
 * ExecutePrivate passes the filters to the helper class, which builds the SELECT with one WHERE
 * condition for each filter that is set. getResults copies each fetched row into the
 * single-element P00312 arrays, and the loop turns it into one item. A date equal to
 * DateTime.MinValue, or an email or record type that is empty after trimming trailing spaces,
 * leaves that filter out.
 */
using GeneXus;
using System;
using System.Text;
using System.Runtime.CompilerServices;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class dp_logs_postmark_count : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public dp_logs_postmark_count( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used from another program: shares that caller's context, so cleanup leaves its connections
      /// open.
      /// </summary>
      public dp_logs_postmark_count( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the query synchronously; the result collection is created fresh on each call, so when
      /// no row matches the caller gets an empty collection, not null.
      /// </summary>
      public void execute( DateTime aP0_FechaInicial ,
                           DateTime aP1_FechaFinal ,
                           string aP2_Email ,
                           string aP3_LgRecordType ,
                           out GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> aP4_Gxm2rootcol )
      {
         this.AV8FechaInicial = aP0_FechaInicial;
         this.AV9FechaFinal = aP1_FechaFinal;
         this.AV10Email = aP2_Email;
         this.AV11LgRecordType = aP3_LgRecordType;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "") ;
         initialize();
         ExecutePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> executeUdp( DateTime aP0_FechaInicial ,
                                                                            DateTime aP1_FechaFinal ,
                                                                            string aP2_Email ,
                                                                            string aP3_LgRecordType )
      {
         // The out value lands in the aP4_Gxm2rootcol field; the collection returned is the one
         // held in Gxm2rootcol.
         execute(aP0_FechaInicial, aP1_FechaFinal, aP2_Email, aP3_LgRecordType, out aP4_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( DateTime aP0_FechaInicial ,
                                 DateTime aP1_FechaFinal ,
                                 string aP2_Email ,
                                 string aP3_LgRecordType ,
                                 out GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> aP4_Gxm2rootcol )
      {
         this.AV8FechaInicial = aP0_FechaInicial;
         this.AV9FechaFinal = aP1_FechaFinal;
         this.AV10Email = aP2_Email;
         this.AV11LgRecordType = aP3_LgRecordType;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "") ;
         SubmitImpl();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // These values reach getDynamicStatement as dynConstraints in this order, matching the
         // parameters of conditional_P00312; only the first four decide which conditions enter the
         // WHERE clause, and the three column values are not used there.
         pr_logs.dynParam(0, new Object[]{ new Object[]{
                                              AV9FechaFinal ,
                                              AV8FechaInicial ,
                                              AV10Email ,
                                              AV11LgRecordType ,
                                              A2463LgCreatedAt ,
                                              A2473LgEmail ,
                                              A2471LgRecordType } ,
                                              new int[]{
                                              8, 8, 8
                                              }
         });
         // Adds a trailing wildcard to the trimmed email; with the '%' || ... || '%' in the SQL,
         // "ana" becomes the pattern %ana%%, so any email containing "ana" matches.
         lV10Email = StringUtil.Concat( StringUtil.RTrim( AV10Email), "%", "");
         /* Using cursor P00312 */
         pr_logs.execute(0, new Object[] {AV9FechaFinal, AV8FechaInicial, lV10Email, AV11LgRecordType});
         // Reads row by row until the cursor reports status 101; each pass turns the current row
         // into one item, so items keep the descending creation-time order.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            A2471LgRecordType = P00312_A2471LgRecordType[0];
            A2473LgEmail = P00312_A2473LgEmail[0];
            A2463LgCreatedAt = P00312_A2463LgCreatedAt[0];
            A2462LgSequencial = P00312_A2462LgSequencial[0];
            // One new item per row; only Lgsequencial is set, while the other fetched columns stay
            // in fields and are not copied into it.
            Gxm1sdt_postmark = new SdtSDT_PostMark_SDT_PostMarkItem(context);
            Gxm2rootcol.Add(Gxm1sdt_postmark, 0);
            Gxm1sdt_postmark.gxTpr_Lgsequencial = A2462LgSequencial;
            pr_logs.readNext(0);
         }
         pr_logs.close(0);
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
      /// Creates the one-element buffers that the provider hands to getResults as buf[0] to buf[3];
      /// it must run before ExecutePrivate, since pr_logs is created only here.
      /// </summary>
      public override void initialize( )
      {
         lV10Email = "";
         A2463LgCreatedAt = (DateTime)(DateTime.MinValue);
         A2473LgEmail = "";
         A2471LgRecordType = "";
         P00312_A2471LgRecordType = new string[] {""} ;
         P00312_A2473LgEmail = new string[] {""} ;
         P00312_A2463LgCreatedAt = new DateTime[] {DateTime.MinValue} ;
         P00312_A2462LgSequencial = new long[1] ;
         Gxm1sdt_postmark = new SdtSDT_PostMark_SDT_PostMarkItem(context);
         pr_logs = new DataStoreProvider(context, new dp_logs_postmark_count__logs(),
            new Object[][] {
                new Object[] {
               P00312_A2471LgRecordType, P00312_A2473LgEmail, P00312_A2463LgCreatedAt, P00312_A2462LgSequencial
               }
            }
         );
      }

      private long A2462LgSequencial ;
      private DateTime AV8FechaInicial ;
      private DateTime AV9FechaFinal ;
      private DateTime A2463LgCreatedAt ;
      private string AV10Email ;
      private string AV11LgRecordType ;
      private string lV10Email ;
      private string A2473LgEmail ;
      private string A2471LgRecordType ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> Gxm2rootcol ;
      private IDataStoreProvider pr_logs ;
      private string[] P00312_A2471LgRecordType ;
      private string[] P00312_A2473LgEmail ;
      private DateTime[] P00312_A2463LgCreatedAt ;
      private long[] P00312_A2462LgSequencial ;
      private SdtSDT_PostMark_SDT_PostMarkItem Gxm1sdt_postmark ;
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> aP4_Gxm2rootcol ;
   }

   /// <summary>
   /// Describes the single cursor used above for the LOGS data store: its parameters, how its SQL
   /// is built for each call and how result columns are read back.
   /// </summary>
   public class dp_logs_postmark_count__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once by the first cursorDefinitions call and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00312;
            prmP00312 = new Object[] {
            new ParDef("AV9FechaFinal",GXType.DateTime,8,5) ,
            new ParDef("AV8FechaInicial",GXType.DateTime,8,5) ,
            new ParDef("lV10Email",GXType.VarChar,100,0) ,
            new ParDef("AV11LgRecordType",GXType.VarChar,40,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00312", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00312,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the four columns of the current row, in SELECT order, into the buffers registered
      /// in initialize: record type, email, creation time, sequence number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P00312(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      protected Object[] conditional_P00312(IGxContext context, DateTime AV9FechaFinal, DateTime AV8FechaInicial, string AV10Email, string AV11LgRecordType, DateTime A2463LgCreatedAt, string A2473LgEmail, string A2471LgRecordType )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per bound parameter, in ParDef order; a 1 marks a parameter whose condition
         // was not added. The array is returned alongside the SQL text.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT lgrecordtype, lgemail, lgcreatedat, lgsequencial FROM tlog005";
         // Both date bounds are inclusive, so a row created exactly at the final date still
         // matches.
         if ( ! (DateTime.MinValue==AV9FechaFinal) )
         {
            AddWhere(sWhereString, "(lgcreatedat <= :AV9FechaFinal)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV8FechaInicial) )
         {
            AddWhere(sWhereString, "(lgcreatedat >= :AV8FechaInicial)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Email)) )
         {
            AddWhere(sWhereString, "(lgemail like '%' || :lV10Email || '%')");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The record type must match exactly, unlike the email's substring match.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11LgRecordType)) )
         {
            AddWhere(sWhereString, "(lgrecordtype = ( :AV11LgRecordType))");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Newest first; the loop in ExecutePrivate adds items in this order.
         scmdbuf = scmdbuf + " ORDER BY lgcreatedat DESC";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
