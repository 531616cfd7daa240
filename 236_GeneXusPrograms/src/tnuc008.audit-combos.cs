/*
 * Backs part of a web data-entry form for a schema record, fed by database cursors and the
 * client's control values. For three dynamic dropdowns, a data method reads a cursor into the
 * shared code and description lists. Each dropdown then has two readers: one writes those lists as
 * a JSON-like array for ajax calls, and one loads them into the dropdown itself. The XC_ handlers
 * compare each tracked attribute's old value (O prefix) with its current one (A prefix), pass a
 * Spanish change message to pnuc052 when they differ, and answer with an empty list. The Valid_
 * handlers copy the combo values into attributes and save an old version number, which the
 * matching XC_ handler uses in its message.
 */
using System;
using System.Data.SqlClient;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void GXDLAWSVASSADMIN0B26( )
      {
         // Only non-ajax responses get the no-store header; ajax answers are left to the
         // framework's own caching rules.
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // Response shape is [[items]] when rows exist and [[],101] when none do, e.g. two rows
         // give [[{"c":"5","d":"A"},{"c":"7","d":"B"}]].
         AddString( "[[") ;
         // Refills the shared gxdynajaxctrlcodr and gxdynajaxctrldescr lists, so the loop below
         // reads this dropdown's rows and not those of a dropdown loaded earlier.
         GXDLAWSVASSADMIN_data0B26( ) ;
         gxdynajaxindex = 1;
         // The lists are indexed from 1, so the loop runs from 1 up to and including Count.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Code and description are passed through EncodeJSConstant, so quotes or backslashes
            // in a description cannot break the quoted JSON-like string.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // gxwrpcisep is a field and is not reset here; it becomes "," after the first item so
            // later items are comma-separated.
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            // The 101 marker is added only for an empty result and matches the cursor end status
            // tested in the data methods.
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the admin dropdown from the same data that GXDLAWSVASSADMIN0B26 serializes, for a
      /// server-rendered page.
      /// </summary>
      protected void GXAWSVASSADMIN_html0B26( )
      {
         GXDLAWSVASSADMIN_data0B26( ) ;
         gxdynajaxindex = 1;
         // Existing items are kept only when dynamic controls are being refreshed inside an ajax
         // request; in every other case the dropdown is emptied first so rows are not added twice.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynWsvAssAdmin.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // The stored code text is parsed with "." as the decimal point, rounded to a long with
            // banker's rounding, and printed again with 10 digits and no decimals, then trimmed;
            // for example "42" becomes 42 and then "42".
            dynWsvAssAdmin.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((long)(Math.Round(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."), 18, MidpointRounding.ToEven))), 10, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Reads cursor 33 into the two shared lists, keeping them parallel so that position i of the
      /// codes matches position i of the descriptions.
      /// </summary>
      protected void GXDLAWSVASSADMIN_data0B26( )
      {
         // Both lists are cleared first because all three dropdowns share them; without this, rows
         // from an earlier dropdown would remain.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000B35 */
         pr_default.execute(33);
         // Status 101 marks the end of the cursor; if the cursor has no rows the loop never runs
         // and both lists stay empty.
         while ( (pr_default.getStatus(33) != 101) )
         {
            // Codes are stored as text with up to 10 digits, no decimals and "." as the separator,
            // left-trimmed, e.g. 42 becomes "42".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000B35_A465WsvAssAdmin[0]), 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(T000B35_A516WsvAssAdminDescricao[0]);
            pr_default.readNext(33);
         }
         // The cursor is closed after the loop so that cursor 33 can be executed again on the next
         // call.
         pr_default.close(33);
      }

      /// <summary>
      /// Same serialization as the admin dropdown, but fed by the management data method and cursor
      /// 34.
      /// </summary>
      protected void GXDLAWSVASSGESTAO0B26( )
      {
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAWSVASSGESTAO_data0B26( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the management dropdown, following the same refresh rule and code conversion as the
      /// admin version.
      /// </summary>
      protected void GXAWSVASSGESTAO_html0B26( )
      {
         GXDLAWSVASSGESTAO_data0B26( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynWsvAssGestao.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynWsvAssGestao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((long)(Math.Round(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."), 18, MidpointRounding.ToEven))), 10, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Reads cursor 34 into the shared code and description lists, clearing them first and
      /// stopping at status 101.
      /// </summary>
      protected void GXDLAWSVASSGESTAO_data0B26( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000B36 */
         pr_default.execute(34);
         while ( (pr_default.getStatus(34) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000B36_A466WsvAssGestao[0]), 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(T000B36_A517WsvAssGestaoDescricao[0]);
            pr_default.readNext(34);
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Same serialization as the admin dropdown, but fed by the signature data method and cursor
      /// 35.
      /// </summary>
      protected void GXDLAWSVASSFIRMA0B26( )
      {
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAWSVASSFIRMA_data0B26( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the signature dropdown, following the same refresh rule and code conversion as the
      /// admin version.
      /// </summary>
      protected void GXAWSVASSFIRMA_html0B26( )
      {
         GXDLAWSVASSFIRMA_data0B26( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynWsvAssFirma.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynWsvAssFirma.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((long)(Math.Round(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."), 18, MidpointRounding.ToEven))), 10, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Reads cursor 35 into the shared code and description lists, clearing them first and
      /// stopping at status 101.
      /// </summary>
      protected void GXDLAWSVASSFIRMA_data0B26( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000B37 */
         pr_default.execute(35);
         while ( (pr_default.getStatus(35) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000B37_A467WsvAssFirma[0]), 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(T000B37_A518WsvAssFirmaDescricao[0]);
            pr_default.readNext(35);
         }
         pr_default.close(35);
      }

      /// <summary>
      /// Compares the old and current active/inactive codes and reports a change through pnuc052,
      /// using the domain's getDescription text for both values. Like every XC_ handler here, it
      /// then always answers [[],101], whether or not a message was sent.
      /// </summary>
      protected void XC_15_0B26( )
      {
         if ( StringUtil.StrCmp(O185EsqAtivoInativo, A185EsqAtivoInativo) != 0 )
         {
            // pnuc052 receives 0, the message text, the program name in AV19Pgmname, and 0.
            new pnuc052(context ).execute(  0, "Estado del esquema cambiado de " + gxdomainativoinativo.getDescription(context,O185EsqAtivoInativo) + " para " + gxdomainativoinativo.getDescription(context,A185EsqAtivoInativo), AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Reports a description change with the old and current texts placed directly into the
      /// message.
      /// </summary>
      protected void XC_16_0B26( )
      {
         if ( StringUtil.StrCmp(O450EsqDescricao, A450EsqDescricao) != 0 )
         {
            new pnuc052(context ).execute(  0, "Descripción del esquema cambiado de " + O450EsqDescricao + " para " + A450EsqDescricao, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Compares the environment numbers; both are cast to short so getDescription can turn them
      /// into their labels.
      /// </summary>
      protected void XC_17_0B26( )
      {
         if ( O497EsqAmbiente != A497EsqAmbiente )
         {
            new pnuc052(context ).execute(  0, "Ambiente del esquema cambiado de " + gxdomainambientelicenca.getDescription(context,(short)O497EsqAmbiente) + " para " + gxdomainambientelicenca.getDescription(context,(short)A497EsqAmbiente), AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The comparison uses O186EsqVerSobre, but the old value printed comes from
      /// AV14OldEsqVerSobre, which Valid_Esqversobre fills from O186EsqVerSobre. Both values are
      /// printed with 2 decimals, so 1.5 becomes "1.50".
      /// </summary>
      protected void XC_18_0B26( )
      {
         if ( O186EsqVerSobre != A186EsqVerSobre )
         {
            new pnuc052(context ).execute(  0, "Versión del archivo del sobre del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV14OldEsqVerSobre, 5, 2)) + " para " + StringUtil.Trim( StringUtil.Str( A186EsqVerSobre, 5, 2)), AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The old value printed comes from AV15OldEsqVerCFE, which Valid_Esqvercfe sets; both values
      /// use a width of 3 with 1 decimal, e.g. 3 becomes "3.0".
      /// </summary>
      protected void XC_19_0B26( )
      {
         if ( O187EsqVerCFE != A187EsqVerCFE )
         {
            new pnuc052(context ).execute(  0, "Versión del archivo de CFE del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV15OldEsqVerCFE, 3, 1)) + " para " + StringUtil.Trim( StringUtil.Str( A187EsqVerCFE, 3, 1)), AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The old value printed comes from AV16OldEsqVerConsulta; both values use a width of 5 with
      /// 2 decimals.
      /// </summary>
      protected void XC_20_0B26( )
      {
         if ( O188EsqVerConsulta != A188EsqVerConsulta )
         {
            new pnuc052(context ).execute(  0, "Versión del archivo de consulta del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV16OldEsqVerConsulta, 5, 2)) + " para " + StringUtil.Trim( StringUtil.Str( A188EsqVerConsulta, 5, 2)), AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The old value printed comes from AV17OldEsqVerReporte, which Valid_Esqverreporte sets;
      /// both values use a width of 5 with 1 decimal.
      /// </summary>
      protected void XC_21_0B26( )
      {
         if ( O189EsqVerReporte != A189EsqVerReporte )
         {
            new pnuc052(context ).execute(  0, "Versión del archivo de reporte diario del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV17OldEsqVerReporte, 5, 1)) + " para " + StringUtil.Trim( StringUtil.Str( A189EsqVerReporte, 5, 1)), AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// File path handlers like this one detect a change against the old path, but the message
      /// includes only the new path.
      /// </summary>
      protected void XC_22_0B26( )
      {
         if ( StringUtil.StrCmp(O190EsqArquivoSobre, A190EsqArquivoSobre) != 0 )
         {
            new pnuc052(context ).execute(  0, "Ruta del archivo XSD del sobre de los esquemas cambiado para: " + A190EsqArquivoSobre, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same rule as the previous handler: a change is detected against the old path, and only the
      /// new path is reported.
      /// </summary>
      protected void XC_23_0B26( )
      {
         if ( StringUtil.StrCmp(O191EsqArquivoReporte, A191EsqArquivoReporte) != 0 )
         {
            new pnuc052(context ).execute(  0, "Ruta del archivo XSD del reporte diario en los esquemas cambiado para: " + A191EsqArquivoReporte, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same rule: the old path is used only for the comparison, and only the new path appears in
      /// the message.
      /// </summary>
      protected void XC_24_0B26( )
      {
         if ( StringUtil.StrCmp(O192EsqArquivoCFE, A192EsqArquivoCFE) != 0 )
         {
            new pnuc052(context ).execute(  0, "Ruta del archivo XSD del CFE en los esquemas cambiado para: " + A192EsqArquivoCFE, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same rule: a change is detected against the old path, and only the new path is reported.
      /// </summary>
      protected void XC_25_0B26( )
      {
         if ( StringUtil.StrCmp(O489EsqArquivoCAE, A489EsqArquivoCAE) != 0 )
         {
            new pnuc052(context ).execute(  0, "Ruta del archivo XSD de la CAE en los esquemas cambiado para: " + A489EsqArquivoCAE, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Web service handlers like this one compare numeric codes, but the message names the newly
      /// chosen service by its description attribute rather than by its code.
      /// </summary>
      protected void XC_26_0B26( )
      {
         if ( O250EsqWsvCodigo != A250EsqWsvCodigo )
         {
            new pnuc052(context ).execute(  0, "Web Service de la DGI en los esquemas fue cambiado para " + A515EsqWsvDescricao, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The admin service code is compared, and the new selection is reported through
      /// A516WsvAssAdminDescricao.
      /// </summary>
      protected void XC_27_0B26( )
      {
         if ( O465WsvAssAdmin != A465WsvAssAdmin )
         {
            new pnuc052(context ).execute(  0, "Web Service de administración de IXDAVEL en los esquemas fue cambiado para " + A516WsvAssAdminDescricao, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The management service code is compared, and the new selection is reported through
      /// A517WsvAssGestaoDescricao.
      /// </summary>
      protected void XC_28_0B26( )
      {
         if ( O466WsvAssGestao != A466WsvAssGestao )
         {
            new pnuc052(context ).execute(  0, "Web Service de gestión de claves de IXDAVEL en los esquemas fue cambiado para " + A517WsvAssGestaoDescricao, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The signature service code is compared, and the new selection is reported through
      /// A518WsvAssFirmaDescricao.
      /// </summary>
      protected void XC_29_0B26( )
      {
         if ( O467WsvAssFirma != A467WsvAssFirma )
         {
            new pnuc052(context ).execute(  0, "Web Service de firma de IXDAVEL en los esquemas fue cambiado para " + A518WsvAssFirmaDescricao, AV19Pgmname, 0) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Gives the fixed combos their items and names every control; the six dynamic dropdowns get
      /// only names here, and their items come from the cursor-based methods.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbEsqAtivoInativo.Name = "ESQATIVOINATIVO";
         cmbEsqAtivoInativo.WebTags = "";
         cmbEsqAtivoInativo.addItem("A", "Activo", 0);
         cmbEsqAtivoInativo.addItem("I", "Inactivo", 0);
         // The items were just added, so this check always passes here; the current attribute is
         // passed through getValidValue and the result is sent back to the client.
         if ( cmbEsqAtivoInativo.ItemCount > 0 )
         {
            A185EsqAtivoInativo = cmbEsqAtivoInativo.getValidValue(A185EsqAtivoInativo);
            AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
         }
         cmbEsqAmbiente.Name = "ESQAMBIENTE";
         cmbEsqAmbiente.WebTags = "";
         cmbEsqAmbiente.addItem("1", "Testing", 0);
         cmbEsqAmbiente.addItem("2", "Homologación", 0);
         cmbEsqAmbiente.addItem("3", "Producción", 0);
         if ( cmbEsqAmbiente.ItemCount > 0 )
         {
            // The short value is turned into 1-digit text, checked against the combo, and parsed
            // back, e.g. 2 becomes "2" and then 2.
            A497EsqAmbiente = (short)(Math.Round(NumberUtil.Val( cmbEsqAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
         }
         dynEsqWsvCodigo.Name = "ESQWSVCODIGO";
         dynEsqWsvCodigo.WebTags = "";
         dynEsqDgiCnsWsvCodigo.Name = "ESQDGICNSWSVCODIGO";
         dynEsqDgiCnsWsvCodigo.WebTags = "";
         dynEsqDgiCnRWsvCodigo.Name = "ESQDGICNRWSVCODIGO";
         dynEsqDgiCnRWsvCodigo.WebTags = "";
         dynWsvAssAdmin.Name = "WSVASSADMIN";
         dynWsvAssAdmin.WebTags = "";
         dynWsvAssGestao.Name = "WSVASSGESTAO";
         dynWsvAssGestao.WebTags = "";
         dynWsvAssFirma.Name = "WSVASSFIRMA";
         dynWsvAssFirma.WebTags = "";
      }

      /// <summary>
      /// Gx_mode holds a four-letter mode code; each of these helpers checks for exactly one value:
      /// INS, DLT, UPD or DSP.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Copies the current values of the environment combo and the six service dropdowns into
      /// their attributes. It then saves the old envelope version in AV14OldEsqVerSobre, which
      /// XC_18_0B26 prints later.
      /// </summary>
      public void Valid_Esqversobre( )
      {
         // Each control value is parsed with "." as the decimal point and rounded with banker's
         // rounding, e.g. "3" becomes 3.
         A497EsqAmbiente = (short)(Math.Round(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."), 18, MidpointRounding.ToEven));
         A250EsqWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         // Each null flag is cleared both before and after its assignment, so the attribute is
         // marked as holding a value.
         n1177EsqDgiCnsWsvCodigo = false;
         A1177EsqDgiCnsWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1177EsqDgiCnsWsvCodigo = false;
         n1366EsqDgiCnRWsvCodigo = false;
         A1366EsqDgiCnRWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1366EsqDgiCnRWsvCodigo = false;
         n465WsvAssAdmin = false;
         A465WsvAssAdmin = (long)(Math.Round(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n465WsvAssAdmin = false;
         n466WsvAssGestao = false;
         A466WsvAssGestao = (long)(Math.Round(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n466WsvAssGestao = false;
         n467WsvAssFirma = false;
         A467WsvAssFirma = (long)(Math.Round(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n467WsvAssFirma = false;
         // The old value is captured before dynload_actions runs and is then sent to the client as
         // text with 2 decimals.
         AV14OldEsqVerSobre = O186EsqVerSobre;
         dynload_actions( ) ;
         AssignAttri("", false, "AV14OldEsqVerSobre", StringUtil.LTrim( StringUtil.NToC( AV14OldEsqVerSobre, 5, 2, ".", "")));
      }

      /// <summary>
      /// Same sequence as Valid_Esqversobre, but it saves O187EsqVerCFE into AV15OldEsqVerCFE for
      /// XC_19_0B26.
      /// </summary>
      public void Valid_Esqvercfe( )
      {
         A497EsqAmbiente = (short)(Math.Round(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."), 18, MidpointRounding.ToEven));
         A250EsqWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1177EsqDgiCnsWsvCodigo = false;
         A1177EsqDgiCnsWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1177EsqDgiCnsWsvCodigo = false;
         n1366EsqDgiCnRWsvCodigo = false;
         A1366EsqDgiCnRWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1366EsqDgiCnRWsvCodigo = false;
         n465WsvAssAdmin = false;
         A465WsvAssAdmin = (long)(Math.Round(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n465WsvAssAdmin = false;
         n466WsvAssGestao = false;
         A466WsvAssGestao = (long)(Math.Round(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n466WsvAssGestao = false;
         n467WsvAssFirma = false;
         A467WsvAssFirma = (long)(Math.Round(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n467WsvAssFirma = false;
         AV15OldEsqVerCFE = O187EsqVerCFE;
         dynload_actions( ) ;
         // This old value is sent with a width of 3 and 1 decimal, matching the format used in the
         // CFE version message.
         AssignAttri("", false, "AV15OldEsqVerCFE", StringUtil.LTrim( StringUtil.NToC( AV15OldEsqVerCFE, 3, 1, ".", "")));
      }

      /// <summary>
      /// Same sequence as Valid_Esqversobre, but it saves O189EsqVerReporte into
      /// AV17OldEsqVerReporte for XC_21_0B26.
      /// </summary>
      public void Valid_Esqverreporte( )
      {
         A497EsqAmbiente = (short)(Math.Round(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."), 18, MidpointRounding.ToEven));
         A250EsqWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1177EsqDgiCnsWsvCodigo = false;
         A1177EsqDgiCnsWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1177EsqDgiCnsWsvCodigo = false;
         n1366EsqDgiCnRWsvCodigo = false;
         A1366EsqDgiCnRWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n1366EsqDgiCnRWsvCodigo = false;
         n465WsvAssAdmin = false;
         A465WsvAssAdmin = (long)(Math.Round(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n465WsvAssAdmin = false;
         n466WsvAssGestao = false;
         A466WsvAssGestao = (long)(Math.Round(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n466WsvAssGestao = false;
         n467WsvAssFirma = false;
         A467WsvAssFirma = (long)(Math.Round(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n467WsvAssFirma = false;
         AV17OldEsqVerReporte = O189EsqVerReporte;
         dynload_actions( ) ;
         // This old value is sent with a width of 5 and 1 decimal, matching the format used in the
         // report version message.
         AssignAttri("", false, "AV17OldEsqVerReporte", StringUtil.LTrim( StringUtil.NToC( AV17OldEsqVerReporte, 5, 1, ".", "")));
      }
   }

}
