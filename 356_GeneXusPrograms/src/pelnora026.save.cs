/*
 * Fills a company-branch business object from form variables and saves it, then registers the
 * saved company in the session and in related records. S172 is the save action. It first runs
 * S222, which loads or creates the record, copies form values and fixed print defaults, and builds
 * an access key when the record has none. It then validates the record and either shows formatted
 * errors in the message label or saves. After a successful save it updates the session globals and
 * commits, optionally links a partner code, writes a log entry, stores three resized logo images
 * and saves again, and hands branch and license data to further procedures. The returnInSub flag
 * is checked after each nested call and stops the calling routine early.
 */
using GeneXus.Presentation;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Prepares AV12TNUC007 for saving without saving it. It starts from a freshly numbered
      /// record or a loaded one, overwrites fields from form variables, applies fixed defaults, and
      /// fills derived fields. After each property change the whole object is pushed back to the
      /// client, so the page state matches the server object. S172 relies on this routine having
      /// run first.
      /// </summary>
      protected void S222( )
      {
         // The flag is cleared before S232 runs, so only S232 itself can set it. When S232 sets
         // it, the record is left untouched and S172 also stops.
         returnInSub = false;
         S232 ();
         if (returnInSub) return;
         // A code of 0 means a new company. The next number is taken from pnuc019 with the key
         // "TNUC007", and the logo and default-print fields are nulled so the new record starts
         // without images. A non-zero code loads the existing record instead.
         if ( AV49EmpCodigo == 0 )
         {
            GXt_int3 = (long)(AV49EmpCodigo);
            new pnuc019(context ).execute(  "TNUC007", out  GXt_int3) ;
            AV49EmpCodigo = (long)(GXt_int3);
            // Sends the new code to the page as text with up to 10 digits and no decimals.
            AssignAttri("", false, "AV49EmpCodigo", StringUtil.LTrimStr( (decimal)(AV49EmpCodigo), 10, 0));
            AV12TNUC007.gxTpr_Empcodigo = AV49EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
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
            AV12TNUC007.Load(AV49EmpCodigo);
         }
         // The code is set again after either branch, so a loaded record carries the same code the
         // form shows.
         AV12TNUC007.gxTpr_Empcodigo = AV49EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // The branch DGI code is nulled here and refilled further down only when a new access key
         // is built.
         AV12TNUC007.gxTpr_Empruc = AV44EmpRuc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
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
         // These print and delivery options are written as constants on every save. Whatever the
         // loaded record held for them is replaced, while the form-backed fields above come from
         // the page variables.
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
         // Reads the session globals with mode 2 so that the user type can be checked below. Mode
         // 1 is used after the save to write them back.
         new pnuc004(context ).execute( 2,  ref  AV203VariaveisGlobaisSessao) ;
         // Only users of type "A" or "P" can set the delete-document permission from the form.
         // Every other user gets "S".
         if ( ( StringUtil.StrCmp(AV203VariaveisGlobaisSessao.gxTpr_Usrtipo, "A") == 0 ) || ( StringUtil.StrCmp(AV203VariaveisGlobaisSessao.gxTpr_Usrtipo, "P") == 0 ) )
         {
            AV12TNUC007.gxTpr_Emppermiteeliminardoc = AV202EmpPermiteEliminarDoc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         else
         {
            AV12TNUC007.gxTpr_Emppermiteeliminardoc = "S";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         // An "A" or "P" user who left the field blank still ends up with "S", so the permission
         // is never stored empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12TNUC007.gxTpr_Emppermiteeliminardoc)) )
         {
            AV12TNUC007.gxTpr_Emppermiteeliminardoc = "S";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         // A zero limit is taken as unset and becomes 30. Any other value is kept.
         if ( AV12TNUC007.gxTpr_Emplimitecae == 0 )
         {
            AV12TNUC007.gxTpr_Emplimitecae = 30;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         // A new access key is built only when the record has none, so a loaded record keeps its
         // key. The DGI branch code comes from the session list "CodigosSucursal": after sorting
         // by EmpSucFechaVigencia, the first entry not marked Excluir is used (Item(1) if all are).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12TNUC007.gxTpr_Empchaveacesso)) )
         {
            // The collection is rebuilt from the session XML each time, so only branch codes
            // stored in the session under "CodigosSucursal" are considered.
            AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "ConflitosSFE_LanmevexMerged_1.25");
            AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "ConflitosSFE_LanmevexMerged_1.25");
            AV168SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
            // Item(1) after sorting is the fallback. For example, if the sorted list holds an
            // excluded entry with code 2 and then a kept entry with code 5, the loop below
            // replaces the 2 with 5.
            AV45EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
            AV242GXV28 = 1;
            while ( AV242GXV28 <= AV168SDTTNUC007CodigosSucursal.Count )
            {
               if ( ! ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV242GXV28)).gxTpr_Excluir )
               {
                  AV45EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV242GXV28)).gxTpr_Empsuccoddgi;
                  break;
               }
               AV242GXV28 = (int)(AV242GXV28+1);
            }
            // Shows the chosen branch code on the page as text of at most 4 digits.
            AssignAttri("", false, "AV45EmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV45EmpCodDGISucursal), 4, 0));
            GXt_char2 = AV80dEmpChaveAcesso;
            // pnuc047 computes the key from the company code, the RUC and the chosen branch code.
            // The code must therefore be final, which the code 0 branch above ensures.
            new pnuc047(context ).execute(  AV49EmpCodigo,  AV44EmpRuc,  AV45EmpCodDGISucursal, out  GXt_char2) ;
            AV80dEmpChaveAcesso = GXt_char2;
            AssignAttri("", false, "AV80dEmpChaveAcesso", AV80dEmpChaveAcesso);
            AV12TNUC007.gxTpr_Empchaveacesso = AV80dEmpChaveAcesso;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         }
         if ( AV12TNUC007.gxTpr_Empimptipo == 0 )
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
         // Both web addresses are copied from the AV193 and AV192 variables on every save.
         AV12TNUC007.gxTpr_Empenddorraviaweb = AV193WsvDireccionDorraViaWeb;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         AV12TNUC007.gxTpr_Emphstretlinks = AV192WsvDireccionDorraVia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // A company flagged as new is always stored as the main house. Otherwise the form choice
         // is used, and choosing "S" also calls pnuc652 with the RUC and 0.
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
               new pnuc652(context ).execute(  AV44EmpRuc,  0) ;
            }
         }
      }

      /// <summary>
      /// The save action. It validates the prepared record, collects readable errors, and saves
      /// only when no error text was produced. It then propagates the saved company to session
      /// globals, partner links, logo storage, branch codes and license data.
      /// </summary>
      protected void S172( )
      {
         /* 'SAVE' Routine */
         returnInSub = false;
         S222 ();
         if (returnInSub) return;
         // Cleared first because the non-empty test further down decides whether Save runs. Text
         // from an earlier call would otherwise block the save.
         AV72ErrorDsc = "";
         ((GxSilentTrnSdt)(AV12TNUC007)).Check();
         if ( ((GxSilentTrnSdt)(AV12TNUC007)).Fail() )
         {
            AV236GXV26 = 1;
            AV235GXV25 = ((GxSilentTrnSdt)(AV12TNUC007)).GetMessages();
            // GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
            while ( AV236GXV26 <= AV235GXV25.Count )
            {
               AV13Message = ((GeneXus.Utils.SdtMessages_Message)AV235GXV25.Item(AV236GXV26));
               // Messages with the id "ForeignKeyNotFound" are dropped and never block the save.
               // For example, with one such message and one type 1 message, only the second is
               // formatted, with TpMsg 3, and the record is not saved.
               if ( StringUtil.StrCmp(AV13Message.gxTpr_Id, "ForeignKeyNotFound") != 0 )
               {
                  // Message type 0 maps to TpMsg 2, and any other type maps to 3. pnuc037 receives
                  // this value along with the description and the id line.
                  if ( AV13Message.gxTpr_Type == 0 )
                  {
                     AV75TpMsg = 2;
                  }
                  else
                  {
                     AV75TpMsg = 3;
                  }
                  AV68auxLongvarchar = "";
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Id)) )
                  {
                     AV68auxLongvarchar = "Identificación del error: " + AV13Message.gxTpr_Id;
                  }
                  GXt_char2 = AV72ErrorDsc;
                  new pnuc037(context ).execute(  AV13Message.gxTpr_Description,  AV75TpMsg,  AV68auxLongvarchar, out  GXt_char2) ;
                  // Each formatted message is appended, so the label shows all kept messages in
                  // collection order.
                  AV72ErrorDsc += GXt_char2;
               }
               AV236GXV26 = (int)(AV236GXV26+1);
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72ErrorDsc)) )
         {
            // Errors are appended to the label's current caption rather than replacing it.
            lblTxbmensagem_Caption += AV72ErrorDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            ((GxSilentTrnSdt)(AV12TNUC007)).Save();
            // The steps below run only after the record has been stored.
            if ( ((GxSilentTrnSdt)(AV12TNUC007)).Success() )
            {
               new pnuc342(context ).execute(  AV44EmpRuc,  AV12TNUC007.gxTpr_Empcodigo) ;
               /* Using cursor H004B7 */
               pr_default.execute(4, new Object[] {AV44EmpRuc});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A156EmpRuc = H004B7_A156EmpRuc[0];
                  A810EmpRazSocial = H004B7_A810EmpRazSocial[0];
                  AV82EmpRazSocial = A810EmpRazSocial;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               /* Using cursor H004B9 */
               pr_default.execute(5);
               // Status 101 marks no row. In that case the value is set to 0 and treated as
               // not-null, so the branch below adds a new session entry.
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
               // When the value read is 1, the session's current-company fields are overwritten
               // with the saved record. Any other value appends a new company item to the
               // session's Empresas list instead.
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
               // Mode 1 writes the updated globals back, the counterpart of the mode 2 read in
               // S222.
               new pnuc004(context ).execute( 1,  ref  AV54VariaveisGlobais) ;
               // Commits the saved record and the work so far before the optional linking, logging
               // and logo steps below.
               context.CommitDataStores( "pelnora026", pr_default);
               // If either flag is "S", pnuc287 looks up a code from the user's partner key.
               // pnuc286 then links that code to the saved company.
               if ( ( StringUtil.StrCmp(AV149VincularSucWL, "S") == 0 ) || ( StringUtil.StrCmp(AV152VincularEmpresaWL, "S") == 0 ) )
               {
                  GXt_int3 = (long)(AV151WLbCodigo);
                  new pnuc287(context ).execute(  AV54VariaveisGlobais.gxTpr_Usrchaveparceiro, out  GXt_int3) ;
                  AV151WLbCodigo = (long)(GXt_int3);
                  new pnuc286(context ).execute(  AV151WLbCodigo,  AV12TNUC007.gxTpr_Empcodigo,  true) ;
               }
               new pnuc052(context ).execute(  0L,  "Empresa \""+AV12TNUC007.gxTpr_Empnomcomercial+"\" registrada en el sistema",  AV224Pgmname,  AV12TNUC007.gxTpr_Empcodigo) ;
               // Users of type "A" pass an empty partner key to plic009, while other users pass
               // their own key.
               if ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
               {
                  AV156AuxUsrChaveParceiro = "";
               }
               else
               {
                  AV156AuxUsrChaveParceiro = AV54VariaveisGlobais.gxTpr_Usrchaveparceiro;
               }
               GXt_int4 = 1;
               new plic009(context ).execute(  AV49EmpCodigo,  GeneXus.Encryption.Crypto.GetEncryptionKey( ),  AV156AuxUsrChaveParceiro, ref  GXt_int4) ;
               // The logo steps run only when a file was uploaded. They produce three images, each
               // with its own type number: 6 for the main logo, 15 for the print logo and 14 for
               // the web logo.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Blob)) )
               {
                  GXt_char2 = AV108FilePath;
                  new pnuc027(context ).execute(  1, out  GXt_char2) ;
                  AV108FilePath = GXt_char2;
                  AV99File.Source = AV98Blob;
                  // The extension is the text after the last ".", cut to at most 5 characters. For
                  // example, "logo.png" has its "." at position 5, so the substring starts at 6
                  // and gives "png".
                  AV107Ext = StringUtil.Substring( AV99File.GetName(), StringUtil.StringSearchRev( AV99File.GetName(), ".", -1)+1, 5);
                  // Only the main file name is final at this point. The other two still hold the
                  // placeholder that is filled after the first store call.
                  AV110EmpLogoFile = AV108FilePath + "logo." + AV107Ext;
                  AV109EmpRepImpLogoFile = AV108FilePath + "logo_%1_repimpresa." + AV107Ext;
                  AV111EmpWebLogoFile = AV108FilePath + "logo_%1_dorraviaweb." + AV107Ext;
                  GxImage.loadfile(AV99File.GetAbsoluteName());
                  AV133ParmRepTipCFE = 0;
                  // The same image object is resized in place before each store: 250x100, then
                  // 385x160, then 142x55, all proportional. The id returned by each pcfe001 call
                  // is kept for the record fields below.
                  GxImage.resize(250, 100, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int3 = (long)(AV104EmpLogo);
                  new pcfe001(context ).execute(  6,  "",  GxImage.tobase64(),  AV110EmpLogoFile,  0,  AV133ParmRepTipCFE,  "",  0,  AV49EmpCodigo,  "",  0L,  AV148EmptyRepEmiRuc,  "", out  GXt_int3) ;
                  AV104EmpLogo = (long)(GXt_int3);
                  // The "%1" placeholder is filled with the id returned by the first pcfe001 call,
                  // so these two names can only be built after that call. For example, id 57 and
                  // extension "png" give "logo_57_repimpresa.png" and "logo_57_dorraviaweb.png".
                  AV109EmpRepImpLogoFile = StringUtil.Format( AV109EmpRepImpLogoFile, StringUtil.LTrimStr( (decimal)(AV104EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV111EmpWebLogoFile = StringUtil.Format( AV111EmpWebLogoFile, StringUtil.LTrimStr( (decimal)(AV104EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV133ParmRepTipCFE = 0;
                  GxImage.resize(385, 160, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int3 = (long)(AV102EmpRepImpLogo);
                  new pcfe001(context ).execute(  15,  "",  GxImage.tobase64(),  AV109EmpRepImpLogoFile,  0,  AV133ParmRepTipCFE,  "",  0,  AV49EmpCodigo,  "",  0L,  AV148EmptyRepEmiRuc,  "", out  GXt_int3) ;
                  AV102EmpRepImpLogo = (long)(GXt_int3);
                  GxImage.resize(142, 55, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int3 = (long)(AV103EmpWebLogo);
                  new pcfe001(context ).execute(  14,  "",  GxImage.tobase64(),  AV111EmpWebLogoFile,  0,  AV133ParmRepTipCFE,  "",  0,  AV49EmpCodigo,  "",  0L,  AV148EmptyRepEmiRuc,  "", out  GXt_int3) ;
                  AV103EmpWebLogo = GXt_int3;
                  // The record is reloaded from the database before the logo ids are set, so the
                  // second Save starts from the stored state written by the first Save. The three
                  // web-report code fields are nulled alongside.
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
                  ((GxSilentTrnSdt)(AV12TNUC007)).Save();
                  // A separate commit covers this second save, so the logo ids are committed on
                  // their own after the main record.
                  context.CommitDataStores( "pelnora026", pr_default);
               }
               // Passes the company code and the branch collection currently held in AV168 to
               // pnuc385. The collection is then read again from the session.
               new pnuc385(context ).execute(  AV12TNUC007.gxTpr_Empcodigo,  AV168SDTTNUC007CodigosSucursal) ;
               AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "ConflitosSFE_LanmevexMerged_1.25");
               AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "ConflitosSFE_LanmevexMerged_1.25");
               // The next step depends on whether a RUC parameter was given: 3 when it is empty, 6
               // otherwise.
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
               // The collection starts empty, so if the cursor finds no row, plic017 receives an
               // empty list.
               AV160SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "ConflitosSFE_LanmevexMerged_1.25");
               /* Using cursor H004B10 */
               pr_default.execute(6, new Object[] {AV12TNUC007.gxTpr_Empcodigo});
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
                  GXt_int4 = (short)(AV161SDTDadosAntigosItem.gxTpr_Empstatuslicenca);
                  // plic019 derives the license status from the code and the stored status. It
                  // also fills the validity flag and the last-check date, which this routine does
                  // not use further.
                  new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int4, out  AV137isLicencaValida, out  AV187dataUltimaConsultaLicenca) ;
                  AV161SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int4;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV161SDTDadosAntigosItem", AV161SDTDadosAntigosItem);
                  AV160SDTDadosAntigos.Add(AV161SDTDadosAntigosItem, 0);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
               AV158ModeloComercial = "";
               AV159AmbienteLicenca = 0;
               // Called with an empty commercial model and an environment of 0, so only the code
               // and the old-data list carry real values.
               new plic017(context ).execute(  AV12TNUC007.gxTpr_Empcodigo,  "",  AV158ModeloComercial,  AV159AmbienteLicenca,  0,  AV160SDTDadosAntigos) ;
            }
            else
            {
               // On a failed save, the label is cleared, replacing any earlier text. pnuc093 then
               // formats the object's messages under the heading "Falla al registrar la sucursal".
               lblTxbmensagem_Caption = "";
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               if ( ! ((GxSilentTrnSdt)(AV12TNUC007)).Success() )
               {
                  new pnuc093(context ).execute(  ((GxSilentTrnSdt)(AV12TNUC007)).GetMessages(),  "Falla al registrar la sucursal", out  AV68auxLongvarchar, out  AV69isError) ;
                  lblTxbmensagem_Caption += AV68auxLongvarchar;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
      }

   }
}
