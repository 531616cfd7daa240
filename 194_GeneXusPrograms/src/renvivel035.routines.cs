/*
 * Builds an autocomplete for a code field on the page and checks the typed value on the server.
 * S112 fetches a code list through pdig049 and keeps it in AV47SDTDIG049. It then writes that list
 * into script placed in label captions, which starts a Suggest.Local widget on the code input.
 * S122 adds script that fires the 'RETPERCOD' server event when a suggestion is clicked, or when
 * the input changes or gets Tab or Enter. S132 splits a "code-description" value and calls S152 to
 * search the list that S112 stored, then calls S142 to choose which of the code and description
 * inputs is editable. All routines share the returnInSub flag.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class renvivel035 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S112( )
      {
         /* 'INI_DEF_SUGGEST_JAVA' Routine */
         returnInSub = false;
         // The version string in the query makes the script URL change whenever AV50VersaoStr
         // changes.
         Form.Jscriptsrc.Add(".\\Resources\\js\\suggest.js?"+AV50VersaoStr);
         AV46ListaRetPercCodFiscal = "";
         AV49SuggestRetPercCodFiscal.setempty();
         // Only "C" sets the credit flag; for any other value the flag keeps whatever it held
         // before, since it is never set to false here.
         if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "C") == 0 )
         {
            AV42CodRetIsCreditoFiscal = true;
            AssignAttri("", false, "AV42CodRetIsCreditoFiscal", AV42CodRetIsCreditoFiscal);
         }
         // The returned list is kept in a field because S152 later scans it to validate typed
         // codes.
         new pdig049(context ).execute(  AV42CodRetIsCreditoFiscal, out  AV47SDTDIG049) ;
         AV43isPrimeiroItem = true;
         // Builds a JavaScript array literal such as ['1234-Desc', '5678-Other'], with ", " only
         // between items. An empty result gives "[]". Descriptions are escaped for a single-quoted
         // script string literal.
         AV49SuggestRetPercCodFiscal.append("[");
         AV58GXV2 = 1;
         while ( AV58GXV2 <= AV47SDTDIG049.Count )
         {
            AV48SDTDIG049_Item = ((SdtSDTDIG049_SDTDIG049_Item)AV47SDTDIG049.Item(AV58GXV2));
            AV40AuxCodRetPercCodFiscal = AV48SDTDIG049_Item.gxTpr_Codretcodigo;
            AV41AuxDescRetPercCodFiscal = StringUtil.Trim( AV48SDTDIG049_Item.gxTpr_Codretdescripcion);
            if ( AV43isPrimeiroItem )
            {
               AV43isPrimeiroItem = false;
            }
            else
            {
               AV49SuggestRetPercCodFiscal.append(", ");
            }
            AV49SuggestRetPercCodFiscal.append("'");
            // The code is formatted as an integer of up to 7 digits and trimmed, e.g. 1234 becomes
            // "1234"; S152 formats codes the same way so the two match.
            AV49SuggestRetPercCodFiscal.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV40AuxCodRetPercCodFiscal), 7, 0)));
            AV49SuggestRetPercCodFiscal.append("-");
            AV49SuggestRetPercCodFiscal.append(GXUtil.EncodeJSConstant( AV41AuxDescRetPercCodFiscal));
            AV49SuggestRetPercCodFiscal.append("'");
            AV58GXV2 = (int)(AV58GXV2+1);
         }
         AV49SuggestRetPercCodFiscal.append("]");
         AV46ListaRetPercCodFiscal = AV49SuggestRetPercCodFiscal.tostring();
         // Line breaks and tabs are removed so the literal stays on one line inside the generated
         // script string.
         AV46ListaRetPercCodFiscal = GxRegex.Replace(AV46ListaRetPercCodFiscal, "\\r\\n", "");
         AV46ListaRetPercCodFiscal = GxRegex.Replace(AV46ListaRetPercCodFiscal, "\\n", "");
         AV46ListaRetPercCodFiscal = GxRegex.Replace(AV46ListaRetPercCodFiscal, "\\t", "");
         // This empty div with id SUGGEST is the container the widget's suggestions are drawn
         // into.
         lblTxbjavascriptfixo_Caption = "<div class=\"suggest_area\" style=\"width:756px\" id=\"SUGGEST\" style=\"display: none;\"></div>";
         AssignProp("", false, lblTxbjavascriptfixo_Internalname, "Caption", lblTxbjavascriptfixo_Caption, true);
         AV39LongVarchar = "<script>";
         AV39LongVarchar += "var startSuggest = function(){";
         // The array literal is spliced in as raw script, and the code input's internal name is
         // used as the element id the widget attaches to.
         AV39LongVarchar += "new Suggest.Local('"+edtavCfeiteretperccodigo_Internalname+"', 'SUGGEST', "+AV46ListaRetPercCodFiscal+", {prefix: false, highlight: true});";
         AV39LongVarchar += "};";
         AV39LongVarchar += "window.addEventListener ? window.addEventListener(\"load\", startSuggest, false) : window.attachEvent(\"onload\", startSuggest);";
         if ( StringUtil.StrCmp(lblTxbjavascriptdinamico_Caption, "TxbJavaScriptDinamico") != 0 )
         {
            AV39LongVarchar += "startSuggest();";
         }
         AV39LongVarchar += "</script>";
         lblTxbjavascriptdinamico_Caption = AV39LongVarchar;
         AssignProp("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption, true);
         // The list text is only needed inside the emitted script, so the field is cleared
         // afterwards.
         AV46ListaRetPercCodFiscal = "";
      }

      protected void S132( )
      {
         /* 'VERIFICA_PERCOD' Routine */
         returnInSub = false;
         AV56UltimoCFEIteRetPercCodigo = AV16WebSession.Get("UltimoCFEIteRetPercCodigo");
         // An empty input clears both derived fields and skips validation and the session update.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CFEIteRetPercCodigo)) )
         {
            AV23CFEIteRetPercDescricao = "";
            AssignAttri("", false, "AV23CFEIteRetPercDescricao", AV23CFEIteRetPercDescricao);
            AV52CFEIteRetPercCodigoAux = "";
            AssignAttri("", false, "AV52CFEIteRetPercCodigoAux", AV52CFEIteRetPercCodigoAux);
         }
         else
         {
            // Example: "1234-Desc Text" has the separator at position 5, giving code "1234"
            // (length 4) and description from position 6 with length 14-5=9, "Desc Text".
            AV51posSeparador = (short)(StringUtil.StringSearch( AV11CFEIteRetPercCodigo, "-", 1));
            AV52CFEIteRetPercCodigoAux = StringUtil.Substring( AV11CFEIteRetPercCodigo, 1, AV51posSeparador-1);
            AssignAttri("", false, "AV52CFEIteRetPercCodigoAux", AV52CFEIteRetPercCodigoAux);
            AV23CFEIteRetPercDescricao = StringUtil.Trim( StringUtil.Substring( AV11CFEIteRetPercCodigo, AV51posSeparador+1, StringUtil.Len( AV11CFEIteRetPercCodigo)-AV51posSeparador));
            AssignAttri("", false, "AV23CFEIteRetPercDescricao", AV23CFEIteRetPercDescricao);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52CFEIteRetPercCodigoAux)) )
            {
               /* Execute user subroutine: 'VERIF_COD_CADASTRADO' */
               S152 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // For a code found in the list, the active flag is set false, so S142 locks the
               // code input and opens the description input for editing.
               if ( AV55isCodExistente )
               {
                  AV53isRetPerCodAtivo = false;
                  AssignAttri("", false, "AV53isRetPerCodAtivo", AV53isRetPerCodAtivo);
                  /* Execute user subroutine: 'ATUALIZA_RETPER' */
                  S142 ();
                  if (returnInSub) return;
               }
               else
               {
                  // An unknown code only blanks the code part; the description and input stay as
                  // typed.
                  AV52CFEIteRetPercCodigoAux = "";
                  AssignAttri("", false, "AV52CFEIteRetPercCodigoAux", AV52CFEIteRetPercCodigoAux);
               }
            }
            else
            {
               // The code part is empty when the input starts with the separator, e.g. "-Desc".
               // This case reopens the code input and moves focus to it through S142.
               AV55isCodExistente = false;
               AssignAttri("", false, "AV55isCodExistente", AV55isCodExistente);
               AV53isRetPerCodAtivo = true;
               AssignAttri("", false, "AV53isRetPerCodAtivo", AV53isRetPerCodAtivo);
               /* Execute user subroutine: 'ATUALIZA_RETPER' */
               S142 ();
               if (returnInSub) return;
            }
            // The raw input is stored in the session after both validation branches, unless a
            // called routine asked for an early return.
            AV56UltimoCFEIteRetPercCodigo = AV11CFEIteRetPercCodigo;
            AV16WebSession.Set("UltimoCFEIteRetPercCodigo", AV56UltimoCFEIteRetPercCodigo);
         }
      }

      protected void S142( )
      {
         /* 'ATUALIZA_RETPER' Routine */
         returnInSub = false;
         // Enabled is 1 or 0 and is sent to the client as the string "1" or "0". The code and
         // description inputs are always set opposite to each other.
         if ( AV53isRetPerCodAtivo )
         {
            edtavCfeiteretperccodigo_Enabled = 1;
            AssignProp("", false, edtavCfeiteretperccodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretperccodigo_Enabled), 5, 0), true);
            edtavCfeiteretpercdescricao_Enabled = 0;
            AssignProp("", false, edtavCfeiteretpercdescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretpercdescricao_Enabled), 5, 0), true);
            GX_FocusControl = edtavCfeiteretperccodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            // Focus is moved to the code input in the AJAX response so the user can retype it.
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         else
         {
            edtavCfeiteretperccodigo_Enabled = 0;
            AssignProp("", false, edtavCfeiteretperccodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretperccodigo_Enabled), 5, 0), true);
            edtavCfeiteretpercdescricao_Enabled = 1;
            AssignProp("", false, edtavCfeiteretpercdescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretpercdescricao_Enabled), 5, 0), true);
         }
      }

      protected void S152( )
      {
         /* 'VERIF_COD_CADASTRADO' Routine */
         returnInSub = false;
         // The flag is reset before the search so a result from an earlier call never carries
         // over.
         AV55isCodExistente = false;
         AssignAttri("", false, "AV55isCodExistente", AV55isCodExistente);
         AV59GXV3 = 1;
         while ( AV59GXV3 <= AV47SDTDIG049.Count )
         {
            AV48SDTDIG049_Item = ((SdtSDTDIG049_SDTDIG049_Item)AV47SDTDIG049.Item(AV59GXV3));
            // The comparison is case-insensitive and uses the same 7-digit trimmed format as the
            // suggestion list. So "1234" matches item 1234, while "01234" does not.
            if ( StringUtil.StrCmp(StringUtil.Lower( AV52CFEIteRetPercCodigoAux), StringUtil.Lower( StringUtil.Trim( StringUtil.Str( (decimal)(AV48SDTDIG049_Item.gxTpr_Codretcodigo), 7, 0)))) == 0 )
            {
               AV55isCodExistente = true;
               AssignAttri("", false, "AV55isCodExistente", AV55isCodExistente);
               // The search stops at the first match.
               if (true) break;
            }
            AV59GXV3 = (int)(AV59GXV3+1);
         }
      }

      protected void S122( )
      {
         /* 'INI_DEF_SUGGEST_RETPER_HACK' Routine */
         returnInSub = false;
         // On a click inside RETPERCOD, the script finds the first INPUT child. Only if that input
         // is hidden does it uncheck the checkbox and fire the 'CampRetPerCodClick' server event.
         lblTxbjavascript_Caption = "<script>var $retpercod = document.getElementById(\"RETPERCOD\");$retpercod.onclick = function() {\tvar nodeList = this.childNodes;\tvar i = 0;\tfor (i=0; i<nodeList.length; i++) {\t\tif (nodeList.item(i).nodeName.toUpperCase() == \"INPUT\") {\t\t\tif (nodeList.item(i).style.display.toUpperCase() == \"NONE\") {\t\t\t\tdocument.getElementById(\"" + chkavEditavelretperccod_Internalname + "\").checked = false;\t\t\t\tgx.evt.execEvt('',false,'E\\'CampRetPerCodClick\\'.',this);\t\t\t}\t\t\tbreak;\t\t}\t}};</script>";
         AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
         // A mousedown in the suggestion area next to vCFEITERETPERCCODIGO copies the clicked text
         // into the input, then fires 'RETPERCOD'. The same event fires on change and on key codes
         // 9 (Tab) and 13 (Enter).
         lblTxbjavascript2_Caption = "<script> $(document).ready(function () {$('#vCFEITERETPERCCODIGO + .suggest_area').on('mousedown', function (event) {\t\t$('#vCFEITERETPERCCODIGO').val($(event.target).text()); \t\tgx.evt.execEvt('',false,'E\\'RETPERCOD\\'.',this); });\t$('#vCFEITERETPERCCODIGO').on('change', function (){ gx.evt.execEvt('',false,'E\\'RETPERCOD\\'.',this);});$('#vCFEITERETPERCCODIGO').on('keydown', function (event) {if(event.keyCode == 9 || event.keyCode == 13){gx.evt.execEvt('',false,'E\\'RETPERCOD\\'.',this);}})}); </script>";
         AssignProp("", false, lblTxbjavascript2_Internalname, "Caption", lblTxbjavascript2_Caption, true);
      }
   }

}
