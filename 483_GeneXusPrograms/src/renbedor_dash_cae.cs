/*
 * Answers an HTTP request with a JSON list of CAE dashboard items for every company that shares a
 * partner key with the company named in the request headers. ExecutePrivate reads the EmpCodigo
 * and tipo headers and runs a chain of cursors on pr_dashboards. Cursor 0 finds the partner key,
 * cursor 1 collects the company codes with that key, and cursor 2 collects their RUCs. Cursor 3 or
 * 4, chosen by tipo, then reads CAE rows for those RUCs, and S111 looks up each row's company
 * name. All steps pass data through fields that are filled from the one-element arrays bound in
 * initialize, so initialize must run before ExecutePrivate.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class renbedor_dash_cae : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Web entry point. It sets the theme, builds fields and cursors through initialize, and
      /// reads the site key. It takes the first URL parameter only when none was supplied, runs the
      /// query only while GxWebError is 0, and always calls cleanup at the end.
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
      /// Standalone construction creates its own context and loads the data stores; IsMain is true
      /// so that cleanup also closes the database connections.
      /// </summary>
      public renbedor_dash_cae( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called with a caller's context, IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public renbedor_dash_cae( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry: initialize has to come first because it creates the request object,
      /// the fetch arrays and the cursor provider that ExecutePrivate uses.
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
         // The header text is parsed with "." as decimal point and rounded to 18 decimals, so the
         // cast to long truncates: "12.9" gives 12 and "-3.7" gives -3.
         AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
         AV33tipo = (short)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("tipo"), "."), 18, MidpointRounding.ToEven));
         /* Using cursor P01ML2 */
         pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
         // The unconditional break keeps only the first row; with no row AV9EmpChaveParceiro keeps
         // the empty value set by initialize.
         while ( (pr_dashboards.getStatus(0) != 101) )
         {
            A2559dempcodigo = P01ML2_A2559dempcodigo[0];
            A2582dempchaveparceiro = P01ML2_A2582dempchaveparceiro[0];
            A2572dprocodigo = P01ML2_A2572dprocodigo[0];
            AV9EmpChaveParceiro = A2582dempchaveparceiro;
            break;
         }
         pr_dashboards.close(0);
         // RTrim makes a blank-padded key count as empty; in that case no code list is built and
         // every later query is skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpChaveParceiro)) )
         {
            /* Using cursor P01ML3 */
            pr_dashboards.execute(1, new Object[] {AV9EmpChaveParceiro});
            // Collects the code of every company returned for the partner key; readNext advances
            // until the status reaches 101.
            while ( (pr_dashboards.getStatus(1) != 101) )
            {
               A2580dempsucstatus = P01ML3_A2580dempsucstatus[0];
               A2582dempchaveparceiro = P01ML3_A2582dempchaveparceiro[0];
               A2559dempcodigo = P01ML3_A2559dempcodigo[0];
               A2572dprocodigo = P01ML3_A2572dprocodigo[0];
               A2580dempsucstatus = P01ML3_A2580dempsucstatus[0];
               AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
               pr_dashboards.readNext(1);
            }
            pr_dashboards.close(1);
         }
         // Cursor 2 takes the code list through dynParam, so it is only opened when at least one
         // code was found.
         if ( 0 != AV10EmpCodigoCollection.Count )
         {
            pr_dashboards.dynParam(2, new Object[]{ new Object[]{
                                                 A2559dempcodigo ,
                                                 AV10EmpCodigoCollection } ,
                                                 new int[]{
                                                 4
                                                 }} );
            /* Using cursor P01ML4 */
            pr_dashboards.execute(2);
            // Each matching company's RUC is appended; duplicates are not filtered here.
            while ( (pr_dashboards.getStatus(2) != 101) )
            {
               A2559dempcodigo = P01ML4_A2559dempcodigo[0];
               A2564dempruc = P01ML4_A2564dempruc[0];
               AV27RUCCollection.Add(A2564dempruc, 0);
               pr_dashboards.readNext(2);
            }
            pr_dashboards.close(2);
         }
         // Without RUCs the dashboard collection stays the empty one created in initialize, and
         // that empty list is still written as the response.
         if ( 0 != AV27RUCCollection.Count )
         {
            // pnuc140 supplies the reference date through its out parameter, which replaces the
            // value passed in; ResetTime drops the time part on both sides.
            GXt_dtime1 = DateTimeUtil.ResetTime( AV34hoje ) ;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV34hoje = DateTimeUtil.ResetTime(GXt_dtime1) ;
            // The upper bound is exactly 30 days after the reference date, not one calendar month,
            // so it falls one day short of the same day in a following 31-day month.
            AV35umMes = DateTimeUtil.DAdd(AV34hoje,(int)(((long)(30))));
            // Only tipo 1 uses cursor 3 with both the reference date and the 30-day bound. Any
            // other value, including whatever a missing header parses to, uses cursor 4 with the
            // reference date alone.
            if ( AV33tipo == 1 )
            {
               // Recreating the collection ensures each branch starts from an empty list.
               AV29SDT_CAE_Dash = new GXBaseCollection<SdtSDT_CAE_Dash_SDT_CAE_DashItem>( context, "SDT_CAE_DashItem", "");
               // dynParam hands the RUC list and date values to cursor 3 so it can build its
               // dynamic conditions before execute.
               pr_dashboards.dynParam(3, new Object[]{ new Object[]{
                                                    A2555dcaeruc ,
                                                    AV27RUCCollection ,
                                                    AV34hoje ,
                                                    A2557dcaedtavencimento ,
                                                    AV35umMes } ,
                                                    new int[]{
                                                    8, 8, 8
                                                    }} );
               /* Using cursor P01ML5 */
               pr_dashboards.execute(3, new Object[] {AV34hoje, AV35umMes});
               while ( (pr_dashboards.getStatus(3) != 101) )
               {
                  A2557dcaedtavencimento = P01ML5_A2557dcaedtavencimento[0];
                  A2555dcaeruc = P01ML5_A2555dcaeruc[0];
                  A2590dcaetipocfe = P01ML5_A2590dcaetipocfe[0];
                  A2619dcaeqtdnrodisponiveis = P01ML5_A2619dcaeqtdnrodisponiveis[0];
                  n2619dcaeqtdnrodisponiveis = P01ML5_n2619dcaeqtdnrodisponiveis[0];
                  A2591dcaedtaenvmaillimite = P01ML5_A2591dcaedtaenvmaillimite[0];
                  n2591dcaedtaenvmaillimite = P01ML5_n2591dcaedtaenvmaillimite[0];
                  A2556dcaeseq = P01ML5_A2556dcaeseq[0];
                  // A fresh item per row is required because Add stores the object; reusing one
                  // item would make every entry show the last row.
                  AV30SDT_CAE_Dash_item = new SdtSDT_CAE_Dash_SDT_CAE_DashItem(context);
                  AV32CAERuc = A2555dcaeruc;
                  AV30SDT_CAE_Dash_item.gxTpr_Empruc = AV32CAERuc;
                  // Clearing the name before S111 keeps a RUC with no company row from inheriting
                  // the previous row's name.
                  AV31EmpRazSocial = "";
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_dashboards.close(3);
                     cleanup();
                     return;
                  }
                  AV30SDT_CAE_Dash_item.gxTpr_Emprazsocial = AV31EmpRazSocial;
                  // The numeric CFE type is turned into its display text through the tpcomprovante
                  // domain.
                  AV30SDT_CAE_Dash_item.gxTpr_Cfetipodesc = gxdomaintpcomprovante.getDescription(context,A2590dcaetipocfe);
                  AV30SDT_CAE_Dash_item.gxTpr_Caedtavencimento = A2557dcaedtavencimento;
                  AV30SDT_CAE_Dash_item.gxTpr_Caeqtdnrodisponiveis = A2619dcaeqtdnrodisponiveis;
                  AV30SDT_CAE_Dash_item.gxTpr_Caedtaenvmaillimite = A2591dcaedtaenvmaillimite;
                  AV29SDT_CAE_Dash.Add(AV30SDT_CAE_Dash_item, 0);
                  pr_dashboards.readNext(3);
               }
               pr_dashboards.close(3);
            }
            else
            {
               // Same row-to-item mapping as the tipo 1 branch, but the rows come from cursor 4.
               AV29SDT_CAE_Dash = new GXBaseCollection<SdtSDT_CAE_Dash_SDT_CAE_DashItem>( context, "SDT_CAE_DashItem", "");
               // Cursor 4 gets the RUC list, the due date, the reference date and the
               // available-number count for its dynamic conditions.
               pr_dashboards.dynParam(4, new Object[]{ new Object[]{
                                                    A2555dcaeruc ,
                                                    AV27RUCCollection ,
                                                    A2557dcaedtavencimento ,
                                                    AV34hoje ,
                                                    A2619dcaeqtdnrodisponiveis } ,
                                                    new int[]{
                                                    8, 8, 3, 10
                                                    }} );
               /* Using cursor P01ML6 */
               pr_dashboards.execute(4, new Object[] {AV34hoje});
               while ( (pr_dashboards.getStatus(4) != 101) )
               {
                  A2619dcaeqtdnrodisponiveis = P01ML6_A2619dcaeqtdnrodisponiveis[0];
                  n2619dcaeqtdnrodisponiveis = P01ML6_n2619dcaeqtdnrodisponiveis[0];
                  A2557dcaedtavencimento = P01ML6_A2557dcaedtavencimento[0];
                  A2555dcaeruc = P01ML6_A2555dcaeruc[0];
                  A2590dcaetipocfe = P01ML6_A2590dcaetipocfe[0];
                  A2591dcaedtaenvmaillimite = P01ML6_A2591dcaedtaenvmaillimite[0];
                  n2591dcaedtaenvmaillimite = P01ML6_n2591dcaedtaenvmaillimite[0];
                  A2556dcaeseq = P01ML6_A2556dcaeseq[0];
                  AV30SDT_CAE_Dash_item = new SdtSDT_CAE_Dash_SDT_CAE_DashItem(context);
                  AV32CAERuc = A2555dcaeruc;
                  AV30SDT_CAE_Dash_item.gxTpr_Empruc = AV32CAERuc;
                  AV31EmpRazSocial = "";
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_dashboards.close(4);
                     cleanup();
                     return;
                  }
                  AV30SDT_CAE_Dash_item.gxTpr_Emprazsocial = AV31EmpRazSocial;
                  AV30SDT_CAE_Dash_item.gxTpr_Cfetipodesc = gxdomaintpcomprovante.getDescription(context,A2590dcaetipocfe);
                  AV30SDT_CAE_Dash_item.gxTpr_Caedtavencimento = A2557dcaedtavencimento;
                  AV30SDT_CAE_Dash_item.gxTpr_Caeqtdnrodisponiveis = A2619dcaeqtdnrodisponiveis;
                  AV30SDT_CAE_Dash_item.gxTpr_Caedtaenvmaillimite = A2591dcaedtaenvmaillimite;
                  AV29SDT_CAE_Dash.Add(AV30SDT_CAE_Dash_item, 0);
                  pr_dashboards.readNext(4);
               }
               pr_dashboards.close(4);
            }
         }
         // The JSON content type is set only for non-Ajax requests, while the body is always
         // written directly to the current ASP.NET response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         // The whole collection, possibly empty, is serialized in one string after all cursors are
         // closed.
         AV14Response = AV29SDT_CAE_Dash.ToJSonString(false);
         HttpContext.Current.Response.Write(AV14Response);
         // A pending redirect is carried out and wjLoc is cleared so the same target is not used
         // again.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the company name for AV32CAERuc and keeps only the first matching row. When no
      /// row matches, AV31EmpRazSocial is left untouched, which is why the callers reset it first.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P01ML7 */
         pr_dashboards.execute(5, new Object[] {AV32CAERuc});
         while ( (pr_dashboards.getStatus(5) != 101) )
         {
            A2564dempruc = P01ML7_A2564dempruc[0];
            A2577demprazsocial = P01ML7_A2577demprazsocial[0];
            AV31EmpRazSocial = A2577demprazsocial;
            break;
         }
         pr_dashboards.close(5);
      }

      /// <summary>
      /// Closes all cursors and the base resources. Connections are closed only for a standalone
      /// instance, because one built on a caller's context shares them.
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
      /// Resets every field to its empty value and binds the fetch arrays to pr_dashboards. The
      /// position of each group is the cursor number later passed to execute, and the order of
      /// arrays inside a group is the order in which that cursor fills its columns.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV13HttpRequest = new GxHttpRequest( context);
         // Each fetch array has one element, which every fetch overwrites; the loops copy element
         // 0 into fields before calling readNext.
         P01ML2_A2559dempcodigo = new long[1] ;
         P01ML2_A2582dempchaveparceiro = new string[] {""} ;
         P01ML2_A2572dprocodigo = new long[1] ;
         A2582dempchaveparceiro = "";
         AV9EmpChaveParceiro = "";
         P01ML3_A2580dempsucstatus = new short[1] ;
         P01ML3_A2582dempchaveparceiro = new string[] {""} ;
         P01ML3_A2559dempcodigo = new long[1] ;
         P01ML3_A2572dprocodigo = new long[1] ;
         // A new collection on each initialize keeps codes from a previous run out of the next
         // query.
         AV10EmpCodigoCollection = new GxSimpleCollection<long>();
         P01ML4_A2559dempcodigo = new long[1] ;
         P01ML4_A2564dempruc = new string[] {""} ;
         A2564dempruc = "";
         AV27RUCCollection = new GxSimpleCollection<string>();
         // MinValue marks the dates as unset until pnuc140 supplies the reference date.
         AV34hoje = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV35umMes = (DateTime)(DateTime.MinValue);
         // Created here so the response is an empty list when the query chain stops early.
         AV29SDT_CAE_Dash = new GXBaseCollection<SdtSDT_CAE_Dash_SDT_CAE_DashItem>( context, "SDT_CAE_DashItem", "");
         A2555dcaeruc = "";
         A2557dcaedtavencimento = (DateTime)(DateTime.MinValue);
         P01ML5_A2557dcaedtavencimento = new DateTime[] {DateTime.MinValue} ;
         P01ML5_A2555dcaeruc = new string[] {""} ;
         P01ML5_A2590dcaetipocfe = new short[1] ;
         P01ML5_A2619dcaeqtdnrodisponiveis = new int[1] ;
         P01ML5_n2619dcaeqtdnrodisponiveis = new bool[] {false} ;
         P01ML5_A2591dcaedtaenvmaillimite = new DateTime[] {DateTime.MinValue} ;
         P01ML5_n2591dcaedtaenvmaillimite = new bool[] {false} ;
         P01ML5_A2556dcaeseq = new long[1] ;
         A2591dcaedtaenvmaillimite = DateTime.MinValue;
         AV30SDT_CAE_Dash_item = new SdtSDT_CAE_Dash_SDT_CAE_DashItem(context);
         AV32CAERuc = "";
         AV31EmpRazSocial = "";
         P01ML6_A2619dcaeqtdnrodisponiveis = new int[1] ;
         P01ML6_n2619dcaeqtdnrodisponiveis = new bool[] {false} ;
         P01ML6_A2557dcaedtavencimento = new DateTime[] {DateTime.MinValue} ;
         P01ML6_A2555dcaeruc = new string[] {""} ;
         P01ML6_A2590dcaetipocfe = new short[1] ;
         P01ML6_A2591dcaedtaenvmaillimite = new DateTime[] {DateTime.MinValue} ;
         P01ML6_n2591dcaedtaenvmaillimite = new bool[] {false} ;
         P01ML6_A2556dcaeseq = new long[1] ;
         AV15HttpResponse = new GxHttpResponse( context);
         AV14Response = "";
         P01ML7_A2564dempruc = new string[] {""} ;
         P01ML7_A2577demprazsocial = new string[] {""} ;
         A2577demprazsocial = "";
         // One provider serves all six cursors. Cursors are told apart only by the index used in
         // execute, dynParam, getStatus, readNext and close.
         pr_dashboards = new DataStoreProvider(context, new renbedor_dash_cae__dashboards(),
            new Object[][] {
                new Object[] {
               P01ML2_A2559dempcodigo, P01ML2_A2582dempchaveparceiro, P01ML2_A2572dprocodigo
               }
               , new Object[] {
               P01ML3_A2580dempsucstatus, P01ML3_A2582dempchaveparceiro, P01ML3_A2559dempcodigo, P01ML3_A2572dprocodigo
               }
               , new Object[] {
               P01ML4_A2559dempcodigo, P01ML4_A2564dempruc
               }
               , new Object[] {
               P01ML5_A2557dcaedtavencimento, P01ML5_A2555dcaeruc, P01ML5_A2590dcaetipocfe, P01ML5_A2619dcaeqtdnrodisponiveis, P01ML5_n2619dcaeqtdnrodisponiveis, P01ML5_A2591dcaedtaenvmaillimite, P01ML5_n2591dcaedtaenvmaillimite, P01ML5_A2556dcaeseq
               }
               , new Object[] {
               P01ML6_A2619dcaeqtdnrodisponiveis, P01ML6_n2619dcaeqtdnrodisponiveis, P01ML6_A2557dcaedtavencimento, P01ML6_A2555dcaeruc, P01ML6_A2590dcaetipocfe, P01ML6_A2591dcaedtaenvmaillimite, P01ML6_n2591dcaedtaenvmaillimite, P01ML6_A2556dcaeseq
               }
               , new Object[] {
               P01ML7_A2564dempruc, P01ML7_A2577demprazsocial
               }
            }
         );
      }

      /// <summary>
      /// Stays 0 unless parameters were already taken, which makes webExecute read the first URL
      /// parameter.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Dashboard mode from the tipo header: 1 selects the 30-day window query, and anything else
      /// selects the other query.
      /// </summary>
      private short AV33tipo ;
      private short A2580dempsucstatus ;
      private short A2590dcaetipocfe ;
      private int A2619dcaeqtdnrodisponiveis ;
      private long AV8EmpCodigo ;
      private long A2559dempcodigo ;
      private long A2572dprocodigo ;
      private long A2556dcaeseq ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string A2564dempruc ;
      private string A2555dcaeruc ;
      private string AV32CAERuc ;
      private DateTime GXt_dtime1 ;
      private DateTime AV34hoje ;
      private DateTime AV35umMes ;
      private DateTime A2557dcaedtavencimento ;
      private DateTime A2591dcaedtaenvmaillimite ;
      private bool entryPointCalled ;
      /// <summary>
      /// Null flags for the last fetched row's available count and mail limit date; the item
      /// receives the raw values.
      /// </summary>
      private bool n2619dcaeqtdnrodisponiveis ;
      private bool n2591dcaedtaenvmaillimite ;
      /// <summary>
      /// Tested after each S111 call to leave the row loop early; S111 resets it at its start.
      /// </summary>
      private bool returnInSub ;
      private string AV14Response ;
      private string A2582dempchaveparceiro ;
      private string AV9EmpChaveParceiro ;
      private string AV31EmpRazSocial ;
      private string A2577demprazsocial ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxHttpRequest AV13HttpRequest ;
      private GxHttpResponse AV15HttpResponse ;
      private IDataStoreProvider pr_dashboards ;
      private long[] P01ML2_A2559dempcodigo ;
      private string[] P01ML2_A2582dempchaveparceiro ;
      private long[] P01ML2_A2572dprocodigo ;
      private short[] P01ML3_A2580dempsucstatus ;
      private string[] P01ML3_A2582dempchaveparceiro ;
      private long[] P01ML3_A2559dempcodigo ;
      private long[] P01ML3_A2572dprocodigo ;
      /// <summary>
      /// Company codes that share the partner key; it decides whether the RUC query runs.
      /// </summary>
      private GxSimpleCollection<long> AV10EmpCodigoCollection ;
      private long[] P01ML4_A2559dempcodigo ;
      private string[] P01ML4_A2564dempruc ;
      /// <summary>
      /// RUCs of those companies; when it is empty, the CAE queries are skipped.
      /// </summary>
      private GxSimpleCollection<string> AV27RUCCollection ;
      /// <summary>
      /// Result list serialized as the response body.
      /// </summary>
      private GXBaseCollection<SdtSDT_CAE_Dash_SDT_CAE_DashItem> AV29SDT_CAE_Dash ;
      private DateTime[] P01ML5_A2557dcaedtavencimento ;
      private string[] P01ML5_A2555dcaeruc ;
      private short[] P01ML5_A2590dcaetipocfe ;
      private int[] P01ML5_A2619dcaeqtdnrodisponiveis ;
      private bool[] P01ML5_n2619dcaeqtdnrodisponiveis ;
      private DateTime[] P01ML5_A2591dcaedtaenvmaillimite ;
      private bool[] P01ML5_n2591dcaedtaenvmaillimite ;
      private long[] P01ML5_A2556dcaeseq ;
      private SdtSDT_CAE_Dash_SDT_CAE_DashItem AV30SDT_CAE_Dash_item ;
      private int[] P01ML6_A2619dcaeqtdnrodisponiveis ;
      private bool[] P01ML6_n2619dcaeqtdnrodisponiveis ;
      private DateTime[] P01ML6_A2557dcaedtavencimento ;
      private string[] P01ML6_A2555dcaeruc ;
      private short[] P01ML6_A2590dcaetipocfe ;
      private DateTime[] P01ML6_A2591dcaedtaenvmaillimite ;
      private bool[] P01ML6_n2591dcaedtaenvmaillimite ;
      private long[] P01ML6_A2556dcaeseq ;
      private string[] P01ML7_A2564dempruc ;
      private string[] P01ML7_A2577demprazsocial ;
   }
}
