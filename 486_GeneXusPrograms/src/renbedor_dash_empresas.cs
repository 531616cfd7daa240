/*
 * Builds a dashboard JSON for one company code and a date range, all read from request headers. It
 * takes the dempchaveparceiro of that company and gathers every dempcodigo that shares the key and
 * has dempsucstatus 1. It then reads the dtcfe001 rows for those codes within the dates, counting
 * them, summing their amounts after exchange-rate conversion and keeping the first ten as detail
 * items. The renbedor_dash_empresas__dashboards helper defines the three cursors and fills the
 * procedure's one-element arrays, which act as row buffers. initialize must run before
 * ExecutePrivate, because it creates those buffers and the cursor provider.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes its result straight to the current HTTP response rather than returning it, and is
   /// started either through webExecute or through execute.
   /// </summary>
   public class renbedor_dash_empresas : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a direct web call: it initializes state, reads the first URL parameter
      /// only when none were handed in, runs the query unless a web error was flagged, and then
      /// cleans up.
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
      /// Used when the procedure runs on its own: it creates and owns a new context, so IsMain is
      /// true and cleanup closes that context's connections.
      /// </summary>
      public renbedor_dash_empresas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object, such as the REST service, calls it. The caller's context is
      /// shared, and IsMain starts false, so cleanup leaves the connections open unless the caller
      /// changes IsMain.
      /// </summary>
      public renbedor_dash_empresas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry: initialize rebuilds every buffer and the cursor provider, so each call
      /// starts with an empty code collection and zero totals.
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
         // Inputs come only from headers. EmpCodigo is parsed with '.' as the decimal separator
         // and cast to long, and both dates go through CToD; the cursors receive these values as
         // they are.
         AV8EmpCodigo = (long)(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."));
         AV19iniDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataInicial"), 2);
         AV20finDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataFinal"), 2);
         /* Using cursor P01MK2 */
         pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
         // Only the first row returned matters, because the break leaves after one pass. If no row
         // exists, AV9EmpChaveParceiro keeps the value that initialize set.
         while ( (pr_dashboards.getStatus(0) != 101) )
         {
            A2559dempcodigo = P01MK2_A2559dempcodigo[0];
            A2582dempchaveparceiro = P01MK2_A2582dempchaveparceiro[0];
            A2572dprocodigo = P01MK2_A2572dprocodigo[0];
            AV9EmpChaveParceiro = A2582dempchaveparceiro;
            if (true) break;
         }
         pr_dashboards.close(0);
         /* Using cursor P01MK3 */
         pr_dashboards.execute(1, new Object[] {AV9EmpChaveParceiro});
         // The loop advances with readNext until the status reaches 101. Each row appends its
         // dempcodigo to the collection that later becomes the IN list of P01MK4.
         while ( (pr_dashboards.getStatus(1) != 101) )
         {
            A2580dempsucstatus = P01MK3_A2580dempsucstatus[0];
            A2582dempchaveparceiro = P01MK3_A2582dempchaveparceiro[0];
            A2559dempcodigo = P01MK3_A2559dempcodigo[0];
            A2572dprocodigo = P01MK3_A2572dprocodigo[0];
            A2580dempsucstatus = P01MK3_A2580dempsucstatus[0];
            AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
            pr_dashboards.readNext(1);
         }
         pr_dashboards.close(1);
         AV17SDT_CFE_Dash = new SdtSDT_CFE_Dash(context);
         AV21qtdCFE = 0;
         AV22totalCFEs = 0;
         // dynParam passes the values, in order, that getDynamicStatement unpacks by position for
         // cursor 2: the collection supplies the IN list, and the dates are bound again as
         // parameters when the cursor executes.
         pr_dashboards.dynParam(2, new Object[]{ new Object[]{
                                              A2559dempcodigo ,
                                              AV10EmpCodigoCollection ,
                                              A2563dcfedatassinatura ,
                                              AV19iniDate ,
                                              AV20finDate } ,
                                              new int[]{
                                              4, 8, 8, 8
                                              }
         });
         /* Using cursor P01MK4 */
         pr_dashboards.execute(2, new Object[] {AV19iniDate, AV20finDate});
         while ( (pr_dashboards.getStatus(2) != 101) )
         {
            // Each row is copied out of the P01MK4 buffers into the A fields, because the next
            // readNext overwrites those buffers.
            A2563dcfedatassinatura = P01MK4_A2563dcfedatassinatura[0];
            A2559dempcodigo = P01MK4_A2559dempcodigo[0];
            A2617dcfetottipcambio = P01MK4_A2617dcfetottipcambio[0];
            A2618dcfetotmntpagar = P01MK4_A2618dcfetotmntpagar[0];
            A2560dcfetipo = P01MK4_A2560dcfetipo[0];
            A2561dcfeserie = P01MK4_A2561dcfeserie[0];
            A2562dcfenumero = P01MK4_A2562dcfenumero[0];
            A2585dcfestatus = P01MK4_A2585dcfestatus[0];
            // Every row is counted and added to the total, including rows after the tenth that are
            // not listed.
            AV21qtdCFE = (long)(AV21qtdCFE+1);
            AV24CFETotTipCambio = A2617dcfetottipcambio;
            AV25CFETotMntPagar = A2618dcfetotmntpagar;
            AV23totalCFE = 0;
            /* Execute user subroutine: 'CALCULARCAMBIO' */
            S111 ();
            if ( returnInSub )
            {
               pr_dashboards.close(2);
               cleanup();
               return;
            }
            AV22totalCFEs = (decimal)(AV22totalCFEs+AV23totalCFE);
            AV18SDT_CFE_Dash_CFE = new SdtSDT_CFE_Dash_CFEItem(context);
            // The type is printed as a three-digit string and parsed back, which gives the same
            // whole number for small values; for example, 111 stays 111.
            AV26CFETipo = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(A2560dcfetipo), 3, 0), "."));
            AV18SDT_CFE_Dash_CFE.gxTpr_Cfetipo = AV26CFETipo;
            AV18SDT_CFE_Dash_CFE.gxTpr_Cfetipodescritivo = gxdomaintpcomprovante.getDescription(context, AV26CFETipo);
            AV18SDT_CFE_Dash_CFE.gxTpr_Cfeserie = A2561dcfeserie;
            AV18SDT_CFE_Dash_CFE.gxTpr_Cfenumero = A2562dcfenumero;
            AV18SDT_CFE_Dash_CFE.gxTpr_Cfedatassinatura = A2563dcfedatassinatura;
            AV18SDT_CFE_Dash_CFE.gxTpr_Cfestatusdescritivo = gxdomainstatuscfe.getDescription(context, A2585dcfestatus);
            // Only the first ten rows in query order become detail items. With 25 matching rows
            // the list holds 10 items while Qtdemitidos reports 25.
            if ( AV21qtdCFE <= 10 )
            {
               AV17SDT_CFE_Dash.gxTpr_Cfe.Add(AV18SDT_CFE_Dash_CFE, 0);
            }
            pr_dashboards.readNext(2);
         }
         pr_dashboards.close(2);
         AV17SDT_CFE_Dash.gxTpr_Qtdemitidos = AV21qtdCFE;
         AV17SDT_CFE_Dash.gxTpr_Totalemitido = AV22totalCFEs;
         // The JSON content type is set only for non-Ajax requests. The body is then written
         // directly to the current HttpContext response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV14Response = AV17SDT_CFE_Dash.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write( AV14Response);
         // A pending redirect is carried out after the body is written, and wjLoc is cleared
         // afterwards.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Converts one row's amount. A zero exchange rate means the amount is used as it is;
      /// otherwise the amount is multiplied by the rate. For an amount of 200 and a rate of 40 the
      /// row adds 8000, and with a rate of 0 it adds 200.
      /// </summary>
      protected void S111( )
      {
         /* 'CALCULARCAMBIO' Routine */
         returnInSub = false;
         if ( Convert.ToDecimal(0)==AV24CFETotTipCambio )
         {
            AV23totalCFE = AV25CFETotMntPagar;
         }
         else
         {
            AV23totalCFE = (decimal)(AV25CFETotMntPagar*AV24CFETotTipCambio);
         }
      }

      /// <summary>
      /// Closes the cursors first, then closes the connections only when this object owns its
      /// context (IsMain), and finally calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every field. The one-element arrays are per-row buffers that getResults overwrites
      /// on each fetch.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV13HttpRequest = new GxHttpRequest( context);
         AV19iniDate = DateTime.MinValue;
         AV20finDate = DateTime.MinValue;
         P01MK2_A2559dempcodigo = new long[1] ;
         P01MK2_A2582dempchaveparceiro = new string[] {""} ;
         P01MK2_A2572dprocodigo = new long[1] ;
         A2582dempchaveparceiro = "";
         AV9EmpChaveParceiro = "";
         P01MK3_A2580dempsucstatus = new short[1] ;
         P01MK3_A2582dempchaveparceiro = new string[] {""} ;
         P01MK3_A2559dempcodigo = new long[1] ;
         P01MK3_A2572dprocodigo = new long[1] ;
         AV10EmpCodigoCollection = new GxSimpleCollection<long>();
         AV17SDT_CFE_Dash = new SdtSDT_CFE_Dash(context);
         A2563dcfedatassinatura = DateTime.MinValue;
         P01MK4_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
         P01MK4_A2559dempcodigo = new long[1] ;
         P01MK4_A2617dcfetottipcambio = new decimal[1] ;
         P01MK4_A2618dcfetotmntpagar = new decimal[1] ;
         P01MK4_A2560dcfetipo = new short[1] ;
         P01MK4_A2561dcfeserie = new string[] {""} ;
         P01MK4_A2562dcfenumero = new int[1] ;
         P01MK4_A2585dcfestatus = new short[1] ;
         A2561dcfeserie = "";
         AV18SDT_CFE_Dash_CFE = new SdtSDT_CFE_Dash_CFEItem(context);
         AV15HttpResponse = new GxHttpResponse( context);
         AV14Response = "";
         // The provider ties cursor indexes 0, 1 and 2 to P01MK2, P01MK3 and P01MK4, matching
         // getCursors. Each buffer group must list its arrays in the column order that getResults
         // uses for that cursor.
         pr_dashboards = new DataStoreProvider(context, new renbedor_dash_empresas__dashboards(),
            new Object[][] {
                new Object[] {
               P01MK2_A2559dempcodigo, P01MK2_A2582dempchaveparceiro, P01MK2_A2572dprocodigo
               }
               , new Object[] {
               P01MK3_A2580dempsucstatus, P01MK3_A2582dempchaveparceiro, P01MK3_A2559dempcodigo, P01MK3_A2572dprocodigo
               }
               , new Object[] {
               P01MK4_A2563dcfedatassinatura, P01MK4_A2559dempcodigo, P01MK4_A2617dcfetottipcambio, P01MK4_A2618dcfetotmntpagar, P01MK4_A2560dcfetipo, P01MK4_A2561dcfeserie, P01MK4_A2562dcfenumero, P01MK4_A2585dcfestatus
               }
            }
         );
      }

      private short nGotPars ;
      private short GxWebError ;
      private short A2580dempsucstatus ;
      private short A2560dcfetipo ;
      private short A2585dcfestatus ;
      private short AV26CFETipo ;
      private int A2562dcfenumero ;
      private long AV8EmpCodigo ;
      private long A2559dempcodigo ;
      private long A2572dprocodigo ;
      /// <summary>
      /// Counts all matching rows and is not capped at ten.
      /// </summary>
      private long AV21qtdCFE ;
      /// <summary>
      /// Sum of the converted amounts over all matching rows.
      /// </summary>
      private decimal AV22totalCFEs ;
      private decimal A2617dcfetottipcambio ;
      private decimal A2618dcfetotmntpagar ;
      private decimal AV24CFETotTipCambio ;
      private decimal AV25CFETotMntPagar ;
      private decimal AV23totalCFE ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private DateTime AV19iniDate ;
      private DateTime AV20finDate ;
      private DateTime A2563dcfedatassinatura ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      private string AV14Response ;
      private string A2582dempchaveparceiro ;
      private string AV9EmpChaveParceiro ;
      private string A2561dcfeserie ;
      private GxHttpRequest AV13HttpRequest ;
      private GxHttpResponse AV15HttpResponse ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_dashboards ;
      private long[] P01MK2_A2559dempcodigo ;
      private string[] P01MK2_A2582dempchaveparceiro ;
      private long[] P01MK2_A2572dprocodigo ;
      private short[] P01MK3_A2580dempsucstatus ;
      private string[] P01MK3_A2582dempchaveparceiro ;
      private long[] P01MK3_A2559dempcodigo ;
      private long[] P01MK3_A2572dprocodigo ;
      private GxSimpleCollection<long> AV10EmpCodigoCollection ;
      private SdtSDT_CFE_Dash AV17SDT_CFE_Dash ;
      private DateTime[] P01MK4_A2563dcfedatassinatura ;
      private long[] P01MK4_A2559dempcodigo ;
      private decimal[] P01MK4_A2617dcfetottipcambio ;
      private decimal[] P01MK4_A2618dcfetotmntpagar ;
      private short[] P01MK4_A2560dcfetipo ;
      private string[] P01MK4_A2561dcfeserie ;
      private int[] P01MK4_A2562dcfenumero ;
      private short[] P01MK4_A2585dcfestatus ;
      private SdtSDT_CFE_Dash_CFEItem AV18SDT_CFE_Dash_CFE ;
   }

   /// <summary>
   /// Defines the three cursors and copies each fetched row into the buffers that the procedure
   /// registered for it.
   /// </summary>
   public class renbedor_dash_empresas__dashboards : DataStoreHelperBase, IDataStoreHelper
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
    /// Built on first use and kept static, so all instances share one set of cursor definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01MK2;
          prmP01MK2 = new Object[] {
          new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01MK3;
          prmP01MK3 = new Object[] {
          new ParDef("AV9EmpChaveParceiro",GXType.VarChar,40,0)
          };
          Object[] prmP01MK4;
          prmP01MK4 = new Object[] {
          new ParDef("AV19iniDate",GXType.Date,8,0) ,
          new ParDef("AV20finDate",GXType.Date,8,0)
          };
          // P01MK2 and P01MK3 bind their single parameter by name. P01MK4 has no fixed SQL:
          // getDynamicStatement supplies its text on each execution, because the IN list depends
          // on the codes collected.
          def= new CursorDef[] {
              new CursorDef("P01MK2", "SELECT dempcodigo, dempchaveparceiro, dprocodigo FROM dtnuc007produtos WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MK2,1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P01MK3", "SELECT T2.dempsucstatus, T1.dempchaveparceiro, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T1.dempchaveparceiro = ( :AV9EmpChaveParceiro)) AND (T2.dempsucstatus = 1) ORDER BY T1.dempcodigo, T1.dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MK3,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P01MK4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MK4,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Only cursor 2 is dynamic. Its constraint array is read by position, in the order dynParam
    /// packed it: code, collection, signature date, start date, end date.
    /// </summary>
    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
       int scmdbuf = cursor ;
       switch ( scmdbuf )
       {
             case 2 :
                   return conditional_P01MK4(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // rslt columns are 1-based and follow the SELECT column order, while buffer slots are
       // 0-based in the order initialize registered them. Changing a SELECT therefore means
       // changing both.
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
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                return;
       }
    }

    /// <summary>
    /// Builds the SQL for P01MK4. The collected codes are written into the text as a PostgreSQL
    /// value list, while the two dates remain named parameters. For codes 5 and 9 the WHERE clause
    /// holds an IN list of those two values plus both date bounds, each inclusive.
    /// </summary>
    protected Object[] conditional_P01MK4( IGxContext context ,
                                           long A2559dempcodigo ,
                                           GxSimpleCollection<long> AV10EmpCodigoCollection ,
                                           DateTime A2563dcfedatassinatura ,
                                           DateTime AV19iniDate ,
                                           DateTime AV20finDate )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       String scmdbuf;
       // One indicator for each parameter declared in prmP01MK4, in the same order.
       short[] parmIndicators = new short[2];
       Object[] statement = new Object[2];
       scmdbuf = "SELECT dcfedatassinatura, dempcodigo, dcfetottipcambio, dcfetotmntpagar, dcfetipo, dcfeserie, dcfenumero, dcfestatus FROM dtcfe001";
       AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV10EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
       AddWhere(sWhereString, "(dcfedatassinatura >= :AV19iniDate)");
       AddWhere(sWhereString, "(dcfedatassinatura <= :AV20finDate)");
       scmdbuf = scmdbuf + sWhereString;
       // This ordering by company, type, series and number decides which ten rows become detail
       // items.
       scmdbuf = scmdbuf + " ORDER BY dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura";
       statement[0] = scmdbuf;
       statement[1] = parmIndicators;
       return statement ;
    }

    /// <summary>
    /// Names the data store that these cursors run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DASHBOARDS";
    }

 }

}
