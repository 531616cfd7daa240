/*
 * Builds a web page that is driven by eight key values: a first text value, the company RUC,
 * branch, company code, CFE type, series, number and item sequence. It shows them through four
 * grids, numbered 18, 30, 42 and 55 in the request protocol. INITWEB reads the request and picks a
 * path from the first parameter: a dynamic call, an ajax event, a new-row or refresh request for
 * one grid, or a plain page load. Refresh requests rebuild the item structure and the keys from
 * the request before calling that grid's refresh method. Plain loads echo each key to the client
 * with a signed token. The fields hold the keys, per-grid row and paging counters, and control
 * names shared across these steps.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class renvivel014 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It creates its own context, loads the data stores into it and
      /// binds the "Default" store. It also marks the object as main and sets the "Blank" theme, so
      /// a standalone request starts with a fully prepared context.
      /// </summary>
      public renvivel014( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank") ;
      }

      /// <summary>
      /// Constructor used when another object supplies the context. Data stores are not loaded and
      /// no theme is set here, so the given context must already have a "Default" data store;
      /// IsMain stays false.
      /// </summary>
      public renvivel014( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameter order here is the same order in which INITWEB reads the keys from the
      /// request. A caller must therefore pass the first text value first and the item sequence
      /// last for both paths to agree.
      /// </summary>
      public void execute( string aP0_TabelnorteRia ,
                           string aP1_EmpRuc ,
                           short aP2_EmpCodDGISucursal ,
                           long aP3_EmpCodigo ,
                           short aP4_CFETipo ,
                           string aP5_CFESerie ,
                           int aP6_CFENumero ,
                           short aP7_CFEIteSeq )
      {
         this.AV46TabelnorteRia = aP0_TabelnorteRia;
         this.AV44EmpRuc = aP1_EmpRuc;
         this.AV45EmpCodDGISucursal = aP2_EmpCodDGISucursal;
         this.AV11EmpCodigo = aP3_EmpCodigo;
         this.AV12CFETipo = aP4_CFETipo;
         this.AV13CFESerie = aP5_CFESerie;
         this.AV14CFENumero = aP6_CFENumero;
         this.AV15CFEIteSeq = aP7_CFEIteSeq;
         // The eight fields are set before executePrivate, so the web cycle it starts can already
         // read every key.
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before webExecute so the page is processed as a live request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combobox is created here, outside the request parsing, so it exists before any grid
      /// row that uses the cmbavCfeiteretperc control is rendered.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCfeiteretperc = new GXCombobox();
      }

      /// <summary>
      /// Parses the request and routes it. Ajax and grid requests return early after doing their
      /// work. Plain page loads fall through and read the keys from the query parameters in the
      /// same order as execute. Any failed ajax validation sets GxWebError to 1 and stops
      /// immediately.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only when none have been obtained yet. With nGotPars not zero,
         // the method goes straight to the local-storage check at the end.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept before decryption. The decrypted text is used only
            // to compare against the request-kind markers, and the raw value is restored later for
            // plain loads.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A dynamic call validates the ajax request, then passes the next parameter to dyncall
            // and ends here. Nothing after this branch runs for such requests.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            // Ajax events only advance past the marker after validation. Control then continues to
            // the check at the end of the chain with gxfirstwebparm holding the next parameter
            // instead of the marker.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // The full-ajax branch validates the same way but sets no mode itself. After
               // validation it advances to the next parameter, like the ajax-event branch.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditecod") == 0 )
            {
               // A new-row request for grid 18 carries three values in a fixed order: the row
               // count, the row index as a number, and the same index as text. For example "3",
               // "2", "0002" gives nRC_GXsfl_18 = 3, nGXsfl_18_idx = 2 and sGXsfl_18_idx = "0002".
               nRC_GXsfl_18 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_18_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_18_idx = GetNextPar( );
               // The three values are read before validation. This keeps the parameter cursor in
               // step even when validation then fails and the method returns.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrditecod_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditecod") == 0 )
            {
               // A refresh request for grid 18 sends the hidden item structure first, then the
               // eight keys in execute's order. Numbers are parsed with NumberUtil.Val and cast to
               // each field's type, and the values are not range-checked here.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV10SDTCFE001_Iten);
               AV46TabelnorteRia = GetNextPar( );
               AV44EmpRuc = GetNextPar( );
               AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV11EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV12CFETipo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV13CFESerie = GetNextPar( );
               AV14CFENumero = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV15CFEIteSeq = (short)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The refresh receives every key and the item structure as arguments. The JSON
               // built in the context during the refresh is then appended to the response as the
               // whole reply.
               gxgrGrditecod_refresh ( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
               GXKey = Crypto.GetSiteKey( );
               GXKey = Crypto.GetSiteKey( );
               context.GX_webresponse.AddString(context.getJSONResponse( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditesubdesc") == 0 )
            {
               // Same three-value new-row protocol as grid 18, applied to the counters of grid 30.
               nRC_GXsfl_30 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_30_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_30_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrditesubdesc_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditesubdesc") == 0 )
            {
               // Same refresh protocol as grid 18. The hidden structure comes first and then the
               // eight keys, feeding grid 30's refresh method.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV10SDTCFE001_Iten);
               AV46TabelnorteRia = GetNextPar( );
               AV44EmpRuc = GetNextPar( );
               AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV11EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV12CFETipo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV13CFESerie = GetNextPar( );
               AV14CFENumero = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV15CFEIteSeq = (short)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxgrGrditesubdesc_refresh ( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
               GXKey = Crypto.GetSiteKey( );
               GXKey = Crypto.GetSiteKey( );
               context.GX_webresponse.AddString(context.getJSONResponse( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditesubadi") == 0 )
            {
               // New-row request for grid 42, reading the row count, numeric index and text index
               // into grid 42's counters.
               nRC_GXsfl_42 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_42_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_42_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrditesubadi_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditesubadi") == 0 )
            {
               // Refresh request for grid 42. It reads and validates in the same order as the
               // other grids and replies with the context's JSON.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV10SDTCFE001_Iten);
               AV46TabelnorteRia = GetNextPar( );
               AV44EmpRuc = GetNextPar( );
               AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV11EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV12CFETipo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV13CFESerie = GetNextPar( );
               AV14CFENumero = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV15CFEIteSeq = (short)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxgrGrditesubadi_refresh ( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
               GXKey = Crypto.GetSiteKey( );
               GXKey = Crypto.GetSiteKey( );
               context.GX_webresponse.AddString(context.getJSONResponse( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditeretperc") == 0 )
            {
               // New-row request for grid 55, the grid whose rows use the cmbavCfeiteretperc
               // combobox.
               nRC_GXsfl_55 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_55_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_55_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrditeretperc_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditeretperc") == 0 )
            {
               // Refresh request for grid 55, using the same parameter order and JSON reply as the
               // other three grids.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV10SDTCFE001_Iten);
               AV46TabelnorteRia = GetNextPar( );
               AV44EmpRuc = GetNextPar( );
               AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV11EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV12CFETipo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV13CFESerie = GetNextPar( );
               AV14CFENumero = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV15CFEIteSeq = (short)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxgrGrditeretperc_refresh ( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
               GXKey = Crypto.GetSiteKey( );
               GXKey = Crypto.GetSiteKey( );
               context.GX_webresponse.AddString(context.getJSONResponse( )) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               // Restoring the raw parameter undoes the decryption for plain requests, so the key
               // read next is the value exactly as it was sent.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Keys are read from the query only on a plain load that was not started through an
            // entry point and is not in ajax or full-ajax mode. Ajax events that fell through skip
            // this block.
            if ( ! ( entryPointCalled || ( isAjaxCallMode( ) ) || isFullAjaxMode( ) ) )
            {
               // The first query parameter is taken as AV46TabelnorteRia before the other
               // parameters are read. It is restored from the backup at line 265 so that the
               // decrypted form used for dispatch does not replace the raw value.
               AV46TabelnorteRia = gxfirstwebparm ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46TabelnorteRia", AV46TabelnorteRia);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46TabelnorteRia, "")), context));
               // When the first parameter is "viewer", the other seven keys are not read. They
               // keep whatever values the fields already hold.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Each key is read, sent to the client as an attribute, and then paired with a
                  // gxhash_ attribute. That attribute holds a secure signed token built from the
                  // key's formatted value.
                  AV44EmpRuc = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EmpRuc", AV44EmpRuc);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44EmpRuc, "")), context));
                  AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  // The client value is left-trimmed from a four-character string, so branch 7 is
                  // sent as "7". The token is computed from the "ZZZ9" picture format instead.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45EmpCodDGISucursal), 4, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODDGISUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV45EmpCodDGISucursal), "ZZZ9"), context));
                  AV11EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  // Company code uses width 10 for the value and the ten-position picture
                  // "ZZZZZZZZZ9" for its token. This matches the long field that holds it.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9"), context));
                  AV12CFETipo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12CFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CFETipo), 3, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12CFETipo), "ZZ9"), context));
                  AV13CFESerie = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13CFESerie", AV13CFESerie);
                  // The series token is computed from the value formatted with the "@!" picture
                  // and right-trimmed. The client attribute receives the series as read.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13CFESerie, "@!")), context));
                  AV14CFENumero = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // The number uses width 7 and picture "ZZZZZZ9", and the item sequence uses
                  // width 3 and "ZZ9". Both follow the same value-then-token pattern as the other
                  // numeric keys.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14CFENumero), "ZZZZZZ9"), context));
                  AV15CFEIteSeq = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFEIteSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15CFEIteSeq), 3, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFEITESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CFEIteSeq), "ZZ9"), context));
               }
            }
         }
         // Runs for every request that reaches the end, including those that skipped parsing. The
         // branches that returned early do not reach it.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The key values parsed by INITWEB or set by execute. They are shared by every grid refresh
      /// and echoed to the client on plain loads.
      /// </summary>
      private short AV45EmpCodDGISucursal ;
      private short AV12CFETipo ;
      private short AV15CFEIteSeq ;
      private short wcpOAV45EmpCodDGISucursal ;
      private short wcpOAV12CFETipo ;
      private short wcpOAV15CFEIteSeq ;
      /// <summary>
      /// Zero means parameters still have to be parsed; INITWEB skips parsing when it is non-zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 whenever an ajax validation fails in INITWEB.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Row counts received in new-row requests, one per grid number (18, 30, 42, 55).
      /// </summary>
      private short nRC_GXsfl_18 ;
      private short nRC_GXsfl_30 ;
      private short nRC_GXsfl_42 ;
      private short nRC_GXsfl_55 ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short AV18CFEIteCodSeq ;
      private short AV27CFEIteRetPercSeq ;
      private short AV24CFEIteSubAdiSeq ;
      private short AV25CFEIteSubAdiTipo ;
      private short AV21CFEIteSubDescSeq ;
      private short AV22CFEIteSubDescTipo ;
      private short nDonePA ;
      private short subGrditecod_Backcolorstyle ;
      private short subGrditecod_Borderwidth ;
      private short subGrditesubdesc_Backcolorstyle ;
      private short subGrditesubdesc_Borderwidth ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short subGrditesubadi_Backcolorstyle ;
      private short subGrditesubadi_Borderwidth ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short subGrditeretperc_Backcolorstyle ;
      private short subGrditeretperc_Borderwidth ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short subGrditeretperc_Titlebackstyle ;
      private short subGrditeretperc_Allowselection ;
      private short subGrditeretperc_Allowhovering ;
      private short subGrditeretperc_Allowcollapsing ;
      private short subGrditeretperc_Collapsed ;
      private short subGrditesubadi_Titlebackstyle ;
      private short subGrditesubadi_Allowselection ;
      private short subGrditesubadi_Allowhovering ;
      private short subGrditesubadi_Allowcollapsing ;
      private short subGrditesubadi_Collapsed ;
      private short subGrditesubdesc_Titlebackstyle ;
      private short subGrditesubdesc_Allowselection ;
      private short subGrditesubdesc_Allowhovering ;
      private short subGrditesubdesc_Allowcollapsing ;
      private short subGrditesubdesc_Collapsed ;
      private short subGrditecod_Titlebackstyle ;
      private short subGrditecod_Allowselection ;
      private short subGrditecod_Allowhovering ;
      private short subGrditecod_Allowcollapsing ;
      private short subGrditecod_Collapsed ;
      private short subGrditecod_Backstyle ;
      private short subGrditesubdesc_Backstyle ;
      private short subGrditesubadi_Backstyle ;
      private short subGrditeretperc_Backstyle ;
      /// <summary>
      /// Per-grid nEOF values, one for each of the four grids.
      /// </summary>
      private short GRDITECOD_nEOF ;
      private short GRDITESUBDESC_nEOF ;
      private short GRDITESUBADI_nEOF ;
      private short GRDITERETPERC_nEOF ;
      private int AV14CFENumero ;
      private int wcpOAV14CFENumero ;
      private int subGrditecod_Islastpage ;
      private int subGrditesubdesc_Islastpage ;
      private int subGrditesubadi_Islastpage ;
      private int subGrditeretperc_Islastpage ;
      private int edtavCfeitecodseq_Enabled ;
      private int edtavCfeitecodcodigo_Enabled ;
      private int edtavCfeitecodtpocodigo_Enabled ;
      private int edtavCfeitesubdescseq_Enabled ;
      private int edtavCfeitesubdesctipo_Enabled ;
      private int edtavCfeitesubdescvalor_Enabled ;
      private int edtavCfeitesubadiseq_Enabled ;
      private int edtavCfeitesubaditipo_Enabled ;
      private int edtavCfeitesubadivalor_Enabled ;
      private int edtavCfeiteretpercseq_Enabled ;
      private int edtavCfeiteretperccodigo_Enabled ;
      private int edtavCfeiteretpercdescricao_Enabled ;
      private int edtavCfeiteretperctaxa_Enabled ;
      private int edtavCfeiteretpercvalsujretencao_Enabled ;
      private int edtavCfeiteretpercvalretencao_Enabled ;
      private int subGrditeretperc_Width ;
      private int AV51GXV1 ;
      private int AV52GXV2 ;
      private int AV53GXV3 ;
      private int AV54GXV4 ;
      private int subGrditeretperc_Titlebackcolor ;
      private int subGrditeretperc_Allbackcolor ;
      private int subGrditeretperc_Selectedindex ;
      private int subGrditeretperc_Selectioncolor ;
      private int subGrditeretperc_Hoveringcolor ;
      private int subGrditesubadi_Titlebackcolor ;
      private int subGrditesubadi_Allbackcolor ;
      private int subGrditesubadi_Selectedindex ;
      private int subGrditesubadi_Selectioncolor ;
      private int subGrditesubadi_Hoveringcolor ;
      private int subGrditesubdesc_Titlebackcolor ;
      private int subGrditesubdesc_Allbackcolor ;
      private int subGrditesubdesc_Selectedindex ;
      private int subGrditesubdesc_Selectioncolor ;
      private int subGrditesubdesc_Hoveringcolor ;
      private int subGrditecod_Titlebackcolor ;
      private int subGrditecod_Allbackcolor ;
      private int subGrditecod_Selectedindex ;
      private int subGrditecod_Selectioncolor ;
      private int subGrditecod_Hoveringcolor ;
      private int idxLst ;
      private int subGrditecod_Backcolor ;
      private int subGrditesubdesc_Backcolor ;
      private int subGrditesubadi_Backcolor ;
      private int subGrditeretperc_Backcolor ;
      private long AV11EmpCodigo ;
      private long wcpOAV11EmpCodigo ;
      /// <summary>
      /// Per-grid record positions, kept as long values, one set for each of the four grids.
      /// </summary>
      private long GRDITECOD_nCurrentRecord ;
      private long GRDITESUBDESC_nCurrentRecord ;
      private long GRDITESUBADI_nCurrentRecord ;
      private long GRDITERETPERC_nCurrentRecord ;
      private long GRDITECOD_nFirstRecordOnPage ;
      private long GRDITESUBDESC_nFirstRecordOnPage ;
      private long GRDITESUBADI_nFirstRecordOnPage ;
      private long GRDITERETPERC_nFirstRecordOnPage ;
      /// <summary>
      /// Decimal values held for the editable columns of grids 42, 30 and 55, kept as decimal to
      /// avoid rounding loss.
      /// </summary>
      private decimal AV30CFEIteRetPercTaxa ;
      private decimal AV31CFEIteRetPercValSujRetencao ;
      private decimal AV32CFEIteRetPercValRetencao ;
      private decimal AV26CFEIteSubAdiValor ;
      private decimal AV23CFEIteSubDescValor ;
      private string AV44EmpRuc ;
      private string wcpOAV44EmpRuc ;
      /// <summary>
      /// gxfirstwebparm holds the decrypted first parameter while routing. gxfirstwebparm_bkp holds
      /// the raw form restored for plain loads.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Receives the site key after each grid refresh, before the JSON reply is written.
      /// </summary>
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divDivconteudoboxmeiohcfe014_Internalname ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavCfeitecodseq_Internalname ;
      private string edtavCfeitecodcodigo_Internalname ;
      private string edtavCfeitecodtpocodigo_Internalname ;
      private string edtavCfeiteretpercseq_Internalname ;
      private string cmbavCfeiteretperc_Internalname ;
      private string edtavCfeiteretperccodigo_Internalname ;
      private string edtavCfeiteretpercdescricao_Internalname ;
      private string edtavCfeiteretpercinfoadicional_Internalname ;
      private string edtavCfeiteretperctaxa_Internalname ;
      private string edtavCfeiteretpercvalsujretencao_Internalname ;
      private string edtavCfeiteretpercvalretencao_Internalname ;
      private string edtavCfeitesubadiseq_Internalname ;
      private string edtavCfeitesubaditipo_Internalname ;
      private string edtavCfeitesubadivalor_Internalname ;
      private string edtavCfeitesubdescseq_Internalname ;
      private string edtavCfeitesubdesctipo_Internalname ;
      private string edtavCfeitesubdescvalor_Internalname ;
      private string GXDecQS ;
      private string tblTable3_Internalname ;
      private string divDivboxchamadadetalhesitem_Internalname ;
      private string lblTxtdetalhesitem_Internalname ;
      private string lblTxtdetalhesitem_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string tblTable7_Internalname ;
      private string divSection4_Internalname ;
      private string lblTextblock55_Internalname ;
      private string lblTextblock55_Jsonclick ;
      private string subGrditeretperc_Internalname ;
      private string subGrditeretperc_Class ;
      private string subGrditeretperc_Linesclass ;
      private string subGrditeretperc_Header ;
      private string tblTable6_Internalname ;
      private string divSection3_Internalname ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string subGrditesubadi_Internalname ;
      private string subGrditesubadi_Class ;
      private string subGrditesubadi_Linesclass ;
      private string subGrditesubadi_Header ;
      private string tblTable5_Internalname ;
      private string divSection2_Internalname ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string subGrditesubdesc_Internalname ;
      private string subGrditesubdesc_Class ;
      private string subGrditesubdesc_Linesclass ;
      private string subGrditesubdesc_Header ;
      private string tblTable4_Internalname ;
      private string divSection1_Internalname ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock37_Jsonclick ;
      private string subGrditecod_Internalname ;
      private string subGrditecod_Class ;
      private string subGrditecod_Linesclass ;
      private string subGrditecod_Header ;
      private string ROClassString ;
      private string edtavCfeitecodseq_Jsonclick ;
      private string edtavCfeitecodcodigo_Jsonclick ;
      private string edtavCfeitecodtpocodigo_Jsonclick ;
      private string edtavCfeitesubdescseq_Jsonclick ;
      private string edtavCfeitesubdesctipo_Jsonclick ;
      private string edtavCfeitesubdescvalor_Jsonclick ;
      private string edtavCfeitesubadiseq_Jsonclick ;
      private string edtavCfeitesubaditipo_Jsonclick ;
      private string edtavCfeitesubadivalor_Jsonclick ;
      private string edtavCfeiteretpercseq_Jsonclick ;
      private string GXCCtl ;
      private string cmbavCfeiteretperc_Jsonclick ;
      private string edtavCfeiteretperccodigo_Jsonclick ;
      private string edtavCfeiteretpercdescricao_Jsonclick ;
      private string edtavCfeiteretpercinfoadicional_Jsonclick ;
      private string edtavCfeiteretperctaxa_Jsonclick ;
      private string edtavCfeiteretpercvalsujretencao_Jsonclick ;
      private string edtavCfeiteretpercvalretencao_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// String key fields for the first text value and the series, read either from execute or
      /// from the request.
      /// </summary>
      private string AV46TabelnorteRia ;
      private string AV13CFESerie ;
      private string wcpOAV46TabelnorteRia ;
      private string wcpOAV13CFESerie ;
      private string AV20CFEIteCodCodigo ;
      private string AV19CFEIteCodTpoCodigo ;
      private string AV33CFEIteRetPerc ;
      private string AV28CFEIteRetPercCodigo ;
      private string AV29CFEIteRetPercDescricao ;
      private string AV48CFEIteRetPercInfoAdicional ;
      /// <summary>
      /// One container, row and column object per grid, named after the same four grids handled in
      /// INITWEB.
      /// </summary>
      private GXWebGrid GrditecodContainer ;
      private GXWebGrid GrditesubdescContainer ;
      private GXWebGrid GrditesubadiContainer ;
      private GXWebGrid GrditeretpercContainer ;
      private GXWebRow GrditecodRow ;
      private GXWebRow GrditesubdescRow ;
      private GXWebRow GrditesubadiRow ;
      private GXWebRow GrditeretpercRow ;
      private GXWebColumn GrditeretpercColumn ;
      private GXWebColumn GrditesubadiColumn ;
      private GXWebColumn GrditesubdescColumn ;
      private GXWebColumn GrditecodColumn ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GXCombobox cmbavCfeiteretperc ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// Item structure filled from the hidden request value in every grid refresh request. The
      /// same instance is passed to whichever grid's refresh method is called.
      /// </summary>
      private SdtSDTCFE001_ItensItem AV10SDTCFE001_Iten ;
      private SdtSDTCFE001_ItensItem_CodiItem AV34SDTCFE001_Iten_Codi ;
      private SdtSDTCFE001_ItensItem_SubDescItem AV35SDTCFE001_Iten_SubDesc ;
      private SdtSDTCFE001_ItensItem_SubAdicItem AV36SDTCFE001_Iten_SubAdic ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV37SDTCFE001_Iten_RetPerc ;
      /// <summary>
      /// Row indexes start at 1, with text forms zero-padded to four digits, so index 1 is "0001".
      /// New-row requests overwrite both the number and the text for their grid.
      /// </summary>
      private short nGXsfl_18_idx=1 ;
      private short nGXsfl_30_idx=1 ;
      private short nGXsfl_42_idx=1 ;
      private short nGXsfl_55_idx=1 ;
      private string sGXsfl_18_idx="0001" ;
      private string sGXsfl_30_idx="0001" ;
      private string sGXsfl_42_idx="0001" ;
      private string sGXsfl_55_idx="0001" ;
      private string sGXsfl_18_fel_idx="0001" ;
      private string sGXsfl_30_fel_idx="0001" ;
      private string sGXsfl_42_fel_idx="0001" ;
      private string sGXsfl_55_fel_idx="0001" ;
      /// <summary>
      /// One flag per grid, false until changed.
      /// </summary>
      private bool bGXsfl_18_Refreshing=false ;
      private bool bGXsfl_30_Refreshing=false ;
      private bool bGXsfl_42_Refreshing=false ;
      private bool bGXsfl_55_Refreshing=false ;
   }
}
