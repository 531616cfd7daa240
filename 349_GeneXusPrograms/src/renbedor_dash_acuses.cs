/*
 * Returns, as a JSON array, how many rows of dtcfe001 fall in each acuse status for a group of
 * companies and a signature date range taken from request headers. The first cursor reads the
 * partner key of the company in the EmpCodigo header. The second collects every company with that
 * partner key whose dtnuc007 status is 1. The third counts, per status value of the acuse domain,
 * the rows for those companies in the date range. The cursors must run in that order, because each
 * one uses a field the previous one set. The helper class defines the cursors and builds the count
 * query at run time, and the service class exposes the procedure as a POST endpoint.
 */
using System ;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure whose state lives in fields; initialize resets them, so one instance handles a
   /// single request at a time.
   /// </summary>
   public class renbedor_dash_acuses : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs when the procedure is called directly over HTTP. It reads the first parameter only if
      /// none has been read yet, runs the query only when there is no web error, and always ends
      /// with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank", false);
         initialize();
         GXKey = Crypto.GetSiteKey( );
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the connections.
      /// </summary>
      public renbedor_dash_acuses( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor that reuses the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public renbedor_dash_acuses( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run first, because it creates the request object and the cursor provider
      /// that ExecutePrivate uses.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Parses the header with "." as the decimal separator and rounds half to even to a whole
         // number; for example "12.5" becomes 12 and "13.5" becomes 14.
         AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
         AV19iniDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataInicial"), 2);
         AV20finDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataFinal"), 2);
         /* Using cursor P01MO2 */
         pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
         // Status 101 marks the end of the cursor. The loop breaks after the first row, so only
         // one partner key is taken; if no row matches, AV9EmpChaveParceiro keeps the value
         // initialize gave it.
         while ( (pr_dashboards.getStatus(0) != 101) )
         {
            A2559dempcodigo = P01MO2_A2559dempcodigo[0];
            A2582dempchaveparceiro = P01MO2_A2582dempchaveparceiro[0];
            A2572dprocodigo = P01MO2_A2572dprocodigo[0];
            AV9EmpChaveParceiro = A2582dempchaveparceiro;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(0);
         /* Using cursor P01MO3 */
         pr_dashboards.execute(1, new Object[] {AV9EmpChaveParceiro});
         // Reads every matching product row but keeps only the company code. A company with
         // several products is added once per product, which does no harm because duplicates in an
         // IN list match the same rows.
         while ( (pr_dashboards.getStatus(1) != 101) )
         {
            A2580dempsucstatus = P01MO3_A2580dempsucstatus[0];
            A2582dempchaveparceiro = P01MO3_A2582dempchaveparceiro[0];
            A2559dempcodigo = P01MO3_A2559dempcodigo[0];
            A2572dprocodigo = P01MO3_A2572dprocodigo[0];
            A2580dempsucstatus = P01MO3_A2580dempsucstatus[0];
            AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
            pr_dashboards.readNext(1);
         }
         pr_dashboards.close(1);
         // Recreated on each run, so results from an earlier call never carry over.
         AV29SDT_Acuses_Dash = new GXBaseCollection<SdtSDT_Acuses_Dash_Acuses>( context, "Acuses", "");
         AV35GXV2 = 1;
         AV34GXV1 = gxdomainstatusacuse.getValues();
         // Walks the status domain with a 1-based index, producing one result item per status
         // value even when its count is zero.
         while ( AV35GXV2 <= AV34GXV1.Count )
         {
            AV30StatusAcuse = AV34GXV1.GetNumeric(AV35GXV2);
            AV31SDT_Acuses_Dash_item = new SdtSDT_Acuses_Dash_Acuses(context);
            AV21qtdCFE = 0;
            // Hands the constraints to getDynamicStatement, which builds the SQL for cursor 2 with
            // the company collection written into it.
            pr_dashboards.dynParam(2, new Object[]{ new Object[]{
                                                 A2559dempcodigo ,
                                                 AV10EmpCodigoCollection ,
                                                 AV19iniDate ,
                                                 AV20finDate ,
                                                 AV30StatusAcuse } ,
                                                 new int[]{
                                                 4, 8, 8, 2
                                                 }
            });
            /* Using cursor P01MO4 */
            pr_dashboards.execute(2, new Object[] {AV19iniDate, AV20finDate, AV30StatusAcuse});
            // COUNT(*) always returns exactly one row. AV21qtdCFE is reset to zero on every pass,
            // so after the addition it equals this status's count; for example, status 2 with 5
            // matching rows gives an item with Statusacuse 2 and Qtdcfes 5.
            cV21qtdCFE = P01MO4_AV21qtdCFE[0];
            pr_dashboards.close(2);
            AV21qtdCFE = (long)(AV21qtdCFE+(cV21qtdCFE));
            AV31SDT_Acuses_Dash_item.gxTpr_Statusacuse = (short)(AV30StatusAcuse);
            AV31SDT_Acuses_Dash_item.gxTpr_Qtdcfes = (short)(AV21qtdCFE);
            AV29SDT_Acuses_Dash.Add(AV31SDT_Acuses_Dash_item, 0);
            AV35GXV2 = (int)(AV35GXV2+1);
         }
         // The JSON content type is set only for non-Ajax calls.
         if ( ! context.isAjaxRequest( ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV14Response = AV29SDT_Acuses_Dash.ToJSonString(false);
         // Writes the serialized array straight to the current ASP.NET response, not through
         // AV15HttpResponse.
         System.Web.HttpContext.Current.Response.Write(AV14Response);
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors and the base resources. It closes connections only when this instance
      /// owns the context (IsMain), and then exits the application.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all state. Each one-element array is a buffer that getResults fills with the
      /// current row's columns.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV13HttpRequest = new GxHttpRequest( context);
         AV19iniDate = DateTime.MinValue;
         AV20finDate = DateTime.MinValue;
         P01MO2_A2559dempcodigo = new long[1] ;
         P01MO2_A2582dempchaveparceiro = new string[] {""} ;
         P01MO2_A2572dprocodigo = new long[1] ;
         A2582dempchaveparceiro = "";
         AV9EmpChaveParceiro = "";
         P01MO3_A2580dempsucstatus = new short[1] ;
         P01MO3_A2582dempchaveparceiro = new string[] {""} ;
         P01MO3_A2559dempcodigo = new long[1] ;
         P01MO3_A2572dprocodigo = new long[1] ;
         AV10EmpCodigoCollection = new GxSimpleCollection<long>();
         AV29SDT_Acuses_Dash = new GXBaseCollection<SdtSDT_Acuses_Dash_Acuses>( context, "Acuses", "");
         AV34GXV1 = new GxSimpleCollection<short>();
         AV31SDT_Acuses_Dash_item = new SdtSDT_Acuses_Dash_Acuses(context);
         P01MO4_AV21qtdCFE = new long[1] ;
         AV15HttpResponse = new GxHttpResponse( context);
         AV14Response = "";
         // The order of the buffer groups must match cursor indices 0, 1 and 2 and the buf
         // positions that getResults writes to; a mismatch would make the casts there fail.
         pr_dashboards = new DataStoreProvider(context, new renbedor_dash_acuses__dashboards(),
            new Object[][] {
                new Object[] {
               P01MO2_A2559dempcodigo, P01MO2_A2582dempchaveparceiro, P01MO2_A2572dprocodigo
               }
               , new Object[] {
               P01MO3_A2580dempsucstatus, P01MO3_A2582dempchaveparceiro, P01MO3_A2559dempcodigo, P01MO3_A2572dprocodigo
               }
               , new Object[] {
               P01MO4_AV21qtdCFE
               }
            }
         );
      }

      private short nGotPars ;
      private short GxWebError ;
      private short A2580dempsucstatus ;
      private short AV30StatusAcuse ;
      private int AV35GXV2 ;
      private long AV8EmpCodigo ;
      private long A2559dempcodigo ;
      private long A2572dprocodigo ;
      private long AV21qtdCFE ;
      private long cV21qtdCFE ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private DateTime AV19iniDate ;
      private DateTime AV20finDate ;
      private bool entryPointCalled ;
      private string AV14Response ;
      private string A2582dempchaveparceiro ;
      private string AV9EmpChaveParceiro ;
      private GxHttpRequest AV13HttpRequest ;
      private GxHttpResponse AV15HttpResponse ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_dashboards ;
      private long[] P01MO2_A2559dempcodigo ;
      private string[] P01MO2_A2582dempchaveparceiro ;
      private long[] P01MO2_A2572dprocodigo ;
      private short[] P01MO3_A2580dempsucstatus ;
      private string[] P01MO3_A2582dempchaveparceiro ;
      private long[] P01MO3_A2559dempcodigo ;
      private long[] P01MO3_A2572dprocodigo ;
      private GxSimpleCollection<long> AV10EmpCodigoCollection ;
      private GXBaseCollection<SdtSDT_Acuses_Dash_Acuses> AV29SDT_Acuses_Dash ;
      private GxSimpleCollection<short> AV34GXV1 ;
      private SdtSDT_Acuses_Dash_Acuses AV31SDT_Acuses_Dash_item ;
      private long[] P01MO4_AV21qtdCFE ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the dashboards data store and copies result
   /// columns into the procedure's buffers.
   /// </summary>
   public class renbedor_dash_acuses__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built by the first instance and reused by all later ones.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01MO2;
          prmP01MO2 = new Object[] {
          new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01MO3;
          prmP01MO3 = new Object[] {
          new ParDef("AV9EmpChaveParceiro",GXType.VarChar,40,0)
          };
          Object[] prmP01MO4;
          prmP01MO4 = new Object[] {
          new ParDef("AV19iniDate",GXType.Date,8,0) ,
          new ParDef("AV20finDate",GXType.Date,8,0) ,
          new ParDef("AV30StatusAcuse",GXType.Int16,2,0)
          };
          // P01MO2 reads at most one row. P01MO3 keeps only companies with status 1, in company
          // and product order. P01MO4 is marked dynamic, so its actual statement comes from
          // getDynamicStatement on each execution.
          def = new CursorDef[] {
              new CursorDef("P01MO2", "SELECT dempcodigo, dempchaveparceiro, dprocodigo FROM dtnuc007produtos WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MO2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01MO3", "SELECT T2.dempsucstatus, T1.dempchaveparceiro, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T1.dempchaveparceiro = ( :AV9EmpChaveParceiro)) AND (T2.dempsucstatus = 1) ORDER BY T1.dempcodigo, T1.dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MO3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01MO4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MO4,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies columns by 1-based position into slot 0 of each buffer, in the same order as the
    /// SELECT list of that cursor.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "DASHBOARDS";
    }

    /// <summary>
    /// Builds the count query for cursor 2. The company codes are written into the SQL as a literal
    /// IN list formatted for PostgreSQL, while the dates and status stay as named parameters bound
    /// by execute. AddWhere joins the four conditions, so a row must match all of them; for
    /// example, companies 7 and 9 give a filter on dempcodigo IN (7, 9) together with the two date
    /// bounds and the status.
    /// </summary>
    protected Object[] conditional_P01MO4(IGxContext context, long A2559dempcodigo, GxSimpleCollection<long> AV10EmpCodigoCollection, DateTime AV19iniDate, DateTime AV20finDate, short AV30StatusAcuse )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       string scmdbuf;
       short[] GXv_int3 = new short[3];
       Object[] GXv_Object4 = new Object[2];
       scmdbuf = "SELECT COUNT(*) FROM dtcfe001";
       AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV10EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
       AddWhere(sWhereString, "(dcfedatassinatura >= :AV19iniDate)");
       AddWhere(sWhereString, "(dcfedatassinatura <= :AV20finDate)");
       AddWhere(sWhereString, "(dcfestatusacuse = :AV30StatusAcuse)");
       scmdbuf = scmdbuf + sWhereString;
       GXv_Object4[0] = scmdbuf;
       GXv_Object4[1] = GXv_int3;
       return GXv_Object4 ;
    }

    /// <summary>
    /// Only cursor 2 is built at run time; the other cursors fall back to the base implementation.
    /// </summary>
    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
    {
       switch ( cursor )
       {
             case 2 :
                   return conditional_P01MO4(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

 }

 /// <summary>
 /// REST endpoint that runs the procedure on the service's own context.
 /// </summary>
 [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
 [ServiceContract(Namespace = "GeneXus.Programs.api_dash_acuses_services")]
 [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
public class api_dash_acuses_services : GxRestService
{
    [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
    [OperationContract(Name="api_dash_Acuses")]
    public void execute()
    {
       try
       {
          // The worker runs only when ProcessHeaders accepts the request. RunAsMain decides
          // whether the worker's cleanup closes connections. Any exception goes to WebException,
          // and Cleanup always runs.
          if (ProcessHeaders("api_dash_acuses"))
          {
             renbedor_dash_acuses worker = new renbedor_dash_acuses(context);
             worker.IsMain = RunAsMain;
             worker.execute();
             worker.cleanup();
          }
       }
       catch ( Exception e )
       {
          WebException(e);
       }
       finally
       {
          Cleanup();
       }
    }
}
}
