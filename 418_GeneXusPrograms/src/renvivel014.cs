/*
 * Builds and serves a GeneXus web page for one item of a CFE, identified by eight key values, with
 * its data shown in four grids: Grditecod, Grditesubdesc, Grditesubadi and Grditeretperc. A direct
 * call goes through execute, which stores the keys in the AV fields and then starts the web
 * lifecycle. Each request passes through INITWEB, which reads the first request parameter as a
 * marker and either answers an Ajax grid request on its own or lets the normal event or page-load
 * flow continue. The four new-row handlers read paging counters, and the four refresh handlers
 * read the serialized item and all eight keys. Both kinds check the Ajax call before they touch
 * any grid, and set GxWebError to 1 when the check fails.
 */
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http.Client;
using GeneXus.HttpHandlerFactory;
using GeneXus.Utils;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public partial class renvivel014 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Combobox for the retention/perception column of the Grditeretperc grid; it is created in
		/// createObjects rather than at declaration.
		/// </summary>
		GXCombobox cmbavCfeiteretperc ;
		/// <summary>
		/// Key values of the item, kept in fields because every refresh handler passes the full set
		/// again to its grid refresh routine.
		/// </summary>
		private short AV45EmpCodDGISucursal;
		private short AV12CFETipo;
		private short AV15CFEIteSeq;
		private short wcpOAV45EmpCodDGISucursal;
		private short wcpOAV12CFETipo;
		private short wcpOAV15CFEIteSeq;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// INITWEB parses the request marker only while this is zero; any other value skips the
		/// whole dispatch.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 by every branch whose IsValidAjaxCall check fails, after which that branch
		/// stops without producing grid output.
		/// </summary>
		private short GxWebError ;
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
		private short subGrditesubadi_Backcolorstyle ;
		private short subGrditesubadi_Borderwidth ;
		private short subGrditeretperc_Backcolorstyle ;
		private short subGrditeretperc_Borderwidth ;
		private short subGrditecod_Backstyle ;
		private short subGrditesubdesc_Backstyle ;
		private short subGrditesubadi_Backstyle ;
		private short subGrditeretperc_Backstyle ;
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
		private short GRDITECOD_nEOF ;
		private short GRDITESUBDESC_nEOF ;
		private short GRDITESUBADI_nEOF ;
		private short GRDITERETPERC_nEOF ;
		private int AV14CFENumero ;
		private int wcpOAV14CFENumero ;
		/// <summary>
		/// Row counters read from the request by the new-row handlers; the suffix pairs each with a
		/// grid: 18 with Grditecod, 30 with Grditesubdesc, 42 with Grditesubadi, 55 with
		/// Grditeretperc.
		/// </summary>
		private int nRC_GXsfl_18 ;
		private int nRC_GXsfl_30 ;
		private int nRC_GXsfl_42 ;
		private int nRC_GXsfl_55 ;
		private long AV11EmpCodigo ;
		private long wcpOAV11EmpCodigo ;
		/// <summary>
		/// Current row index of each grid, kept as a number and as a four-character string that
		/// start out matching (1 and "0001"); the new-row handlers overwrite both from the request.
		/// </summary>
		private int nGXsfl_18_idx=1 ;
		private int nGXsfl_30_idx=1 ;
		private int nGXsfl_42_idx=1 ;
		private int nGXsfl_55_idx=1 ;
		private string sGXsfl_18_idx="0001" ;
		private string sGXsfl_30_idx="0001" ;
		private string sGXsfl_42_idx="0001" ;
		private string sGXsfl_55_idx="0001" ;
		private string sGXsfl_18_fel_idx="0001" ;
		private string sGXsfl_30_fel_idx="0001" ;
		private string sGXsfl_42_fel_idx="0001" ;
		private string sGXsfl_55_fel_idx="0001" ;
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
		private int AV49GXV1 ;
		private int AV50GXV2 ;
		private int AV51GXV3 ;
		private int AV52GXV4 ;
		private int idxLst ;
		private int subGrditecod_Backcolor ;
		private int subGrditecod_Allbackcolor ;
		private int subGrditesubdesc_Backcolor ;
		private int subGrditesubdesc_Allbackcolor ;
		private int subGrditesubadi_Backcolor ;
		private int subGrditesubadi_Allbackcolor ;
		private int subGrditeretperc_Backcolor ;
		private int subGrditeretperc_Allbackcolor ;
		private int subGrditeretperc_Titlebackcolor ;
		private int subGrditeretperc_Selectedindex ;
		private int subGrditeretperc_Selectioncolor ;
		private int subGrditeretperc_Hoveringcolor ;
		private int subGrditesubadi_Titlebackcolor ;
		private int subGrditesubadi_Selectedindex ;
		private int subGrditesubadi_Selectioncolor ;
		private int subGrditesubadi_Hoveringcolor ;
		private int subGrditesubdesc_Titlebackcolor ;
		private int subGrditesubdesc_Selectedindex ;
		private int subGrditesubdesc_Selectioncolor ;
		private int subGrditesubdesc_Hoveringcolor ;
		private int subGrditecod_Titlebackcolor ;
		private int subGrditecod_Selectedindex ;
		private int subGrditecod_Selectioncolor ;
		private int subGrditecod_Hoveringcolor ;
		private long GRDITECOD_nCurrentRecord ;
		private long GRDITESUBDESC_nCurrentRecord ;
		private long GRDITESUBADI_nCurrentRecord ;
		private long GRDITERETPERC_nCurrentRecord ;
		private long GRDITECOD_nFirstRecordOnPage ;
		private long GRDITESUBDESC_nFirstRecordOnPage ;
		private long GRDITESUBADI_nFirstRecordOnPage ;
		private long GRDITERETPERC_nFirstRecordOnPage ;
		private decimal AV30CFEIteRetPercTaxa ;
		private decimal AV31CFEIteRetPercValSujRetencao ;
		private decimal AV32CFEIteRetPercValRetencao ;
		private decimal AV26CFEIteSubAdiValor ;
		private decimal AV23CFEIteSubDescValor ;
		private string AV46TabelnorteRia ;
		private string AV44EmpRuc ;
		private string AV13CFESerie ;
		private string wcpOAV46TabelnorteRia ;
		private string wcpOAV44EmpRuc ;
		private string wcpOAV13CFESerie ;
		/// <summary>
		/// Holds the request marker and, after decryption, the value compared against the dispatch
		/// keywords.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw, undecrypted copy of the first parameter, restored on a plain page load so later
		/// code sees the value as it arrived.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string AV20CFEIteCodCodigo ;
		private string AV19CFEIteCodTpoCodigo ;
		private string AV33CFEIteRetPerc ;
		private string AV28CFEIteRetPercCodigo ;
		private string AV29CFEIteRetPercDescricao ;
		private string AV48CFEIteRetPercInfoAdicional ;
		/// <summary>
		/// Receives the site key before and after the integrity hashes are sent in each refresh
		/// handler.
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
		private string subGrditecod_Internalname ;
		private string subGrditesubdesc_Internalname ;
		private string subGrditesubadi_Internalname ;
		private string subGrditeretperc_Internalname ;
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
		private string tblTable6_Internalname ;
		private string divSection3_Internalname ;
		private string lblTextblock31_Internalname ;
		private string lblTextblock31_Jsonclick ;
		private string tblTable5_Internalname ;
		private string divSection2_Internalname ;
		private string lblTextblock30_Internalname ;
		private string lblTextblock30_Jsonclick ;
		private string tblTable4_Internalname ;
		private string divSection1_Internalname ;
		private string lblTextblock37_Internalname ;
		private string lblTextblock37_Jsonclick ;
		private string subGrditecod_Class ;
		private string subGrditecod_Linesclass ;
		private string ROClassString ;
		private string edtavCfeitecodseq_Jsonclick ;
		private string edtavCfeitecodcodigo_Jsonclick ;
		private string edtavCfeitecodtpocodigo_Jsonclick ;
		private string subGrditesubdesc_Class ;
		private string subGrditesubdesc_Linesclass ;
		private string edtavCfeitesubdescseq_Jsonclick ;
		private string edtavCfeitesubdesctipo_Jsonclick ;
		private string edtavCfeitesubdescvalor_Jsonclick ;
		private string subGrditesubadi_Class ;
		private string subGrditesubadi_Linesclass ;
		private string edtavCfeitesubadiseq_Jsonclick ;
		private string edtavCfeitesubaditipo_Jsonclick ;
		private string edtavCfeitesubadivalor_Jsonclick ;
		private string subGrditeretperc_Class ;
		private string subGrditeretperc_Linesclass ;
		private string edtavCfeiteretpercseq_Jsonclick ;
		private string GXCCtl ;
		private string cmbavCfeiteretperc_Jsonclick ;
		private string edtavCfeiteretperccodigo_Jsonclick ;
		private string edtavCfeiteretpercdescricao_Jsonclick ;
		private string edtavCfeiteretpercinfoadicional_Jsonclick ;
		private string edtavCfeiteretperctaxa_Jsonclick ;
		private string edtavCfeiteretpercvalsujretencao_Jsonclick ;
		private string edtavCfeiteretpercvalretencao_Jsonclick ;
		private string subGrditeretperc_Header ;
		private string subGrditesubadi_Header ;
		private string subGrditesubdesc_Header ;
		private string subGrditecod_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool bGXsfl_18_Refreshing=false ;
		private bool bGXsfl_30_Refreshing=false ;
		private bool bGXsfl_42_Refreshing=false ;
		private bool bGXsfl_55_Refreshing=false ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		/// <summary>
		/// Item structure rebuilt from a hidden request value in each refresh handler and then
		/// handed to that grid's refresh routine with the eight keys.
		/// </summary>
		private SdtSDTCFE001_ItensItem AV10SDTCFE001_Iten ;
		private SdtSDTCFE001_ItensItem_CodiItem AV34SDTCFE001_Iten_Codi ;
		private SdtSDTCFE001_ItensItem_SubDescItem AV35SDTCFE001_Iten_SubDesc ;
		private SdtSDTCFE001_ItensItem_SubAdicItem AV36SDTCFE001_Iten_SubAdic ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV37SDTCFE001_Iten_RetPerc ;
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
		private GXWebForm Form ;
		/// <summary>
		/// Data stores looked up by name from the context in both constructors, so each instance
		/// uses the stores its context exposes.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores into it before looking
		/// them up by name, marks the object as main and sets the default theme.
		/// </summary>
		public renvivel014( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded use: shares the caller's context and marks the object as not main; unlike the
		/// parameterless constructor it neither loads data stores nor sets a theme.
		/// </summary>
		public renvivel014( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the eight arguments into the AV fields before running the page, because the
		/// lifecycle started by ExecutePrivate reads them from those fields.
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
			ExecutePrivate();
		}

		/// <summary>
		/// Clears isStatic and runs the web lifecycle once, on the fields execute has just set.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbavCfeiteretperc = new GXCombobox();
		}

		/// <summary>
		/// Entry dispatch for every request. The first parameter, named "TabelnorteRia", doubles as
		/// a request-type marker. Every marker branch returns early, except the two event modes and
		/// a plain page load.
		/// </summary>
		protected void INITWEB( )
		{
			// Properties are initialized before any request parameter is read, so every branch
			// below starts from the same state.
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false ;
				// The first parameter is read under the name of the first key and stands either
				// for a request-type marker or for the key itself.
				gxfirstwebparm = GetFirstPar( "TabelnorteRia");
				// The backup must be taken before decryption, since only the raw value can be
				// restored on a plain page load.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// Dynamic call: switches to Ajax call mode, validates, then forwards the next
				// positional parameter to dyncall and ends the request.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Event mode is set before validation; after a valid call the first parameter
					// is read again, so gxfirstwebparm holds the request's value rather than the
					// marker.
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "TabelnorteRia");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Same as the event branch but without setting event mode first; only
					// validation and the re-read of the first parameter happen here.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "TabelnorteRia");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditecod") == 0 )
				{
					// Each grid-specific marker is served entirely by its handler and returns, so
					// none of these requests reaches the URL handling at the end.
					gxnrGrditecod_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditecod") == 0 )
				{
					gxgrGrditecod_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditesubdesc") == 0 )
				{
					gxnrGrditesubdesc_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditesubdesc") == 0 )
				{
					gxgrGrditesubdesc_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditesubadi") == 0 )
				{
					gxnrGrditesubadi_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditesubadi") == 0 )
				{
					gxgrGrditesubadi_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grditeretperc") == 0 )
				{
					gxnrGrditeretperc_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grditeretperc") == 0 )
				{
					gxgrGrditeretperc_refresh_invoke( ) ;
					return  ;
				}
				else
				{
					// Plain page load: validated with false instead of true, and on success the
					// raw parameter replaces the decrypted one, because here it carries a key
					// value rather than a marker.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Reached only by the two event modes, a valid plain load, or when nGotPars is
			// nonzero; the URL is pushed only where the context reports no local storage support.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void gxnrGrditecod_newrow_invoke( )
		{
			// The row count and index are parsed with "." as the decimal separator and narrowed by
			// a cast; the string form of the index is taken as sent, not rebuilt from the number.
			nRC_GXsfl_18 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_18"), "."));
			nGXsfl_18_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_18_idx"), "."));
			sGXsfl_18_idx = GetPar( "sGXsfl_18_idx");
			// Validation comes after the counters are read but before any row is built, so a
			// rejected call can still have changed the paging fields.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGrditecod_newrow( ) ;
		}

		protected void gxgrGrditecod_refresh_invoke( )
		{
			// The serialized item is read from the next positional parameter first, before the
			// eight named keys are read, and it fills AV10SDTCFE001_Iten in place.
			ajax_req_read_hidden_sdt(GetNextPar(), AV10SDTCFE001_Iten);
			AV46TabelnorteRia = GetPar( "TabelnorteRia");
			AV44EmpRuc = GetPar( "EmpRuc");
			// Numeric keys are parsed with "." as the decimal separator and cast to the field
			// type: short, long, short, int and short, matching the execute signature.
			AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetPar( "EmpCodDGISucursal"), "."));
			AV11EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
			AV12CFETipo = (short)(NumberUtil.Val( GetPar( "CFETipo"), "."));
			AV13CFESerie = GetPar( "CFESerie");
			AV14CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
			AV15CFEIteSeq = (short)(NumberUtil.Val( GetPar( "CFEIteSeq"), "."));
			// A failed check leaves the fields updated from the request but sends no grid data or
			// JSON response.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			// Passes the rebuilt item and all eight keys, so the grid refresh does not depend on
			// values from any earlier request.
			gxgrGrditecod_refresh( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
			// GXKey is set to the site key both before and after the integrity hashes, so it holds
			// the site key whatever send_integrity_footer_hashes leaves in it.
			GXKey = Crypto.GetSiteKey( ) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( ) ;
			// The JSON response collected during the refresh is appended last, after the integrity
			// hashes.
			AddString( context.getJSONResponse( )) ;
		}

		protected void gxnrGrditesubdesc_newrow_invoke( )
		{
			// Same flow as the Grditecod new-row handler, using the counters with suffix 30 for
			// the Grditesubdesc grid.
			nRC_GXsfl_30 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_30"), "."));
			nGXsfl_30_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_30_idx"), "."));
			sGXsfl_30_idx = GetPar( "sGXsfl_30_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGrditesubdesc_newrow( ) ;
		}

		protected void gxgrGrditesubdesc_refresh_invoke( )
		{
			// Same sequence as the Grditecod refresh: item, then the eight keys, validation,
			// refresh, hashes and JSON, here for Grditesubdesc.
			ajax_req_read_hidden_sdt(GetNextPar(), AV10SDTCFE001_Iten);
			AV46TabelnorteRia = GetPar( "TabelnorteRia");
			AV44EmpRuc = GetPar( "EmpRuc");
			AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetPar( "EmpCodDGISucursal"), "."));
			AV11EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
			AV12CFETipo = (short)(NumberUtil.Val( GetPar( "CFETipo"), "."));
			AV13CFESerie = GetPar( "CFESerie");
			AV14CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
			AV15CFEIteSeq = (short)(NumberUtil.Val( GetPar( "CFEIteSeq"), "."));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxgrGrditesubdesc_refresh( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
			GXKey = Crypto.GetSiteKey( ) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( ) ;
			AddString( context.getJSONResponse( )) ;
		}

		protected void gxnrGrditesubadi_newrow_invoke( )
		{
			// New-row handler for Grditesubadi, reading the counters with suffix 42 before
			// validation.
			nRC_GXsfl_42 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_42"), "."));
			nGXsfl_42_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_42_idx"), "."));
			sGXsfl_42_idx = GetPar( "sGXsfl_42_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGrditesubadi_newrow( ) ;
		}

		protected void gxgrGrditesubadi_refresh_invoke( )
		{
			// Refresh handler for Grditesubadi; the parameter names and read order are the same as
			// in the other refresh handlers, so client requests for all four grids share one
			// layout.
			ajax_req_read_hidden_sdt(GetNextPar(), AV10SDTCFE001_Iten);
			AV46TabelnorteRia = GetPar( "TabelnorteRia");
			AV44EmpRuc = GetPar( "EmpRuc");
			AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetPar( "EmpCodDGISucursal"), "."));
			AV11EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
			AV12CFETipo = (short)(NumberUtil.Val( GetPar( "CFETipo"), "."));
			AV13CFESerie = GetPar( "CFESerie");
			AV14CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
			AV15CFEIteSeq = (short)(NumberUtil.Val( GetPar( "CFEIteSeq"), "."));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxgrGrditesubadi_refresh( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
			GXKey = Crypto.GetSiteKey( ) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( ) ;
			AddString( context.getJSONResponse( )) ;
		}

		protected void gxnrGrditeretperc_newrow_invoke( )
		{
			// New-row handler for Grditeretperc, reading the counters with suffix 55; a failed
			// check sets GxWebError and builds no row.
			nRC_GXsfl_55 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_55"), "."));
			nGXsfl_55_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_55_idx"), "."));
			sGXsfl_55_idx = GetPar( "sGXsfl_55_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGrditeretperc_newrow( ) ;
		}

		protected void gxgrGrditeretperc_refresh_invoke( )
		{
			// Refresh handler for Grditeretperc, following the same read, validate, refresh, hash
			// and respond order as the other three grids.
			ajax_req_read_hidden_sdt(GetNextPar(), AV10SDTCFE001_Iten);
			AV46TabelnorteRia = GetPar( "TabelnorteRia");
			AV44EmpRuc = GetPar( "EmpRuc");
			AV45EmpCodDGISucursal = (short)(NumberUtil.Val( GetPar( "EmpCodDGISucursal"), "."));
			AV11EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
			AV12CFETipo = (short)(NumberUtil.Val( GetPar( "CFETipo"), "."));
			AV13CFESerie = GetPar( "CFESerie");
			AV14CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
			AV15CFEIteSeq = (short)(NumberUtil.Val( GetPar( "CFEIteSeq"), "."));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxgrGrditeretperc_refresh( AV10SDTCFE001_Iten, AV46TabelnorteRia, AV44EmpRuc, AV45EmpCodDGISucursal, AV11EmpCodigo, AV12CFETipo, AV13CFESerie, AV14CFENumero, AV15CFEIteSeq) ;
			GXKey = Crypto.GetSiteKey( ) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( ) ;
			AddString( context.getJSONResponse( )) ;
		}
	}
}
