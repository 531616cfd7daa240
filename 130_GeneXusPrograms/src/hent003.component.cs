/*
 * Runs a GeneXus web component whose record is identified by five key values: company RUC, issuer
 * RUT, type, series and number. The keys arrive positionally through setparameters or
 * componentprepare, or are read back from posted hidden fields by WCParametersGet; WCParametersSet
 * writes them out again as hidden fields so the next postback can rebuild them. getresponse,
 * componentprocess, WCStart and componentdraw each swap context.GX_msglist for the component's
 * local list, run the PA612/WS612/WE612 phases, save messages under sPrefix and then restore the
 * caller's list. componentprepare compares the incoming keys with the previously posted ones to
 * decide whether the component starts fresh. init_web_controls fills the combo boxes with fixed
 * code and label pairs.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class hent003 : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the five keys from positions 0 to 4 in a fixed order. createObjects and initialize
      /// run first so the fields exist before assignment. The numeric keys are formatted for the
      /// client with LTrimStr at 3 or 7 digits and no decimals, so a type of 7 is sent as "7".
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A156EmpRuc = (String)getParm(obj,0);
         AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
         A282EntRutEmi = (String)getParm(obj,1);
         AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
         A284EntTipo = Convert.ToInt16(getParm(obj,2));
         AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
         A285EntSerie = (String)getParm(obj,3);
         AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
         A286EntNumero = Convert.ToInt32(getParm(obj,4));
         AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
      }

      /// <summary>
      /// Renders the component standalone in wrapped mode and returns an empty string. The output
      /// goes through the context, and messages raised meanwhile collect in LclMsgLst.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         // nGXWrapped set to 1 makes include_jscripts skip adding hent003.js for this response.
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA612( ) ;
         WS612( ) ;
         WE612( ) ;
         cleanup();
         context.SetWrapped(false);
         // Messages must be saved under the prefix before the caller's list is restored, or they
         // would be lost with the local list.
         this.SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Selects the session-based encryption type from GeneXus.Utils for this component.
      /// </summary>
      protected override GeneXus.Utils.EncryptionType GetEncryptionType( )
      {
         return EncryptionType.SESSION ;
      }

      /// <summary>
      /// Once the URL has been created, binding is skipped. Otherwise it stores the names of the
      /// controls that feed each key, in the same five-position order, and WCParametersSet later
      /// emits them as _CTRL hidden fields.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA156EmpRuc = (String)getParm(obj,0);
         sCtrlA282EntRutEmi = (String)getParm(obj,1);
         sCtrlA284EntTipo = (String)getParm(obj,2);
         sCtrlA285EntSerie = (String)getParm(obj,3);
         sCtrlA286EntNumero = (String)getParm(obj,4);
      }

      /// <summary>
      /// The component prefix and subfile prefix are joined the same way as in componentprepare, so
      /// the hidden field names built later match.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA612( ) ;
         WCParametersGet();
      }

      /// <summary>
      /// Here obj holds the component prefix at 0 and the subfile prefix at 1. The five keys follow
      /// at positions 2 to 6, which is two places later than in setparameters.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "hent003", GetJustCreated( ));
         // The full INITWEB runs only when the component has not started and is not dynamic.
         // Otherwise only default properties and combo contents are reset.
         if ( (nDoneStart==0) && (nDynComponent == 0) )
         {
            INITWEB();
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA612( ) ;
         // On a postback to an existing component, the keys come from the posted hidden fields.
         // When the component is new, or on a GET, they are taken from obj.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            A156EmpRuc = (String)getParm(obj,2);
            AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
            A282EntRutEmi = (String)getParm(obj,3);
            AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
            A284EntTipo = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
            A285EntSerie = (String)getParm(obj,5);
            AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
            A286EntNumero = Convert.ToInt32(getParm(obj,6));
            AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
         }
         // The wcpO fields receive the key values posted in the previous round trip. Numeric text
         // is parsed with CToN and rounded to even before the cast.
         wcpOA156EmpRuc = cgiGet( sPrefix+"wcpOA156EmpRuc");
         wcpOA282EntRutEmi = cgiGet( sPrefix+"wcpOA282EntRutEmi");
         wcpOA284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA284EntTipo"), ",", "."), 18, MidpointRounding.ToEven));
         wcpOA285EntSerie = cgiGet( sPrefix+"wcpOA285EntSerie");
         wcpOA286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA286EntNumero"), ",", "."), 18, MidpointRounding.ToEven));
         // If any key differs from its posted value, the component is marked as just created so it
         // reloads. For example, a posted number of 1500 against a current 1501 triggers this.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A156EmpRuc, wcpOA156EmpRuc) != 0 ) || ( StringUtil.StrCmp(A282EntRutEmi, wcpOA282EntRutEmi) != 0 ) || ( A284EntTipo != wcpOA284EntTipo ) || ( StringUtil.StrCmp(A285EntSerie, wcpOA285EntSerie) != 0 ) || ( A286EntNumero != wcpOA286EntNumero ) ) )
         {
            setjustcreated();
         }
         // The current keys become the baseline that the next postback compares against.
         wcpOA156EmpRuc = A156EmpRuc;
         wcpOA282EntRutEmi = A282EntRutEmi;
         wcpOA284EntTipo = A284EntTipo;
         wcpOA285EntSerie = A285EntSerie;
         wcpOA286EntNumero = A286EntNumero;
      }

      /// <summary>
      /// For each key, a non-empty _CTRL field names another request field that holds the value,
      /// and that value is also pushed to the client with AssignAttri. Otherwise the value is read
      /// from the key's own _PARM field without notifying the client.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlA156EmpRuc = cgiGet( sPrefix+"A156EmpRuc_CTRL");
         if ( StringUtil.Len( sCtrlA156EmpRuc) > 0 )
         {
            A156EmpRuc = cgiGet( sCtrlA156EmpRuc);
            AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
         }
         else
         {
            A156EmpRuc = cgiGet( sPrefix+"A156EmpRuc_PARM");
         }
         sCtrlA282EntRutEmi = cgiGet( sPrefix+"A282EntRutEmi_CTRL");
         if ( StringUtil.Len( sCtrlA282EntRutEmi) > 0 )
         {
            A282EntRutEmi = cgiGet( sCtrlA282EntRutEmi);
            AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
         }
         else
         {
            A282EntRutEmi = cgiGet( sPrefix+"A282EntRutEmi_PARM");
         }
         sCtrlA284EntTipo = cgiGet( sPrefix+"A284EntTipo_CTRL");
         if ( StringUtil.Len( sCtrlA284EntTipo) > 0 )
         {
            A284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlA284EntTipo), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
         }
         else
         {
            A284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"A284EntTipo_PARM"), ",", "."), 18, MidpointRounding.ToEven));
         }
         sCtrlA285EntSerie = cgiGet( sPrefix+"A285EntSerie_CTRL");
         if ( StringUtil.Len( sCtrlA285EntSerie) > 0 )
         {
            A285EntSerie = cgiGet( sCtrlA285EntSerie);
            AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
         }
         else
         {
            A285EntSerie = cgiGet( sPrefix+"A285EntSerie_PARM");
         }
         sCtrlA286EntNumero = cgiGet( sPrefix+"A286EntNumero_CTRL");
         if ( StringUtil.Len( sCtrlA286EntNumero) > 0 )
         {
            A286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlA286EntNumero), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
         }
         else
         {
            A286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"A286EntNumero_PARM"), ",", "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Handles the posted event sCompEvt for this prefix. nDraw is 0 here, and keys are re-read
      /// from the request before WS612 dispatches the event.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB(); nDraw = 0;
         PA612( ) ;
         sEvt = sCompEvt;
         WCParametersGet();
         WS612( ) ;
         /* Restore buffered messages for components. */
         this.SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // The nDoneStart check keeps WCStart from running twice when componentstart and
         // componentdraw are both called.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // Setting nDraw to 1 marks this as the drawing pass, in contrast to the 0 used by
         // componentprocess.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS612( ) ;
         /* Restore buffered messages for components. */
         this.SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each key into its _PARM hidden field, and into its _CTRL field only when a control
      /// name remains after right-trimming. The numeric keys go through NToC at widths 3 and 7 with
      /// no decimals and are then left-trimmed, so 42 becomes "42". WCParametersGet parses the same
      /// text back.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A156EmpRuc_PARM", StringUtil.RTrim( A156EmpRuc));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA156EmpRuc)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A156EmpRuc_CTRL", StringUtil.RTrim( sCtrlA156EmpRuc));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A282EntRutEmi_PARM", StringUtil.RTrim( A282EntRutEmi));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA282EntRutEmi)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A282EntRutEmi_CTRL", StringUtil.RTrim( sCtrlA282EntRutEmi));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A284EntTipo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A284EntTipo), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA284EntTipo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A284EntTipo_CTRL", StringUtil.RTrim( sCtrlA284EntTipo));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A285EntSerie_PARM", A285EntSerie);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA285EntSerie)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A285EntSerie_CTRL", StringUtil.RTrim( sCtrlA285EntSerie));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A286EntNumero_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA286EntNumero)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A286EntNumero_CTRL", StringUtil.RTrim( sCtrlA286EntNumero));
         }
      }

      public override void componentdraw( )
      {
         // Ensures the start phase has run before drawing.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The parameters are written before WE612 closes the output, so the hidden fields are
         // emitted with the component.
         WCParametersSet( ) ;
         WE612( ) ;
         /* Restore buffered messages for components. */
         this.SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override string getstring( string sGXControl )
      {
         // A leading "&" is stripped, and the 1-based Substring keeps the remaining characters.
         string sControlName = ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl);
         // Builds the request field name as prefix plus "v" plus the uppercase name. For example,
         // "&EntIvaAlDia" reads prefix+"vENTIVAALDIA", the name given to cmbavEntivaaldia.
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sControlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme stylesheet URL carries the cache invalidation token as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Form.Jscriptsrc is walked 1-based, from 1 up to and including Count. Each script is
         // added with the same fixed query string.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20264232065112", true, true, false);
            idxLst = (int)(idxLst+1);
         }
         CloseStyles();
      }

      /// <summary>
      /// Adds the component's own script only when it is not rendered in wrapped mode.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( (1==nGXWrapped) ) )
         {
            context.AddJavascriptSource("hent003.js", "?20264232065112", false, true, false);
         }
      }

      /// <summary>
      /// Each combo's Name is the request field it posts to. Attribute combos use the bare
      /// uppercase name, and variable combos use the "v" prefix that getstring expects. Items are
      /// added as value, label and a trailing 0.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbEntFmaPago.Name = "ENTFMAPAGO";
         cmbEntFmaPago.WebTags = "";
         cmbEntFmaPago.addItem("1", "Contado", 0);
         cmbEntFmaPago.addItem("2", "Crédito", 0);
         cmbEntTipTraslado.Name = "ENTTIPTRASLADO";
         cmbEntTipTraslado.WebTags = "";
         cmbEntTipTraslado.addItem("1", "Venta", 0);
         cmbEntTipTraslado.addItem("2", "Traslados Internos", 0);
         cmbavEntivaaldia.Name = "vENTIVAALDIA";
         cmbavEntivaaldia.WebTags = "";
         cmbavEntivaaldia.addItem("S", "Emisor con IVA al día", 0);
         cmbavEntivaaldia.addItem("N", "No IVA al día emisor", 0);
         cmbavEntivaaldia.addItem("M", "No IVA al día mandante", 0);
         cmbavEntivaaldia.addItem("E", "No IVA al día emisor y mandante", 0);
         cmbEntEstado.Name = "ENTESTADO";
         cmbEntEstado.WebTags = "";
         cmbEntEstado.addItem("1", "Pendente Consulta DGI", 0);
         cmbEntEstado.addItem("5", "Autorizado", 0);
         cmbEntEstado.addItem("6", "Anulado", 0);
         cmbavEntpagocuentaterceros.Name = "vENTPAGOCUENTATERCEROS";
         cmbavEntpagocuentaterceros.WebTags = "";
         // StringUtil.Str of 0 with length 1, once trimmed, yields "0". The first item therefore
         // has value "0" and an empty label.
         cmbavEntpagocuentaterceros.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavEntpagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
         cmbavEntcobranzapropia.Name = "vENTCOBRANZAPROPIA";
         cmbavEntcobranzapropia.WebTags = "";
         cmbavEntcobranzapropia.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavEntcobranzapropia.addItem("1", "SI", 0);
         cmbavEntsecretoprofesional.Name = "vENTSECRETOPROFESIONAL";
         cmbavEntsecretoprofesional.WebTags = "";
         // Unlike the numeric combos, this one's blank item uses an empty string as its value. It
         // mixes digit codes with the letter codes S and N.
         cmbavEntsecretoprofesional.addItem("", "", 0);
         cmbavEntsecretoprofesional.addItem("0", "No se Aplica", 0);
         cmbavEntsecretoprofesional.addItem("1", "Operación amparada por el secreto profesional", 0);
         cmbavEntsecretoprofesional.addItem("2", "Operación de venta por cuenta ajena amparada por el secreto profesional", 0);
         cmbavEntsecretoprofesional.addItem("S", "Secreto Profesional (Legado)", 0);
         cmbavEntsecretoprofesional.addItem("N", "Sem Secreto Profesional (Legado)", 0);
         cmbEntExpModVenta.Name = "ENTEXPMODVENTA";
         cmbEntExpModVenta.WebTags = "";
         // Str with length 2 pads 0 to " 0", and Trim turns it back into "0", matching the other
         // combos.
         cmbEntExpModVenta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbEntExpModVenta.addItem("1", "Régimen General exportación de bienes", 0);
         cmbEntExpModVenta.addItem("2", "Consignación", 0);
         cmbEntExpModVenta.addItem("3", "Precio Revisable", 0);
         cmbEntExpModVenta.addItem("4", "Bienes propios a exclaves aduaneros", 0);
         // Codes here are not contiguous: 80, 90, 91 and 99 follow 1 to 4, and the posted value is
         // the code string itself.
         cmbEntExpModVenta.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
         cmbEntExpModVenta.addItem("90", "Régimen general exportación de servicios", 0);
         cmbEntExpModVenta.addItem("91", "Exportación mandante", 0);
         cmbEntExpModVenta.addItem("99", "Otras transacciones", 0);
         cmbEntExpViaTransporte.Name = "ENTEXPVIATRANSPORTE";
         cmbEntExpViaTransporte.WebTags = "";
         cmbEntExpViaTransporte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbEntExpViaTransporte.addItem("1", "Marítimo", 0);
         cmbEntExpViaTransporte.addItem("2", "Aéreo", 0);
         cmbEntExpViaTransporte.addItem("3", "Terrestre", 0);
         // Values 8 and 9 follow 3 directly, so code order does not imply consecutive numbers.
         cmbEntExpViaTransporte.addItem("8", "N/A", 0);
         cmbEntExpViaTransporte.addItem("9", "Otro", 0);
         cmbEntIndCompraME.Name = "ENTINDCOMPRAME";
         cmbEntIndCompraME.WebTags = "";
         cmbEntIndCompraME.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbEntIndCompraME.addItem("1", "Compra M/E para su reventa", 0);
         cmbEntIndCompraME.addItem("2", "Compra M/E para su reventa Cuenta Ajena", 0);
         // This combo has no empty or zero item, so only the six listed codes can be shown.
         cmbEntOrigem.Name = "ENTORIGEM";
         cmbEntOrigem.WebTags = "";
         cmbEntOrigem.addItem("1", "Email", 0);
         cmbEntOrigem.addItem("2", "Importacao Manual", 0);
         cmbEntOrigem.addItem("3", "Web Service", 0);
         cmbEntOrigem.addItem("4", "Sincronização Web", 0);
         cmbEntOrigem.addItem("5", "DorraVia Mail", 0);
         cmbEntOrigem.addItem("6", "Intercambio", 0);
      }

   }

}
