/*
 * Sets up a web form's controls on the server, one routine per task: the receiver country list, a
 * script that resizes table cells, and turning field groups back on. The emitter, receiver and
 * proprietor field groups are each re-enabled and restyled by their own routine. One routine looks
 * up a country code through a database cursor, and another fills the sale-clause list while
 * building a JSON array string from the same rows. Each routine first changes a field and then
 * calls AssignProp or AssignAttri, which sends the current value of that field to the client. S322
 * and S342 both write their script into the same lblTxthtml caption, so when both run, only the
 * later script is kept. Each cursor is opened on pr_default, read until getStatus returns 101, and
 * then closed.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
   /// <summary>
   /// Rebuilds the receiver country combo from the country list in AV248SDTDIG038Saida. The items
   /// offered depend on AV41CFERcpTipDoc, and afterwards the chosen country is cleared if the
   /// receiver name is blank.
   /// </summary>
   protected void S332( )
   {
      /* 'SETFORMPARAMETERS' Routine */
      cmbavCfercpcodpais.removeAllItems();
      // Document types 2 and 3 get a single fixed option, so the country list is not read for
      // them.
      if ( ( AV41CFERcpTipDoc == 2 ) || ( AV41CFERcpTipDoc == 3 ) )
      {
         cmbavCfercpcodpais.addItem("UY", "Uruguay - UY", 0);
         // Only AV263CadRcpCodPais is set to "UY" here; AV44CFERcpCodPais is left alone and can
         // still be cleared by the blank-name check below.
         AV263CadRcpCodPais = "UY";
      }
      else
      {
         // Type 6 offers a blank entry plus a short subset of the list, and every other type
         // offers the full list.
         if ( AV41CFERcpTipDoc == 6 )
         {
            cmbavCfercpcodpais.addItem("", "", 0);
            // The collection is 1-based, so the counter starts at 1 and runs up to and including
            // Count; with 3 countries it reads items 1, 2 and 3.
            AV401GXV17 = 1;
            while ( AV401GXV17 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
            {
               AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV401GXV17));
               // Keeps only the codes AR, BR, CL and PY, in the order they appear in the list. Any
               // other code is skipped, and if none of the four is present only the blank item
               // remains.
               if ( ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "AR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "BR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "CL") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "PY") == 0 ) )
               {
                  // The item key is the country code and the shown text is "description - code",
                  // for example "Brasil - BR" when the description is "Brasil".
                  cmbavCfercpcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
               }
               AV401GXV17 = (int)(AV401GXV17+1);
            }
         }
         else
         {
            // Every type other than 2, 3 and 6 gets a blank entry first and then the fixed "99"
            // option, before the countries.
            cmbavCfercpcodpais.addItem("", "", 0);
            cmbavCfercpcodpais.addItem("99", "El país no está en la lista", 0);
            // Same 1-based walk as the type 6 branch, but without a filter, so every country in
            // the list becomes an item.
            AV402GXV18 = 1;
            while ( AV402GXV18 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
            {
               AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV402GXV18));
               cmbavCfercpcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
               AV402GXV18 = (int)(AV402GXV18+1);
            }
         }
      }
      // RTrim followed by Len treats a name made only of spaces as empty. This check runs after
      // the combo is filled, whatever the document type was.
      if ( StringUtil.Len( StringUtil.RTrim( AV39CFERcpRazSocial)) == 0 )
      {
         AV44CFERcpCodPais = "";
         // Sends the cleared country code to the client so that the browser value matches the
         // server variable.
         AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
      }
   }

   /// <summary>
   /// For the emitter's document type, shows or hides the description cell and sets the column span
   /// of the type cell. It does this through a script placed in the lblTxthtml label caption.
   /// </summary>
   protected void S322( )
   {
      // The string starts with an opening script tag; each branch adds one statement, and a
      // closing tag is added at the end.
      AV107LongVarchar = "<script>";
      // With type 4 the description cell is shown (empty class) and the type cell spans 1 column.
      // With any other type, for example 1, the cell gets "displayNone" and the type cell spans 2
      // columns, taking over the space the hidden cell leaves.
      if ( AV278CFEMndTipDoc == 4 )
      {
         cellTdcfemndtipdocdsc_Class = "";
         AssignProp("", false, cellTdcfemndtipdocdsc_Internalname, "Class", cellTdcfemndtipdocdsc_Class, true);
         AV107LongVarchar += " document.getElementById(\"TDCFEMNDTIPDOC\").colSpan = 1;";
      }
      else
      {
         cellTdcfemndtipdocdsc_Class = "displayNone";
         AssignProp("", false, cellTdcfemndtipdocdsc_Internalname, "Class", cellTdcfemndtipdocdsc_Class, true);
         AV107LongVarchar += " document.getElementById(\"TDCFEMNDTIPDOC\").colSpan = 2;";
      }
      AV107LongVarchar += "</script>";
      // The whole script becomes the label caption, which replaces any script written there
      // earlier, including one from S342.
      lblTxthtml_Caption = AV107LongVarchar;
      AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
   }

   /// <summary>
   /// Same as S322, but for the receiver: it reads AV41CFERcpTipDoc and targets the TDCFERCPTIPDOC
   /// cell.
   /// </summary>
   protected void S342( )
   {
      AV107LongVarchar = "<script>";
      // Type 4 shows the receiver description cell with a span of 1; any other value hides it with
      // "displayNone" and sets a span of 2.
      if ( AV41CFERcpTipDoc == 4 )
      {
         cellTdcfercptipdocdsc_Class = "";
         AssignProp("", false, cellTdcfercptipdocdsc_Internalname, "Class", cellTdcfercptipdocdsc_Class, true);
         AV107LongVarchar += " document.getElementById(\"TDCFERCPTIPDOC\").colSpan = 1;";
      }
      else
      {
         cellTdcfercptipdocdsc_Class = "displayNone";
         AssignProp("", false, cellTdcfercptipdocdsc_Internalname, "Class", cellTdcfercptipdocdsc_Class, true);
         AV107LongVarchar += " document.getElementById(\"TDCFERCPTIPDOC\").colSpan = 2;";
      }
      AV107LongVarchar += "</script>";
      lblTxthtml_Caption = AV107LongVarchar;
      // Writes into the same lblTxthtml label as S322, so whichever of the two routines runs last
      // decides the script that is sent.
      AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
   }

   /// <summary>
   /// Turns the emitter field group back into editing mode. It enables seven controls, gives each
   /// the class "Teste td95", clears the classes of their wrapping divs and resets the related
   /// labels.
   /// </summary>
   protected void S152( )
   {
      /* 'AJUSTAEMISOREMDEROGER' Routine */
      edtavCfemndrutemi_Enabled = 1;
      // The Enabled value is sent as text: LTrimStr with 5 digits and 0 decimals turns 1 into "1".
      // Each field is set before its AssignProp call, because the call sends the value the field
      // holds at that moment.
      AssignProp("", false, edtavCfemndrutemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrutemi_Enabled), 5, 0), true);
      edtavCfemndrazsocial_Enabled = 1;
      AssignProp("", false, edtavCfemndrazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0), true);
      cmbavCfemndtipdoc.Enabled = 1;
      AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndtipdoc.Enabled), 5, 0), true);
      edtavCfemndtipdocdsc_Enabled = 1;
      AssignProp("", false, edtavCfemndtipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndtipdocdsc_Enabled), 5, 0), true);
      edtavCfemndnrodocumento_Enabled = 1;
      AssignProp("", false, edtavCfemndnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndnrodocumento_Enabled), 5, 0), true);
      cmbavCfemndcodpais.Enabled = 1;
      AssignProp("", false, cmbavCfemndcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndcodpais.Enabled), 5, 0), true);
      cmbavCfemndencriptartela.Enabled = 1;
      AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndencriptartela.Enabled), 5, 0), true);
      edtavCfemndrutemi_Class = "Teste td95";
      AssignProp("", false, edtavCfemndrutemi_Internalname, "Class", edtavCfemndrutemi_Class, true);
      edtavCfemndrazsocial_Class = "Teste td95";
      AssignProp("", false, edtavCfemndrazsocial_Internalname, "Class", edtavCfemndrazsocial_Class, true);
      cmbavCfemndtipdoc_Class = "Teste td95";
      AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Class", cmbavCfemndtipdoc_Class, true);
      edtavCfemndtipdocdsc_Class = "Teste td95";
      AssignProp("", false, edtavCfemndtipdocdsc_Internalname, "Class", edtavCfemndtipdocdsc_Class, true);
      edtavCfemndnrodocumento_Class = "Teste td95";
      AssignProp("", false, edtavCfemndnrodocumento_Internalname, "Class", edtavCfemndnrodocumento_Class, true);
      cmbavCfemndcodpais_Class = "Teste td95";
      AssignProp("", false, cmbavCfemndcodpais_Internalname, "Class", cmbavCfemndcodpais_Class, true);
      cmbavCfemndencriptartela_Class = "Teste td95";
      AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Class", cmbavCfemndencriptartela_Class, true);
      // Clearing each wrapping div's class removes whatever class it had before, so the div goes
      // back to no class at all.
      divDivcfemndrutemi_Class = "";
      AssignProp("", false, divDivcfemndrutemi_Internalname, "Class", divDivcfemndrutemi_Class, true);
      divDivcfemndrazsocial_Class = "";
      AssignProp("", false, divDivcfemndrazsocial_Internalname, "Class", divDivcfemndrazsocial_Class, true);
      divDivcfemndtipdoc_Class = "";
      AssignProp("", false, divDivcfemndtipdoc_Internalname, "Class", divDivcfemndtipdoc_Class, true);
      divDivcfemndtipdocdsc_Class = "";
      AssignProp("", false, divDivcfemndtipdocdsc_Internalname, "Class", divDivcfemndtipdocdsc_Class, true);
      divDivcfemndnrodocumento_Class = "";
      AssignProp("", false, divDivcfemndnrodocumento_Internalname, "Class", divDivcfemndnrodocumento_Class, true);
      divDivcfemndcodpais_Class = "";
      AssignProp("", false, divDivcfemndcodpais_Internalname, "Class", divDivcfemndcodpais_Class, true);
      divDivcfemndencriptar_Class = "";
      AssignProp("", false, divDivcfemndencriptar_Internalname, "Class", divDivcfemndencriptar_Class, true);
      // The emitter save label receives the markup held in AV109BtnGravarHTML, and the pencil
      // label next to it is emptied.
      lblTxthtmlgravarcmpfsc_Caption = AV109BtnGravarHTML;
      AssignProp("", false, lblTxthtmlgravarcmpfsc_Internalname, "Caption", lblTxthtmlgravarcmpfsc_Caption, true);
      lblTxthtmllapiscmpfsc_Caption = "";
      AssignProp("", false, lblTxthtmllapiscmpfsc_Internalname, "Caption", lblTxthtmllapiscmpfsc_Caption, true);
      // Clears the top message caption; S162 and S172 clear the same label.
      lblTxbmensagemtopo_Caption = "";
      AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
   }

   /// <summary>
   /// Turns the receiver field group back into editing mode. It enables fourteen controls,
   /// including the email-files combo, and sets each one's class to "Teste td95".
   /// </summary>
   protected void S162( )
   {
      /* 'AJUSTARECEPTOR' Routine */
      edtavCfercpcidade_Enabled = 1;
      AssignProp("", false, edtavCfercpcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcidade_Enabled), 5, 0), true);
      cmbavCfercpcodpais.Enabled = 1;
      AssignProp("", false, cmbavCfercpcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfercpcodpais.Enabled), 5, 0), true);
      edtavCfercpcodpostal_Enabled = 1;
      AssignProp("", false, edtavCfercpcodpostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcodpostal_Enabled), 5, 0), true);
      edtavCfercpdepartamento_Enabled = 1;
      AssignProp("", false, edtavCfercpdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpdepartamento_Enabled), 5, 0), true);
      edtavCfercpendereco_Enabled = 1;
      AssignProp("", false, edtavCfercpendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpendereco_Enabled), 5, 0), true);
      edtavCfercpnrodocumento_Enabled = 1;
      AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpnrodocumento_Enabled), 5, 0), true);
      edtavCfercprazsocial_Enabled = 1;
      AssignProp("", false, edtavCfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercprazsocial_Enabled), 5, 0), true);
      cmbavCfercptipdoc.Enabled = 1;
      AssignProp("", false, cmbavCfercptipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfercptipdoc.Enabled), 5, 0), true);
      edtavCfercptipdocdsc_Enabled = 1;
      AssignProp("", false, edtavCfercptipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercptipdocdsc_Enabled), 5, 0), true);
      edtavCfercpendpais_Enabled = 1;
      AssignProp("", false, edtavCfercpendpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpendpais_Enabled), 5, 0), true);
      edtavCfercpemail_Enabled = 1;
      AssignProp("", false, edtavCfercpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpemail_Enabled), 5, 0), true);
      edtavCfercpenddstentrega_Enabled = 1;
      AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpenddstentrega_Enabled), 5, 0), true);
      edtavCfercpinfoadicional_Enabled = 1;
      AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpinfoadicional_Enabled), 5, 0), true);
      // The email-files combo is enabled along with the receiver fields, and its help label is
      // made visible further down.
      cmbavCfeemlarchivos.Enabled = 1;
      AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeemlarchivos.Enabled), 5, 0), true);
      edtavCfercpcidade_Class = "Teste td95";
      AssignProp("", false, edtavCfercpcidade_Internalname, "Class", edtavCfercpcidade_Class, true);
      cmbavCfercpcodpais_Class = "Teste td95";
      AssignProp("", false, cmbavCfercpcodpais_Internalname, "Class", cmbavCfercpcodpais_Class, true);
      edtavCfercpcodpostal_Class = "Teste td95";
      AssignProp("", false, edtavCfercpcodpostal_Internalname, "Class", edtavCfercpcodpostal_Class, true);
      edtavCfercpdepartamento_Class = "Teste td95";
      AssignProp("", false, edtavCfercpdepartamento_Internalname, "Class", edtavCfercpdepartamento_Class, true);
      edtavCfercpendereco_Class = "Teste td95";
      AssignProp("", false, edtavCfercpendereco_Internalname, "Class", edtavCfercpendereco_Class, true);
      edtavCfercpnrodocumento_Class = "Teste td95";
      AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Class", edtavCfercpnrodocumento_Class, true);
      edtavCfercprazsocial_Class = "Teste td95";
      AssignProp("", false, edtavCfercprazsocial_Internalname, "Class", edtavCfercprazsocial_Class, true);
      cmbavCfercptipdoc_Class = "Teste td95";
      AssignProp("", false, cmbavCfercptipdoc_Internalname, "Class", cmbavCfercptipdoc_Class, true);
      edtavCfercptipdocdsc_Class = "Teste td95";
      AssignProp("", false, edtavCfercptipdocdsc_Internalname, "Class", edtavCfercptipdocdsc_Class, true);
      edtavCfercpendpais_Class = "Teste td95";
      AssignProp("", false, edtavCfercpendpais_Internalname, "Class", edtavCfercpendpais_Class, true);
      edtavCfercpemail_Class = "Teste td95";
      AssignProp("", false, edtavCfercpemail_Internalname, "Class", edtavCfercpemail_Class, true);
      edtavCfercpenddstentrega_Class = "Teste td95";
      AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Class", edtavCfercpenddstentrega_Class, true);
      edtavCfercpinfoadicional_Class = "Teste td95";
      AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Class", edtavCfercpinfoadicional_Class, true);
      cmbavCfeemlarchivos_Class = "Teste td95";
      AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Class", cmbavCfeemlarchivos_Class, true);
      divDivcfercpcidade_Class = "";
      AssignProp("", false, divDivcfercpcidade_Internalname, "Class", divDivcfercpcidade_Class, true);
      divDivcfercpcodpais_Class = "";
      AssignProp("", false, divDivcfercpcodpais_Internalname, "Class", divDivcfercpcodpais_Class, true);
      divDivcfercpcodpostal_Class = "";
      AssignProp("", false, divDivcfercpcodpostal_Internalname, "Class", divDivcfercpcodpostal_Class, true);
      divDivcfercpdepartamento_Class = "";
      AssignProp("", false, divDivcfercpdepartamento_Internalname, "Class", divDivcfercpdepartamento_Class, true);
      divDivcfercpendereco_Class = "";
      AssignProp("", false, divDivcfercpendereco_Internalname, "Class", divDivcfercpendereco_Class, true);
      divDivcfercpnrodocumento_Class = "";
      AssignProp("", false, divDivcfercpnrodocumento_Internalname, "Class", divDivcfercpnrodocumento_Class, true);
      // Unlike the other receiver divs, whose class is cleared, the business-name div is set to
      // "posRelative".
      divDivcfercprazsocial_Class = "posRelative";
      AssignProp("", false, divDivcfercprazsocial_Internalname, "Class", divDivcfercprazsocial_Class, true);
      divDivcfercptipdoc_Class = "";
      AssignProp("", false, divDivcfercptipdoc_Internalname, "Class", divDivcfercptipdoc_Class, true);
      divDivcfercptipdocdsc_Class = "";
      AssignProp("", false, divDivcfercptipdocdsc_Internalname, "Class", divDivcfercptipdocdsc_Class, true);
      divDivcfercpendpais_Class = "";
      AssignProp("", false, divDivcfercpendpais_Internalname, "Class", divDivcfercpendpais_Class, true);
      divDivcfercpemail_Class = "";
      AssignProp("", false, divDivcfercpemail_Internalname, "Class", divDivcfercpemail_Class, true);
      divDivcfercpenddstentrega_Class = "";
      AssignProp("", false, divDivcfercpenddstentrega_Internalname, "Class", divDivcfercpenddstentrega_Class, true);
      divDivcfercpinfoadicional_Class = "";
      AssignProp("", false, divDivcfercpinfoadicional_Internalname, "Class", divDivcfercpinfoadicional_Class, true);
      divDivcfeemlarchivos_Class = "";
      AssignProp("", false, divDivcfeemlarchivos_Internalname, "Class", divDivcfeemlarchivos_Class, true);
      // Uses the same AV109BtnGravarHTML markup as the emitter and proprietor routines, and
      // empties the receiver pencil label.
      lblTxthtmlgravarreceb_Caption = AV109BtnGravarHTML;
      AssignProp("", false, lblTxthtmlgravarreceb_Internalname, "Caption", lblTxthtmlgravarreceb_Caption, true);
      lblTxthtmllapisreceb_Caption = "";
      AssignProp("", false, lblTxthtmllapisreceb_Internalname, "Caption", lblTxthtmllapisreceb_Caption, true);
      // Visible is sent as "1" in the same way as Enabled, which shows the help label for the
      // email-files combo.
      lblTxtajudaemlarchivos_Visible = 1;
      AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
      lblTxbmensagemtopo_Caption = "";
      AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
   }

   /// <summary>
   /// Turns the proprietor field group back into editing mode. It enables five controls, sets their
   /// classes, resets their wrapping divs and labels, and clears the top message.
   /// </summary>
   protected void S172( )
   {
      /* 'AJUSTAREMITENTEPROP' Routine */
      cmbavCfeprmtipdoc.Enabled = 1;
      AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeprmtipdoc.Enabled), 5, 0), true);
      edtavCfeprmtipdocdsc_Enabled = 1;
      AssignProp("", false, edtavCfeprmtipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmtipdocdsc_Enabled), 5, 0), true);
      edtavCfeprmnumdoc_Enabled = 1;
      AssignProp("", false, edtavCfeprmnumdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmnumdoc_Enabled), 5, 0), true);
      edtavCfeprmrznsoc_Enabled = 1;
      AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmrznsoc_Enabled), 5, 0), true);
      cmbavCfeprmcodpais.Enabled = 1;
      AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeprmcodpais.Enabled), 5, 0), true);
      cmbavCfeprmtipdoc_Class = "Teste td95";
      AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Class", cmbavCfeprmtipdoc_Class, true);
      edtavCfeprmtipdocdsc_Class = "Teste td95";
      AssignProp("", false, edtavCfeprmtipdocdsc_Internalname, "Class", edtavCfeprmtipdocdsc_Class, true);
      edtavCfeprmnumdoc_Class = "Teste td95";
      AssignProp("", false, edtavCfeprmnumdoc_Internalname, "Class", edtavCfeprmnumdoc_Class, true);
      edtavCfeprmrznsoc_Class = "Teste td95";
      AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Class", edtavCfeprmrznsoc_Class, true);
      cmbavCfeprmcodpais_Class = "Teste td95";
      AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Class", cmbavCfeprmcodpais_Class, true);
      divDivcfeprmtipdoc_Class = "";
      AssignProp("", false, divDivcfeprmtipdoc_Internalname, "Class", divDivcfeprmtipdoc_Class, true);
      divDivcfeprmtipdocdsc_Class = "";
      AssignProp("", false, divDivcfeprmtipdocdsc_Internalname, "Class", divDivcfeprmtipdocdsc_Class, true);
      divDivcfeprmnumdoc_Class = "";
      AssignProp("", false, divDivcfeprmnumdoc_Internalname, "Class", divDivcfeprmnumdoc_Class, true);
      // As in the receiver routine, the business-name div gets "posRelative" while the other
      // proprietor divs are cleared.
      divDivcfeprmrznsoc_Class = "posRelative";
      AssignProp("", false, divDivcfeprmrznsoc_Internalname, "Class", divDivcfeprmrznsoc_Class, true);
      divDivcfeprmcodpais_Class = "";
      AssignProp("", false, divDivcfeprmcodpais_Internalname, "Class", divDivcfeprmcodpais_Class, true);
      lblTxthtmlgravarprop_Caption = AV109BtnGravarHTML;
      AssignProp("", false, lblTxthtmlgravarprop_Internalname, "Caption", lblTxthtmlgravarprop_Caption, true);
      lblTxthtmllapisprop_Caption = "";
      AssignProp("", false, lblTxthtmllapisprop_Internalname, "Caption", lblTxthtmllapisprop_Caption, true);
      lblTxbmensagemtopo_Caption = "";
      AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
   }

   /// <summary>
   /// Looks up the receiver's address country and shows " - " plus its code in AV291PaisCodigoAux.
   /// If the country is blank or not found, it hides that field instead.
   /// </summary>
   protected void S142( )
   {
      /* 'RECUP_PAIS_DESCRICAO' Routine */
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243CFERcpEndPais)) )
      {
         // This flag stays 0 unless the cursor returns at least one row, and is checked after the
         // cursor is closed.
         AV403GXLvl4541 = 0;
         /* Using cursor H006L6 */
         pr_default.execute(4, new Object[] {AV243CFERcpEndPais});
         // Each row overwrites AV291PaisCodigoAux, so if several rows match, the last one read is
         // the value kept.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A875PaisDescricao = H006L6_A875PaisDescricao[0];
            A874PaisCodigo = H006L6_A874PaisCodigo[0];
            AV403GXLvl4541 = 1;
            // A code "UY" is stored as " - UY", with the separator already included so it can
            // follow other text.
            AV291PaisCodigoAux = " - "+A874PaisCodigo;
            AssignAttri("", false, "AV291PaisCodigoAux", AV291PaisCodigoAux);
            pr_default.readNext(4);
         }
         // Closing cursor 4 lets the next execute on the same cursor number start a new query.
         pr_default.close(4);
         // When no row matched, AV291PaisCodigoAux keeps whatever value it had before; only the
         // field's visibility changes.
         if ( AV403GXLvl4541 == 0 )
         {
            // This routine only ever sets Visible to 0; none of its branches sets it to 1.
            edtavPaiscodigoaux_Visible = 0;
            AssignProp("", false, edtavPaiscodigoaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Visible), 5, 0), true);
         }
      }
      else
      {
         // A blank or space-only country skips the query and hides the field directly.
         edtavPaiscodigoaux_Visible = 0;
         AssignProp("", false, edtavPaiscodigoaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Visible), 5, 0), true);
      }
   }

   /// <summary>
   /// Rebuilds the sale-clause combo from cursor 5. In the same loop it builds
   /// AV293ObjetoJsIncoterms, a JSON array with one object per clause.
   /// </summary>
   protected void S112( )
   {
      /* 'SETFORMPARAMETERSEXPCLAVENTA' Routine */
      lblTxtajudaexpclaventa_Caption = "";
      AssignProp("", false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
      cmbavCfeexpclaventa.removeAllItems();
      // The blank item is added before the rows, so it is always the first option.
      cmbavCfeexpclaventa.addItem("", "", 0);
      AV293ObjetoJsIncoterms = "[";
      // The flag puts a comma before every object except the first, which produces "[{...},{...}]"
      // for two rows and "[]" when there are none.
      AV214isFirst = true;
      /* Using cursor H006L7 */
      pr_default.execute(5);
      while ( (pr_default.getStatus(5) != 101) )
      {
         A1133IctClaDetalle = H006L7_A1133IctClaDetalle[0];
         n1133IctClaDetalle = H006L7_n1133IctClaDetalle[0];
         A1131IctClaVenta = H006L7_A1131IctClaVenta[0];
         A1132IctClaDescripcion = H006L7_A1132IctClaDescripcion[0];
         n1132IctClaDescripcion = H006L7_n1132IctClaDescripcion[0];
         A1134IctClaGlosa = H006L7_A1134IctClaGlosa[0];
         n1134IctClaGlosa = H006L7_n1134IctClaGlosa[0];
         A1135IctClaUsos = H006L7_A1135IctClaUsos[0];
         // The item key is the clause code and the shown text is "code - detail"; the description
         // and the gloss appear only in the JSON string.
         cmbavCfeexpclaventa.addItem(A1131IctClaVenta, A1131IctClaVenta+" - "+A1133IctClaDetalle, 0);
         if ( AV214isFirst )
         {
            AV214isFirst = false;
         }
         else
         {
            AV293ObjetoJsIncoterms += ",";
         }
         AV293ObjetoJsIncoterms += "{";
         // Each value has its double quotes escaped to \" and is then trimmed, so a value A"B is
         // written as "A\"B" and does not end the JSON string early.
         AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms + "\"incoterm\": \"" + StringUtil.Trim( StringUtil.StringReplace( A1131IctClaVenta, "\"", "\\\"")) + "\",";
         AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms + "\"descripcion\": \"" + StringUtil.Trim( StringUtil.StringReplace( A1132IctClaDescripcion, "\"", "\\\"")) + "\",";
         AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms + "\"detalle\": \"" + StringUtil.Trim( StringUtil.StringReplace( A1133IctClaDetalle, "\"", "\\\"")) + "\",";
         // The gloss is the last property, so it has no trailing comma, which keeps each object
         // valid JSON.
         AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms + "\"glosa\": \"" + StringUtil.Trim( StringUtil.StringReplace( A1134IctClaGlosa, "\"", "\\\"")) + "\"";
         AV293ObjetoJsIncoterms += "}";
         pr_default.readNext(5);
      }
      pr_default.close(5);
      // The closing bracket is added after the cursor is closed and ends the array; the finished
      // string stays in AV293ObjetoJsIncoterms.
      AV293ObjetoJsIncoterms += "]";
   }

   }
}
