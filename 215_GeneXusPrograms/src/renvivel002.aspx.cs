/*
 * Drives a page that shows one receipt, AV62SDTCFE001, through a row of side buttons, each of
 * which swaps a different panel into the single component slot WebComp_Webcomp1. Every handler
 * first calls S112 and stops if returnInSub comes back set. Otherwise it builds the target panel
 * only when the slot holds another one, flags it as just created when it differs from OldWebcomp1,
 * prepares and binds it with "W0045" and an empty string ahead of its own parameters, and rebuilds
 * its own caption with the state "ativo". WebComp_Webcomp1, WebComp_Webcomp1_Component and
 * OldWebcomp1 are shared by all handlers, so the instance and its recorded name must always change
 * together. Most panels take the whole receipt, but the items panel also takes AV82TabelnorteRia
 * and the addendum panel takes only two receipt fields.
 */
using GeneXus.XML;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class renvivel002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handler for the General button: loads RENVIVEL003 into the single panel slot and marks that
      /// button active. Each handler below follows the same three steps with a different panel and
      /// caption.
      /// </summary>
      protected void E13202( )
      {
         // Cleared before the S112 call so that a value left by an earlier handler cannot stop
         // this one. After the call, a true value can only have come from S112.
         returnInSub = false;
         S112 ();
         // When S112 leaves returnInSub true, the handler exits before touching the slot, so the
         // loaded panel, its recorded name and this button's caption all stay as they were.
         if ( returnInSub )
         {
            return;
         }
         // Both names are lowered before StrCmp, so "renvivel003" and "RENVIVEL003" count as
         // equal. If the slot already shows RENVIVEL003, the block is skipped and the existing
         // instance is kept with its state instead of being replaced.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL003")) != 0 )
         {
            // A new instance replaces whatever panel was in the slot. It is created from the
            // lowercase class name in the GeneXus.Programs namespace and gets the page context as
            // its only constructor argument.
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel003", new Object[] {context} );
            // ComponentInit runs before the name is assigned and before componentprepare. Every
            // handler keeps this order.
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL003";
            // WebComp_Webcomp1_Component is what the comparison above and the length check below
            // read to learn which panel fills the slot. If it did not hold the same string as
            // Name, the next click would misjudge which panel is loaded.
            WebComp_Webcomp1_Component = "RENVIVEL003";
         }
         // OldWebcomp1 is not written in this method. Whenever it names a different panel than the
         // slot now holds, for example "RENVIVEL004" against "RENVIVEL003", the component is
         // flagged as just created, even when the instance was kept from before.
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         // Prepare and bind run only when the slot has a non-empty recorded name.
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // Every handler passes "W0045" and an empty string as the first two arguments,
            // followed by the panel's own parameters. Here that is only the receipt AV62SDTCFE001.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            // Across the handlers, componentbind gets one empty string per panel parameter passed
            // after the first two prepare arguments. Here that is one entry, for AV62SDTCFE001.
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // The template AV59BtnLadoEsqBaseHTML gets the button text as its first argument and
         // "ativo" as its second, and the other seven arguments are empty. Only this button's
         // caption is rebuilt in this method.
         lblTxbgeral_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "General", "ativo", "", "", "", "", "", "", "");
         // Sends the rebuilt text as the "Caption" property of the control named by
         // lblTxbgeral_Internalname. The first two arguments are the same empty string and false
         // used by every handler.
         AssignProp("", false, lblTxbgeral_Internalname, "Caption", lblTxbgeral_Caption, true);
      }

      /// <summary>
      /// Handler for the issuer (Emisor) button: loads RENVIVEL004.
      /// </summary>
      protected void E14202( )
      {
         returnInSub = false;
         // Same guard as in the General handler: S112 runs first and can cancel the switch through
         // returnInSub.
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // Skipped when the slot already holds RENVIVEL004 in any letter case, so repeated clicks
         // on Emisor keep the loaded instance.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL004")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel004", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL004";
            // Must match the string compared above. Otherwise each click would find a mismatch and
            // build a new RENVIVEL004.
            WebComp_Webcomp1_Component = "RENVIVEL004";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // RENVIVEL004 takes the same argument list as the General panel, so bind gets a single
            // entry.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Emisor" is the first template argument. Captions of the other buttons are not changed
         // in this method.
         lblTxbemissor_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Emisor", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbemissor_Internalname, "Caption", lblTxbemissor_Caption, true);
      }

      /// <summary>
      /// Handler for the receiver (Receptor) button: loads RENVIVEL005.
      /// </summary>
      protected void E15202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // For example, with RENVIVEL004 loaded, Lower gives "renvivel004" against "renvivel005",
         // StrCmp is non-zero, and a new RENVIVEL005 replaces the old panel.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL005")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel005", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL005";
            WebComp_Webcomp1_Component = "RENVIVEL005";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            // Flags the receiver panel as just created whenever OldWebcomp1 names another panel,
            // whether or not the instance was rebuilt above.
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Receptor" fills the first template argument and "ativo" the second.
         lblTxbrecebedor_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Receptor", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbrecebedor_Internalname, "Caption", lblTxbrecebedor_Caption, true);
      }

      /// <summary>
      /// Handler for the owner (Propietario) button: loads RENVIVEL061.
      /// </summary>
      protected void E16202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // The identifier RENVIVEL061 appears in the comparison, in both name assignments and,
         // lowercased, in the create call. All four must change together, or the slot name and the
         // instance would no longer agree.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL061")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel061", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL061";
            WebComp_Webcomp1_Component = "RENVIVEL061";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // The owner panel also takes the full receipt and one bind entry, matching the default
            // argument list.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         lblTxbproprietario_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Propietario", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbproprietario_Internalname, "Caption", lblTxbproprietario_Caption, true);
      }

      /// <summary>
      /// Handler for the totals (Totales) button: loads RENVIVEL006.
      /// </summary>
      protected void E17202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // With RENVIVEL006 already loaded, this block is skipped and only prepare, bind and the
         // caption run again.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL006")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel006", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL006";
            WebComp_Webcomp1_Component = "RENVIVEL006";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Totales" is the button text passed to the shared template.
         lblTxbtotais_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Totales", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbtotais_Internalname, "Caption", lblTxbtotais_Caption, true);
      }

      /// <summary>
      /// Handler for the withholdings (Retenciones) button: loads RENVIVEL007.
      /// </summary>
      protected void E18202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // The case-insensitive check means a recorded name of "renvivel007" also counts as
         // RENVIVEL007 and skips the rebuild.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL007")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel007", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL007";
            WebComp_Webcomp1_Component = "RENVIVEL007";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // Only the Retenciones caption gets the "ativo" state here.
         lblTxbretenciones_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Retenciones", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbretenciones_Internalname, "Caption", lblTxbretenciones_Caption, true);
      }

      /// <summary>
      /// Handler for the items button: loads RENVIVEL013. This is one of the two panels with a
      /// different parameter list.
      /// </summary>
      protected void E19202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL013")) != 0 )
         {
            // RENVIVEL013 is created with the same page context as every other panel. Its extra
            // parameter is supplied only in componentprepare below.
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel013", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL013";
            WebComp_Webcomp1_Component = "RENVIVEL013";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // Unlike the other panels, RENVIVEL013 also takes AV82TabelnorteRia as a fourth parameter.
            // The bind call then carries two entries to match the two extra parameters. If the
            // parameter list of RENVIVEL013 changes, both calls must change together.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001,(String)AV82TabelnorteRia});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)""});
         }
         // "Ítems" is passed with its accented capital as the button text.
         lblTxbitens_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Ítems", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbitens_Internalname, "Caption", lblTxbitens_Caption, true);
      }

      /// <summary>
      /// Handler for the subtotals (Subtotales) button: loads RENVIVEL008.
      /// </summary>
      protected void E20202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // The subtotals panel is built only when the slot holds a different panel.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL008")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel008", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL008";
            WebComp_Webcomp1_Component = "RENVIVEL008";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Subtotales" is the first argument of the shared caption template.
         lblTxbsubtotais_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Subtotales", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbsubtotais_Internalname, "Caption", lblTxbsubtotais_Caption, true);
      }

      /// <summary>
      /// Handler for the discounts (Descuentos) button: loads RENVIVEL009.
      /// </summary>
      protected void E21202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // As in the other handlers, a panel change drops the previous instance from
         // WebComp_Webcomp1, so any state it held is no longer reachable from this page.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL009")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel009", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL009";
            WebComp_Webcomp1_Component = "RENVIVEL009";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Descuentos" with "ativo" and seven empty arguments, the same shape as every
         // shared-template caption.
         lblTxbdescontos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Descuentos", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbdescontos_Internalname, "Caption", lblTxbdescontos_Caption, true);
      }

      /// <summary>
      /// Handler for the surcharges (Recargos) button: loads RENVIVEL053.
      /// </summary>
      protected void E22202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // RENVIVEL053 follows the same load, flag, prepare and bind sequence as the default
         // panels.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL053")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel053", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL053";
            WebComp_Webcomp1_Component = "RENVIVEL053";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Recargos" is the button text passed to the shared template.
         lblTxbrecargos_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Recargos", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbrecargos_Internalname, "Caption", lblTxbrecargos_Caption, true);
      }

      /// <summary>
      /// Handler for the payment methods (Medios de Pago) button: loads RENVIVEL010.
      /// </summary>
      protected void E23202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // A click on Medios de Pago while RENVIVEL010 is loaded keeps the existing instance.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL010")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel010", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL010";
            WebComp_Webcomp1_Component = "RENVIVEL010";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Medios de Pago" contains spaces but reaches the template as one argument.
         lblTxbmeiopago_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Medios de Pago", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbmeiopago_Internalname, "Caption", lblTxbmeiopago_Caption, true);
      }

      /// <summary>
      /// Handler for the references (Referencias) button: loads RENVIVEL011.
      /// </summary>
      protected void E24202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // The references panel uses the default argument list of receipt plus one bind entry.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL011")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel011", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL011";
            WebComp_Webcomp1_Component = "RENVIVEL011";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Referencias" with state "ativo" is the only caption rebuilt here.
         lblTxbreferencias_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Referencias", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbreferencias_Internalname, "Caption", lblTxbreferencias_Caption, true);
      }

      /// <summary>
      /// Handler for the fiscal data button: loads RENVIVEL023. Its caption uses its own template,
      /// AV75BtnCompFiscalLadoEsqBaseHTML, and adds a lock state.
      /// </summary>
      protected void E25202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL023")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel023", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL023";
            WebComp_Webcomp1_Component = "RENVIVEL023";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // The third caption argument depends on whether StrCmp finds Cfemndencriptar of the
         // receipt equal to "S". A match gives "lock", and any other result, including an empty
         // field, gives "unlock".
         if ( StringUtil.StrCmp(AV62SDTCFE001.gxTpr_Cfemndencriptar, "S") == 0 )
         {
            // Uses AV75BtnCompFiscalLadoEsqBaseHTML instead of the shared template, with "lock" as
            // the third argument and six empty ones after it.
            lblTxbcompfiscal_Caption = StringUtil.Format( AV75BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "ativo", "lock", "", "", "", "", "", "");
            AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
         }
         else
         {
            // Matches the branch above except for "unlock", so both branches assign the caption
            // and send it to the label.
            lblTxbcompfiscal_Caption = StringUtil.Format( AV75BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "ativo", "unlock", "", "", "", "", "", "");
            AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
         }
      }

      /// <summary>
      /// Handler for the addendum (Adenda) button: loads RENVIVEL052. Unlike the other panels it does
      /// not receive the whole receipt.
      /// </summary>
      protected void E26202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // RENVIVEL052 is built only when the slot holds a different panel, as in the other
         // handlers.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL052")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel052", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL052";
            WebComp_Webcomp1_Component = "RENVIVEL052";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // RENVIVEL052 gets only the addendum text and the addendum image from the receipt, not
            // AV62SDTCFE001 itself. The two bind entries match these two values.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001.gxTpr_Cfeadenda,(String)AV62SDTCFE001.gxTpr_Cfeadendaimagen});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)""});
         }
         // The addendum caption goes back to the shared template, unlike the fiscal data button.
         lblTxbadenda_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Adenda", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbadenda_Internalname, "Caption", lblTxbadenda_Caption, true);
      }

      /// <summary>
      /// Handler for the barcode (Código de Barras) button: loads RENVIVEL057.
      /// </summary>
      protected void E27202( )
      {
         returnInSub = false;
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // The barcode panel is created only when the slot does not already record RENVIVEL057.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "RENVIVEL057")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "renvivel057", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "RENVIVEL057";
            WebComp_Webcomp1_Component = "RENVIVEL057";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // RENVIVEL057 takes the full receipt with one bind entry.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0045",(String)"",AV62SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // "Código de Barras" is the button text, and "ativo" marks it as the current panel.
         lblTxbcodbarras_Caption = StringUtil.Format( AV59BtnLadoEsqBaseHTML, "Código de Barras", "ativo", "", "", "", "", "", "", "");
         // Sends the barcode caption as the "Caption" property of its label, the last step of this
         // handler.
         AssignProp("", false, lblTxbcodbarras_Internalname, "Caption", lblTxbcodbarras_Caption, true);
      }

   }

}
