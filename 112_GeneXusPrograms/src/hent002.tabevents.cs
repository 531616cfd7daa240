/*
 * Click handlers for a set of side tabs. Each one loads a chosen child web component into the
 * single slot WebComp_Webcomp1, calls S112, and then rebuilds the clicked tab's label from an HTML
 * template with "ativo" as its second argument. The handlers share the slot fields
 * WebComp_Webcomp1, WebComp_Webcomp1_Component and OldWebcomp1, the returnInSub flag, and the key
 * values AV24EmpRuc, AV28EntRucEmi, AV31EntTipo, AV30EntSerie and AV29EntNumero. Most handlers
 * swap the component first and call S112 afterwards. E28622 and E33622 call S112 first and pass
 * the AV52SDTCFE001 object instead of the key values. E32622 loads no component; it opens
 * hent023.aspx in a popup with encrypted parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class hent002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts HENT007 into the component slot and marks the Retenciones tab label.
      /// </summary>
      protected void E21622( )
      {
         // Cleared first because S112 can set this flag to true, and a value left over from an
         // earlier event would otherwise skip this handler's caption update.
         returnInSub = false;
         // Both names are lowercased, so the match ignores case. The component is created again
         // only when the slot holds a different one: a slot named "hent007" matches "HENT007", so
         // a second click on the same tab reuses the existing instance.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT007")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent007", new Object[] {context} );
            // ComponentInit runs on the new instance before its Name is set and before the slot
            // name is recorded.
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT007";
            // Recording the name here makes the check above match on the next click, so the
            // instance is not rebuilt.
            WebComp_Webcomp1_Component = "HENT007";
         }
         // When OldWebcomp1 differs from the component now in the slot, the component is flagged
         // as just created; matching names skip the flag.
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         // The prepare and bind calls run only when the slot names a component, so an empty name
         // never reaches them.
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // Prepare receives "W0043", an empty string, then the five key values in this fixed
            // order. The casts give EntTipo the runtime type short and EntNumero the type int.
            // Every handler that passes the key values uses the same array, so a change here
            // belongs in all of them.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            // Bind is always called after prepare, and here it receives five empty strings.
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         // If S112 set returnInSub, the handler stops here and the tab caption keeps its old
         // markup.
         if (returnInSub) return;
         // StringUtil.Format fills the template's placeholders in order: the label text, "ativo",
         // then empty strings for the remaining slots.
         lblTxbretenciones_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Retenciones", "ativo", "", "", "", "", "", "", "");
         // AssignProp sends the new caption to the client under the label's internal name, so the
         // page shows the change without a full reload.
         AssignProp("", false, lblTxbretenciones_Internalname, "Caption", lblTxbretenciones_Caption, true);
      }

      /// <summary>
      /// Same sequence as E21622, but it loads HENT013 and marks the Ítems label.
      /// </summary>
      protected void E22622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT013")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent013", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT013";
            WebComp_Webcomp1_Component = "HENT013";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbitens_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Ítems", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbitens_Internalname, "Caption", lblTxbitens_Caption, true);
      }

      /// <summary>
      /// Loads HENT008 with the standard key values, then marks the Subtotales label.
      /// </summary>
      protected void E23622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT008")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent008", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT008";
            WebComp_Webcomp1_Component = "HENT008";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbsubtotais_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Subtotales", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbsubtotais_Internalname, "Caption", lblTxbsubtotais_Caption, true);
      }

      /// <summary>
      /// Loads HENT009 into the slot, then marks the Descuentos label once S112 has run without an
      /// early return.
      /// </summary>
      protected void E24622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT009")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent009", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT009";
            WebComp_Webcomp1_Component = "HENT009";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbdescontos_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Descuentos", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbdescontos_Internalname, "Caption", lblTxbdescontos_Caption, true);
      }

      /// <summary>
      /// Loads HENT016 and marks the Recargos label, following the same swap, S112, caption order.
      /// </summary>
      protected void E25622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT016")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent016", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT016";
            WebComp_Webcomp1_Component = "HENT016";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbrecargos_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Recargos", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbrecargos_Internalname, "Caption", lblTxbrecargos_Caption, true);
      }

      /// <summary>
      /// Loads HENT010 and marks the Medios de Pago label.
      /// </summary>
      protected void E26622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT010")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent010", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT010";
            WebComp_Webcomp1_Component = "HENT010";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbmeiopago_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Medios de Pago", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbmeiopago_Internalname, "Caption", lblTxbmeiopago_Caption, true);
      }

      /// <summary>
      /// Loads HENT011 and marks the Referencias label.
      /// </summary>
      protected void E27622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT011")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent011", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT011";
            WebComp_Webcomp1_Component = "HENT011";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbreferencias_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Referencias", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbreferencias_Internalname, "Caption", lblTxbreferencias_Caption, true);
      }

      /// <summary>
      /// S112 runs before the swap here, so an early return leaves both the component slot and the
      /// caption unchanged.
      /// </summary>
      protected void E28622( )
      {
         returnInSub = false;
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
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
            // Instead of the five key values, this component receives the structured AV52SDTCFE001
            // object after the two leading strings.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(SdtSDTCFE001)AV52SDTCFE001});
            // Bind gets a single empty string, matching the one value passed to prepare.
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // StrCmp compares case-sensitively, so only exactly "S" selects "lock"; a value of "s",
         // an empty string or anything else falls through to "unlock".
         if ( StringUtil.StrCmp(AV52SDTCFE001.gxTpr_Cfemndencriptar, "S") == 0 )
         {
            // This tab uses its own template, AV59BtnCompFiscalLadoEsqBaseHTML, which takes "lock"
            // or "unlock" as a third argument.
            lblTxbcompfiscal_Caption = StringUtil.Format( AV59BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "ativo", "lock", "", "", "", "", "", "");
            AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
         }
         else
         {
            lblTxbcompfiscal_Caption = StringUtil.Format( AV59BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "ativo", "unlock", "", "", "", "", "", "");
            AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
         }
      }

      /// <summary>
      /// Loads HENT015 and marks the Adenda label.
      /// </summary>
      protected void E29622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT015")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent015", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT015";
            WebComp_Webcomp1_Component = "HENT015";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbadenda_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Adenda", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbadenda_Internalname, "Caption", lblTxbadenda_Caption, true);
      }

      /// <summary>
      /// Picks one of two components according to a flag returned by pnuc308, then marks the
      /// Respuestas label.
      /// </summary>
      protected void E30622( )
      {
         returnInSub = false;
         // GXt_boolean6 carries the value into the out parameter and back. After the call,
         // AV105isNuvem holds whatever pnuc308 returned.
         GXt_boolean6 = AV105isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean6) ;
         AV105isNuvem = GXt_boolean6;
         // A true result loads HENT025 and a false one loads HENT012. Both get the same prepare
         // and bind arguments, and both then go through the shared S112 call and caption update.
         if ( AV105isNuvem )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT025")) != 0 )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent025", new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "HENT025";
               WebComp_Webcomp1_Component = "HENT025";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
            {
               WebComp_Webcomp1.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
               WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT012")) != 0 )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent012", new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "HENT012";
               WebComp_Webcomp1_Component = "HENT012";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
            {
               WebComp_Webcomp1.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
               WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            }
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbretornos_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Respuestas", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbretornos_Internalname, "Caption", lblTxbretornos_Caption, true);
      }

      /// <summary>
      /// Loads HENT021 and marks the Repositorio label.
      /// </summary>
      protected void E31622( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT021")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent021", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT021";
            WebComp_Webcomp1_Component = "HENT021";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(string)AV24EmpRuc,(string)AV28EntRucEmi,(short)AV31EntTipo,(string)AV30EntSerie,(int)AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         lblTxbrepositorio_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Repositorio", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbrepositorio_Internalname, "Caption", lblTxbrepositorio_Caption, true);
      }

      /// <summary>
      /// Opens hent023.aspx in a popup instead of changing the component slot, and neither calls
      /// S112 nor changes any caption.
      /// </summary>
      protected void E32622( )
      {
         returnInSub = false;
         // The site key is read on each click and used only for this URL's encryption.
         GXKey = Crypto.GetSiteKey( );
         // The plain text starts with the page name, immediately followed by the five values, each
         // URL-encoded and joined by commas. RTrim drops trailing blanks from the strings.
         // LTrimStr turns the numbers into text of at most 3 and 7 digits with leading blanks
         // trimmed, so EntTipo 101 gives "101" and EntNumero 42 gives "42".
         GXEncryptionTmp = "hent023.aspx"+UrlEncode(StringUtil.RTrim(AV28EntRucEmi)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV31EntTipo), 3, 0)) + "," + UrlEncode(StringUtil.RTrim(AV30EntSerie)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV29EntNumero), 7, 0)) + "," + UrlEncode(StringUtil.RTrim(AV24EmpRuc));
         // A 6-character checksum of the plain text is appended, and the whole string is encrypted
         // with the site key. The result becomes the single query string after "?".
         AV14Window.Url = formatLink("hent023.aspx") + "?" +UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // The popup is given an empty return-parameter list, so nothing is passed back to this
         // page.
         AV14Window.SetReturnParms(new Object[] {});
         AV14Window.Height = 300;
         AV14Window.Width = 500;
         // The size is fixed at 500 by 300 with auto-resize turned off.
         AV14Window.Autoresize = 0;
         context.NewWindow(AV14Window);
         // The refresh follows NewWindow so that the client receives the popup request in the same
         // response.
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Like E28622, this runs S112 before loading HENT024 and passes it the AV52SDTCFE001 object.
      /// </summary>
      protected void E33622( )
      {
         returnInSub = false;
         /* Execute user subroutine: 'SENDINFOCONTEXT' */
         S112 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT024")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent024", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT024";
            WebComp_Webcomp1_Component = "HENT024";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",(SdtSDTCFE001)AV52SDTCFE001});
            WebComp_Webcomp1.componentbind(new Object[] {(String)""});
         }
         // The Propietario caption is set only after the component swap, and it uses the common
         // AV49 template with no third argument.
         lblTxbproprietario_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Propietario", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbproprietario_Internalname, "Caption", lblTxbproprietario_Caption, true);
      }
   }

}
