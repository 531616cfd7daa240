/*
 * Gives each control of the pelnora130 page, a GXDataArea that also marks itself through
 * IRequiresSessionState as needing ASP.NET session state, the fixed upper-case name it goes by.
 * The one method, init_default_properties, takes no input, returns nothing and makes no calls; it
 * only stores string literals in fields and sets one property on Form. What it shares with the
 * rest of the class is that set of name fields, so any code that reads one of them relies on this
 * method having run first. Controls bound to a variable (the chkav, edtav, radav and cmbav fields)
 * get a name that starts with v, while labels, divs, tables and buttons get a bare name.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Http.Client;
using GeneXus.Models;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;
using GeneXus.Printer;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public partial class pelnora130 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs as one flat list of assignments with no branches, loops or input, so it gives the
      /// same result on every run, and a second run only stores the same strings again. Apart from
      /// Form.Internalname, each statement writes its own field, so reordering these lines would
      /// not change the outcome. When a control is added or renamed, its field and string both
      /// belong here, and the string should be copied exactly, because the names below follow
      /// patterns only loosely.
      /// </summary>
      protected void init_default_properties( )
      {
         // The seven message labels down to TXTTITULO take their field name without the lbl prefix
         // and the _Internalname suffix, in upper case; for example, lblTxtmensagem becomes
         // TXTMENSAGEM.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtempblockinativa_Internalname = "TXTEMPBLOCKINATIVA";
         lblTxtdgioffline_Internalname = "TXTDGIOFFLINE";
         lblTxtmsgdirxsd_Internalname = "TXTMSGDIRXSD";
         lblTxtmsgcert_Internalname = "TXTMSGCERT";
         lblTxtmsgempmigrada_Internalname = "TXTMSGEMPMIGRADA";
         lblTxtmsgusrconf_Internalname = "TXTMSGUSRCONF";
         lblTxttitulo_Internalname = "TXTTITULO";
         // The first group of four follows the shape used throughout this method: a label, the
         // same label with X appended, a BOX div and a TABLE. Here the table is TABLELIMPAFILTRO,
         // which lacks the final S that the label and box names have.
         lblCtrllimpafiltros_Internalname = "CTRLLIMPAFILTROS";
         lblCtrllimpafiltrosx_Internalname = "CTRLLIMPAFILTROSX";
         divBoxlimpafiltros_Internalname = "BOXLIMPAFILTROS";
         tblTablelimpafiltro_Internalname = "TABLELIMPAFILTRO";
         // The X label of this group is FILDOCRECENTESX, which has an S that the base label
         // FILDOCRECENTE lacks. The X name therefore cannot be built by appending X to the base
         // string.
         lblFildocrecente_Internalname = "FILDOCRECENTE";
         lblFildocrecentesx_Internalname = "FILDOCRECENTESX";
         divBoxdocrecentes_Internalname = "BOXDOCRECENTES";
         tblTablefiltrodocrecentes_Internalname = "TABLEFILTRODOCRECENTES";
         // This group shows the plain form of the pattern: FILDIACURSO, FILDIACURSOX, BOXDIACURSO
         // and TABLEFILTRODIACURSO.
         lblFildiacurso_Internalname = "FILDIACURSO";
         lblFildiacursox_Internalname = "FILDIACURSOX";
         divBoxdiacurso_Internalname = "BOXDIACURSO";
         tblTablefiltrodiacurso_Internalname = "TABLEFILTRODIACURSO";
         // The two week groups differ only by a trailing 2, except for the table of the first one.
         // It is TABLEFILTROSEMANA1, with a 1 that its label and box names do not carry.
         lblFilsemana_Internalname = "FILSEMANA";
         lblFilsemanax_Internalname = "FILSEMANAX";
         divBoxfilsemana_Internalname = "BOXFILSEMANA";
         tblTablefiltrosemana1_Internalname = "TABLEFILTROSEMANA1";
         lblFilsemana2_Internalname = "FILSEMANA2";
         lblFilsemana2x_Internalname = "FILSEMANA2X";
         divBoxfilsemana2_Internalname = "BOXFILSEMANA2";
         tblTablefiltrosemana2_Internalname = "TABLEFILTROSEMANA2";
         lblFil30dias_Internalname = "FIL30DIAS";
         lblFil30diasx_Internalname = "FIL30DIASX";
         divBoxfil30dias_Internalname = "BOXFIL30DIAS";
         tblTablefiltro30dias_Internalname = "TABLEFILTRO30DIAS";
         // Range groups have five names, with an extra TEXT label between the base label and the X
         // label. Their box and table shorten DATA to DTA, so FILDATAFIM pairs with BOXFILDTAFIM
         // and TABLEFILTRODTAFIM. The end group comes before the start group, and the number and
         // amount ranges further down follow the same order.
         lblFildatafim_Internalname = "FILDATAFIM";
         lblFildatafimtext_Internalname = "FILDATAFIMTEXT";
         lblFildatafimx_Internalname = "FILDATAFIMX";
         divBoxfildtafim_Internalname = "BOXFILDTAFIM";
         tblTablefiltrodtafim_Internalname = "TABLEFILTRODTAFIM";
         lblFildataini_Internalname = "FILDATAINI";
         lblFildatainitext_Internalname = "FILDATAINITEXT";
         lblFildatainix_Internalname = "FILDATAINIX";
         divBoxfildtaini_Internalname = "BOXFILDTAINI";
         tblTablefiltrodtaini_Internalname = "TABLEFILTRODTAINI";
         // This group has four names but no plain FILPDE label. It starts directly with the TEXT
         // label FILPDETEXT, followed by FILPDEX, BOXFILPDE and TABLEFILTROPDE.
         lblFilpdetext_Internalname = "FILPDETEXT";
         lblFilpdex_Internalname = "FILPDEX";
         divBoxfilpde_Internalname = "BOXFILPDE";
         tblTablefiltropde_Internalname = "TABLEFILTROPDE";
         // The status groups appear in the order 9, interaction, 6, 5, 4, 3, 2, 1. Box and table
         // names shorten STATUS to ST, so FILSTATUS9 pairs with BOXFILST9 and TABLEFILTROST9.
         lblFilstatus9_Internalname = "FILSTATUS9";
         lblFilstatus9x_Internalname = "FILSTATUS9X";
         divBoxfilst9_Internalname = "BOXFILST9";
         tblTablefiltrost9_Internalname = "TABLEFILTROST9";
         // The interaction group sits between status 9 and status 6 and carries no number. It
         // keeps the plain four-name shape, from FILINTERACAO to TABLEFILINTERACAO, and its table
         // name has no TRO after FIL.
         lblFilinteracao_Internalname = "FILINTERACAO";
         lblFilinteracaox_Internalname = "FILINTERACAOX";
         divBoxfilinteracao_Internalname = "BOXFILINTERACAO";
         tblTablefilinteracao_Internalname = "TABLEFILINTERACAO";
         lblFilstatus6_Internalname = "FILSTATUS6";
         lblFilstatus6x_Internalname = "FILSTATUS6X";
         divBoxfilst6_Internalname = "BOXFILST6";
         tblTablefiltrost6_Internalname = "TABLEFILTROST6";
         lblFilstatus5_Internalname = "FILSTATUS5";
         lblFilstatus5x_Internalname = "FILSTATUS5X";
         divBoxfilst5_Internalname = "BOXFILST5";
         tblTablefiltrost5_Internalname = "TABLEFILTROST5";
         lblFilstatus4_Internalname = "FILSTATUS4";
         lblFilstatus4x_Internalname = "FILSTATUS4X";
         divBoxfilst4_Internalname = "BOXFILST4";
         tblTablefiltrost4_Internalname = "TABLEFILTROST4";
         lblFilstatus3_Internalname = "FILSTATUS3";
         lblFilstatus3x_Internalname = "FILSTATUS3X";
         divBoxfilst3_Internalname = "BOXFILST3";
         tblTablefiltrost3_Internalname = "TABLEFILTROST3";
         lblFilstatus2_Internalname = "FILSTATUS2";
         lblFilstatus2x_Internalname = "FILSTATUS2X";
         divBoxfilst2_Internalname = "BOXFILST2";
         tblTablefiltrost2_Internalname = "TABLEFILTROST2";
         lblFilstatus1_Internalname = "FILSTATUS1";
         lblFilstatus1x_Internalname = "FILSTATUS1X";
         divBoxfilst1_Internalname = "BOXFILST1";
         tblTablefiltrost1_Internalname = "TABLEFILTROST1";
         // The six acknowledgement groups start with one that has no digit and then run from 2 to
         // 6. Box and table names shorten STATUSACUSE to STAC, so FILSTATUSACUSE3 pairs with
         // BOXFILSTAC3 and TABLEFILTROSTAC3.
         lblFilstatusacuse_Internalname = "FILSTATUSACUSE";
         lblFilstatusacusex_Internalname = "FILSTATUSACUSEX";
         divBoxfilstac_Internalname = "BOXFILSTAC";
         tblTablefiltrostac_Internalname = "TABLEFILTROSTAC";
         lblFilstatusacuse2_Internalname = "FILSTATUSACUSE2";
         lblFilstatusacuse2x_Internalname = "FILSTATUSACUSE2X";
         divBoxfilstac2_Internalname = "BOXFILSTAC2";
         tblTablefiltrostac2_Internalname = "TABLEFILTROSTAC2";
         lblFilstatusacuse3_Internalname = "FILSTATUSACUSE3";
         lblFilstatusacuse3x_Internalname = "FILSTATUSACUSE3X";
         divBoxfilstac3_Internalname = "BOXFILSTAC3";
         tblTablefiltrostac3_Internalname = "TABLEFILTROSTAC3";
         lblFilstatusacuse4_Internalname = "FILSTATUSACUSE4";
         lblFilstatusacuse4x_Internalname = "FILSTATUSACUSE4X";
         divBoxfilstac4_Internalname = "BOXFILSTAC4";
         tblTablefiltrostac4_Internalname = "TABLEFILTROSTAC4";
         lblFilstatusacuse5_Internalname = "FILSTATUSACUSE5";
         lblFilstatusacuse5x_Internalname = "FILSTATUSACUSE5X";
         divBoxfilstac5_Internalname = "BOXFILSTAC5";
         tblTablefiltrostac5_Internalname = "TABLEFILTROSTAC5";
         lblFilstatusacuse6_Internalname = "FILSTATUSACUSE6";
         lblFilstatusacuse6x_Internalname = "FILSTATUSACUSE6X";
         divBoxfilstac6_Internalname = "BOXFILSTAC6";
         tblTablefiltrostac6_Internalname = "TABLEFILTROSTAC6";
         // The number range again lists the end (FILNROFIM) before the start (FILNROINI), and each
         // side has its own TEXT label, X label, box and table.
         lblFilnrofim_Internalname = "FILNROFIM";
         lblFilnrofimtext_Internalname = "FILNROFIMTEXT";
         lblFilnrofimx_Internalname = "FILNROFIMX";
         divBoxfilnrofim_Internalname = "BOXFILNROFIM";
         tblTablefiltronrofim_Internalname = "TABLEFILTRONROFIM";
         lblFilnroini_Internalname = "FILNROINI";
         lblFilnroinitext_Internalname = "FILNROINITEXT";
         lblFilnroinix_Internalname = "FILNROINIX";
         divBoxfilnroini_Internalname = "BOXFILNROINI";
         tblTablefiltronroini_Internalname = "TABLEFILTRONROINI";
         lblFilrazsocial_Internalname = "FILRAZSOCIAL";
         lblFilrazsocialtext_Internalname = "FILRAZSOCIALTEXT";
         lblFilrazsocialx_Internalname = "FILRAZSOCIALX";
         divBoxfilrazsocial_Internalname = "BOXFILRAZSOCIAL";
         tblTablefiltrorazsocial_Internalname = "TABLEFILTRORAZSOCIAL";
         // In this group the TEXT label is shortened to FILNRODOCTEXT, while the table name adds
         // RCP as TABLEFILTRORCPNRODOCUMENTO. Neither name can be derived from FILNRODOCUMENTO
         // alone.
         lblFilnrodocumento_Internalname = "FILNRODOCUMENTO";
         lblFilnrodoctext_Internalname = "FILNRODOCTEXT";
         lblFilnrodocumentox_Internalname = "FILNRODOCUMENTOX";
         divBoxfilnrodocumento_Internalname = "BOXFILNRODOCUMENTO";
         tblTablefiltrorcpnrodocumento_Internalname = "TABLEFILTRORCPNRODOCUMENTO";
         lblFilserie_Internalname = "FILSERIE";
         lblFilserietext_Internalname = "FILSERIETEXT";
         lblFilseriex_Internalname = "FILSERIEX";
         divBoxfilserie_Internalname = "BOXFILSERIE";
         tblTablefiltroserie_Internalname = "TABLEFILTROSERIE";
         // The five groups from ticket to boleta share the FILTPE prefix and keep the regular
         // four-name shape, for example FILTPEREMITO, FILTPEREMITOX, BOXFILTPEREMITO and
         // TABLEFILTROTPEREMITO.
         lblFiltpeticket_Internalname = "FILTPETICKET";
         lblFiltpeticketx_Internalname = "FILTPETICKETX";
         divBoxfiltpeticket_Internalname = "BOXFILTPETICKET";
         tblTablefiltrotpeticket_Internalname = "TABLEFILTROTPETICKET";
         lblFiltpefactura_Internalname = "FILTPEFACTURA";
         lblFiltpefacturax_Internalname = "FILTPEFACTURAX";
         divBoxfiltpefactura_Internalname = "BOXFILTPEFACTURA";
         tblTablefiltrotpefactura_Internalname = "TABLEFILTROTPEFACTURA";
         lblFiltperemito_Internalname = "FILTPEREMITO";
         lblFiltperemitox_Internalname = "FILTPEREMITOX";
         divBoxfiltperemito_Internalname = "BOXFILTPEREMITO";
         tblTablefiltrotperemito_Internalname = "TABLEFILTROTPEREMITO";
         lblFiltperesguardo_Internalname = "FILTPERESGUARDO";
         lblFiltperesguardox_Internalname = "FILTPERESGUARDOX";
         divBoxfiltperesguardo_Internalname = "BOXFILTPERESGUARDO";
         tblTablefiltrotperesguardo_Internalname = "TABLEFILTROTPERESGUARDO";
         lblFiltpeboleta_Internalname = "FILTPEBOLETA";
         lblFiltpeboletax_Internalname = "FILTPEBOLETAX";
         divBoxfiltpeboleta_Internalname = "BOXFILTPEBOLETA";
         tblTablefiltrotpeboleta_Internalname = "TABLEFILTROTPEBOLETA";
         // Here the label, box and table use three different roots: FILPAGOTERC, BOXFILCUENTATERC
         // and TABLEFILTROTPCOMPROVANTE_PAGOCUENTATER. This table and the one at 185 are the only
         // group tables whose names contain an underscore.
         lblFilpagoterc_Internalname = "FILPAGOTERC";
         lblFilpagotercx_Internalname = "FILPAGOTERCX";
         divBoxfilcuentaterc_Internalname = "BOXFILCUENTATERC";
         tblTablefiltrotpcomprovante_pagocuentater_Internalname = "TABLEFILTROTPCOMPROVANTE_PAGOCUENTATER";
         // The box of this group, BOXFILCOBPROPRIA, shares no root with its label FILRECELEC, so
         // finding one name from the other needs this list.
         lblFilrecelec_Internalname = "FILRECELEC";
         lblFilrecelecx_Internalname = "FILRECELECX";
         divBoxfilcobpropria_Internalname = "BOXFILCOBPROPRIA";
         tblTablefiltrotpcomprovante_reciboeletronic_Internalname = "TABLEFILTROTPCOMPROVANTE_RECIBOELETRONIC";
         // The groups from normal through cuenta ajena keep the FILTP prefix without the E, which
         // separates them from the FILTPE document-type groups above.
         lblFiltpnormal_Internalname = "FILTPNORMAL";
         lblFiltpnormalx_Internalname = "FILTPNORMALX";
         divBoxfiltpnormal_Internalname = "BOXFILTPNORMAL";
         tblTablefiltrotpnormal_Internalname = "TABLEFILTROTPNORMAL";
         lblFiltpcontingencia_Internalname = "FILTPCONTINGENCIA";
         lblFiltpcontingenciax_Internalname = "FILTPCONTINGENCIAX";
         divBoxfiltpcontingencia_Internalname = "BOXFILTPCONTINGENCIA";
         tblTablefiltrotpcontingencia_Internalname = "TABLEFILTROTPCONTINGENCIA";
         lblFiltpnotacredito_Internalname = "FILTPNOTACREDITO";
         lblFiltpnotacreditox_Internalname = "FILTPNOTACREDITOX";
         divBoxfiltpnotacredito_Internalname = "BOXFILTPNOTACREDITO";
         tblTablefiltrotpnotacredito_Internalname = "TABLEFILTROTPNOTACREDITO";
         // In this group the label and box shorten contingency to CONTG, while the table spells it
         // out as TABLEFILTROTPNOTACREDITOCONTINGENCIA. The debit note at 214 keeps CONTG in all
         // four names.
         lblFiltpnotacreditocontg_Internalname = "FILTPNOTACREDITOCONTG";
         lblFiltpnotacreditocontgx_Internalname = "FILTPNOTACREDITOCONTGX";
         divBoxfiltpnotacreditocontg_Internalname = "BOXFILTPNOTACREDITOCONTG";
         tblTablefiltrotpnotacreditocontingencia_Internalname = "TABLEFILTROTPNOTACREDITOCONTINGENCIA";
         lblFiltpnotacreditoexpo_Internalname = "FILTPNOTACREDITOEXPO";
         lblFiltpnotacreditoexpox_Internalname = "FILTPNOTACREDITOEXPOX";
         divBoxfiltpnotacreditoexpo_Internalname = "BOXFILTPNOTACREDITOEXPO";
         tblTablefiltrotpnotacreditoexpor_Internalname = "TABLEFILTROTPNOTACREDITOEXPOR";
         // The label spells CUENTAAJENA in full, but the box and table end at CUENTAAJE. The field
         // name divBoxfiltpnotacreditocuentaaje is cut short in the same way.
         lblFiltpnotacreditocuentaajena_Internalname = "FILTPNOTACREDITOCUENTAAJENA";
         lblFiltpnotacreditocuentaajenax_Internalname = "FILTPNOTACREDITOCUENTAAJENAX";
         divBoxfiltpnotacreditocuentaaje_Internalname = "BOXFILTPNOTACREDITOCUENTAAJE";
         tblTablefiltrotpnotacreditocuentaaje_Internalname = "TABLEFILTROTPNOTACREDITOCUENTAAJE";
         lblFiltpnotadebito_Internalname = "FILTPNOTADEBITO";
         lblFiltpnotadebitox_Internalname = "FILTPNOTADEBITOX";
         divBoxfiltpnotadebito_Internalname = "BOXFILTPNOTADEBITO";
         tblTablefiltrotpnotadebito_Internalname = "TABLEFILTROTPNOTADEBITO";
         lblFiltpnotadebitocontg_Internalname = "FILTPNOTADEBITOCONTG";
         lblFiltpnotadebitocontgx_Internalname = "FILTPNOTADEBITOCONTGX";
         divBoxfiltpnotadebitocontg_Internalname = "BOXFILTPNOTADEBITOCONTG";
         tblTablefiltrotpnotadebitocontg_Internalname = "TABLEFILTROTPNOTADEBITOCONTG";
         lblFiltpnotadebitoexpor_Internalname = "FILTPNOTADEBITOEXPOR";
         lblFiltpnotadebitoexporx_Internalname = "FILTPNOTADEBITOEXPORX";
         divBoxfiltpnotadebitoexpor_Internalname = "BOXFILTPNOTADEBITOEXPOR";
         tblTablefiltrotpnotadebitoexpor_Internalname = "TABLEFILTROTPNOTADEBITOEXPOR";
         lblFiltpnotadebitocuentaaje_Internalname = "FILTPNOTADEBITOCUENTAAJE";
         lblFiltpnotadebitocuentaajex_Internalname = "FILTPNOTADEBITOCUENTAAJEX";
         divBoxfiltpnotadebitocuentaaje_Internalname = "BOXFILTPNOTADEBITOCUENTAAJE";
         tblTablefiltrotpnotadebitocuentaaje_Internalname = "TABLEFILTROTPNOTADEBITOCUENTAAJE";
         lblFiltpexportacion_Internalname = "FILTPEXPORTACION";
         lblFiltpexportacionx_Internalname = "FILTPEXPORTACIONX";
         divBoxfiltpexportacion_Internalname = "BOXFILTPEXPORTACION";
         tblTablefiltrotpexportacion_Internalname = "TABLEFILTROTPEXPORTACION";
         lblFiltpcuentaajena_Internalname = "FILTPCUENTAAJENA";
         lblFiltpcuentaajenax_Internalname = "FILTPCUENTAAJENAX";
         divBoxfiltpcuentaajena_Internalname = "BOXFILTPCUENTAAJENA";
         tblTablefiltrotpcuentaajena_Internalname = "TABLEFILTROTPCUENTAAJENA";
         // The amount range follows the same end-before-start order and five-name shape as the
         // date and number ranges.
         lblFilmntfim_Internalname = "FILMNTFIM";
         lblFilmntfimtext_Internalname = "FILMNTFIMTEXT";
         lblFilmntfimx_Internalname = "FILMNTFIMX";
         divBoxfilmntfim_Internalname = "BOXFILMNTFIM";
         tblTablefiltromntfim_Internalname = "TABLEFILTROMNTFIM";
         lblFilmntini_Internalname = "FILMNTINI";
         lblFilmntinitext_Internalname = "FILMNTINITEXT";
         lblFilmntinix_Internalname = "FILMNTINIX";
         divBoxfilmntini_Internalname = "BOXFILMNTINI";
         tblTablefiltromntini_Internalname = "TABLEFILTROMNTINI";
         lblFilmoeda_Internalname = "FILMOEDA";
         lblFilmoedatext_Internalname = "FILMOEDATEXT";
         lblFilmoedax_Internalname = "FILMOEDAX";
         divBoxfilmoeda_Internalname = "BOXFILMOEDA";
         tblTablefiltromoeda_Internalname = "TABLEFILTROMOEDA";
         // The six emission-type groups, from FILEMIWS to FILEMIMOBILE, use boxes named
         // BOXFILMOEDA2 to BOXFILMOEDA7. These continue the numbering of BOXFILMOEDA at 247
         // instead of matching their own labels, while their tables do follow the labels, as in
         // TABLEFILTROTIPEMIWS.
         lblFilemiws_Internalname = "FILEMIWS";
         lblFilemiwsx_Internalname = "FILEMIWSX";
         divBoxfilmoeda2_Internalname = "BOXFILMOEDA2";
         tblTablefiltrotipemiws_Internalname = "TABLEFILTROTIPEMIWS";
         lblFilemicbd_Internalname = "FILEMICBD";
         lblFilemicbdx_Internalname = "FILEMICBDX";
         divBoxfilmoeda3_Internalname = "BOXFILMOEDA3";
         tblTablefiltrotipemicbd_Internalname = "TABLEFILTROTIPEMICBD";
         lblFilemidigitacao_Internalname = "FILEMIDIGITACAO";
         lblFilemidigitacaox_Internalname = "FILEMIDIGITACAOX";
         divBoxfilmoeda4_Internalname = "BOXFILMOEDA4";
         tblTablefiltrotipemidigitacao_Internalname = "TABLEFILTROTIPEMIDIGITACAO";
         lblFilemioffline_Internalname = "FILEMIOFFLINE";
         lblFilemiofflinex_Internalname = "FILEMIOFFLINEX";
         divBoxfilmoeda5_Internalname = "BOXFILMOEDA5";
         tblTablefiltrotipemioffline_Internalname = "TABLEFILTROTIPEMIOFFLINE";
         lblFilemiimportado_Internalname = "FILEMIIMPORTADO";
         lblFilemiimportadox_Internalname = "FILEMIIMPORTADOX";
         divBoxfilmoeda6_Internalname = "BOXFILMOEDA6";
         tblTablefiltrotipemiimportado_Internalname = "TABLEFILTROTIPEMIIMPORTADO";
         lblFilemimobile_Internalname = "FILEMIMOBILE";
         lblFilemimobilex_Internalname = "FILEMIMOBILEX";
         divBoxfilmoeda7_Internalname = "BOXFILMOEDA7";
         tblTablefiltrotipemimobile_Internalname = "TABLEFILTROTIPEMIMOBILE";
         // The reference-number group is the last labelled group in this list and uses the
         // five-name range shape, even though it holds a single value.
         lblFilnumreferencia_Internalname = "FILNUMREFERENCIA";
         lblFilnumreferenciatext_Internalname = "FILNUMREFERENCIATEXT";
         lblFilnumreferenciax_Internalname = "FILNUMREFERENCIAX";
         divBoxfilnumref_Internalname = "BOXFILNUMREF";
         tblTablefiltronumref_Internalname = "TABLEFILTRONUMREF";
         // These four tables, whose names end in CNT, have no label, X label or box assigned
         // anywhere in this method.
         tblTablefiltrotpncefacturacnt_Internalname = "TABLEFILTROTPNCEFACTURACNT";
         tblTablefiltrotpndefacturacnt_Internalname = "TABLEFILTROTPNDEFACTURACNT";
         tblTablefiltrotperemitocnt_Internalname = "TABLEFILTROTPEREMITOCNT";
         tblTablefiltrotperesguardocnt_Internalname = "TABLEFILTROTPERESGUARDOCNT";
         // The description block is built from three labels, TXTDESCFILTROSDIV, TXTDESCFILTROS and
         // TXTDESCFILTROSDIVEND, placed inside the BLOCODESCFILTROS div and the
         // TBLALINHAMENTOFILTROS table.
         lblTxtdescfiltrosdiv_Internalname = "TXTDESCFILTROSDIV";
         lblTxtdescfiltros_Internalname = "TXTDESCFILTROS";
         lblTxtdescfiltrosdivend_Internalname = "TXTDESCFILTROSDIVEND";
         divBlocodescfiltros_Internalname = "BLOCODESCFILTROS";
         tblTblalinhamentofiltros_Internalname = "TBLALINHAMENTOFILTROS";
         lblTxthtml_Internalname = "TXTHTML";
         // Check-box names are a v followed by the field name after chkav, in upper case. For
         // example, chkavFiltro_tpcomprovante_eticket_tela becomes
         // vFILTRO_TPCOMPROVANTE_ETICKET_TELA. The same rule holds for every edtav, radav and
         // cmbav field below.
         chkavFiltro_tpcomprovante_eticket_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
         chkavFiltro_tpcomprovante_efactura_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
         chkavFiltro_tpcomprovante_eremito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
         chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
         chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
         lblTxbfiltrosadicionais_Internalname = "TXBFILTROSADICIONAIS";
         // Each of the four type rows has a TB label followed by three check boxes: the base one,
         // an _NC_ one and an _ND_ one. For the normal row that gives
         // vFILTRO_TPCOMPROVANTE_NORMAL_TELA, ..._NORMAL_NC_TELA and ..._NORMAL_ND_TELA.
         lblTbnormal_Internalname = "TBNORMAL";
         chkavFiltro_tpcomprovante_normal_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
         chkavFiltro_tpcomprovante_normal_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA";
         chkavFiltro_tpcomprovante_normal_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA";
         lblTbcontingencia_Internalname = "TBCONTINGENCIA";
         chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
         chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA";
         chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA";
         lblTbexportacion_Internalname = "TBEXPORTACION";
         chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
         chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA";
         chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA";
         lblTbcuentaajena_Internalname = "TBCUENTAAJENA";
         chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA";
         tblTabelatipo_Internalname = "TABELATIPO";
         lblTxthtml2_Internalname = "TXTHTML2";
         lblTxbfilserie_Internalname = "TXBFILSERIE";
         // The series, start-number, end-number and reference inputs are labelled by TXBFILSERIE,
         // TEXTBLOCK4, TEXTBLOCK8 and TXBFILNUMREFERENCIA. The numbered TEXTBLOCK names do not
         // tell which input they label, so that link shows only in the order of this list.
         edtavFiltro_cfeserie_Internalname = "vFILTRO_CFESERIE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavFiltro_cfenumeroinicial_Internalname = "vFILTRO_CFENUMEROINICIAL";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavFiltro_cfenumerofim_Internalname = "vFILTRO_CFENUMEROFIM";
         lblTxbfilnumreferencia_Internalname = "TXBFILNUMREFERENCIA";
         edtavFiltro_cfenumreferencia_Internalname = "vFILTRO_CFENUMREFERENCIA";
         tblTablenumerosfiltros_Internalname = "TABLENUMEROSFILTROS";
         lblTxthtml3_Internalname = "TXTHTML3";
         // One radio control, vFILDATEMIASS, is followed by four labels: FILDIAEMCURSO,
         // FILUMASEMANA, FILDUASSEMANAS and FILULTIMOS30. All of them belong to TABLEDATA.
         radavFildatemiass_Internalname = "vFILDATEMIASS";
         lblFildiaemcurso_Internalname = "FILDIAEMCURSO";
         lblFilumasemana_Internalname = "FILUMASEMANA";
         lblFilduassemanas_Internalname = "FILDUASSEMANAS";
         lblFilultimos30_Internalname = "FILULTIMOS30";
         tblTabledata_Internalname = "TABLEDATA";
         lblTxthtml4_Internalname = "TXTHTML4";
         // The status check boxes are listed as emitted, 2, 4, 5, 6, pending, 9, 3, 1 and
         // interaction. This is not numeric order, and the _MF copies at 387 repeat the same
         // sequence.
         chkavFiltro_statusemitidos_Internalname = "vFILTRO_STATUSEMITIDOS";
         chkavFiltro_statuscfe2_Internalname = "vFILTRO_STATUSCFE2";
         chkavFiltro_statuscfe4_Internalname = "vFILTRO_STATUSCFE4";
         chkavFiltro_statuscfe5_Internalname = "vFILTRO_STATUSCFE5";
         chkavFiltro_statuscfe6_Internalname = "vFILTRO_STATUSCFE6";
         chkavFiltro_statuspendentes_Internalname = "vFILTRO_STATUSPENDENTES";
         chkavFiltro_statuscfe9_Internalname = "vFILTRO_STATUSCFE9";
         chkavFiltro_statuscfe3_Internalname = "vFILTRO_STATUSCFE3";
         chkavFiltro_statuscfe1_Internalname = "vFILTRO_STATUSCFE1";
         chkavFiltro_necessitainteracao_Internalname = "vFILTRO_NECESSITAINTERACAO";
         tblTableestado_Internalname = "TABLEESTADO";
         lblTxthtml5_Internalname = "TXTHTML5";
         lblTxthtml6_Internalname = "TXTHTML6";
         lblTxthtml7_Internalname = "TXTHTML7";
         divFiltros_Internalname = "FILTROS";
         lblEnviartodos_Internalname = "ENVIARTODOS";
         tblTable7_Internalname = "TABLE7";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTbxmasfiltros_Internalname = "TBXMASFILTROS";
         // The _MF document-type check boxes repeat the five at 288 with _MF appended and add two
         // more, RECIBOELETRONICO and PAGOCUENTATER, for seven in total. The suffix keeps each
         // copy's name apart from the original's.
         chkavFiltro_tpcomprovante_eticket_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA_MF";
         chkavFiltro_tpcomprovante_efactura_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA_MF";
         chkavFiltro_tpcomprovante_eremito_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA_MF";
         chkavFiltro_tpcomprovante_eresguardo_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA_MF";
         chkavFiltro_tpcomprovante_eboleta_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA_MF";
         chkavFiltro_tpcomprovante_reciboeletronico_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_RECIBOELETRONICO_TELA_MF";
         chkavFiltro_tpcomprovante_pagocuentater_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_PAGOCUENTATER_TELA_MF";
         lblMasfilhtml_Internalname = "MASFILHTML";
         // The second label set adds a 2 to each name (TBNORMAL2, TBCONTINGENCIA2 and so on), and
         // its check boxes are the twelve type-row names from 295 to 309 with _MF appended.
         lblTbnormal2_Internalname = "TBNORMAL2";
         lblTbxmasfiltros2_Internalname = "TBXMASFILTROS2";
         chkavFiltro_tpcomprovante_normal_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA_MF";
         chkavFiltro_tpcomprovante_normal_nc_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA_MF";
         chkavFiltro_tpcomprovante_normal_nd_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA_MF";
         lblTbcontingencia2_Internalname = "TBCONTINGENCIA2";
         chkavFiltro_tpcomprovante_contingencia_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA_MF";
         chkavFiltro_tpcomprovante_contingencia_nc_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA_MF";
         chkavFiltro_tpcomprovante_contingencia_nd_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA_MF";
         lblTbexportacion2_Internalname = "TBEXPORTACION2";
         chkavFiltro_tpcomprovante_exportacion_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA_MF";
         chkavFiltro_tpcomprovante_exportacion_nc_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA_MF";
         chkavFiltro_tpcomprovante_exportacion_nd_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA_MF";
         lblTbcuentaajena2_Internalname = "TBCUENTAAJENA2";
         chkavFiltro_tpcomprovante_cuentaajena_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA_MF";
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA_MF";
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA_MF";
         // The two _MF type tables are named TABELATIPO2MF and TABELATIPOMF, with no underscore
         // before MF. The _MF check boxes, by contrast, use an underscore before MF.
         tblTabelatipo2mf_Internalname = "TABELATIPO2MF";
         lblMasfilhtml2_Internalname = "MASFILHTML2";
         tblTabelatipomf_Internalname = "TABELATIPOMF";
         // These four _MF edits mirror the inputs at 313, but only the reference field gets a
         // label of its own here (TBNROIDCFE), and they share TABLENUMEROSFILTROS2.
         edtavFiltro_cfeserie_mf_Internalname = "vFILTRO_CFESERIE_MF";
         edtavFiltro_cfenumeroinicial_mf_Internalname = "vFILTRO_CFENUMEROINICIAL_MF";
         edtavFiltro_cfenumerofim_mf_Internalname = "vFILTRO_CFENUMEROFIM_MF";
         lblTbnroidcfe_Internalname = "TBNROIDCFE";
         edtavFiltro_cfenumreferencia_mf_Internalname = "vFILTRO_CFENUMREFERENCIA_MF";
         tblTablenumerosfiltros2_Internalname = "TABLENUMEROSFILTROS2";
         chkavFiltro_statusemitidos_mf_Internalname = "vFILTRO_STATUSEMITIDOS_MF";
         chkavFiltro_statuscfe2_mf_Internalname = "vFILTRO_STATUSCFE2_MF";
         chkavFiltro_statuscfe4_mf_Internalname = "vFILTRO_STATUSCFE4_MF";
         chkavFiltro_statuscfe5_mf_Internalname = "vFILTRO_STATUSCFE5_MF";
         chkavFiltro_statuscfe6_mf_Internalname = "vFILTRO_STATUSCFE6_MF";
         chkavFiltro_statuspendentes_mf_Internalname = "vFILTRO_STATUSPENDENTES_MF";
         chkavFiltro_statuscfe9_mf_Internalname = "vFILTRO_STATUSCFE9_MF";
         chkavFiltro_statuscfe3_mf_Internalname = "vFILTRO_STATUSCFE3_MF";
         chkavFiltro_statuscfe1_mf_Internalname = "vFILTRO_STATUSCFE1_MF";
         chkavFiltro_necessitainteracao_mf_Internalname = "vFILTRO_NECESSITAINTERACAO_MF";
         tblTableestado_mf_Internalname = "TABLEESTADO_MF";
         // The six acknowledgement-status check boxes here, and the six integration-type ones at
         // 405, have no _MF suffix and appear only once in this list.
         chkavFiltro_statusacusenaoenviadosememail_Internalname = "vFILTRO_STATUSACUSENAOENVIADOSEMEMAIL";
         chkavFiltro_statusacusenaoenviado_Internalname = "vFILTRO_STATUSACUSENAOENVIADO";
         chkavFiltro_statusacuseenviado_Internalname = "vFILTRO_STATUSACUSEENVIADO";
         chkavFiltro_statusacuserecebidoporreceptor_Internalname = "vFILTRO_STATUSACUSERECEBIDOPORRECEPTOR";
         chkavFiltro_statusacuseconfirmado_Internalname = "vFILTRO_STATUSACUSECONFIRMADO";
         chkavFiltro_statusacuserejeitado_Internalname = "vFILTRO_STATUSACUSEREJEITADO";
         tblTable4_Internalname = "TABLE4";
         chkavFiltro_tipintwebservice_Internalname = "vFILTRO_TIPINTWEBSERVICE";
         chkavFiltro_tipintcbd_Internalname = "vFILTRO_TIPINTCBD";
         chkavFiltro_tipintdigitacao_Internalname = "vFILTRO_TIPINTDIGITACAO";
         chkavFiltro_tipintemissaooffline_Internalname = "vFILTRO_TIPINTEMISSAOOFFLINE";
         chkavFiltro_tipintimportado_Internalname = "vFILTRO_TIPINTIMPORTADO";
         chkavFiltro_tipintmobile_Internalname = "vFILTRO_TIPINTMOBILE";
         tblTable10_Internalname = "TABLE10";
         // vFILDATA differs from the button name FILDATA at 505 only by its leading v. This is one
         // case where the v prefix is what keeps a variable-bound control's name apart from
         // another control's.
         radavFildatemiass_mf_Internalname = "vFILDATEMIASS_MF";
         radavFildata_Internalname = "vFILDATA";
         tblTabledata_mf_Internalname = "TABLEDATA_MF";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         // The custom-range start and end dates, vFILTRO_DATAINICIAL and vFILTRO_DATAFINAL, are
         // labelled by TEXTBLOCK15 and TEXTBLOCK16 and grouped in TBLDATAPERSONALIZADO.
         edtavFiltro_datainicial_Internalname = "vFILTRO_DATAINICIAL";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtavFiltro_datafinal_Internalname = "vFILTRO_DATAFINAL";
         tblTbldatapersonalizado_Internalname = "TBLDATAPERSONALIZADO";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavFiltro_cfercpnrodocumento_Internalname = "vFILTRO_CFERCPNRODOCUMENTO";
         edtavFiltro_cfetottipmoeda_Internalname = "vFILTRO_CFETOTTIPMOEDA";
         // vFILTRO_CFEPDECODIGO and vCFEPDECODIGO at 468 differ only by FILTRO_, so the two fields
         // edtavFiltro_cfepdecodigo and edtavCfepdecodigo must not be swapped when one of them is
         // renamed.
         edtavFiltro_cfepdecodigo_Internalname = "vFILTRO_CFEPDECODIGO";
         edtavFiltro_cfercprazsocial_Internalname = "vFILTRO_CFERCPRAZSOCIAL";
         edtavFiltro_cfetotmntgridinicial_Internalname = "vFILTRO_CFETOTMNTGRIDINICIAL";
         edtavCfepdeapodo_Internalname = "vCFEPDEAPODO";
         lblTxbjavascriptfixo_Internalname = "TXBJAVASCRIPTFIXO";
         edtavFiltro_cfetotmntgridfinal_Internalname = "vFILTRO_CFETOTMNTGRIDFINAL";
         lblTbbuttonmaisfiltrosbuscar_Internalname = "TBBUTTONMAISFILTROSBUSCAR";
         lblFilestandar_Internalname = "FILESTANDAR";
         lblTxbajudafilestandar_Internalname = "TXBAJUDAFILESTANDAR";
         tblTable12_Internalname = "TABLE12";
         divDivmaisfiltros2_Internalname = "DIVMAISFILTROS2";
         divDivmaisfiltros_Internalname = "DIVMAISFILTROS";
         // The grid's status and type columns each appear twice: as a combo whose name has AUX
         // before it (vAUXCFESTATUSGRID, vAUXCFETIPOGRID) and as an edit without it
         // (vCFESTATUSGRID, vCFETIPOGRID). All grid column names end in GRID.
         cmbavAuxcfestatusgrid_Internalname = "vAUXCFESTATUSGRID";
         cmbavAuxcfetipogrid_Internalname = "vAUXCFETIPOGRID";
         edtavCfetipogrid_Internalname = "vCFETIPOGRID";
         edtavCfeseriegrid_Internalname = "vCFESERIEGRID";
         edtavCfenumerogrid_Internalname = "vCFENUMEROGRID";
         edtavCfedatemissgrid_Internalname = "vCFEDATEMISSGRID";
         edtavCfedatassinaturagrid_Internalname = "vCFEDATASSINATURAGRID";
         edtavCfercprazsocialgrid_Internalname = "vCFERCPRAZSOCIALGRID";
         edtavCfetotmntgridgrid_Internalname = "vCFETOTMNTGRIDGRID";
         edtavCfestatusgrid_Internalname = "vCFESTATUSGRID";
         edtavAcoesgrid_Internalname = "vACOESGRID";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         // The paging row holds vMOSTRANDO2, vTOTALREGISTROS, vPAGATUAL and vTOTALPAGINAS, along
         // with four buttons. The button names keep the underscore from their fields, so
         // bttBtn_primeiro becomes BTN_PRIMEIRO.
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         lblTxbde_Internalname = "TXBDE";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         // This table name keeps the underscore from tblArrumando_ie, giving ARRUMANDO_IE.
         tblArrumando_ie_Internalname = "ARRUMANDO_IE";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         tblTable5_Internalname = "TABLE5";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavCfepdecodigo_Internalname = "vCFEPDECODIGO";
         lblTxbjsgerapdf_Internalname = "TXBJSGERAPDF";
         lblTxbjsgeraxml_Internalname = "TXBJSGERAXML";
         edtavTotalcfe_Internalname = "vTOTALCFE";
         bttBtnevtatualizagrd_Internalname = "BTNEVTATUALIZAGRD";
         // The check boxes from vISPODEUTILIZARSP down to vISREMOVEFILULTENV are boolean-style
         // flags named vIS plus a word. They follow the same v rule as every other variable-bound
         // control.
         chkavIspodeutilizarsp_Internalname = "vISPODEUTILIZARSP";
         chkavIsnuvem_Internalname = "vISNUVEM";
         chkavIsremoveudata_Internalname = "vISREMOVEUDATA";
         chkavIsexecrefresh_Internalname = "vISEXECREFRESH";
         chkavIsutinovrecursos_Internalname = "vISUTINOVRECURSOS";
         chkavIsfiltrando_Internalname = "vISFILTRANDO";
         // The labels whose names start with JS or TXBJS (JSAUX, JS, JS3, JSPRUEBA2, JSMASFILTROS
         // and the others) follow the bare upper-case rule with no v. JSXMASFILTROS to
         // JSXMASFILTROS3 differ only by a trailing digit.
         lblJsaux_Internalname = "JSAUX";
         lblJs_Internalname = "JS";
         chkavIsfirst_Internalname = "vISFIRST";
         lblJs3_Internalname = "JS3";
         lblJsprueba2_Internalname = "JSPRUEBA2";
         bttBtnmaisfiltros_Internalname = "BTNMAISFILTROS";
         lblJsmasfiltros_Internalname = "JSMASFILTROS";
         lblJsxmasfiltros_Internalname = "JSXMASFILTROS";
         lblJsxmasfiltros2_Internalname = "JSXMASFILTROS2";
         lblJsxmasfiltros3_Internalname = "JSXMASFILTROS3";
         lblJsfiltrosadicionais_Internalname = "JSFILTROSADICIONAIS";
         // Six flags, from vISDOCUMENTOSRECENTES to vISPERSONALIZADO, are grouped in TABLEDATAS,
         // and the button FILDATA further down is not part of that table.
         chkavIsdocumentosrecentes_Internalname = "vISDOCUMENTOSRECENTES";
         chkavIsdiaencurso_Internalname = "vISDIAENCURSO";
         chkavIsunasemana_Internalname = "vISUNASEMANA";
         chkavIsdossemanas_Internalname = "vISDOSSEMANAS";
         chkavIsultimos30dias_Internalname = "vISULTIMOS30DIAS";
         chkavIspersonalizado_Internalname = "vISPERSONALIZADO";
         tblTabledatas_Internalname = "TABLEDATAS";
         // The month combo, year edit and day edit are labelled by TEXTBLOCK5, TEXTBLOCK6 and
         // TEXTBLOCK7 in that order, and all of them belong to TBLAUXDATEATUAL.
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavDatemonth_Internalname = "vDATEMONTH";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavDateyear_Internalname = "vDATEYEAR";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavDateday_Internalname = "vDATEDAY";
         tblTblauxdateatual_Internalname = "TBLAUXDATEATUAL";
         chkavIsfilestandar_Internalname = "vISFILESTANDAR";
         bttFildata_Internalname = "FILDATA";
         lblTxbjavascriptdinamico_Internalname = "TXBJAVASCRIPTDINAMICO";
         chkavIsremovefilultenv_Internalname = "vISREMOVEFILULTENV";
         // OCULTOS is the last div named in this list, and JSPRUEBA3 after it is the last label.
         divOcultos_Internalname = "OCULTOS";
         lblJsprueba3_Internalname = "JSPRUEBA3";
         // This is the only statement that sets a property on a member (Form) instead of a plain
         // name field of this list, so it is the one line whose effect this method cannot show.
         Form.Internalname = "FORM";
         // The grid field uses the sub prefix and takes the name GRID1. As the last assignment, it
         // completes the set of names before anything that reads them.
         subGrid1_Internalname = "GRID1";
      }
   }
}
