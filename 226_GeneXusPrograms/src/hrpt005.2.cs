/*
 * Runs hrpt005 as a web component embedded in a host page. It receives four scalar parameters (a
 * string, a date, an int and a short) plus a collection of SdtSDTRPT001_ResumoItem_TotaisItem, and
 * carries them between requests in hidden form fields. componentprepare takes the values from the
 * caller's object array on a first build, or from posted fields on a later POST. componentprocess,
 * componentstart and componentdraw then run the WS3R2 and WE3R2 phases while the component's own
 * message list is swapped in. WCParametersSet writes the fields that WCParametersGet reads back,
 * so both must agree on field names and formats; sPrefix scopes every field and control name.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Configuration;
namespace GeneXus.Programs {
   public partial class hrpt005 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Prepares the component before processing or drawing. It either initialises the whole page
      /// or only resets properties and controls, then loads the parameters and detects whether they
      /// changed since the last round trip.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         this.wbLoad = false;
         // Slots 0 and 1 of obj hold the component and subfile prefixes; the real parameters start
         // at slot 2.
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "hrpt005", GetJustCreated( ));
         // A full INITWEB runs only when start has not yet run and the component is not dynamic;
         // otherwise only default properties and control bindings are reset.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA3R2( ) ;
         // On a POST for an existing component, before the global start, the values come from the
         // posted hidden fields; in every other case they come from the caller's array.
         if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV5RptRucEmi = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV5RptRucEmi", AV5RptRucEmi);
            AV6RptDtaAssinatura = (DateTime)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV6RptDtaAssinatura", context.localUtil.Format(AV6RptDtaAssinatura, "99/99/9999"));
            // Convert.ToInt32 and Convert.ToInt16 throw if the passed object cannot be converted
            // or is out of range for int or short.
            AV7RptSeq = Convert.ToInt32(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV7RptSeq", StringUtil.LTrimStr( (decimal)(AV7RptSeq), 5, 0));
            AV8ResTipCFE = Convert.ToInt16(getParm(obj,5));
            AssignAttri(sPrefix, false, "AV8ResTipCFE", StringUtil.LTrimStr( (decimal)(AV8ResTipCFE), 3, 0));
            AV9SDTRPT001ResumoTotaisCollection = (GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem>)getParm(obj,6);
         }
         // The wcpO fields hold the values posted back from the previous render; they are compared
         // with the current values just below.
         wcpOAV5RptRucEmi = cgiGet( sPrefix+"wcpOAV5RptRucEmi");
         wcpOAV6RptDtaAssinatura = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV6RptDtaAssinatura"), 0);
         wcpOAV7RptSeq = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7RptSeq"), ",", "."), 18, MidpointRounding.ToEven));
         wcpOAV8ResTipCFE = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8ResTipCFE"), ",", "."), 18, MidpointRounding.ToEven));
         // If any of the four scalars differs from its posted copy, the component is treated as
         // newly created so it rebuilds with the new values. For example, a posted wcpOAV7RptSeq
         // of 3 against a current AV7RptSeq of 4 triggers this. Dates are compared with their time
         // parts reset, and the collection is not compared.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV5RptRucEmi, wcpOAV5RptRucEmi) != 0 ) || ( DateTimeUtil.ResetTime(AV6RptDtaAssinatura) != DateTimeUtil.ResetTime(wcpOAV6RptDtaAssinatura) ) || ( AV7RptSeq != wcpOAV7RptSeq ) || ( AV8ResTipCFE != wcpOAV8ResTipCFE ) ) )
         {
            setjustcreated();
         }
         // Stores the current values as the baseline for the next change check.
         wcpOAV5RptRucEmi = AV5RptRucEmi;
         wcpOAV6RptDtaAssinatura = AV6RptDtaAssinatura;
         wcpOAV7RptSeq = AV7RptSeq;
         wcpOAV8ResTipCFE = AV8ResTipCFE;
      }

      /// <summary>
      /// Reads each parameter from the posted form. If a hidden _CTRL field names a bound control,
      /// that control's posted value is used and reassigned to the client; otherwise the value
      /// comes from the _PARM field that WCParametersSet wrote.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV5RptRucEmi = cgiGet( sPrefix+"AV5RptRucEmi_CTRL");
         if ( StringUtil.Len( sCtrlAV5RptRucEmi) > 0 )
         {
            AV5RptRucEmi = cgiGet( sCtrlAV5RptRucEmi);
            AssignAttri(sPrefix, false, "AV5RptRucEmi", AV5RptRucEmi);
         }
         else
         {
            AV5RptRucEmi = cgiGet( sPrefix+"AV5RptRucEmi_PARM");
         }
         sCtrlAV6RptDtaAssinatura = cgiGet( sPrefix+"AV6RptDtaAssinatura_CTRL");
         if ( StringUtil.Len( sCtrlAV6RptDtaAssinatura) > 0 )
         {
            // The bound-control path parses the date with format argument 2, while the _PARM path
            // uses 0, the same argument WCParametersSet uses with DToC.
            AV6RptDtaAssinatura = context.localUtil.CToD( cgiGet( sCtrlAV6RptDtaAssinatura), 2);
            AssignAttri(sPrefix, false, "AV6RptDtaAssinatura", context.localUtil.Format(AV6RptDtaAssinatura, "99/99/9999"));
         }
         else
         {
            AV6RptDtaAssinatura = context.localUtil.CToD( cgiGet( sPrefix+"AV6RptDtaAssinatura_PARM"), 0);
         }
         sCtrlAV7RptSeq = cgiGet( sPrefix+"AV7RptSeq_CTRL");
         if ( StringUtil.Len( sCtrlAV7RptSeq) > 0 )
         {
            // CToN parses using "," and "." as separators. The cast to int then drops any
            // fraction, so "12.7" becomes 12; a value outside the int range makes the
            // decimal-to-int cast throw.
            AV7RptSeq = (int)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlAV7RptSeq), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV7RptSeq", StringUtil.LTrimStr( (decimal)(AV7RptSeq), 5, 0));
         }
         else
         {
            AV7RptSeq = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"AV7RptSeq_PARM"), ",", "."), 18, MidpointRounding.ToEven));
         }
         sCtrlAV8ResTipCFE = cgiGet( sPrefix+"AV8ResTipCFE_CTRL");
         if ( StringUtil.Len( sCtrlAV8ResTipCFE) > 0 )
         {
            // Same parse as the int parameter, but the cast to short throws for values beyond the
            // short range, such as 40000.
            AV8ResTipCFE = (short)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlAV8ResTipCFE), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV8ResTipCFE", StringUtil.LTrimStr( (decimal)(AV8ResTipCFE), 3, 0));
         }
         else
         {
            AV8ResTipCFE = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"AV8ResTipCFE_PARM"), ",", "."), 18, MidpointRounding.ToEven));
         }
         sCtrlAV9SDTRPT001ResumoTotaisCollection = cgiGet( sPrefix+"AV9SDTRPT001ResumoTotaisCollection_CTRL");
         // When the collection is bound to a control, it is replaced by a new empty collection
         // rather than read from that control.
         if ( StringUtil.Len( sCtrlAV9SDTRPT001ResumoTotaisCollection) > 0 )
         {
            AV9SDTRPT001ResumoTotaisCollection = new GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem>( ) ;
         }
         else
         {
            // Deserialises the posted hidden value into the existing collection instance, so that
            // instance must already exist at this point.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV9SDTRPT001ResumoTotaisCollection_PARM"), AV9SDTRPT001ResumoTotaisCollection);
         }
      }

      /// <summary>
      /// Handles a posted event for this component. Messages are collected in the component's own
      /// list for the duration and saved under its prefix, and the host's list is restored
      /// afterwards. Without the restore, the host page's messages would be replaced.
      /// </summary>
      public override void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt)
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw 0 makes WS3R2 process the event without drawing; WCStart sets it to 1.
         nDraw = 0;
         PA3R2( ) ;
         // sEvt must be set before WS3R2 runs, since it names the event to dispatch.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS3R2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// The nDoneStart guard keeps the start phase from running twice when componentdraw also
      /// calls WCStart.
      /// </summary>
      public override void componentstart()
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS3R2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Emits the current parameter values as prefixed _PARM hidden fields so that WCParametersGet
      /// can read them on the next POST. A _CTRL field is written only when a bound control name is
      /// non-blank after trimming.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV5RptRucEmi_PARM", StringUtil.RTrim( AV5RptRucEmi));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5RptRucEmi)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV5RptRucEmi_CTRL", StringUtil.RTrim( sCtrlAV5RptRucEmi));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV6RptDtaAssinatura_PARM", context.localUtil.DToC( AV6RptDtaAssinatura, 0, "/"));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV6RptDtaAssinatura)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV6RptDtaAssinatura_CTRL", StringUtil.RTrim( sCtrlAV6RptDtaAssinatura));
         }
         // NToC formats with 5 digits and no decimals, and LTrim removes the left padding, so 42
         // is written as "42". AV8ResTipCFE uses 3 digits in the same way.
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7RptSeq_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7RptSeq), 5, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7RptSeq)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7RptSeq_CTRL", StringUtil.RTrim( sCtrlAV7RptSeq));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8ResTipCFE_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ResTipCFE), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8ResTipCFE)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8ResTipCFE_CTRL", StringUtil.RTrim( sCtrlAV8ResTipCFE));
         }
         // During an ajax request the collection is sent as an attribute assignment in the
         // response; on a full page it is rendered as a hidden serialised field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV9SDTRPT001ResumoTotaisCollection_PARM", AV9SDTRPT001ResumoTotaisCollection);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV9SDTRPT001ResumoTotaisCollection_PARM", AV9SDTRPT001ResumoTotaisCollection);
         }
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9SDTRPT001ResumoTotaisCollection)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9SDTRPT001ResumoTotaisCollection_CTRL", StringUtil.RTrim( sCtrlAV9SDTRPT001ResumoTotaisCollection));
         }
      }

      /// <summary>
      /// Draws the component, running the start phase first if it has not run yet. The parameter
      /// fields are written before WE3R2 so they are part of the emitted output, under the
      /// component's own message list.
      /// </summary>
      public override void componentdraw()
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE3R2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a component variable. A leading "&amp;" is stripped, and the
      /// name is upper-cased and prefixed with sPrefix and "v"; for example "&amp;RptSeq" reads
      /// field sPrefix+"vRPTSEQ". Substring here is 1-based.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes()
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         // The theme stylesheet URL carries the cache invalidation token as a query string, so
         // browsers refetch it when the token changes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked 1-based, up to and including Count.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202642320164518", true, true, false);
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         // The component script is added only when nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("hrpt005.js", "?202642320164518", false, true, false);
         }
      }

      /// <summary>
      /// Builds the internal names of the controls in one row of grid 9 by appending the current
      /// row index sGXsfl_9_idx to sPrefix and the control name. This gives every row its own ids;
      /// with prefix "W1" and index "0003", the total field becomes "W1vRESTOTMNTTOTAL_0003". It
      /// must be called again whenever the row index changes.
      /// </summary>
      protected void SubsflControlProps_92( )
      {
         lblTxbcabecalho2_Internalname = sPrefix+"TXBCABECALHO2_"+sGXsfl_9_idx;
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3_"+sGXsfl_9_idx;
         edtavRestotcoddgisucur_Internalname = sPrefix+"vRESTOTCODDGISUCUR_"+sGXsfl_9_idx;
         edtavPagocuentatercerosdsc_Internalname = sPrefix+"vPAGOCUENTATERCEROSDSC_"+sGXsfl_9_idx;
         lblTxtrestotmntnogrv_Internalname = sPrefix+"TXTRESTOTMNTNOGRV_"+sGXsfl_9_idx;
         edtavRestotmntnogrv_Internalname = sPrefix+"vRESTOTMNTNOGRV_"+sGXsfl_9_idx;
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6_"+sGXsfl_9_idx;
         edtavRestotmntimpperc_Internalname = sPrefix+"vRESTOTMNTIMPPERC_"+sGXsfl_9_idx;
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8_"+sGXsfl_9_idx;
         edtavRestotmntivatasamin_Internalname = sPrefix+"vRESTOTMNTIVATASAMIN_"+sGXsfl_9_idx;
         lblTxtresmntivatasamin_Internalname = sPrefix+"TXTRESMNTIVATASAMIN_"+sGXsfl_9_idx;
         edtavResmntivatasamin_Internalname = sPrefix+"vRESMNTIVATASAMIN_"+sGXsfl_9_idx;
         lblTxtrestotmntivatasabas_Internalname = sPrefix+"TXTRESTOTMNTIVATASABAS_"+sGXsfl_9_idx;
         edtavRestotmntivatasabas_Internalname = sPrefix+"vRESTOTMNTIVATASABAS_"+sGXsfl_9_idx;
         lblTxtresmntivatasabas_Internalname = sPrefix+"TXTRESMNTIVATASABAS_"+sGXsfl_9_idx;
         edtavResmntivatasabas_Internalname = sPrefix+"vRESMNTIVATASABAS_"+sGXsfl_9_idx;
         lblTxtrestotmntivaotra_Internalname = sPrefix+"TXTRESTOTMNTIVAOTRA_"+sGXsfl_9_idx;
         edtavRestotmntivaotra_Internalname = sPrefix+"vRESTOTMNTIVAOTRA_"+sGXsfl_9_idx;
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13_"+sGXsfl_9_idx;
         edtavResmntivaotra_Internalname = sPrefix+"vRESMNTIVAOTRA_"+sGXsfl_9_idx;
         lblTxtrestotmntivaensusp_Internalname = sPrefix+"TXTRESTOTMNTIVAENSUSP_"+sGXsfl_9_idx;
         edtavRestotmntivaensusp_Internalname = sPrefix+"vRESTOTMNTIVAENSUSP_"+sGXsfl_9_idx;
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5_"+sGXsfl_9_idx;
         edtavRestotmntexpyasim_Internalname = sPrefix+"vRESTOTMNTEXPYASIM_"+sGXsfl_9_idx;
         lblTxtrestotmntretenido_Internalname = sPrefix+"TXTRESTOTMNTRETENIDO_"+sGXsfl_9_idx;
         edtavRestotmntretenido_Internalname = sPrefix+"vRESTOTMNTRETENIDO_"+sGXsfl_9_idx;
         lblTxtrestotmntcreditofiscal_Internalname = sPrefix+"TXTRESTOTMNTCREDITOFISCAL_"+sGXsfl_9_idx;
         edtavRestotmntcreditofiscal_Internalname = sPrefix+"vRESTOTMNTCREDITOFISCAL_"+sGXsfl_9_idx;
         lblTxtrestotmnttotal_Internalname = sPrefix+"TXTRESTOTMNTTOTAL_"+sGXsfl_9_idx;
         lblTxtrestotmnttotalajuda_Internalname = sPrefix+"TXTRESTOTMNTTOTALAJUDA_"+sGXsfl_9_idx;
         edtavRestotmnttotal_Internalname = sPrefix+"vRESTOTMNTTOTAL_"+sGXsfl_9_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_92, but keyed by sGXsfl_9_fel_idx. Both methods must
      /// list the same controls, or rows named through one of them will carry names the other does
      /// not produce.
      /// </summary>
      protected void SubsflControlProps_fel_92( )
      {
         lblTxbcabecalho2_Internalname = sPrefix+"TXBCABECALHO2_"+sGXsfl_9_fel_idx;
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3_"+sGXsfl_9_fel_idx;
         edtavRestotcoddgisucur_Internalname = sPrefix+"vRESTOTCODDGISUCUR_"+sGXsfl_9_fel_idx;
         edtavPagocuentatercerosdsc_Internalname = sPrefix+"vPAGOCUENTATERCEROSDSC_"+sGXsfl_9_fel_idx;
         lblTxtrestotmntnogrv_Internalname = sPrefix+"TXTRESTOTMNTNOGRV_"+sGXsfl_9_fel_idx;
         edtavRestotmntnogrv_Internalname = sPrefix+"vRESTOTMNTNOGRV_"+sGXsfl_9_fel_idx;
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6_"+sGXsfl_9_fel_idx;
         edtavRestotmntimpperc_Internalname = sPrefix+"vRESTOTMNTIMPPERC_"+sGXsfl_9_fel_idx;
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8_"+sGXsfl_9_fel_idx;
         edtavRestotmntivatasamin_Internalname = sPrefix+"vRESTOTMNTIVATASAMIN_"+sGXsfl_9_fel_idx;
         lblTxtresmntivatasamin_Internalname = sPrefix+"TXTRESMNTIVATASAMIN_"+sGXsfl_9_fel_idx;
         edtavResmntivatasamin_Internalname = sPrefix+"vRESMNTIVATASAMIN_"+sGXsfl_9_fel_idx;
         lblTxtrestotmntivatasabas_Internalname = sPrefix+"TXTRESTOTMNTIVATASABAS_"+sGXsfl_9_fel_idx;
         edtavRestotmntivatasabas_Internalname = sPrefix+"vRESTOTMNTIVATASABAS_"+sGXsfl_9_fel_idx;
         lblTxtresmntivatasabas_Internalname = sPrefix+"TXTRESMNTIVATASABAS_"+sGXsfl_9_fel_idx;
         edtavResmntivatasabas_Internalname = sPrefix+"vRESMNTIVATASABAS_"+sGXsfl_9_fel_idx;
         lblTxtrestotmntivaotra_Internalname = sPrefix+"TXTRESTOTMNTIVAOTRA_"+sGXsfl_9_fel_idx;
         edtavRestotmntivaotra_Internalname = sPrefix+"vRESTOTMNTIVAOTRA_"+sGXsfl_9_fel_idx;
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13_"+sGXsfl_9_fel_idx;
         edtavResmntivaotra_Internalname = sPrefix+"vRESMNTIVAOTRA_"+sGXsfl_9_fel_idx;
         lblTxtrestotmntivaensusp_Internalname = sPrefix+"TXTRESTOTMNTIVAENSUSP_"+sGXsfl_9_fel_idx;
         edtavRestotmntivaensusp_Internalname = sPrefix+"vRESTOTMNTIVAENSUSP_"+sGXsfl_9_fel_idx;
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5_"+sGXsfl_9_fel_idx;
         edtavRestotmntexpyasim_Internalname = sPrefix+"vRESTOTMNTEXPYASIM_"+sGXsfl_9_fel_idx;
         lblTxtrestotmntretenido_Internalname = sPrefix+"TXTRESTOTMNTRETENIDO_"+sGXsfl_9_fel_idx;
         edtavRestotmntretenido_Internalname = sPrefix+"vRESTOTMNTRETENIDO_"+sGXsfl_9_fel_idx;
         lblTxtrestotmntcreditofiscal_Internalname = sPrefix+"TXTRESTOTMNTCREDITOFISCAL_"+sGXsfl_9_fel_idx;
         edtavRestotmntcreditofiscal_Internalname = sPrefix+"vRESTOTMNTCREDITOFISCAL_"+sGXsfl_9_fel_idx;
         lblTxtrestotmnttotal_Internalname = sPrefix+"TXTRESTOTMNTTOTAL_"+sGXsfl_9_fel_idx;
         lblTxtrestotmnttotalajuda_Internalname = sPrefix+"TXTRESTOTMNTTOTALAJUDA_"+sGXsfl_9_fel_idx;
         edtavRestotmnttotal_Internalname = sPrefix+"vRESTOTMNTTOTAL_"+sGXsfl_9_fel_idx;
      }

   }

}
