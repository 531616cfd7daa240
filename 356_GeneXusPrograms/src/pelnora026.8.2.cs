/*
 * Two routines of a partial GeneXus web page class that fill in and store a company record held in
 * the business component AV12TNUC007. S222 ('CARREGADEFAULTS') first runs S232. It then either
 * gets a new company code from pnuc019 or loads the stored record, and copies the form variables
 * and a set of fixed print and delivery flags into the record, generating an access key when none
 * is present. S172 ('SALVAREMPRESA') runs S222 and validates the record, gathering the messages
 * into AV72ErrorDsc; any message text blocks the save. On a successful save it updates the
 * session's global company data, commits, and calls the follow-up procedures. It also stores three
 * resized logo images when a file was uploaded, and moves AV5Etapa to the next step. Each field
 * assignment is echoed to the Ajax response so the client page sees the new value.
 */
using System;
using System.Web.Caching;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      protected void S222( )
      {
         /* 'CARREGADEFAULTS' Routine */
         S232 ();
         // S232 can set returnInSub. Returning here carries that early exit up to the caller,
         // which checks the flag again.
         if (returnInSub) return;
         // A zero code means no stored record is being edited. pnuc019 is asked for a code for
         // "TNUC007", and the record is not loaded.
         if ( (0==AV49EmpCodigo) )
         {
            // GXt_int3 is a temporary because the code is passed as an out argument and copied
            // back afterwards.
            GXt_int3 = AV49EmpCodigo;
            new pnuc019(context ).execute( "TNUC007", out  GXt_int3) ;
            AV49EmpCodigo = GXt_int3;
            AssignAttri("", false, "AV49EmpCodigo", StringUtil.LTrimStr( (decimal)(AV49EmpCodigo), 10, 0));
            AV12TNUC007.gxTpr_Empcodigo = AV49EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
            // For a new record the logo references and the default print setting start as null.
            // S172 fills the three logo fields later, and only when an image was uploaded.
            AV12TNUC007.gxTv_SdtTNUC007_Emplogo_SetNull();
            AV12TNUC007.gxTv_SdtTNUC007_Emplogotipo_SetNull();
            AV12TNUC007.gxTv_SdtTNUC007_Emprepimplogo_SetNull();
            AV12TNUC007.gxTv_SdtTNUC007_Emprepimplogotipo_SetNull();
            AV12TNUC007.gxTv_SdtTNUC007_Empweblogo_SetNull();
            AV12TNUC007.gxTv_SdtTNUC007_Empweblogotipo_SetNull();
            AV12TNUC007.gxTv_SdtTNUC007_Empimppadrao_SetNull();
         }
         else
         {
            // For an existing company the stored row is loaded first, so fields that are not
            // assigned below keep their saved values.
            AV12TNUC007.Load(AV49EmpCodigo);
         }
         // The code is written again after either branch, so the record carries AV49EmpCodigo even
         // when Load left it different.
         AV12TNUC007.gxTpr_Empcodigo = AV49EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empruc = AV44EmpRuc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // The DGI branch code on the record is cleared on every run, whether the record is new or
         // loaded.
         AV12TNUC007.gxTv_SdtTNUC007_Empcoddgisucursal_SetNull();
         AV12TNUC007.gxTpr_Empnomcomercial = AV43EmpNomComercial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empnomsucursal = AV87EmpNomSucursal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empdomfiscal = AV88EmpDomFiscal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empdepartamento = AV83EmpDepartamento;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empcidade = AV84EmpCidade;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Emptelefone = AV85EmpTelefone;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Emptelefone2 = AV86EmpTelefone2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empemailresponsavel = AV46EmpEmailResponsavel;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empemiinfadicional = AV124EmpEmiInfAdicional;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // These print and delivery options are fixed constants. They overwrite whatever a loaded
         // record held, so user changes to them are not kept through this routine.
         AV12TNUC007.gxTpr_Empimpnvoformato = "3";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpcolcodigo = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpindfaturacao = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empformaenvio = "A";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empsucemlimpressao = AV127EmpSucEmlImpressao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpdadosemissor = "S";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimppercivarollo = "S";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpdestacaradenda = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // The limit gets the default of 30 only when it is zero, so an existing nonzero value
         // survives.
         if ( 0 == AV12TNUC007.gxTpr_Emplimitecae )
         {
            AV12TNUC007.gxTpr_Emplimitecae = 30;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         // An access key is generated only when the stored one is blank or whitespace. An existing
         // key is never replaced.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12TNUC007.gxTpr_Empchaveacesso)) )
         {
            // The branch codes are rebuilt from the XML kept in the web session under
            // "CodigosSucursal" and sorted by EmpSucFechaVigencia. Item(1) is the first entry in
            // that order, because the collection is 1-based.
            AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
            AV168SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
            AV45EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
            AssignAttri("", false, "AV45EmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV45EmpCodDGISucursal), 4, 0));
            GXt_char2 = AV80dEmpChaveAcesso;
            // pnuc047 builds the key from the company code, the RUC and the branch code just
            // chosen, so the branch code must be set before this call.
            new pnuc047(context ).execute(  AV49EmpCodigo,  AV44EmpRuc,  AV45EmpCodDGISucursal, out  GXt_char2) ;
            AV80dEmpChaveAcesso = GXt_char2;
            AssignAttri("", false, "AV80dEmpChaveAcesso", AV80dEmpChaveAcesso);
            AV12TNUC007.gxTpr_Empchaveacesso = AV80dEmpChaveAcesso;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         if ( 0 == AV12TNUC007.gxTpr_Empimptipo )
         {
            AV12TNUC007.gxTpr_Empimptipo = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         AV12TNUC007.gxTpr_Empimpmedpagamento = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpsubtottopohoja = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpdescrecacimanetohoja = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpsubtottoporollo110 = "S";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empimpdescrecacimanetorollo110 = "N";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Empenddorraviaweb = AV193WsvDireccionDorraViaWeb;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Emphstretlinks = AV192WsvDireccionDorraVia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // A new company is always marked as the main house ("S"). Otherwise the value from the
         // form is used, and choosing "S" also calls pnuc652 with the RUC and 0.
         if ( AV200isNovaEmpresa )
         {
            AV12TNUC007.gxTpr_Empcasaprincipal = "S";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         else
         {
            AV12TNUC007.gxTpr_Empcasaprincipal = AV198EmpCasaPrincipal;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
            if ( StringUtil.StrCmp(AV198EmpCasaPrincipal, "S") == 0 )
            {
               new pnuc652(context ).execute(  AV44EmpRuc,  0L) ;
            }
         }
      }

      /// <summary>
      /// S172 needs S222 to run first. A validation failure shows the messages and saves nothing.
      /// </summary>
      protected void S172( )
      {
         /* 'SALVAREMPRESA' Routine */
         S222 ();
         if (returnInSub) return;
         // The message text is reset so that only this run's messages decide whether the save goes
         // ahead.
         AV72ErrorDsc = "";
         // Check validates the record without writing it. Fail reports whether that validation
         // produced errors.
         AV12TNUC007.Check();
         if ( AV12TNUC007.Fail() )
         {
            // AV235GXV26 walks the message collection from 1 to Count, because the collection is
            // 1-based.
            AV235GXV26 = 1;
            AV234GXV25 = AV12TNUC007.GetMessages();
            while ( AV235GXV26 <= AV234GXV25.Count )
            {
               AV13Message = ((GeneXus.Utils.SdtMessages_Message)AV234GXV25.Item(AV235GXV26));
               // ForeignKeyNotFound messages are ignored. They add no text, so by themselves they
               // do not block the save.
               if ( StringUtil.StrCmp(AV13Message.gxTpr_Id, "ForeignKeyNotFound") != 0 )
               {
                  // Message type 0 is passed to pnuc037 as kind 2, and any other type as kind 3.
                  if ( AV13Message.gxTpr_Type == 0 )
                  {
                     AV75TpMsg = 2;
                  }
                  else
                  {
                     AV75TpMsg = 3;
                  }
                  AV68auxLongvarchar = "";
                  // The extra detail line is added only when the message carries an id. Otherwise
                  // an empty string is passed.
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Id)) )
                  {
                     AV68auxLongvarchar = "Identificación del error: " + AV13Message.gxTpr_Id;
                  }
                  GXt_char2 = AV72ErrorDsc;
                  new pnuc037(context ).execute(  AV13Message.gxTpr_Description,  AV75TpMsg,  AV68auxLongvarchar, out  GXt_char2) ;
                  // Each formatted message is appended, so several messages build one combined
                  // text.
                  AV72ErrorDsc += GXt_char2;
               }
               AV235GXV26 = (int)(AV235GXV26+1);
            }
         }
         // Any collected text stops the save. It is appended to the label caption rather than
         // replacing it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72ErrorDsc)) )
         {
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + AV72ErrorDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            // Save writes the record. The following block runs only when Success confirms the
            // write.
            AV12TNUC007.Save();
            if ( AV12TNUC007.Success() )
            {
               new pnuc342(context ).execute(  AV44EmpRuc,  AV12TNUC007.gxTpr_Empcodigo) ;
               /* Using cursor H004B7 */
               pr_default.execute(4, new Object[] {AV44EmpRuc});
               // Only the first row for this RUC is read, because of the break. If no row matches,
               // AV82EmpRazSocial keeps its earlier value.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A156EmpRuc = H004B7_A156EmpRuc[0];
                  A810EmpRazSocial = H004B7_A810EmpRazSocial[0];
                  AV82EmpRazSocial = A810EmpRazSocial;
                  break;
               }
               pr_default.close(4);
               /* Using cursor H004B9 */
               pr_default.execute(5);
               // The single-value cursor H004B9 returns no row in some cases; the value is then
               // treated as 0 and not null.
               if ( (pr_default.getStatus(5) != 101) )
               {
                  A40000GXC1 = H004B9_A40000GXC1[0];
                  n40000GXC1 = H004B9_n40000GXC1[0];
               }
               else
               {
                  A40000GXC1 = 0;
                  n40000GXC1 = false;
               }
               pr_default.close(5);
               // When the value is exactly 1, the session's current-company fields are
               // overwritten. Any other value appends a new entry to the Empresas collection
               // instead.
               if ( A40000GXC1 == 1 )
               {
                  AV54VariaveisGlobais.gxTpr_Codigoempresa = AV12TNUC007.gxTpr_Empcodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54VariaveisGlobais", AV54VariaveisGlobais);
                  AV54VariaveisGlobais.gxTpr_Nomeempresa = AV12TNUC007.gxTpr_Empnomsucursal;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54VariaveisGlobais", AV54VariaveisGlobais);
                  AV54VariaveisGlobais.gxTpr_Rucempresa = AV44EmpRuc;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54VariaveisGlobais", AV54VariaveisGlobais);
                  AV54VariaveisGlobais.gxTpr_Emprazsocial = AV82EmpRazSocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54VariaveisGlobais", AV54VariaveisGlobais);
                  AV54VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV12TNUC007.gxTpr_Empcoddgisucursal;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54VariaveisGlobais", AV54VariaveisGlobais);
               }
               else
               {
                  AV146Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
                  AV146Empresa.gxTpr_Codigoempresa = AV12TNUC007.gxTpr_Empcodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV146Empresa", AV146Empresa);
                  AV146Empresa.gxTpr_Nomeempresa = AV12TNUC007.gxTpr_Empnomsucursal;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV146Empresa", AV146Empresa);
                  AV146Empresa.gxTpr_Rucempresa = AV44EmpRuc;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV146Empresa", AV146Empresa);
                  AV146Empresa.gxTpr_Emprazsocial = AV82EmpRazSocial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV146Empresa", AV146Empresa);
                  AV146Empresa.gxTpr_Coddgisucursalempresa = AV12TNUC007.gxTpr_Empcoddgisucursal;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV146Empresa", AV146Empresa);
                  AV54VariaveisGlobais.gxTpr_Empresas.Add(AV146Empresa, 0);
               }
               // pnuc004 gets the updated global variables by reference. The commit that follows
               // makes the first save and the preceding calls durable before the optional steps.
               new pnuc004(context ).execute( 1,  ref  AV54VariaveisGlobais) ;
               context.CommitDataStores("pelnora026",pr_default);
               // The partner link is made when either the branch flag or the company flag is "S".
               // pnuc287 turns the user's partner key into a code, and pnuc286 receives that code
               // with the new company code.
               if ( ( StringUtil.StrCmp(AV149VincularSucWL, "S") == 0 ) || ( StringUtil.StrCmp(AV152VincularEmpresaWL, "S") == 0 ) )
               {
                  GXt_int3 = AV151WLbCodigo;
                  new pnuc287(context ).execute(  AV54VariaveisGlobais.gxTpr_Usrchaveparceiro, out  GXt_int3) ;
                  AV151WLbCodigo = GXt_int3;
                  new pnuc286(context ).execute(  AV151WLbCodigo,  AV12TNUC007.gxTpr_Empcodigo,  true) ;
               }
               // The message includes the commercial name in quotes, for example: Empresa "Loja
               // Centro" registrada en el sistema.
               new pnuc052(context ).execute(  0L,  "Empresa \""+AV12TNUC007.gxTpr_Empnomcomercial+"\" registrada en el sistema",  AV223Pgmname,  AV12TNUC007.gxTpr_Empcodigo) ;
               // Users of type "A" pass an empty partner key to plic009. Everyone else passes
               // their own key.
               if ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
               {
                  AV156AuxUsrChaveParceiro = "";
               }
               else
               {
                  AV156AuxUsrChaveParceiro = AV54VariaveisGlobais.gxTpr_Usrchaveparceiro;
               }
               // GXt_int4 is set to 1 before the call because plic009 receives it by reference.
               GXt_int4 = 1;
               new plic009(context ).execute(  AV49EmpCodigo,  Crypto.GetEncryptionKey( ),  AV156AuxUsrChaveParceiro, ref  GXt_int4) ;
               // The logo step runs only when an uploaded file is present, that is, when AV98Blob
               // is non-blank.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Blob)) )
               {
                  GXt_char2 = AV108FilePath;
                  new pnuc027(context ).execute(  1, out  GXt_char2) ;
                  AV108FilePath = GXt_char2;
                  AV99File.Source = AV98Blob;
                  // The extension is the text after the last dot, cut to at most 5 characters. For
                  // "marca.png" the dot is at position 6, so the text starts at 7 and gives "png".
                  AV107Ext = StringUtil.Substring( AV99File.GetName(), StringUtil.StringSearchRev( AV99File.GetName(), ".", -1)+1, 5);
                  // The two %1 placeholders are filled later with the id returned for the first
                  // image, so the first pcfe001 call must come before those Format calls.
                  AV110EmpLogoFile = AV108FilePath+"logo."+AV107Ext;
                  AV109EmpRepImpLogoFile = AV108FilePath+"logo_%1_repimpresa."+AV107Ext;
                  AV111EmpWebLogoFile = AV108FilePath+"logo_%1_dorraviaweb."+AV107Ext;
                  // The file is loaded once and resized three times, in proportion, to 250x100,
                  // 385x160 and 142x55. Each size is sent to pcfe001 as base64 data.
                  GxImage.loadfile(AV99File.GetAbsoluteName());
                  AV133ParmRepTipCFE = 0;
                  GxImage.resize(250, 100, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int3 = AV104EmpLogo;
                  // pcfe001 with kind 6 stores the main logo and returns its id in AV104EmpLogo.
                  new pcfe001(context ).execute(  6, "",  GxImage.tobase64( ),  AV110EmpLogoFile,  0,  AV133ParmRepTipCFE, "",  0,  AV49EmpCodigo, "",  0,  AV148EmptyRepEmiRuc, out  GXt_int3) ;
                  AV104EmpLogo = GXt_int3;
                  // If the main logo id is 57, the file name becomes "logo_57_repimpresa.png".
                  AV109EmpRepImpLogoFile = StringUtil.Format( AV109EmpRepImpLogoFile, StringUtil.LTrimStr( (decimal)(AV104EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV111EmpWebLogoFile = StringUtil.Format( AV111EmpWebLogoFile, StringUtil.LTrimStr( (decimal)(AV104EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV133ParmRepTipCFE = 0;
                  GxImage.resize(385, 160, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int3 = AV102EmpRepImpLogo;
                  new pcfe001(context ).execute(  15, "",  GxImage.tobase64( ),  AV109EmpRepImpLogoFile,  0,  AV133ParmRepTipCFE, "",  0,  AV49EmpCodigo, "",  0,  AV148EmptyRepEmiRuc, out  GXt_int3) ;
                  AV102EmpRepImpLogo = GXt_int3;
                  GxImage.resize(142, 55, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int3 = AV103EmpWebLogo;
                  new pcfe001(context ).execute(  14, "",  GxImage.tobase64( ),  AV111EmpWebLogoFile,  0,  AV133ParmRepTipCFE, "",  0,  AV49EmpCodigo, "",  0,  AV148EmptyRepEmiRuc, out  GXt_int3) ;
                  AV103EmpWebLogo = GXt_int3;
                  // The record is reloaded so that the second Save starts from the freshly stored
                  // row. Each logo type written here (6, 15, 14) matches the kind passed to
                  // pcfe001 for that image.
                  AV12TNUC007.Load(AV49EmpCodigo);
                  AV12TNUC007.gxTpr_Emplogo = AV104EmpLogo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
                  AV12TNUC007.gxTpr_Emplogotipo = 6;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
                  AV12TNUC007.gxTv_SdtTNUC007_Empwebrepcodlogo_SetNull();
                  AV12TNUC007.gxTpr_Emprepimplogo = AV102EmpRepImpLogo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
                  AV12TNUC007.gxTpr_Emprepimplogotipo = 15;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
                  AV12TNUC007.gxTv_SdtTNUC007_Empwebrepcodrepimplogo_SetNull();
                  AV12TNUC007.gxTpr_Empweblogo = AV103EmpWebLogo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
                  AV12TNUC007.gxTpr_Empweblogotipo = 14;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
                  AV12TNUC007.gxTv_SdtTNUC007_Empwebrepcodweblogo_SetNull();
                  // The logo references are saved and committed in a second transaction, separate
                  // from the first save.
                  AV12TNUC007.Save();
                  context.CommitDataStores("pelnora026",pr_default);
               }
               // pnuc385 receives the branch-code collection as it stands now. The collection is
               // then rebuilt from the session XML.
               new pnuc385(context ).execute(  AV12TNUC007.gxTpr_Empcodigo,  AV168SDTTNUC007CodigosSucursal) ;
               AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
               AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
               // A blank AV112pEmpRuc moves the page to step 3; otherwise it moves to step 6.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
               {
                  AV5Etapa = 3;
                  AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
               }
               else
               {
                  AV5Etapa = 6;
                  AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
               }
               AV160SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
               /* Using cursor H004B10 */
               pr_default.execute(6, new Object[] {AV12TNUC007.gxTpr_Empcodigo});
               // Only the first row for the company is captured, because of the break. With no
               // row, AV160SDTDadosAntigos stays empty when it is passed to plic017.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A169ProCodigo = H004B10_A169ProCodigo[0];
                  A1EmpCodigo = H004B10_A1EmpCodigo[0];
                  A451EmpAmbiente = H004B10_A451EmpAmbiente[0];
                  A1580EmpModComercial = H004B10_A1580EmpModComercial[0];
                  n1580EmpModComercial = H004B10_n1580EmpModComercial[0];
                  A508EmpChaveParceiro = H004B10_A508EmpChaveParceiro[0];
                  A1285EmpSucStatus = H004B10_A1285EmpSucStatus[0];
                  A1435EmpStatusLicenca = H004B10_A1435EmpStatusLicenca[0];
                  A1285EmpSucStatus = H004B10_A1285EmpSucStatus[0];
                  AV161SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
                  AV161SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  AV161SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  AV161SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  AV161SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  AV161SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  GXt_int4 = AV161SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
                  // plic019 takes the company code and its stored license status. It returns the
                  // status copied into the item, along with a validity flag and the date of the
                  // last query.
                  new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int4, out  AV137isLicencaValida, out  AV187dataUltimaConsultaLicenca) ;
                  AV161SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int4;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  AV160SDTDadosAntigos.Add(AV161SDTDadosAntigosItem, 0);
                  break;
               }
               pr_default.close(6);
               AV158ModeloComercial = "";
               AV159AmbienteLicenca = 0;
               // plic017 receives an empty commercial model and ambiente 0, together with the
               // collected earlier data.
               new plic017(context ).execute(  AV12TNUC007.gxTpr_Empcodigo,  "",  AV158ModeloComercial,  AV159AmbienteLicenca,  0,  AV160SDTDadosAntigos) ;
            }
            else
            {
               // A failed Save clears the caption before pnuc093 turns the component's messages
               // into the text shown, under the heading "Falla al registrar la sucursal".
               lblTxbmensagem_Caption = "";
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               if ( ! AV12TNUC007.Success() )
               {
                  new pnuc093(context ).execute(  AV12TNUC007.GetMessages(),  "Falla al registrar la sucursal", out  AV68auxLongvarchar, out  AV69isError) ;
                  lblTxbmensagem_Caption = lblTxbmensagem_Caption + AV68auxLongvarchar;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
      }

	}
}
