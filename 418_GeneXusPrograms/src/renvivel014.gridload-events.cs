/*
 * Shows, in read-only form, the details of one item of a document: E112H2 passes the key values to
 * pnuc121, which fills AV10SDTCFE001_Iten, and it echoes each key to the Ajax response with a
 * signed hash. STRUP2H0 disables every edit field, runs that load, and on POST reads the row count
 * of each of the four grids. The RF2H3, RF2H4 and RF2H5 methods each refresh one grid, then run
 * its load routine, which walks one sub-collection of AV10SDTCFE001_Iten and emits one row per
 * element. The wb_table methods write the page layout as a chain in which each closing method
 * opens the next table, ending with a Volver button row. AV10SDTCFE001_Iten must be filled before
 * any load routine runs, or the grids come out empty.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System;
using GeneXus.Http.Server;
using Jayrock.Json;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Data;
namespace GeneXus.Programs {
public partial class renvivel014 : GXDataArea
   , IRequiresSessionState
{
   /// <summary>
   /// Refreshes grid 30 and fills it from the SubDesc collection, reusing the item already held in
   /// AV10SDTCFE001_Iten instead of querying again.
   /// </summary>
   protected void RF2H3( )
   {
      // In Ajax mode the container is cleared first, so a refresh replaces the earlier rows
      // instead of adding to them.
      if ( isAjaxCallMode( ) )
      {
         GrditesubdescContainer.ClearRows();
      }
      wbStart = 30;
      nGXsfl_30_idx = 1;
      // Builds the four-character row suffix: Str(1,4,0) gives "   1", LTrim gives "1", and PadL
      // with "0" gives "0001".
      sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
      SubsflControlProps_303( ) ;
      bGXsfl_30_Refreshing = true;
      GrditesubdescContainer.AddObjectProperty("GridName", "Grditesubdesc");
      GrditesubdescContainer.AddObjectProperty("CmpContext", "");
      GrditesubdescContainer.AddObjectProperty("InMasterPage", "false");
      GrditesubdescContainer.AddObjectProperty("Class", "Grid tab_master");
      // NToC of 0 with four digits and no decimals, after LTrim, sends "0" for both cell padding
      // and spacing.
      GrditesubdescContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrditesubdescContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrditesubdescContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Backcolorstyle), 1, 0, ".", "")));
      GrditesubdescContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Borderwidth), 4, 0, ".", "")));
      // subGrditesubdesc_Recordsperpage always returns -1, so the container's page size is -1 as
      // well.
      GrditesubdescContainer.PageSize = subGrditesubdesc_Recordsperpage( );
      // The flag is raised only for the length of fix_multi_value_controls and lowered again right
      // after.
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      // Rows are loaded and written only when the response will not redirect and nUserReturn is
      // not 1, so a page that is leaving skips the load.
      if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
      {
         // The row control properties are applied again right before the load routine emits rows.
         SubsflControlProps_303( ) ;
         E152H3 ();
         wbEnd = 30;
         WB2H0( ) ;
      }
      // The refreshing flag stays true after the method ends, whether or not the load ran.
      bGXsfl_30_Refreshing = true;
   }

   protected void send_integrity_lvl_hashes2H3( )
   {
   }

   protected void CheckSecurityRow2H30( string sGXChecksfl_idx )
   {
      // Only reloads GXKey from the site key; no row check is done here.
      GXKey = Crypto.GetSiteKey( );
   }

   /// <summary>
   /// Same refresh sequence as RF2H3, for grid 42, loaded from the SubAdic collection by E142H4.
   /// </summary>
   protected void RF2H4( )
   {
      if ( isAjaxCallMode( ) )
      {
         GrditesubadiContainer.ClearRows();
      }
      wbStart = 42;
      nGXsfl_42_idx = 1;
      sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)), 4, "0");
      SubsflControlProps_424( ) ;
      bGXsfl_42_Refreshing = true;
      GrditesubadiContainer.AddObjectProperty("GridName", "Grditesubadi");
      GrditesubadiContainer.AddObjectProperty("CmpContext", "");
      GrditesubadiContainer.AddObjectProperty("InMasterPage", "false");
      GrditesubadiContainer.AddObjectProperty("Class", "Grid tab_master");
      GrditesubadiContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrditesubadiContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrditesubadiContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Backcolorstyle), 1, 0, ".", "")));
      GrditesubadiContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Borderwidth), 4, 0, ".", "")));
      // As with the other grids, subGrditesubadi_Recordsperpage returns -1, which becomes the page
      // size.
      GrditesubadiContainer.PageSize = subGrditesubadi_Recordsperpage( );
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
      {
         SubsflControlProps_424( ) ;
         // Runs the SubAdic load, which emits one row per element of gxTpr_Subadic.
         E142H4 ();
         wbEnd = 42;
         WB2H0( ) ;
      }
      bGXsfl_42_Refreshing = true;
   }

   protected void send_integrity_lvl_hashes2H4( )
   {
   }

   protected void CheckSecurityRow2H42( string sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( );
   }

   /// <summary>
   /// Same refresh sequence for grid 55, loaded by E132H5. It is the only grid here that also sends
   /// a Width property.
   /// </summary>
   protected void RF2H5( )
   {
      if ( isAjaxCallMode( ) )
      {
         GrditeretpercContainer.ClearRows();
      }
      wbStart = 55;
      nGXsfl_55_idx = 1;
      sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
      SubsflControlProps_555( ) ;
      bGXsfl_55_Refreshing = true;
      GrditeretpercContainer.AddObjectProperty("GridName", "Grditeretperc");
      GrditeretpercContainer.AddObjectProperty("CmpContext", "");
      GrditeretpercContainer.AddObjectProperty("InMasterPage", "false");
      GrditeretpercContainer.AddObjectProperty("Class", "Grid tab_master");
      GrditeretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrditeretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrditeretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Backcolorstyle), 1, 0, ".", "")));
      GrditeretpercContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Borderwidth), 4, 0, ".", "")));
      // Width is sent with up to nine integer digits and no decimals.
      GrditeretpercContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Width), 9, 0, ".", "")));
      GrditeretpercContainer.PageSize = subGrditeretperc_Recordsperpage( );
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
      {
         SubsflControlProps_555( ) ;
         // Runs the load over gxTpr_Itensretperc, one row per element.
         E132H5 ();
         wbEnd = 55;
         WB2H0( ) ;
      }
      bGXsfl_55_Refreshing = true;
   }

   protected void send_integrity_lvl_hashes2H5( )
   {
   }

   protected void CheckSecurityRow2H55( string sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( );
   }

   /// <summary>
   /// Every page metric of the four grids (page count, record count, records per page, current
   /// page) is the constant -1.
   /// </summary>
   protected int subGrditecod_Pagecount( )
   {
      return -1 ;
   }

   protected int subGrditecod_Recordcount( )
   {
      return -1 ;
   }

   protected int subGrditecod_Recordsperpage( )
   {
      {
         return -1;
      }
   }

   protected int subGrditecod_Currentpage( )
   {
      return -1 ;
   }

   protected int subGrditesubdesc_Pagecount( )
   {
      return -1 ;
   }

   protected int subGrditesubdesc_Recordcount( )
   {
      return -1 ;
   }

   protected int subGrditesubdesc_Recordsperpage( )
   {
      {
         return -1;
      }
   }

   protected int subGrditesubdesc_Currentpage( )
   {
      return -1 ;
   }

   protected int subGrditesubadi_Pagecount( )
   {
      return -1 ;
   }

   protected int subGrditesubadi_Recordcount( )
   {
      return -1 ;
   }

   protected int subGrditesubadi_Recordsperpage( )
   {
      {
         return -1;
      }
   }

   protected int subGrditesubadi_Currentpage( )
   {
      return -1 ;
   }

   protected int subGrditeretperc_Pagecount( )
   {
      return -1 ;
   }

   protected int subGrditeretperc_Recordcount( )
   {
      return -1 ;
   }

   protected int subGrditeretperc_Recordsperpage( )
   {
      {
         return -1;
      }
   }

   protected int subGrditeretperc_Currentpage( )
   {
      return -1 ;
   }

   /// <summary>
   /// Runs before the page starts. Every edit field of the four grids is disabled, the item is
   /// loaded, and the request method picks how the row counts are obtained.
   /// </summary>
   protected void STRUP2H0( )
   {
      /* Before Start, stand alone formulas. */
      context.Gx_err = 0;
      // Enabled is set to 0 on every cell variable and on the combo box, so each grid shows data
      // that the user cannot edit.
      edtavCfeitecodseq_Enabled = 0;
      edtavCfeitecodcodigo_Enabled = 0;
      edtavCfeitecodtpocodigo_Enabled = 0;
      edtavCfeitesubdescseq_Enabled = 0;
      edtavCfeitesubdesctipo_Enabled = 0;
      edtavCfeitesubdescvalor_Enabled = 0;
      edtavCfeitesubadiseq_Enabled = 0;
      edtavCfeitesubaditipo_Enabled = 0;
      edtavCfeitesubadivalor_Enabled = 0;
      edtavCfeiteretpercseq_Enabled = 0;
      cmbavCfeiteretperc.Enabled = 0;
      edtavCfeiteretperccodigo_Enabled = 0;
      edtavCfeiteretpercdescricao_Enabled = 0;
      edtavCfeiteretperctaxa_Enabled = 0;
      edtavCfeiteretpercvalsujretencao_Enabled = 0;
      edtavCfeiteretpercvalretencao_Enabled = 0;
      // wbGlbDoneStart is 0 while E112H2 runs and set to 1 only after it returns.
      context.wbGlbDoneStart = 0;
      E112H2 ();
      context.wbGlbDoneStart = 1;
      // On POST, the row count of each of the four grids is read back from the posted form fields.
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         // The field text is parsed by CToN with "," and "." as separators, then cast to short.
         nRC_GXsfl_18 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), ",", "."));
         nRC_GXsfl_30 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_30"), ",", "."));
         nRC_GXsfl_42 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_42"), ",", "."));
         nRC_GXsfl_55 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
         GXKey = Crypto.GetSiteKey( );
      }
      else
      {
         // On any other request method, dynload_actions runs instead of reading the posted counts.
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Runs the same item load as STRUP2H0. The returnInSub check ends the method if the load asked
   /// to return.
   /// </summary>
   protected void GXStart( )
   {
      E112H2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Loads the item and echoes its keys to the client. The eight key values go in, and
   /// AV10SDTCFE001_Iten comes back as the out argument; the four load routines read only that
   /// object.
   /// </summary>
   protected void E112H2( )
   {
      new pnuc121(context ).execute(  AV46TabelnorteRia,  AV44EmpRuc,  AV45EmpCodDGISucursal,  AV11EmpCodigo,  AV12CFETipo,  AV13CFESerie,  AV14CFENumero,  AV15CFEIteSeq, out  AV10SDTCFE001_Iten) ;
      // Each key is sent twice: once as the plain value, and once as a gxhash_ token signed over
      // the same value formatted with its picture.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46TabelnorteRia", AV46TabelnorteRia);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46TabelnorteRia, "")), context));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EmpRuc", AV44EmpRuc);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44EmpRuc, "")), context));
      // Numbers are sent as Str with a fixed width and then LTrim, so a branch code of 5 is sent
      // as "5".
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45EmpCodDGISucursal), 4, 0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODDGISUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV45EmpCodDGISucursal), "ZZZ9"), context));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9"), context));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12CFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CFETipo), 3, 0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12CFETipo), "ZZ9"), context));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13CFESerie", AV13CFESerie);
      // The series is formatted with "@!" and right-trimmed before it is signed; the other strings
      // use an empty picture.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13CFESerie, "@!")), context));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14CFENumero), "ZZZZZZ9"), context));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFEIteSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15CFEIteSeq), 3, 0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFEITESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CFEIteSeq), "ZZ9"), context));
   }

   /// <summary>
   /// Walks the Codi collection from index 1 to Count, one row per element; an empty collection
   /// emits no rows.
   /// </summary>
   private void E122H2( )
   {
      /* Codi_Load Routine */
      AV51GXV1 = 1;
      while ( AV51GXV1 <= AV10SDTCFE001_Iten.gxTpr_Codi.Count )
      {
         // The element's fields are copied into the AV variables that the row writer reads, so
         // they must be set before sendrow_182 is called.
         AV34SDTCFE001_Iten_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV10SDTCFE001_Iten.gxTpr_Codi.Item(AV51GXV1));
         AV18CFEIteCodSeq = AV34SDTCFE001_Iten_Codi.gxTpr_Cfeitecodseq;
         AV20CFEIteCodCodigo = AV34SDTCFE001_Iten_Codi.gxTpr_Cfeitecodcodigo;
         AV19CFEIteCodTpoCodigo = AV34SDTCFE001_Iten_Codi.gxTpr_Cfeitecodtpocodigo;
         // wbStart is set to the grid's start line of 18 unless it holds -1, which is left as it
         // is.
         if ( wbStart != -1 )
         {
            wbStart = 18;
         }
         // Each row is followed by its security row, so both are sent once per element.
         sendrow_182( ) ;
         sendsecurityrow_182( ) ;
         AV51GXV1 = (int)(AV51GXV1+1);
      }
   }

   /// <summary>
   /// Same pattern as E122H2, over gxTpr_Subdesc into grid 30, with three fields copied per row.
   /// </summary>
   private void E152H3( )
   {
      /* Subdesc_Load Routine */
      AV52GXV2 = 1;
      while ( AV52GXV2 <= AV10SDTCFE001_Iten.gxTpr_Subdesc.Count )
      {
         AV35SDTCFE001_Iten_SubDesc = ((SdtSDTCFE001_ItensItem_SubDescItem)AV10SDTCFE001_Iten.gxTpr_Subdesc.Item(AV52GXV2));
         AV21CFEIteSubDescSeq = AV35SDTCFE001_Iten_SubDesc.gxTpr_Cfeitesubdescseq;
         AV22CFEIteSubDescTipo = AV35SDTCFE001_Iten_SubDesc.gxTpr_Cfeitesubdesctipo;
         AV23CFEIteSubDescValor = AV35SDTCFE001_Iten_SubDesc.gxTpr_Cfeitesubdescvalor;
         if ( wbStart != -1 )
         {
            wbStart = 30;
         }
         sendrow_303( ) ;
         sendsecurityrow_303( ) ;
         AV52GXV2 = (int)(AV52GXV2+1);
      }
   }

   /// <summary>
   /// Same pattern over gxTpr_Subadic into grid 42.
   /// </summary>
   private void E142H4( )
   {
      /* Subadic_Load Routine */
      AV53GXV3 = 1;
      while ( AV53GXV3 <= AV10SDTCFE001_Iten.gxTpr_Subadic.Count )
      {
         AV36SDTCFE001_Iten_SubAdic = ((SdtSDTCFE001_ItensItem_SubAdicItem)AV10SDTCFE001_Iten.gxTpr_Subadic.Item(AV53GXV3));
         AV24CFEIteSubAdiSeq = AV36SDTCFE001_Iten_SubAdic.gxTpr_Cfeitesubadiseq;
         AV25CFEIteSubAdiTipo = AV36SDTCFE001_Iten_SubAdic.gxTpr_Cfeitesubaditipo;
         AV26CFEIteSubAdiValor = AV36SDTCFE001_Iten_SubAdic.gxTpr_Cfeitesubadivalor;
         if ( wbStart != -1 )
         {
            wbStart = 42;
         }
         sendrow_424( ) ;
         sendsecurityrow_424( ) ;
         AV53GXV3 = (int)(AV53GXV3+1);
      }
   }

   /// <summary>
   /// Same pattern over gxTpr_Itensretperc into grid 55. Eight fields are copied per element,
   /// including the retention amounts and the extra information text.
   /// </summary>
   private void E132H5( )
   {
      /* Itensretperc_Load Routine */
      AV54GXV4 = 1;
      while ( AV54GXV4 <= AV10SDTCFE001_Iten.gxTpr_Itensretperc.Count )
      {
         AV37SDTCFE001_Iten_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV10SDTCFE001_Iten.gxTpr_Itensretperc.Item(AV54GXV4));
         AV27CFEIteRetPercSeq = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretpercseq;
         AV33CFEIteRetPerc = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretperc;
         AV28CFEIteRetPercCodigo = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretperccodigo;
         AV29CFEIteRetPercDescricao = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretpercdescricao;
         AV30CFEIteRetPercTaxa = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretperctaxa;
         AV32CFEIteRetPercValRetencao = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretpercvalretencao;
         AV31CFEIteRetPercValSujRetencao = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
         AV48CFEIteRetPercInfoAdicional = AV37SDTCFE001_Iten_RetPerc.gxTpr_Cfeiteretpercinfoadicional;
         if ( wbStart != -1 )
         {
            wbStart = 55;
         }
         sendrow_555( ) ;
         sendsecurityrow_555( ) ;
         AV54GXV4 = (int)(AV54GXV4+1);
      }
   }

   /// <summary>
   /// Starts the layout chain. With wbgen true it writes the outer table, the header row and the
   /// first cell; with wbgen false it writes nothing and only passes the call down the chain.
   /// </summary>
   protected void wb_table1_4_2H2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "";
         // Width of the outer table: Str(95,10,0) after LTrim gives "95", so the style reads "
         // width: 95%;".
         sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 95, 10, 0)) + "%;";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tab_bloco_dados", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         // The header cell spans all three columns of the table.
         context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         /*  Div Control  */
         GxWebStd.gx_div_start( context, divDivboxchamadadetalhesitem_Internalname, 1, 0, "px", 0, "px", "box_chamada_detalhes", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTxtdetalhesitem_Internalname, "Detalles del ítem", "", "", lblTxtdetalhesitem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL014.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The first section table is written inside this cell; its closing method
         // wb_table2_11_2H2e continues the chain.
         wb_table2_11_2H2( true) ;
      }
      else
      {
         wb_table2_11_2H2( false) ;
      }
   }

   /// <summary>
   /// Closes the cell of the first section and opens the second cell of the same row, so three
   /// section tables sit side by side.
   /// </summary>
   protected void wb_table2_11_2H2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         wb_table3_23_2H2( true) ;
      }
      else
      {
         wb_table3_23_2H2( false) ;
      }
   }

   /// <summary>
   /// Closes the second cell and opens the third, which holds the fourth section table.
   /// </summary>
   protected void wb_table3_23_2H2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         wb_table4_35_2H2( true) ;
      }
      else
      {
         wb_table4_35_2H2( false) ;
      }
   }

   /// <summary>
   /// Closes the three-cell row and opens a new row whose single cell spans all three columns for
   /// the last section table.
   /// </summary>
   protected void wb_table4_35_2H2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         wb_table5_48_2H2( true) ;
      }
      else
      {
         wb_table5_48_2H2( false) ;
      }
   }

   /// <summary>
   /// Final link of the chain. It writes the button row, closes the outer table, then calls
   /// wb_table1_4_2H2e.
   /// </summary>
   protected void wb_table5_48_2H2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
         ClassString = "btn-secundario btn-voltar";
         StyleString = "";
         // The Volver button raises the ECANCEL event through setGridEvt with grid 18; Str(18,2,0)
         // gives "18".
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 18, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL014.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // The two empty cells fill out the three-column row after the button cell.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table1_4_2H2e( true) ;
      }
      else
      {
         wb_table1_4_2H2e( false) ;
      }
   }

}
}
