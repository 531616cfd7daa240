/*
 * Runs a filtered SELECT over the BlackList table and returns one SDTEmailsBlackList item per
 * matching row, each holding that row's BlkEmail, ordered by BlkEmail. The caller's four filters
 * are stored in fields. initialize connects a DataStoreProvider to the nested helper class and to
 * one-slot result arrays. executePrivate opens cursor 0, copies each row from those arrays into a
 * new item and adds it to the output collection. The helper builds the WHERE clause at run time,
 * dropping any filter that is blank or zero, and binds only the parameters that remain. The order
 * must be fields, then initialize, then executePrivate, because the provider and the arrays exist
 * only after initialize.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
public class dp_countblacklistemails : GXProcedure
{
   /// <summary>
   /// Standalone form: builds its own context and data stores and sets IsMain, so cleanup also
   /// closes the connections this instance opened.
   /// </summary>
   public dp_countblacklistemails( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Nested form: shares the caller's context, and because IsMain is false, cleanup leaves the
   /// caller's connections open.
   /// </summary>
   public dp_countblacklistemails( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Stores the filters and starts an empty collection, then calls initialize before
   /// executePrivate, because the cursor provider is created only in initialize. An empty or
   /// all-blank BlkEmail, BlkEstado or BlkWhiteList, or a BlkTipo of 0, means that column is not
   /// filtered.
   /// </summary>
   public void execute( string aP0_BlkEmail ,
                        short aP1_BlkTipo ,
                        string aP2_BlkEstado ,
                        string aP3_BlkWhiteList ,
                        out GXBaseCollection<SdtSDTEmailsBlackList_item> aP4_Gxm2rootcol )
   {
      this.AV5BlkEmail = aP0_BlkEmail;
      this.AV6BlkTipo = aP1_BlkTipo;
      this.AV7BlkEstado = aP2_BlkEstado;
      this.AV8BlkWhiteList = aP3_BlkWhiteList;
      this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
      initialize();
      executePrivate();
      aP4_Gxm2rootcol=this.Gxm2rootcol;
   }

   /// <summary>
   /// Function-style wrapper around execute: the out value goes into the aP4_Gxm2rootcol field, and
   /// the method returns the collection held in Gxm2rootcol.
   /// </summary>
   public GXBaseCollection<SdtSDTEmailsBlackList_item> executeUdp( string aP0_BlkEmail ,
                                                                   short aP1_BlkTipo ,
                                                                   string aP2_BlkEstado ,
                                                                   string aP3_BlkWhiteList )
   {
      execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkEstado, aP3_BlkWhiteList, out aP4_Gxm2rootcol);
      return Gxm2rootcol ;
   }

   /// <summary>
   /// Fire-and-forget form: a fresh standalone instance receives the inputs and its own collection,
   /// and its executePrivate is queued on the thread pool with the caller's culture, so this method
   /// returns before any row is read.
   /// </summary>
   public void executeSubmit( string aP0_BlkEmail ,
                              short aP1_BlkTipo ,
                              string aP2_BlkEstado ,
                              string aP3_BlkWhiteList ,
                              out GXBaseCollection<SdtSDTEmailsBlackList_item> aP4_Gxm2rootcol )
   {
      dp_countblacklistemails objdp_countblacklistemails;
      objdp_countblacklistemails = new dp_countblacklistemails();
      objdp_countblacklistemails.AV5BlkEmail = aP0_BlkEmail;
      objdp_countblacklistemails.AV6BlkTipo = aP1_BlkTipo;
      objdp_countblacklistemails.AV7BlkEstado = aP2_BlkEstado;
      objdp_countblacklistemails.AV8BlkWhiteList = aP3_BlkWhiteList;
      objdp_countblacklistemails.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
      objdp_countblacklistemails.context.SetSubmitInitialConfig(context);
      objdp_countblacklistemails.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdp_countblacklistemails);
      aP4_Gxm2rootcol=this.Gxm2rootcol;
   }

   /// <summary>
   /// Thread-pool callback: writes any exception from the queued run to the event log, then
   /// rethrows it with its original stack.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((dp_countblacklistemails)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw ;
      }
   }

   /// <summary>
   /// Runs cursor 0, turns each row into an item and finishes by calling cleanup.
   /// </summary>
   void executePrivate( )
   {
      // Passes the current filters to the data store so getDynamicStatement can build the SQL for
      // cursor 0 before it runs. The first four values are the filters and decide which conditions
      // and parameters appear.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV8BlkWhiteList ,
                                           AV7BlkEstado ,
                                           AV6BlkTipo ,
                                           AV5BlkEmail ,
                                           A2200BlkWhiteList ,
                                           A2197BlkEstado ,
                                           A2069BlkTipo ,
                                           A2068BlkEmail } ,
                                           new int[]{
                                           7, 7, 2, 7, 7, 7, 2, 10, 7
                                           }
      });
      /* Using cursor P002H2 */
      pr_default.execute(0, new Object[] {AV8BlkWhiteList, AV7BlkEstado, AV6BlkTipo, AV5BlkEmail});
      // Loops while cursor 0 reports a status other than 101, handling one row per pass; the
      // provider fills the one-slot P002H2 arrays through getResults.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Copy the current row out of the result slots before readNext overwrites them with the
         // next row.
         A2068BlkEmail = P002H2_A2068BlkEmail[0];
         A2069BlkTipo = P002H2_A2069BlkTipo[0];
         n2069BlkTipo = P002H2_n2069BlkTipo[0];
         A2197BlkEstado = P002H2_A2197BlkEstado[0];
         A2200BlkWhiteList = P002H2_A2200BlkWhiteList[0];
         // Each row gets its own new item in the output collection, carrying only the row's email;
         // BlkTipo, BlkEstado and BlkWhiteList are read into fields but not set on the item.
         Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
         Gxm2rootcol.Add(Gxm1sdtemailsblacklist, 0);
         Gxm1sdtemailsblacklist.gxTpr_Blkemail = A2068BlkEmail;
         pr_default.readNext(0);
      }
      // Close cursor 0 once all rows are read, before cleanup runs.
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Resets working fields and builds the provider. The five arrays are passed to
   /// DataStoreProvider in the same order in which getResults fills buf[0] to buf[4], so that order
   /// must match in both places.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      A2200BlkWhiteList = "";
      A2197BlkEstado = "";
      A2068BlkEmail = "";
      P002H2_A2068BlkEmail = new string[] {""} ;
      P002H2_A2069BlkTipo = new short[1] ;
      P002H2_n2069BlkTipo = new bool[] {false} ;
      P002H2_A2197BlkEstado = new string[] {""} ;
      P002H2_A2200BlkWhiteList = new string[] {""} ;
      Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
      pr_default = new DataStoreProvider(context, new dp_countblacklistemails__default(),
         new Object[][] {
             new Object[] {
            P002H2_A2068BlkEmail, P002H2_A2069BlkTipo, P002H2_n2069BlkTipo, P002H2_A2197BlkEstado, P002H2_A2200BlkWhiteList
            }
         }
      );
      // Clear the context error code before the run.
      context.Gx_err = 0;
   }

   private short AV6BlkTipo ;
   private short A2069BlkTipo ;
   private string scmdbuf ;
   private bool n2069BlkTipo ;
   private string AV5BlkEmail ;
   private string AV7BlkEstado ;
   private string AV8BlkWhiteList ;
   private string A2200BlkWhiteList ;
   private string A2197BlkEstado ;
   private string A2068BlkEmail ;
   private IDataStoreProvider pr_default ;
   private string[] P002H2_A2068BlkEmail ;
   private short[] P002H2_A2069BlkTipo ;
   private bool[] P002H2_n2069BlkTipo ;
   private string[] P002H2_A2197BlkEstado ;
   private string[] P002H2_A2200BlkWhiteList ;
   private IGxDataStore dsDefault ;
   private GXBaseCollection<SdtSDTEmailsBlackList_item> aP4_Gxm2rootcol ;
   private GXBaseCollection<SdtSDTEmailsBlackList_item> Gxm2rootcol ;
   private SdtSDTEmailsBlackList_item Gxm1sdtemailsblacklist ;
}

/// <summary>
/// Data-store helper for cursor 0: builds its SQL from the filters, defines its parameters, reads
/// result columns and binds parameter values.
/// </summary>
public class dp_countblacklistemails__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so it is built on the first getCursors call and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   protected Object[] conditional_P002H2( IGxContext context ,
                                          string AV8BlkWhiteList ,
                                          string AV7BlkEstado ,
                                          short AV6BlkTipo ,
                                          string AV5BlkEmail ,
                                          string A2200BlkWhiteList ,
                                          string A2197BlkEstado ,
                                          short A2069BlkTipo ,
                                          string A2068BlkEmail )
   {
      String sWhereString = "";
      String scmdbuf;
      short[] GXv_int1 ;
      GXv_int1 = new short [4] ;
      Object[] GXv_Object2 ;
      GXv_Object2 = new Object[2] ;
      // WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions can appear
      // in the result.
      scmdbuf = "SELECT [BlkEmail], [BlkTipo], [BlkEstado], [BlkWhiteList] FROM [BlackList] WITH (NOLOCK)";
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8BlkWhiteList))) )
      {
         // The first condition added gets no leading 'and'; each later one is joined with ' and '.
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            sWhereString = sWhereString + " and ([BlkWhiteList] = @AV8BlkWhiteList)";
         }
         else
         {
            sWhereString = sWhereString + " ([BlkWhiteList] = @AV8BlkWhiteList)";
         }
      }
      else
      {
         GXv_int1[0] = 1 ;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7BlkEstado))) )
      {
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            sWhereString = sWhereString + " and ([BlkEstado] = @AV7BlkEstado)";
         }
         else
         {
            sWhereString = sWhereString + " ([BlkEstado] = @AV7BlkEstado)";
         }
      }
      else
      {
         GXv_int1[1] = 1 ;
      }
      if ( ! (0==AV6BlkTipo) )
      {
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            sWhereString = sWhereString + " and ([BlkTipo] = @AV6BlkTipo)";
         }
         else
         {
            sWhereString = sWhereString + " ([BlkTipo] = @AV6BlkTipo)";
         }
      }
      else
      {
         GXv_int1[2] = 1 ;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV5BlkEmail))) )
      {
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            sWhereString = sWhereString + " and ([BlkEmail] = @AV5BlkEmail)";
         }
         else
         {
            sWhereString = sWhereString + " ([BlkEmail] = @AV5BlkEmail)";
         }
      }
      else
      {
         GXv_int1[3] = 1 ;
      }
      // WHERE is added only when at least one condition was built; each condition's leading space
      // separates it from the keyword.
      if ( StringUtil.StrCmp(sWhereString, "") != 0 )
      {
         scmdbuf = scmdbuf + " WHERE" + sWhereString;
      }
      // Rows always come back sorted by BlkEmail, so the output collection is in email order.
      scmdbuf = scmdbuf + " ORDER BY [BlkEmail]";
      // Returns {SQL text, skip flags}; setParameters expects matching flags in parms[0] to
      // parms[3] so it knows which placeholders exist.
      GXv_Object2[0] = scmdbuf;
      GXv_Object2[1] = GXv_int1;
      return GXv_Object2 ;
   }

   public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  // Cursor 0 is the only dynamic statement; the order of the constraints here must
                  // match the order passed to dynParam in executePrivate.
                  return conditional_P002H2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] );
      }
      // Any other cursor index falls back to the base implementation.
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   public ICursor[] getCursors( )
   {
      // The definitions must exist before def[0] is read below.
      cursorDefinitions();
      Cursor[] cursors = new Cursor[1];
      // A ForEachCursor returns rows one at a time, which executePrivate steps through with
      // readNext.
      cursors[0] = new ForEachCursor(def[0]);
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      // Built only on the first call; later calls reuse the static array.
      if ( def == null )
      {
         Object[] prmP002H2;
         // Definitions for all four possible placeholders, in filter order; BlkEmail allows up to
         // 100 characters.
         prmP002H2 = new Object[] {
         new Object[] {"@AV8BlkWhiteList",SqlDbType.VarChar,1,0} ,
         new Object[] {"@AV7BlkEstado",SqlDbType.VarChar,1,0} ,
         new Object[] {"@AV6BlkTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@AV5BlkEmail",SqlDbType.VarChar,100,0}
         } ;
         // The SQL for P002H2 is produced by conditional_P002H2 through getDynamicStatement, not
         // taken from the text given here.
         def= new CursorDef[] {
             new CursorDef("P002H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002H2, 100,GxCacheFrequency.OFF,false,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column positions follow the SELECT list (1 BlkEmail, 2 BlkTipo, 3 BlkEstado, 4
            // BlkWhiteList); wasNull(2) records whether BlkTipo was NULL.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      short GXv_0 ;
      switch ( cursor )
      {
            case 0 :
               // GXv_0 counts the placeholders bound so far, so positions close up when a filter
               // is skipped. With flags {1,0,1,0}, Estado is bound as parameter 1 and Email as
               // parameter 2, which matches their order in the SQL.
               GXv_0 = 0 ;
               // A flag of 0 means the condition is in the SQL, so its value, taken from parms[4]
               // to parms[7], must be bound.
               if ( (short)parms[0] == 0 )
               {
                  GXv_0 = (short)(GXv_0+1) ;
                  stmt.SetParameter((int)(GXv_0), (string)(((string)parms[4])));
               }
               if ( (short)parms[1] == 0 )
               {
                  GXv_0 = (short)(GXv_0+1) ;
                  stmt.SetParameter((int)(GXv_0), (string)(((string)parms[5])));
               }
               if ( (short)parms[2] == 0 )
               {
                  GXv_0 = (short)(GXv_0+1) ;
                  stmt.SetParameter((int)(GXv_0), (short)(((short)parms[6])));
               }
               if ( (short)parms[3] == 0 )
               {
                  GXv_0 = (short)(GXv_0+1) ;
                  stmt.SetParameter((int)(GXv_0), (string)(((string)parms[7])));
               }
               break;
      }
   }
}

}
