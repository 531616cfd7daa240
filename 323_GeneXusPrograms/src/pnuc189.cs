/*
 * Builds the white-label branding record for the host of the current web request: status, domain,
 * help link, header and menu colors, and URLs for logo, header and icon images. ExecutePrivate
 * returns early for three listed hosts, or when the session already holds a record with a
 * non-blank domain. Otherwise it reads the first WhiteLabel row for the host through the cursor
 * that pnuc189__default defines and picks one image code per slot with a fallback. pnuc103 turns
 * each code into a file, and its path becomes a relative URL. Each return path goes through
 * cleanup, and execute hands the record back through its out parameter.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Http ;
using GeneXus.Http.Server ;
using GeneXus.Messaging ;
using GeneXus.Metadata ;
using GeneXus.Procedure ;
using GeneXus.Reorg ;
using GeneXus.Resources ;
using GeneXus.Search ;
using GeneXus.Security ;
using GeneXus.Services ;
using GeneXus.Utils ;
using GeneXus.Web.Security ;
namespace GeneXus.Programs {
   /// <summary>
   /// All working values live in fields so that initialize, ExecutePrivate and the cursor buffers
   /// share them; each execute call re-runs initialize, which rebuilds them.
   /// </summary>
   public class pnuc189 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets the Blank theme;
      /// IsMain true makes cleanup close the connections this context opened.
      /// </summary>
      public pnuc189( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: shares the caller's context and, with IsMain
      /// false, leaves its connections open in cleanup for the caller.
      /// </summary>
      public pnuc189( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize runs after the first assignment and replaces AV23SDTWhiteLabel with a fresh
      /// instance. So the record returned is the one initialize made and ExecutePrivate filled.
      /// </summary>
      public void execute( out SdtSDTWhiteLabel aP0_SDTWhiteLabel )
      {
         this.AV23SDTWhiteLabel = new SdtSDTWhiteLabel(context) ;
         initialize();
         ExecutePrivate();
         aP0_SDTWhiteLabel=this.AV23SDTWhiteLabel;
      }

      /// <summary>
      /// Function-style form: fills the aP0_SDTWhiteLabel field through execute and returns the
      /// same object.
      /// </summary>
      public SdtSDTWhiteLabel executeUdp( )
      {
         execute(out aP0_SDTWhiteLabel);
         return AV23SDTWhiteLabel ;
      }

      /// <summary>
      /// Same output contract as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( out SdtSDTWhiteLabel aP0_SDTWhiteLabel )
      {
         this.AV23SDTWhiteLabel = new SdtSDTWhiteLabel(context) ;
         SubmitImpl();
         aP0_SDTWhiteLabel=this.AV23SDTWhiteLabel;
      }

      protected override void ExecutePrivate( )
      {
         // The host name of the current request is the key for both the early exit below and the
         // cursor query.
         AV20AppDominio = AV12HttpRequest.ServerHost;
         // The double negation reads: when the host equals any of these three names, return at
         // once, leaving the record as initialize created it.
         if ( ! ( ( StringUtil.StrCmp(AV20AppDominio, "app1.tenant.example") != 0 ) && ( StringUtil.StrCmp(AV20AppDominio, "app1test.tenant.example") != 0 ) && ( StringUtil.StrCmp(AV20AppDominio, "web1.tenant.example") != 0 ) ) )
         {
            cleanup();
            if (true) return;
         }
         // Loads whatever WhiteLabel XML the session holds into the record, before anything is
         // read from the database.
         AV23SDTWhiteLabel.FromXml(AV18WebSession.Get("WhiteLabel"), null, "", "");
         // A record whose domain is non-blank counts as already resolved, so the database is not
         // read again; RTrim makes a domain of only spaces count as blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTWhiteLabel.gxTpr_Wlbappdominio)) )
         {
            cleanup();
            if (true) return;
         }
         // pnuc028 supplies the base folder through GXt_char1. The logo folder is that base plus a
         // fixed relative path with backslash separators, and the same base is later stripped from
         // file paths to form URLs.
         AV10Filename = "";
         GXt_char1 = AV15MainFolder;
         new GeneXus.Programs.pnuc028(context ).execute( out  GXt_char1) ;
         AV15MainFolder = GXt_char1;
         AV11Folder = AV15MainFolder + "Resources\\imagens\\Logotipos\\";
         // Fixed value passed as the first argument of every pnuc103 call below.
         AV28EmpCodigoPadrao = 9999999999;
         AV13isError = false;
         // Only the cursor work and the pnuc103 calls are guarded; an exception there ends the run
         // through the catch below.
         try
         {
            /* Using cursor P00KU2 */
            pr_default.execute(0, new Object[] {AV20AppDominio});
            // The loop condition with the break at its end makes this a read of the first row
            // only. With no matching row the body never runs, and the record keeps what the
            // session XML gave it.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row from the one-element buffers into the A fields; the n
               // fields take the NULL flags.
               A1411WLbStatus = P00KU2_A1411WLbStatus[0];
               A1412WLbAppDominio = P00KU2_A1412WLbAppDominio[0];
               A1690WLbUsaLnkProprio = P00KU2_A1690WLbUsaLnkProprio[0];
               n1690WLbUsaLnkProprio = P00KU2_n1690WLbUsaLnkProprio[0];
               A1689WLbLinkAjuda = P00KU2_A1689WLbLinkAjuda[0];
               n1689WLbLinkAjuda = P00KU2_n1689WLbLinkAjuda[0];
               A1413WLbLogoRepCodigo = P00KU2_A1413WLbLogoRepCodigo[0];
               n1413WLbLogoRepCodigo = P00KU2_n1413WLbLogoRepCodigo[0];
               A1553WLbWebLogoRepCodigo = P00KU2_A1553WLbWebLogoRepCodigo[0];
               n1553WLbWebLogoRepCodigo = P00KU2_n1553WLbWebLogoRepCodigo[0];
               A1414WLbCabRepCodigo = P00KU2_A1414WLbCabRepCodigo[0];
               n1414WLbCabRepCodigo = P00KU2_n1414WLbCabRepCodigo[0];
               A1554WLbWebCabRepCodigo = P00KU2_A1554WLbWebCabRepCodigo[0];
               n1554WLbWebCabRepCodigo = P00KU2_n1554WLbWebCabRepCodigo[0];
               A1622WLbIconRepCodigo = P00KU2_A1622WLbIconRepCodigo[0];
               n1622WLbIconRepCodigo = P00KU2_n1622WLbIconRepCodigo[0];
               A1624WLbWebIconRepCodigo = P00KU2_A1624WLbWebIconRepCodigo[0];
               n1624WLbWebIconRepCodigo = P00KU2_n1624WLbWebIconRepCodigo[0];
               A1415WLbCabCorLinha = P00KU2_A1415WLbCabCorLinha[0];
               n1415WLbCabCorLinha = P00KU2_n1415WLbCabCorLinha[0];
               A1416WLbCabCorTexto = P00KU2_A1416WLbCabCorTexto[0];
               n1416WLbCabCorTexto = P00KU2_n1416WLbCabCorTexto[0];
               A1417WLbMenuCorNormal = P00KU2_A1417WLbMenuCorNormal[0];
               n1417WLbMenuCorNormal = P00KU2_n1417WLbMenuCorNormal[0];
               A1420WLbMenuCorTxtNormal = P00KU2_A1420WLbMenuCorTxtNormal[0];
               n1420WLbMenuCorTxtNormal = P00KU2_n1420WLbMenuCorTxtNormal[0];
               A1418WLbMenuCorSobre = P00KU2_A1418WLbMenuCorSobre[0];
               n1418WLbMenuCorSobre = P00KU2_n1418WLbMenuCorSobre[0];
               A1419WLbMenuCorSelecionado = P00KU2_A1419WLbMenuCorSelecionado[0];
               n1419WLbMenuCorSelecionado = P00KU2_n1419WLbMenuCorSelecionado[0];
               A1421WLbMenuCorTxtSelecionado = P00KU2_A1421WLbMenuCorTxtSelecionado[0];
               n1421WLbMenuCorTxtSelecionado = P00KU2_n1421WLbMenuCorTxtSelecionado[0];
               A1409WLbCodigo = P00KU2_A1409WLbCodigo[0];
               // Status, domain, own-link flag and help link go straight into the top level of the
               // record.
               AV23SDTWhiteLabel.gxTpr_Wlbstatus = A1411WLbStatus;
               AV23SDTWhiteLabel.gxTpr_Wlbappdominio = A1412WLbAppDominio;
               AV23SDTWhiteLabel.gxTpr_Wlbusalnkproprio = A1690WLbUsaLnkProprio;
               AV23SDTWhiteLabel.gxTpr_Wlblinkajuda = A1689WLbLinkAjuda;
               // Picks the logo code: the first column unless it is NULL or zero, then the web
               // column under the same test, else 0. Example: first column NULL and web column 57
               // gives 57; both 0 gives 0, and no file is fetched.
               if ( ! ( P00KU2_n1413WLbLogoRepCodigo[0] || (0==A1413WLbLogoRepCodigo) ) )
               {
                  AV31AuxLogoRepCodigo = A1413WLbLogoRepCodigo;
               }
               else
               {
                  if ( ! ( P00KU2_n1553WLbWebLogoRepCodigo[0] || (0==A1553WLbWebLogoRepCodigo) ) )
                  {
                     AV31AuxLogoRepCodigo = A1553WLbWebLogoRepCodigo;
                  }
                  else
                  {
                     AV31AuxLogoRepCodigo = 0;
                  }
               }
               // Header code, same fallback order as the logo.
               if ( ! ( P00KU2_n1414WLbCabRepCodigo[0] || (0==A1414WLbCabRepCodigo) ) )
               {
                  AV32AuxCabRepCodigo = A1414WLbCabRepCodigo;
               }
               else
               {
                  if ( ! ( P00KU2_n1554WLbWebCabRepCodigo[0] || (0==A1554WLbWebCabRepCodigo) ) )
                  {
                     AV32AuxCabRepCodigo = A1554WLbWebCabRepCodigo;
                  }
                  else
                  {
                     AV32AuxCabRepCodigo = 0;
                  }
               }
               // Icon code, same fallback order.
               if ( ! ( P00KU2_n1622WLbIconRepCodigo[0] || (0==A1622WLbIconRepCodigo) ) )
               {
                  AV34AuxIconRepCodigo = A1622WLbIconRepCodigo;
               }
               else
               {
                  if ( ! ( P00KU2_n1624WLbWebIconRepCodigo[0] || (0==A1624WLbWebIconRepCodigo) ) )
                  {
                     AV34AuxIconRepCodigo = A1624WLbWebIconRepCodigo;
                  }
                  else
                  {
                     AV34AuxIconRepCodigo = 0;
                  }
               }
               // A zero code skips the fetch and leaves the logo URL as it was.
               if ( (0==AV31AuxLogoRepCodigo) )
               {
               }
               else
               {
                  // pnuc103 returns a file name and an error flag, and the URL is set only when
                  // the flag is false. AV10Filename and AV13isError are reused by all three
                  // fetches, and each call sets them again through its out parameters.
                  new GeneXus.Programs.pnuc103(context ).execute( AV28EmpCodigoPadrao, AV31AuxLogoRepCodigo, AV11Folder, out  AV10Filename, out  AV13isError) ;
                  if ( ! AV13isError )
                  {
                     // Turns the file path into a URL by removing the base folder and turning
                     // backslashes into slashes. Example: base C:\app\ and file
                     // C:\app\Resources\imagens\Logotipos\a.png give
                     // Resources/imagens/Logotipos/a.png.
                     AV27ImgURL = StringUtil.StringReplace( AV10Filename, AV15MainFolder, "");
                     AV27ImgURL = StringUtil.StringReplace( AV27ImgURL, "\\", "/");
                     AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimglogourl = AV27ImgURL;
                  }
               }
               if ( (0==AV32AuxCabRepCodigo) )
               {
               }
               else
               {
                  // Same fetch and conversion for the header image.
                  new GeneXus.Programs.pnuc103(context ).execute( AV28EmpCodigoPadrao, AV32AuxCabRepCodigo, AV11Folder, out  AV10Filename, out  AV13isError) ;
                  if ( ! AV13isError )
                  {
                     AV27ImgURL = StringUtil.StringReplace( AV10Filename, AV15MainFolder, "");
                     AV27ImgURL = StringUtil.StringReplace( AV27ImgURL, "\\", "/");
                     AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl = AV27ImgURL;
                  }
               }
               if ( (0==AV34AuxIconRepCodigo) )
               {
               }
               else
               {
                  // Same fetch and conversion for the icon image.
                  new GeneXus.Programs.pnuc103(context ).execute( AV28EmpCodigoPadrao, AV34AuxIconRepCodigo, AV11Folder, out  AV10Filename, out  AV13isError) ;
                  if ( ! AV13isError )
                  {
                     AV27ImgURL = StringUtil.StringReplace( AV10Filename, AV15MainFolder, "");
                     AV27ImgURL = StringUtil.StringReplace( AV27ImgURL, "\\", "/");
                     AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl = AV27ImgURL;
                  }
               }
               // Header and menu colors are copied as read; the n flags are not consulted here.
               AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha = A1415WLbCabCorLinha;
               AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcortexto = A1416WLbCabCorTexto;
               AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucornormal = A1417WLbMenuCorNormal;
               AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtnormal = A1420WLbMenuCorTxtNormal;
               AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorsobre = A1418WLbMenuCorSobre;
               AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorselecionado = A1419WLbMenuCorSelecionado;
               AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtselecionado = A1421WLbMenuCorTxtSelecionado;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the cursor on the normal path; the catch path does not reach this line.
            pr_default.close(0);
         }
         catch ( Exception ex )
         {
            // Keeps the exception text and returns through cleanup; the caller still gets the
            // record as filled up to the failing step.
            AV33auxErrorDsc = ex.ToString();
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit: closes cursors, closes the connections only when this instance created the
      /// context, then calls ExitApp.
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
      /// Resets every working field and allocates the one-element arrays that receive each fetched
      /// row.
      /// </summary>
      public override void initialize( )
      {
         AV23SDTWhiteLabel = new SdtSDTWhiteLabel(context);
         AV20AppDominio = "";
         // Request and session come from the context, so the host and the session XML read in
         // ExecutePrivate belong to the current web call.
         AV12HttpRequest = new GxHttpRequest( context);
         AV18WebSession = context.GetSession();
         AV10Filename = "";
         AV15MainFolder = "";
         GXt_char1 = "";
         AV11Folder = "";
         P00KU2_A1411WLbStatus = new string[] {""} ;
         P00KU2_A1412WLbAppDominio = new string[] {""} ;
         P00KU2_A1690WLbUsaLnkProprio = new string[] {""} ;
         P00KU2_n1690WLbUsaLnkProprio = new bool[] {false} ;
         P00KU2_A1689WLbLinkAjuda = new string[] {""} ;
         P00KU2_n1689WLbLinkAjuda = new bool[] {false} ;
         P00KU2_A1413WLbLogoRepCodigo = new long[1] ;
         P00KU2_n1413WLbLogoRepCodigo = new bool[] {false} ;
         P00KU2_A1553WLbWebLogoRepCodigo = new long[1] ;
         P00KU2_n1553WLbWebLogoRepCodigo = new bool[] {false} ;
         P00KU2_A1414WLbCabRepCodigo = new long[1] ;
         P00KU2_n1414WLbCabRepCodigo = new bool[] {false} ;
         P00KU2_A1554WLbWebCabRepCodigo = new long[1] ;
         P00KU2_n1554WLbWebCabRepCodigo = new bool[] {false} ;
         P00KU2_A1622WLbIconRepCodigo = new long[1] ;
         P00KU2_n1622WLbIconRepCodigo = new bool[] {false} ;
         P00KU2_A1624WLbWebIconRepCodigo = new long[1] ;
         P00KU2_n1624WLbWebIconRepCodigo = new bool[] {false} ;
         P00KU2_A1415WLbCabCorLinha = new string[] {""} ;
         P00KU2_n1415WLbCabCorLinha = new bool[] {false} ;
         P00KU2_A1416WLbCabCorTexto = new string[] {""} ;
         P00KU2_n1416WLbCabCorTexto = new bool[] {false} ;
         P00KU2_A1417WLbMenuCorNormal = new string[] {""} ;
         P00KU2_n1417WLbMenuCorNormal = new bool[] {false} ;
         P00KU2_A1420WLbMenuCorTxtNormal = new string[] {""} ;
         P00KU2_n1420WLbMenuCorTxtNormal = new bool[] {false} ;
         P00KU2_A1418WLbMenuCorSobre = new string[] {""} ;
         P00KU2_n1418WLbMenuCorSobre = new bool[] {false} ;
         P00KU2_A1419WLbMenuCorSelecionado = new string[] {""} ;
         P00KU2_n1419WLbMenuCorSelecionado = new bool[] {false} ;
         P00KU2_A1421WLbMenuCorTxtSelecionado = new string[] {""} ;
         P00KU2_n1421WLbMenuCorTxtSelecionado = new bool[] {false} ;
         P00KU2_A1409WLbCodigo = new long[1] ;
         A1411WLbStatus = "";
         A1412WLbAppDominio = "";
         A1690WLbUsaLnkProprio = "";
         A1689WLbLinkAjuda = "";
         A1415WLbCabCorLinha = "";
         A1416WLbCabCorTexto = "";
         A1417WLbMenuCorNormal = "";
         A1420WLbMenuCorTxtNormal = "";
         A1418WLbMenuCorSobre = "";
         A1419WLbMenuCorSelecionado = "";
         A1421WLbMenuCorTxtSelecionado = "";
         AV27ImgURL = "";
         AV33auxErrorDsc = "";
         // Binds cursor 0 to pnuc189__default's definitions and to this buffer list. Its order
         // sets the buf indices getResults writes: value then null flag for each nullable column,
         // so a new or moved column means changing both lists together.
         pr_default = new DataStoreProvider(context, new pnuc189__default(),
            new Object[][] {
                new Object[] {
               P00KU2_A1411WLbStatus, P00KU2_A1412WLbAppDominio, P00KU2_A1690WLbUsaLnkProprio, P00KU2_n1690WLbUsaLnkProprio, P00KU2_A1689WLbLinkAjuda, P00KU2_n1689WLbLinkAjuda, P00KU2_A1413WLbLogoRepCodigo, P00KU2_n1413WLbLogoRepCodigo, P00KU2_A1553WLbWebLogoRepCodigo, P00KU2_n1553WLbWebLogoRepCodigo,
               P00KU2_A1414WLbCabRepCodigo, P00KU2_n1414WLbCabRepCodigo, P00KU2_A1554WLbWebCabRepCodigo, P00KU2_n1554WLbWebCabRepCodigo, P00KU2_A1622WLbIconRepCodigo, P00KU2_n1622WLbIconRepCodigo, P00KU2_A1624WLbWebIconRepCodigo, P00KU2_n1624WLbWebIconRepCodigo, P00KU2_A1415WLbCabCorLinha, P00KU2_n1415WLbCabCorLinha,
               P00KU2_A1416WLbCabCorTexto, P00KU2_n1416WLbCabCorTexto, P00KU2_A1417WLbMenuCorNormal, P00KU2_n1417WLbMenuCorNormal, P00KU2_A1420WLbMenuCorTxtNormal, P00KU2_n1420WLbMenuCorTxtNormal, P00KU2_A1418WLbMenuCorSobre, P00KU2_n1418WLbMenuCorSobre, P00KU2_A1419WLbMenuCorSelecionado, P00KU2_n1419WLbMenuCorSelecionado,
               P00KU2_A1421WLbMenuCorTxtSelecionado, P00KU2_n1421WLbMenuCorTxtSelecionado, P00KU2_A1409WLbCodigo
               }
            }
         );
      }

      /// <summary>
      /// Fixed code sent to pnuc103; set in ExecutePrivate.
      /// </summary>
      private long AV28EmpCodigoPadrao ;
      private long A1413WLbLogoRepCodigo ;
      private long A1553WLbWebLogoRepCodigo ;
      private long A1414WLbCabRepCodigo ;
      private long A1554WLbWebCabRepCodigo ;
      private long A1622WLbIconRepCodigo ;
      private long A1624WLbWebIconRepCodigo ;
      private long A1409WLbCodigo ;
      /// <summary>
      /// Chosen image codes after the fallback between the two columns; 0 means no image for that
      /// slot.
      /// </summary>
      private long AV31AuxLogoRepCodigo ;
      private long AV32AuxCabRepCodigo ;
      private long AV34AuxIconRepCodigo ;
      private string GXt_char1 ;
      private bool AV13isError ;
      private bool n1690WLbUsaLnkProprio ;
      private bool n1689WLbLinkAjuda ;
      private bool n1413WLbLogoRepCodigo ;
      private bool n1553WLbWebLogoRepCodigo ;
      private bool n1414WLbCabRepCodigo ;
      private bool n1554WLbWebCabRepCodigo ;
      private bool n1622WLbIconRepCodigo ;
      private bool n1624WLbWebIconRepCodigo ;
      private bool n1415WLbCabCorLinha ;
      private bool n1416WLbCabCorTexto ;
      private bool n1417WLbMenuCorNormal ;
      private bool n1420WLbMenuCorTxtNormal ;
      private bool n1418WLbMenuCorSobre ;
      private bool n1419WLbMenuCorSelecionado ;
      private bool n1421WLbMenuCorTxtSelecionado ;
      /// <summary>
      /// Request host; also the cursor parameter.
      /// </summary>
      private string AV20AppDominio ;
      private string AV10Filename ;
      private string AV15MainFolder ;
      private string AV11Folder ;
      private string A1411WLbStatus ;
      private string A1412WLbAppDominio ;
      private string A1690WLbUsaLnkProprio ;
      private string A1689WLbLinkAjuda ;
      private string A1415WLbCabCorLinha ;
      private string A1416WLbCabCorTexto ;
      private string A1417WLbMenuCorNormal ;
      private string A1420WLbMenuCorTxtNormal ;
      private string A1418WLbMenuCorSobre ;
      private string A1419WLbMenuCorSelecionado ;
      private string A1421WLbMenuCorTxtSelecionado ;
      private string AV27ImgURL ;
      private string AV33auxErrorDsc ;
      private IGxSession AV18WebSession ;
      private GxHttpRequest AV12HttpRequest ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the P00KU2 cursor; created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row; A arrays hold values, n
      /// arrays hold NULL flags.
      /// </summary>
      private string[] P00KU2_A1411WLbStatus ;
      private string[] P00KU2_A1412WLbAppDominio ;
      private string[] P00KU2_A1690WLbUsaLnkProprio ;
      private bool[] P00KU2_n1690WLbUsaLnkProprio ;
      private string[] P00KU2_A1689WLbLinkAjuda ;
      private bool[] P00KU2_n1689WLbLinkAjuda ;
      private long[] P00KU2_A1413WLbLogoRepCodigo ;
      private bool[] P00KU2_n1413WLbLogoRepCodigo ;
      private long[] P00KU2_A1553WLbWebLogoRepCodigo ;
      private bool[] P00KU2_n1553WLbWebLogoRepCodigo ;
      private long[] P00KU2_A1414WLbCabRepCodigo ;
      private bool[] P00KU2_n1414WLbCabRepCodigo ;
      private long[] P00KU2_A1554WLbWebCabRepCodigo ;
      private bool[] P00KU2_n1554WLbWebCabRepCodigo ;
      private long[] P00KU2_A1622WLbIconRepCodigo ;
      private bool[] P00KU2_n1622WLbIconRepCodigo ;
      private long[] P00KU2_A1624WLbWebIconRepCodigo ;
      private bool[] P00KU2_n1624WLbWebIconRepCodigo ;
      private string[] P00KU2_A1415WLbCabCorLinha ;
      private bool[] P00KU2_n1415WLbCabCorLinha ;
      private string[] P00KU2_A1416WLbCabCorTexto ;
      private bool[] P00KU2_n1416WLbCabCorTexto ;
      private string[] P00KU2_A1417WLbMenuCorNormal ;
      private bool[] P00KU2_n1417WLbMenuCorNormal ;
      private string[] P00KU2_A1420WLbMenuCorTxtNormal ;
      private bool[] P00KU2_n1420WLbMenuCorTxtNormal ;
      private string[] P00KU2_A1418WLbMenuCorSobre ;
      private bool[] P00KU2_n1418WLbMenuCorSobre ;
      private string[] P00KU2_A1419WLbMenuCorSelecionado ;
      private bool[] P00KU2_n1419WLbMenuCorSelecionado ;
      private string[] P00KU2_A1421WLbMenuCorTxtSelecionado ;
      private bool[] P00KU2_n1421WLbMenuCorTxtSelecionado ;
      private long[] P00KU2_A1409WLbCodigo ;
      /// <summary>
      /// The record being built and returned.
      /// </summary>
      private SdtSDTWhiteLabel AV23SDTWhiteLabel ;
      /// <summary>
      /// Target of executeUdp's out call; refers to the same object as AV23SDTWhiteLabel after
      /// execute.
      /// </summary>
      private SdtSDTWhiteLabel aP0_SDTWhiteLabel ;
   }

   /// <summary>
   /// Holds the SQL and column mapping for the single cursor pnuc189 uses.
   /// </summary>
   public class pnuc189__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor over def[0]; the index 0 used by pr_default.execute, getStatus
      /// and close refers to this entry.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first cursorDefinitions call and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KU2;
            // One parameter, the host, as an NVarChar of up to 256 characters.
            prmP00KU2 = new Object[] {
            new ParDef("@AV20AppDominio",GXType.NVarChar,256,0)
            };
            // Selects the WhiteLabel rows whose domain equals the host, ordered by domain then
            // status. The row ExecutePrivate keeps is therefore the one that sorts first by
            // status, and with caching off each run reads current data.
            def= new CursorDef[] {
                new CursorDef("P00KU2", "SELECT WLbStatus, WLbAppDominio, WLbUsaLnkProprio, WLbLinkAjuda, WLbLogoRepCodigo, WLbWebLogoRepCodigo, WLbCabRepCodigo, WLbWebCabRepCodigo, WLbIconRepCodigo, WLbWebIconRepCodigo, WLbCabCorLinha, WLbCabCorTexto, WLbMenuCorNormal, WLbMenuCorTxtNormal, WLbMenuCorSobre, WLbMenuCorSelecionado, WLbMenuCorTxtSelecionado, WLbCodigo FROM WhiteLabel WHERE WLbAppDominio = @AV20AppDominio ORDER BY WLbAppDominio, WLbStatus ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KU2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf by cursor number. Columns are 1-based in select order, and
      /// each nullable column fills a value slot and then a wasNull slot. Example: column 5,
      /// WLbLogoRepCodigo, goes to buf[6], with its NULL flag in buf[7].
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Fixed-length reads: status and the own-link flag take 1 character and the seven
               // color columns take 6; domain and help link are read as varchar.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((long[]) buf[16])[0] = rslt.getLong(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 6);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 6);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 6);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 6);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 6);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 6);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 6);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((long[]) buf[32])[0] = rslt.getLong(18);
                  // WLbCodigo, column 18, is read into buf[32] with no NULL flag.
                  break;
         }
      }

   }

}
