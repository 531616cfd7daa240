/*
 * Serves a web page that keeps declaration data and three grids, and routes each incoming request
 * by its first parameter. The constructors set up the context and the "Logs" and "Default" data
 * stores. execute stores the mode and JSON arguments before running the page. INITWEB decides
 * whether a request is a dynamic call, an AJAX event, a grid new-row request or a grid refresh;
 * the grid handlers return early because they do their own validation. Each refresh handler fills
 * the shared A/AV fields from request parameters in a fixed order, validates the call, passes
 * every field to its grid's refresh method and writes the JSON response.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row index of the grid numbered 345, kept as a four-digit zero-padded string next to the
      /// numeric nGXsfl_345_idx; gxnrGrid1_newrow_invoke overwrites both from the request.
      /// </summary>
      string sGXsfl_345_idx = "0001";
      string sGXsfl_571_idx = "0001";
      string sGXsfl_611_idx = "0001";
      /// <summary>
      /// The *_fel_idx strings are separate per-grid string indexes with the same "0001" start
      /// value; nothing in these methods updates them.
      /// </summary>
      string sGXsfl_345_fel_idx = "0001";
      string sGXsfl_571_fel_idx = "0001";
      string sGXsfl_611_fel_idx = "0001";
      /// <summary>
      /// Numeric row indexes start at 1, matching the "0001" strings above; each grid's new-row
      /// handler replaces its own pair together.
      /// </summary>
      int nGXsfl_345_idx=1 ;
      int nGXsfl_571_idx=1 ;
      int nGXsfl_611_idx=1 ;
      /// <summary>
      /// Per-grid refreshing flags start false; none of the request handlers here changes them.
      /// </summary>
      bool bGXsfl_345_Refreshing=false ;
      bool bGXsfl_571_Refreshing=false ;
      bool bGXsfl_611_Refreshing=false ;

      /// <summary>
      /// Top-level construction: builds its own context and sets IsMain to true. LoadDataStores
      /// must run before the GetDataStore calls so that "Logs" and "Default" can be resolved.
      /// </summary>
      public hext002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Construction with a caller's context: reuses that context instead of creating one, sets
      /// IsMain to false, and skips LoadDataStores and the theme setup, so the caller's context
      /// must already provide both data stores.
      /// </summary>
      public hext002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the two arguments into AV72pModo and AV71paramsJSON before ExecutePrivate, so the
      /// page run can read them; the grid refresh handlers later overwrite both from the request's
      /// pModo and paramsJSON parameters.
      /// </summary>
      public void execute( string aP0_pModo ,
                           string aP1_paramsJSON )
      {
         this.AV72pModo = aP0_pModo;
         this.AV71paramsJSON = aP1_paramsJSON;
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic before handing control to webExecute, so every execute call runs as a
      /// non-static page.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Allocates every combo box and check box control. The refresh handlers call FromJSonString
      /// on cmbavModo, cmbavTiporegistro and other combos, so these objects must exist before a
      /// grid refresh request is handled.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMonth = new GXCombobox();
         cmbavDeczonainformada = new GXCombobox();
         cmbavDecprimeiradeclaracion = new GXCombobox();
         cmbavTiporegistro = new GXCombobox();
         cmbavSolucionsoftware = new GXCombobox();
         cmbavGridtiporegistro = new GXCombobox();
         cmbavGridsolucion = new GXCombobox();
         cmbavDecclitiporegistro = new GXCombobox();
         cmbavDecclitipo = new GXCombobox();
         cmbavDecclisoltiporegistro = new GXCombobox();
         cmbavDecclisoltipo = new GXCombobox();
         cmbavGriddecclisoltiporegistro = new GXCombobox();
         cmbavGriddecclisoltipo = new GXCombobox();
         cmbavGriddecclitiporegistro = new GXCombobox();
         cmbavGridtemsolucoes = new GXCombobox();
         cmbavGridtemprocessos = new GXCombobox();
         chkavIsaceptar = new GXCheckbox();
         cmbavModo = new GXCombobox();
         cmbavSolucionmodo = new GXCombobox();
         chkavIsonce = new GXCheckbox();
         cmbavClientemodo = new GXCombobox();
         cmbavClientesolucionmodo = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Properties are initialised before any parameter is read, so the routing below runs on
         // freshly initialised fields.
         initialize_properties( ) ;
         // Routing happens only when nGotPars is zero; otherwise only the local-storage check at
         // the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pModo");
            // Keeps the raw first parameter because the decrypted value is used only for matching;
            // the final else branch puts the raw value back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call switches to AJAX call mode, validates with true and passes the next
            // parameter to dyncall. Both the failure path and the success path return before the
            // URL push below.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pModo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pModo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
            {
               gxgrGrid1_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
            {
               gxnrGrid2_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0 )
            {
               gxgrGrid2_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid3") == 0 )
            {
               gxnrGrid3_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid3") == 0 )
            {
               gxgrGrid3_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               // An ordinary page request is validated with false rather than true; on failure
               // GxWebError is set to 1 and the method returns.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Reached after an event request or a normal page request, and also when nGotPars is
         // non-zero. The current URL is pushed only when the context reports no local storage
         // support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid's row count and both forms of its row index before validating. The fields
      /// are therefore already overwritten when validation fails, but gxnrGrid1_newrow runs only
      /// after a successful check.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal separator. Rounding to 18 decimals keeps
         // any fraction, and the int cast drops it, so "12.9" becomes 12.
         nRC_GXsfl_345 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_345"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_345_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_345_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_345_idx = GetPar( "sGXsfl_345_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow ();
      }

      /// <summary>
      /// Rebuilds the whole page state for Grid1 from the request, then refreshes it. Named GetPar
      /// reads are interleaved with nameless GetNextPar reads, which can only depend on their
      /// position, so the order of these statements must match what the client sends and must not
      /// be changed.
      /// </summary>
      protected void gxgrGrid1_refresh_invoke( )
      {
         AV51isonce = StringUtil.StrToBool( GetPar( "isonce"));
         // Each combo is loaded from the next positional value and is then followed by a named
         // read of the matching variable, for example cmbavModo with Modo.
         cmbavModo.FromJSonString( GetNextPar( ));
         AV37Modo = GetPar( "Modo");
         // Structured values such as AV32SDTDeclaracionProvedores are filled in place from the
         // next positional parameter through ajax_req_read_hidden_sdt.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV32SDTDeclaracionProvedores);
         AV31isError = StringUtil.StrToBool( GetPar( "isError"));
         // For short fields the decimal from NumberUtil.Val is cast to short, so "7.6" yields 7. A
         // value outside the short range raises an OverflowException from the decimal conversion.
         A2116DecSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSec"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV69pSDTDeclaracionProvedores);
         A2113DecRuc = GetPar( "DecRuc");
         A2114DecAno = (short)(Math.Round(NumberUtil.Val( GetPar( "DecAno"), "."), 18, MidpointRounding.ToEven));
         A2115DecMes = (short)(Math.Round(NumberUtil.Val( GetPar( "DecMes"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV21VariaveisGlobais);
         A2181DecZonaInformada = (short)(Math.Round(NumberUtil.Val( GetPar( "DecZonaInformada"), "."), 18, MidpointRounding.ToEven));
         A2185DecPrimeiraDeclaracion = GetPar( "DecPrimeiraDeclaracion");
         cmbavTiporegistro.FromJSonString( GetNextPar( ));
         AV20TipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "TipoRegistro"), "."), 18, MidpointRounding.ToEven));
         cmbavDeczonainformada.FromJSonString( GetNextPar( ));
         // Reads the same parameter name, DecZonaInformada, as A2181DecZonaInformada above. The
         // same holds for DecCliTipoRegistro, DecCliSolTipoRegistro, DecSoftSec, DecCliSec and
         // DecCliSolSec, each read into one A field and one AV field.
         AV74DecZonaInformada = (short)(Math.Round(NumberUtil.Val( GetPar( "DecZonaInformada"), "."), 18, MidpointRounding.ToEven));
         cmbavDecclitiporegistro.FromJSonString( GetNextPar( ));
         AV75DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         cmbavDecclisoltiporegistro.FromJSonString( GetNextPar( ));
         AV81DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2119DecSoftSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftSec"), "."), 18, MidpointRounding.ToEven));
         A2120DecSoftTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2121DecSoftNombre = GetPar( "DecSoftNombre");
         // The DecSoftCodPro and DecCliSolCodPro values are kept as the parsed decimal with no
         // cast, so their fractions survive.
         A2123DecSoftCodPro = NumberUtil.Val( GetPar( "DecSoftCodPro"), ".");
         A2122DecSoftModulo = GetPar( "DecSoftModulo");
         // Every optional field that has an n-prefixed companion flag gets that flag cleared right
         // after its value is read, including all the date fields below.
         n2122DecSoftModulo = false;
         A2124DecSoftTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftTipo"), "."), 18, MidpointRounding.ToEven));
         // Date parameters go through context.localUtil.ParseDateParm instead of NumberUtil.Val.
         A2126DecSoftFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecSoftFechaHasta"));
         n2126DecSoftFechaHasta = false;
         A2125DecSoftFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecSoftFechaDesde"));
         n2125DecSoftFechaDesde = false;
         A2161DecCliSec = (int)(Math.Round(NumberUtil.Val( GetPar( "DecCliSec"), "."), 18, MidpointRounding.ToEven));
         A2165DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2164DecCliTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipo"), "."), 18, MidpointRounding.ToEven));
         A2162DecCliRUC = GetPar( "DecCliRUC");
         A2163DecClirRazSocial = GetPar( "DecClirRazSocial");
         A2166DecCliFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliFechaDesde"));
         n2166DecCliFechaDesde = false;
         A2167DecCliFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliFechaHasta"));
         n2167DecCliFechaHasta = false;
         // Reads DecSoftSec a second time, into AV50DecSoftSec; A2119DecSoftSec received it
         // earlier.
         AV50DecSoftSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftSec"), "."), 18, MidpointRounding.ToEven));
         A2127DecSoftProcSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcSec"), "."), 18, MidpointRounding.ToEven));
         A2128DecSoftProcTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2130DecSoftProcFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecSoftProcFechaDesde"));
         n2130DecSoftProcFechaDesde = false;
         A2131DecSoftProcFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecSoftProcFechaHasta"));
         n2131DecSoftProcFechaHasta = false;
         A2129DecSoftProcTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcTipo"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV33SDTDeclaracionProvedores_Soluciones_Item);
         // Reads DecCliSec a second time, into AV104DecCliSec. It is cast to int, like
         // A2161DecCliSec, whereas most sequence fields here are short.
         AV104DecCliSec = (int)(Math.Round(NumberUtil.Val( GetPar( "DecCliSec"), "."), 18, MidpointRounding.ToEven));
         A2168DecCliSolSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolSec"), "."), 18, MidpointRounding.ToEven));
         A2169DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2171DecCliSolTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipo"), "."), 18, MidpointRounding.ToEven));
         A2170DecCliSolCodPro = NumberUtil.Val( GetPar( "DecCliSolCodPro"), ".");
         A2172DecCliSolFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliSolFechaDesde"));
         n2172DecCliSolFechaDesde = false;
         A2173DecCliSolFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliSolFechaHasta"));
         n2173DecCliSolFechaHasta = false;
         ajax_req_read_hidden_sdt(GetNextPar( ), AV93SDTDeclaracionProvedoresClientes);
         // Reads DecCliSolSec a second time, into AV95DecCliSolSec, as a short, matching
         // A2168DecCliSolSec.
         AV95DecCliSolSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolSec"), "."), 18, MidpointRounding.ToEven));
         A2174DecCliSolProcSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcSec"), "."), 18, MidpointRounding.ToEven));
         A2175DecCliSolProcTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2176DecCliSolProcTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcTipo"), "."), 18, MidpointRounding.ToEven));
         A2177DecCliSolProcFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliSolProcFechaDesde"));
         n2177DecCliSolProcFechaDesde = false;
         A2178DecCliSolProcFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliSolProcFechaHasta"));
         n2178DecCliSolProcFechaHasta = false;
         ajax_req_read_hidden_sdt(GetNextPar( ), AV94SDTDeclaracionProvedoresClientesSoluciones);
         // pModo and paramsJSON come from the request here, replacing whatever execute stored.
         AV12isAceptar = StringUtil.StrToBool( GetPar( "isAceptar"));
         AV72pModo = GetPar( "pModo");
         AV71paramsJSON = GetPar( "paramsJSON");
         // Validation runs only after every read. A parsing exception above therefore surfaces
         // before the validity check, and a failed check sets GxWebError to 1 and returns without
         // refreshing or writing any JSON.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // All the fields just read are passed by position; the argument order must follow
         // gxgrGrid1_refresh's parameter list.
         gxgrGrid1_refresh( AV51isonce, AV37Modo, AV32SDTDeclaracionProvedores, AV31isError, A2116DecSec, AV69pSDTDeclaracionProvedores, A2113DecRuc, A2114DecAno, A2115DecMes, AV21VariaveisGlobais, A2181DecZonaInformada, A2185DecPrimeiraDeclaracion, AV20TipoRegistro, AV74DecZonaInformada, AV75DecCliTipoRegistro, AV81DecCliSolTipoRegistro, A2119DecSoftSec, A2120DecSoftTipoRegistro, A2121DecSoftNombre, A2123DecSoftCodPro, A2122DecSoftModulo, A2124DecSoftTipo, A2126DecSoftFechaHasta, A2125DecSoftFechaDesde, A2161DecCliSec, A2165DecCliTipoRegistro, A2164DecCliTipo, A2162DecCliRUC, A2163DecClirRazSocial, A2166DecCliFechaDesde, A2167DecCliFechaHasta, AV50DecSoftSec, A2127DecSoftProcSec, A2128DecSoftProcTipoRegistro, A2130DecSoftProcFechaDesde, A2131DecSoftProcFechaHasta, A2129DecSoftProcTipo, AV33SDTDeclaracionProvedores_Soluciones_Item, AV104DecCliSec, A2168DecCliSolSec, A2169DecCliSolTipoRegistro, A2171DecCliSolTipo, A2170DecCliSolCodPro, A2172DecCliSolFechaDesde, A2173DecCliSolFechaHasta, AV93SDTDeclaracionProvedoresClientes, AV95DecCliSolSec, A2174DecCliSolProcSec, A2175DecCliSolProcTipoRegistro, A2176DecCliSolProcTipo, A2177DecCliSolProcFechaDesde, A2178DecCliSolProcFechaHasta, AV94SDTDeclaracionProvedoresClientesSoluciones, AV12isAceptar, AV72pModo, AV71paramsJSON);
         // After the refresh, the site key is fetched, integrity footer hashes are sent and the
         // key is fetched again. The JSON response is appended last, so any output from the hash
         // step comes before it.
         GXKey = Crypto.GetSiteKey( );
         send_integrity_footer_hashes( ) ;
         GXKey = Crypto.GetSiteKey( );
         AddString( context.getJSONResponse( ));
      }

      /// <summary>
      /// Same flow as the Grid1 new-row handler, but it uses the counters of the grid numbered 571
      /// and ends in gxnrGrid2_newrow.
      /// </summary>
      protected void gxnrGrid2_newrow_invoke( )
      {
         // Uses the same parsing as the Grid1 row count: "5.8" gives 5 because the int cast drops
         // the fraction.
         nRC_GXsfl_571 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_571"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_571_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_571_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_571_idx = GetPar( "sGXsfl_571_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid2_newrow ();
      }

      /// <summary>
      /// Performs exactly the same reads, in the same order and into the same shared fields, as
      /// gxgrGrid1_refresh_invoke. A change to the parameter order sent for one grid has to be
      /// mirrored here.
      /// </summary>
      protected void gxgrGrid2_refresh_invoke( )
      {
         // isonce is converted with StringUtil.StrToBool, as in the Grid1 handler; isError and
         // isAceptar below are converted the same way.
         AV51isonce = StringUtil.StrToBool( GetPar( "isonce"));
         cmbavModo.FromJSonString( GetNextPar( ));
         AV37Modo = GetPar( "Modo");
         ajax_req_read_hidden_sdt(GetNextPar( ), AV32SDTDeclaracionProvedores);
         AV31isError = StringUtil.StrToBool( GetPar( "isError"));
         A2116DecSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSec"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV69pSDTDeclaracionProvedores);
         A2113DecRuc = GetPar( "DecRuc");
         A2114DecAno = (short)(Math.Round(NumberUtil.Val( GetPar( "DecAno"), "."), 18, MidpointRounding.ToEven));
         A2115DecMes = (short)(Math.Round(NumberUtil.Val( GetPar( "DecMes"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV21VariaveisGlobais);
         A2181DecZonaInformada = (short)(Math.Round(NumberUtil.Val( GetPar( "DecZonaInformada"), "."), 18, MidpointRounding.ToEven));
         A2185DecPrimeiraDeclaracion = GetPar( "DecPrimeiraDeclaracion");
         cmbavTiporegistro.FromJSonString( GetNextPar( ));
         AV20TipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "TipoRegistro"), "."), 18, MidpointRounding.ToEven));
         cmbavDeczonainformada.FromJSonString( GetNextPar( ));
         AV74DecZonaInformada = (short)(Math.Round(NumberUtil.Val( GetPar( "DecZonaInformada"), "."), 18, MidpointRounding.ToEven));
         cmbavDecclitiporegistro.FromJSonString( GetNextPar( ));
         AV75DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         cmbavDecclisoltiporegistro.FromJSonString( GetNextPar( ));
         AV81DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2119DecSoftSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftSec"), "."), 18, MidpointRounding.ToEven));
         A2120DecSoftTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2121DecSoftNombre = GetPar( "DecSoftNombre");
         A2123DecSoftCodPro = NumberUtil.Val( GetPar( "DecSoftCodPro"), ".");
         A2122DecSoftModulo = GetPar( "DecSoftModulo");
         n2122DecSoftModulo = false;
         A2124DecSoftTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftTipo"), "."), 18, MidpointRounding.ToEven));
         A2126DecSoftFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecSoftFechaHasta"));
         n2126DecSoftFechaHasta = false;
         A2125DecSoftFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecSoftFechaDesde"));
         n2125DecSoftFechaDesde = false;
         A2161DecCliSec = (int)(Math.Round(NumberUtil.Val( GetPar( "DecCliSec"), "."), 18, MidpointRounding.ToEven));
         A2165DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2164DecCliTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipo"), "."), 18, MidpointRounding.ToEven));
         A2162DecCliRUC = GetPar( "DecCliRUC");
         A2163DecClirRazSocial = GetPar( "DecClirRazSocial");
         A2166DecCliFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliFechaDesde"));
         n2166DecCliFechaDesde = false;
         A2167DecCliFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliFechaHasta"));
         n2167DecCliFechaHasta = false;
         // As in the Grid1 handler, DecSoftSec is read a second time, so AV50DecSoftSec and
         // A2119DecSoftSec both come from the parameter of that name.
         AV50DecSoftSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftSec"), "."), 18, MidpointRounding.ToEven));
         A2127DecSoftProcSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcSec"), "."), 18, MidpointRounding.ToEven));
         A2128DecSoftProcTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2130DecSoftProcFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecSoftProcFechaDesde"));
         n2130DecSoftProcFechaDesde = false;
         A2131DecSoftProcFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecSoftProcFechaHasta"));
         n2131DecSoftProcFechaHasta = false;
         A2129DecSoftProcTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcTipo"), "."), 18, MidpointRounding.ToEven));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV33SDTDeclaracionProvedores_Soluciones_Item);
         AV104DecCliSec = (int)(Math.Round(NumberUtil.Val( GetPar( "DecCliSec"), "."), 18, MidpointRounding.ToEven));
         A2168DecCliSolSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolSec"), "."), 18, MidpointRounding.ToEven));
         A2169DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2171DecCliSolTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipo"), "."), 18, MidpointRounding.ToEven));
         A2170DecCliSolCodPro = NumberUtil.Val( GetPar( "DecCliSolCodPro"), ".");
         A2172DecCliSolFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliSolFechaDesde"));
         n2172DecCliSolFechaDesde = false;
         A2173DecCliSolFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliSolFechaHasta"));
         n2173DecCliSolFechaHasta = false;
         ajax_req_read_hidden_sdt(GetNextPar( ), AV93SDTDeclaracionProvedoresClientes);
         AV95DecCliSolSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolSec"), "."), 18, MidpointRounding.ToEven));
         A2174DecCliSolProcSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcSec"), "."), 18, MidpointRounding.ToEven));
         A2175DecCliSolProcTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcTipoRegistro"), "."), 18, MidpointRounding.ToEven));
         A2176DecCliSolProcTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcTipo"), "."), 18, MidpointRounding.ToEven));
         A2177DecCliSolProcFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliSolProcFechaDesde"));
         n2177DecCliSolProcFechaDesde = false;
         A2178DecCliSolProcFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliSolProcFechaHasta"));
         n2178DecCliSolProcFechaHasta = false;
         ajax_req_read_hidden_sdt(GetNextPar( ), AV94SDTDeclaracionProvedoresClientesSoluciones);
         AV12isAceptar = StringUtil.StrToBool( GetPar( "isAceptar"));
         AV72pModo = GetPar( "pModo");
         AV71paramsJSON = GetPar( "paramsJSON");
         // As for Grid1, validation comes after all parameters have been parsed; failure sets
         // GxWebError and skips both the refresh and the response.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The argument list is identical to the one for Grid1, but the call goes to
         // gxgrGrid2_refresh.
         gxgrGrid2_refresh( AV51isonce, AV37Modo, AV32SDTDeclaracionProvedores, AV31isError, A2116DecSec, AV69pSDTDeclaracionProvedores, A2113DecRuc, A2114DecAno, A2115DecMes, AV21VariaveisGlobais, A2181DecZonaInformada, A2185DecPrimeiraDeclaracion, AV20TipoRegistro, AV74DecZonaInformada, AV75DecCliTipoRegistro, AV81DecCliSolTipoRegistro, A2119DecSoftSec, A2120DecSoftTipoRegistro, A2121DecSoftNombre, A2123DecSoftCodPro, A2122DecSoftModulo, A2124DecSoftTipo, A2126DecSoftFechaHasta, A2125DecSoftFechaDesde, A2161DecCliSec, A2165DecCliTipoRegistro, A2164DecCliTipo, A2162DecCliRUC, A2163DecClirRazSocial, A2166DecCliFechaDesde, A2167DecCliFechaHasta, AV50DecSoftSec, A2127DecSoftProcSec, A2128DecSoftProcTipoRegistro, A2130DecSoftProcFechaDesde, A2131DecSoftProcFechaHasta, A2129DecSoftProcTipo, AV33SDTDeclaracionProvedores_Soluciones_Item, AV104DecCliSec, A2168DecCliSolSec, A2169DecCliSolTipoRegistro, A2171DecCliSolTipo, A2170DecCliSolCodPro, A2172DecCliSolFechaDesde, A2173DecCliSolFechaHasta, AV93SDTDeclaracionProvedoresClientes, AV95DecCliSolSec, A2174DecCliSolProcSec, A2175DecCliSolProcTipoRegistro, A2176DecCliSolProcTipo, A2177DecCliSolProcFechaDesde, A2178DecCliSolProcFechaHasta, AV94SDTDeclaracionProvedoresClientesSoluciones, AV12isAceptar, AV72pModo, AV71paramsJSON);
         // The same key, hash and JSON response sequence as in the Grid1 refresh closes the
         // request.
         GXKey = Crypto.GetSiteKey( );
         send_integrity_footer_hashes( ) ;
         GXKey = Crypto.GetSiteKey( );
         AddString( context.getJSONResponse( ));
      }
   }

}
