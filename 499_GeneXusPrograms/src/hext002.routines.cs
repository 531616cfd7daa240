/*
 * Handles several steps of a provider declaration web page. The routines load saved software
 * solutions and their processes from the database into the declaration structure, reset the form
 * fields, check whether the user may open the page, start file downloads, and work out the next
 * sequence numbers for clients and client solutions. Other routines show or hide date rows through
 * script placed in label captions, and validate a client solution before it is saved. Every
 * routine first clears the shared returnInSub flag. S375 must set AV50DecSoftSec before it calls
 * S419, because S419 uses that value to filter the processes it reads.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Encryption;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the stored solutions of the declaration identified by the Ruc, Ano, Mes and Seq of
      /// AV69pSDTDeclaracionProvedores. Each row becomes a new Soluciones item, S419 fills that
      /// item's Procesos list, and the item is then added to
      /// AV32SDTDeclaracionProvedores.gxTpr_Soluciones. A declaration with no stored solutions adds
      /// nothing and only opens and closes the cursor.
      /// </summary>
      protected void S375( )
      {
         /* 'SALVAR_ERROS_SOLUCOES' Routine */
         returnInSub = false;
         /* Using cursor H00HG6 */
         pr_default.execute(4, new Object[] {AV69pSDTDeclaracionProvedores.gxTpr_Ruc, AV69pSDTDeclaracionProvedores.gxTpr_Ano, AV69pSDTDeclaracionProvedores.gxTpr_Mes, AV69pSDTDeclaracionProvedores.gxTpr_Seq});
         // Loops while the cursor status is not 101; each pass reads column buffer [0], and
         // readNext at the end of the loop moves to the next row.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2115DecMes = H00HG6_A2115DecMes[0];
            A2114DecAno = H00HG6_A2114DecAno[0];
            A2113DecRuc = H00HG6_A2113DecRuc[0];
            A2116DecSec = H00HG6_A2116DecSec[0];
            A2119DecSoftSec = H00HG6_A2119DecSoftSec[0];
            A2120DecSoftTipoRegistro = H00HG6_A2120DecSoftTipoRegistro[0];
            A2121DecSoftNombre = H00HG6_A2121DecSoftNombre[0];
            A2123DecSoftCodPro = H00HG6_A2123DecSoftCodPro[0];
            A2122DecSoftModulo = H00HG6_A2122DecSoftModulo[0];
            // The n-prefixed flags are copied with their nullable columns (module and the two
            // dates), so the attributes keep both the value and whether it was null.
            n2122DecSoftModulo = H00HG6_n2122DecSoftModulo[0];
            A2124DecSoftTipo = H00HG6_A2124DecSoftTipo[0];
            A2126DecSoftFechaHasta = H00HG6_A2126DecSoftFechaHasta[0];
            n2126DecSoftFechaHasta = H00HG6_n2126DecSoftFechaHasta[0];
            A2125DecSoftFechaDesde = H00HG6_A2125DecSoftFechaDesde[0];
            n2125DecSoftFechaDesde = H00HG6_n2125DecSoftFechaDesde[0];
            // A new item is created on each pass so items already added to the Soluciones
            // collection are not overwritten by the next row.
            AV33SDTDeclaracionProvedores_Soluciones_Item = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
            // AV50DecSoftSec has to be set before S419 runs, since S419 passes it as the fifth
            // cursor parameter; without it the processes of the wrong solution would be read.
            AV50DecSoftSec = A2119DecSoftSec;
            AssignAttri("", false, "AV50DecSoftSec", StringUtil.LTrimStr( (decimal)(AV50DecSoftSec), 2, 0));
            // Writes a signed token of the value, formatted with the Z9 picture, into a hidden
            // field, so the value returned from the client can be compared with the token the
            // server issued.
            GxWebStd.gx_hidden_field( context, "gxhash_vDECSOFTSEC", GetSecureSignedToken( "", context.localUtil.Format( AV50DecSoftSec, "Z9"), context));
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftsec = AV50DecSoftSec;
            // Each property change is followed by an ajax assignment of the whole item, so the
            // client copy of the item matches its state after that step.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Tiporegistro = A2120DecSoftTipoRegistro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftnombre = A2121DecSoftNombre;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftcodpro = (long)(A2123DecSoftCodPro);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftmodulo = A2122DecSoftModulo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion = A2124DecSoftTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftfechahasta = A2126DecSoftFechaHasta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftfechadesde = A2125DecSoftFechaDesde;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
            // Fills AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Procesos before the item is
            // added below, so the item goes in complete.
            S419 ();
            if (returnInSub) 
            {
               // On an early exit the cursor is closed before returning, so cursor 4 is not left
               // open, and returnInSub stays true for the caller.
               pr_default.close(4);
               returnInSub = true;
               if (true) return;
            }
            AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Add(AV33SDTDeclaracionProvedores_Soluciones_Item, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Reads the processes of one solution, filtered by the same four declaration keys plus
      /// AV50DecSoftSec. It appends one new Procesos item per row to the Procesos list of the
      /// current AV33 solution item, so it only gives correct results when called from S375 after
      /// AV33 and AV50 are set.
      /// </summary>
      protected void S419( )
      {
         /* 'SALVAR_ERROS_PROCESSOS' Routine */
         returnInSub = false;
         /* Using cursor H00HG7 */
         pr_default.execute(5, new Object[] {AV69pSDTDeclaracionProvedores.gxTpr_Ruc, AV69pSDTDeclaracionProvedores.gxTpr_Ano, AV69pSDTDeclaracionProvedores.gxTpr_Mes, AV69pSDTDeclaracionProvedores.gxTpr_Seq, AV50DecSoftSec});
         // Same cursor pattern as in S375: loop while the status of cursor 5 is not 101, reading
         // buffer [0] on each pass.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2119DecSoftSec = H00HG7_A2119DecSoftSec[0];
            A2115DecMes = H00HG7_A2115DecMes[0];
            A2114DecAno = H00HG7_A2114DecAno[0];
            A2113DecRuc = H00HG7_A2113DecRuc[0];
            A2116DecSec = H00HG7_A2116DecSec[0];
            A2127DecSoftProcSec = H00HG7_A2127DecSoftProcSec[0];
            A2128DecSoftProcTipoRegistro = H00HG7_A2128DecSoftProcTipoRegistro[0];
            A2130DecSoftProcFechaDesde = H00HG7_A2130DecSoftProcFechaDesde[0];
            // The null flags of the two process dates are kept alongside their values.
            n2130DecSoftProcFechaDesde = H00HG7_n2130DecSoftProcFechaDesde[0];
            A2131DecSoftProcFechaHasta = H00HG7_A2131DecSoftProcFechaHasta[0];
            n2131DecSoftProcFechaHasta = H00HG7_n2131DecSoftProcFechaHasta[0];
            A2129DecSoftProcTipo = H00HG7_A2129DecSoftProcTipo[0];
            // A fresh process item per row keeps the items already added from sharing one object.
            AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
            AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Decsoftprocsec = A2127DecSoftProcSec;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
            AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Tiporegistro = A2128DecSoftProcTipoRegistro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
            AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Decsoftprocfechadesde = A2130DecSoftProcFechaDesde;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
            AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Decsoftprocfechahasta = A2131DecSoftProcFechaHasta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
            AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Declaraciontipoprocesos = A2129DecSoftProcTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
            // The process is added to the solution item that S375 is building, not to a local
            // list.
            AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Procesos.Add(AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item, 0);
            pr_default.readNext(5);
         }
         // The cursor is closed after the loop, also when no process rows matched.
         pr_default.close(5);
      }

      /// <summary>
      /// Resets the solution entry fields to their defaults: record type 0, empty name and module,
      /// product code 0, and solution type 1. Both dates are set to DateTime.MinValue, which the
      /// validation in this class treats as an empty date.
      /// </summary>
      protected void S222( )
      {
         /* 'INICIALIZA_SOLUCOES' Routine */
         returnInSub = false;
         AV20TipoRegistro = 0;
         AssignAttri("", false, "AV20TipoRegistro", StringUtil.LTrimStr( (decimal)(AV20TipoRegistro), 4, 0));
         AV15NombreSW = "";
         AssignAttri("", false, "AV15NombreSW", AV15NombreSW);
         AV6CodigoProduto = 0;
         // Product code is formatted with 20 integer digits and no decimals for the client value.
         AssignAttri("", false, "AV6CodigoProduto", StringUtil.LTrimStr( AV6CodigoProduto, 20, 0));
         AV13Modulo = "";
         AssignAttri("", false, "AV13Modulo", AV13Modulo);
         AV19SolucionSoftware = 1;
         AssignAttri("", false, "AV19SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV19SolucionSoftware), 4, 0));
         AV10FechaDesde = DateTime.MinValue;
         AssignAttri("", false, "AV10FechaDesde", context.localUtil.Format(AV10FechaDesde, "99/99/9999"));
         AV11FechaHasta = DateTime.MinValue;
         AssignAttri("", false, "AV11FechaHasta", context.localUtil.Format(AV11FechaHasta, "99/99/9999"));
      }

      /// <summary>
      /// Resets the client entry fields to the same kind of defaults, with record type 0 and client
      /// type 1. It then calls S302, so clearing the client form also clears the client solution
      /// fields.
      /// </summary>
      protected void S252( )
      {
         /* 'INICIALIZA_CLIENTES' Routine */
         returnInSub = false;
         AV75DecCliTipoRegistro = 0;
         // StringUtil.Str pads to 1 digit here, while other fields use LTrimStr; a single digit is
         // enough for this record type.
         AssignAttri("", false, "AV75DecCliTipoRegistro", StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
         AV76DecCliRUC = "";
         AssignAttri("", false, "AV76DecCliRUC", AV76DecCliRUC);
         AV78DecClirRazSocial = "";
         AssignAttri("", false, "AV78DecClirRazSocial", AV78DecClirRazSocial);
         AV77DecCliTipo = 1;
         AssignAttri("", false, "AV77DecCliTipo", StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
         AV79DecCliFechaDesde = DateTime.MinValue;
         AssignAttri("", false, "AV79DecCliFechaDesde", context.localUtil.Format(AV79DecCliFechaDesde, "99/99/9999"));
         AV80DecCliFechaHasta = DateTime.MinValue;
         AssignAttri("", false, "AV80DecCliFechaHasta", context.localUtil.Format(AV80DecCliFechaHasta, "99/99/9999"));
         // The solution reset is done last; returnInSub is checked afterwards and ends the routine
         // if S302 set it.
         S302 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Resets the client solution fields: record type 0, solution type 1, product code 0, and
      /// both dates set to DateTime.MinValue. With record type 0, S272 reports "Tipo de registro de
      /// la solución" as the missing required field until a type is chosen.
      /// </summary>
      protected void S302( )
      {
         /* 'INICIALIZA_CLIENTES_SOLUCOES' Routine */
         returnInSub = false;
         AV81DecCliSolTipoRegistro = 0;
         AssignAttri("", false, "AV81DecCliSolTipoRegistro", StringUtil.LTrimStr( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
         AV82DecCliSolTipo = 1;
         AssignAttri("", false, "AV82DecCliSolTipo", StringUtil.LTrimStr( (decimal)(AV82DecCliSolTipo), 4, 0));
         AV83DecCliSolCodPro = 0;
         AssignAttri("", false, "AV83DecCliSolCodPro", StringUtil.LTrimStr( AV83DecCliSolCodPro, 20, 0));
         AV84DecCliSolFechaDesde = DateTime.MinValue;
         AssignAttri("", false, "AV84DecCliSolFechaDesde", context.localUtil.Format(AV84DecCliSolFechaDesde, "99/99/9999"));
         AV85DecCliSolFechaHasta = DateTime.MinValue;
         AssignAttri("", false, "AV85DecCliSolFechaHasta", context.localUtil.Format(AV85DecCliSolFechaHasta, "99/99/9999"));
      }

      /// <summary>
      /// Decides whether the current user may use this page. Access is refused when Tipodorravia is
      /// not 2, when the user type is "N", or when the user type is "P" and the extension for that
      /// partner is not active. A refusal disables the form, marks a user return and sets
      /// returnInSub so the caller stops. Users who pass these checks still have their query
      /// permission checked at the end.
      /// </summary>
      protected void S112( )
      {
         /* 'VERIFICA_SE_TEM_ACESSO_MENU_OPERACAO' Routine */
         returnInSub = false;
         // Only when Tipodorravia is 2 is the page available at all.
         if ( ! ( AV21VariaveisGlobais.gxTpr_Tipodorravia == 2 ) )
         {
            // The four-step refusal is repeated in each denied branch: empty return parameters and
            // metadata, form disabled, user return flagged, returnInSub set to true.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // User type "P" is checked first; types other than "P" and "N" skip the extension check
         // and go straight to the permission lookup.
         if ( StringUtil.StrCmp(AV21VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H00HG8 */
            pr_default.execute(6, new Object[] {AV21VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // Only the first row matching the partner key is used, because the loop breaks after
            // one pass. If no row matches, AV60SocSequencial keeps whatever value it had before.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1575SocClaveSocio = H00HG8_A1575SocClaveSocio[0];
               A1574SocSequencial = H00HG8_A1574SocSequencial[0];
               AV60SocSequencial = A1574SocSequencial;
               AssignAttri("", false, "AV60SocSequencial", StringUtil.LTrimStr( (decimal)(AV60SocSequencial), 10, 0));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            // Asks the extension interface whether extension 2 is active for the partner sequence
            // found above, and the answer comes back in AV55isAtiva.
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio( AV60SocSequencial, 2, out  AV55isAtiva) ;
            if ( ! AV55isAtiva )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV21VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Reads the user's permissions for this program name. When the query permission is 0, the
         // user is sent to pelnora004.aspx with the parameters 1 and the program name.
         new pnuc002(context ).execute(  AV170Pgmname, out  AV57ObjUsrConsultar, out  AV59ObjUsrIncluir, out  AV56ObjUsrAlterar, out  AV58ObjUsrExcluir) ;
         if ( 0 == AV57ObjUsrConsultar )
         {
            // The redirect query is built from the target page name followed by the URL-encoded
            // parameters joined by commas. A checksum of length 6 is appended and the result is
            // encrypted with the site key, so the receiving page gets the parameters in encrypted
            // form.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV170Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // The form is disabled after the redirect is requested, so the current page is not
            // used while the navigation runs.
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Starts a download by placing a hidden 1x1 iframe in the lblJs3 label. Its source is
      /// renvivel017.aspx with the encrypted folder (AV67RepArquivo) and file name (AV63Arquivo), so
      /// the current page does not navigate away.
      /// </summary>
      protected void S332( )
      {
         /* 'CHAMADA_DOWNLOAD' Routine */
         returnInSub = false;
         // Uses the same encrypted-link scheme as the redirect in S112: the page name plus the
         // encoded folder and file name, a checksum of length 6, and encryption with the site key.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel017.aspx" + UrlEncode(StringUtil.RTrim(AV67RepArquivo)) + "," + UrlEncode(StringUtil.RTrim(AV63Arquivo));
         lblJs3_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
         // Setting the caption through AssignProp sends the new iframe to the client, and the
         // browser loading its source is what starts the download.
         AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
      }

      /// <summary>
      /// Computes the sequence for a new client solution into AV95DecCliSolSec. An empty Soluciones
      /// list of the client in AV96auxSDTDeclaracionProvedoresClientes gives 1. Otherwise the value
      /// is the DecCliSolSec of the item that comes first after sorting by "[DecCliSolSec]", plus
      /// one; for example, if that item's value is 3, the result is 4.
      /// </summary>
      protected void S282( )
      {
         /* 'CALCULA_SEQUENCIAL_SOL_CLIENTES' Routine */
         returnInSub = false;
         if ( ! (0==((SdtSDTDeclaracionProvedores_ClientesItem)AV96auxSDTDeclaracionProvedoresClientes).gxTpr_Soluciones.Count) )
         {
            // The sort is done on a clone, so the order of the client's own Soluciones collection
            // is not changed by computing the sequence.
            AV100sortSDTDeclaracionProvedoresClientes = (SdtSDTDeclaracionProvedores_ClientesItem)((SdtSDTDeclaracionProvedores_ClientesItem)AV96auxSDTDeclaracionProvedoresClientes.Clone());
            AV100sortSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Sort("[DecCliSolSec]");
            // Item(1) is the first element, because these collections are indexed from 1.
            AV95DecCliSolSec = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV100sortSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Item(1)).gxTpr_Decclisolsec;
            AssignAttri("", false, "AV95DecCliSolSec", StringUtil.LTrimStr( (decimal)(AV95DecCliSolSec), 2, 0));
            // AV95DecCliSolSec is a short, and the client value is formatted with 2 digits.
            AV95DecCliSolSec = (short)(AV95DecCliSolSec+1);
            AssignAttri("", false, "AV95DecCliSolSec", StringUtil.LTrimStr( (decimal)(AV95DecCliSolSec), 2, 0));
         }
         else
         {
            AV95DecCliSolSec = 1;
            AssignAttri("", false, "AV95DecCliSolSec", StringUtil.LTrimStr( (decimal)(AV95DecCliSolSec), 2, 0));
         }
      }

      /// <summary>
      /// Computes the sequence for a new client into AV104DecCliSec in the same way as S282, using
      /// the Clientes list of AV32SDTDeclaracionProvedores and its DecCliSec values. An empty list
      /// gives 1; otherwise the value is that of the first item after the sort on a clone, plus
      /// one, for example 7 gives 8.
      /// </summary>
      protected void S242( )
      {
         /* 'CALCULA_SEQUENCIAL_CLIENTE' Routine */
         returnInSub = false;
         if ( ! (0==((SdtSDTDeclaracionProvedores)AV32SDTDeclaracionProvedores).gxTpr_Clientes.Count) )
         {
            AV105sortSDTDeclaracionProvedores = (SdtSDTDeclaracionProvedores)((SdtSDTDeclaracionProvedores)AV32SDTDeclaracionProvedores.Clone());
            AV105sortSDTDeclaracionProvedores.gxTpr_Clientes.Sort("[DecCliSec]");
            // The value is read from the sorted clone, so AV32's own Clientes collection keeps its
            // original order.
            AV104DecCliSec = ((SdtSDTDeclaracionProvedores_ClientesItem)AV105sortSDTDeclaracionProvedores.gxTpr_Clientes.Item(1)).gxTpr_Decclisec;
            AssignAttri("", false, "AV104DecCliSec", StringUtil.LTrimStr( (decimal)(AV104DecCliSec), 5, 0));
            AV104DecCliSec = (short)(AV104DecCliSec+1);
            AssignAttri("", false, "AV104DecCliSec", StringUtil.LTrimStr( (decimal)(AV104DecCliSec), 5, 0));
         }
         else
         {
            AV104DecCliSec = 1;
            AssignAttri("", false, "AV104DecCliSec", StringUtil.LTrimStr( (decimal)(AV104DecCliSec), 5, 0));
         }
      }

      /// <summary>
      /// Shows or hides the client date rows through a script placed in the lblJs4 caption. The
      /// caption is first set to a script that shows all four rows (Desde and Hasta, each with its
      /// top row). Record type 1 then hides the Hasta rows, type 2 hides the Desde rows, and type 3
      /// hides both. Any other value, such as the reset value 0, leaves the show-all script as the
      /// caption.
      /// </summary>
      protected void S172( )
      {
         /* 'CLIFECHAS' Routine */
         returnInSub = false;
         lblJs4_Caption = "<script>document.getElementById('Toprowclifechadesde').classList.remove('displayNone');document.getElementById('Rowclifechadesde').classList.remove('displayNone');document.getElementById('Toprowclifechahasta').classList.remove('displayNone');document.getElementById('Rowclifechahasta').classList.remove('displayNone');</script>";
         AssignProp("", false, lblJs4_Internalname, "Caption", lblJs4_Caption, true);
         // When one of the types matches, the caption is replaced by a script that only adds the
         // displayNone class. It is sent as a second assignment after the show-all script.
         if ( AV75DecCliTipoRegistro == 1 )
         {
            lblJs4_Caption = "<script>document.getElementById('Toprowclifechahasta').classList.add('displayNone');document.getElementById('Rowclifechahasta').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs4_Internalname, "Caption", lblJs4_Caption, true);
         }
         else if ( AV75DecCliTipoRegistro == 2 )
         {
            lblJs4_Caption = "<script>document.getElementById('Toprowclifechadesde').classList.add('displayNone');document.getElementById('Rowclifechadesde').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs4_Internalname, "Caption", lblJs4_Caption, true);
         }
         else if ( AV75DecCliTipoRegistro == 3 )
         {
            lblJs4_Caption = "<script>document.getElementById('Toprowclifechadesde').classList.add('displayNone');document.getElementById('Rowclifechadesde').classList.add('displayNone');document.getElementById('Toprowclifechahasta').classList.add('displayNone');document.getElementById('Rowclifechahasta').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs4_Internalname, "Caption", lblJs4_Caption, true);
         }
      }

      /// <summary>
      /// Does for the client solution date rows what S172 does for the client rows, based on
      /// AV81DecCliSolTipoRegistro and using the lblJs caption. Type 1 hides Hasta, type 2 hides
      /// Desde, type 3 hides both, and any other value leaves all four rows shown.
      /// </summary>
      protected void S182( )
      {
         /* 'CLISOLFECHAS' Routine */
         returnInSub = false;
         lblJs_Caption = "<script>document.getElementById('Toprowclisolfechadesde').classList.remove('displayNone');document.getElementById('Rowclisolfechadesde').classList.remove('displayNone');document.getElementById('Toprowclisolfechahasta').classList.remove('displayNone');document.getElementById('Rowclisolfechahasta').classList.remove('displayNone');</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         if ( AV81DecCliSolTipoRegistro == 1 )
         {
            lblJs_Caption = "<script>document.getElementById('Toprowclisolfechahasta').classList.add('displayNone');document.getElementById('Rowclisolfechahasta').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else if ( AV81DecCliSolTipoRegistro == 2 )
         {
            lblJs_Caption = "<script>document.getElementById('Toprowclisolfechadesde').classList.add('displayNone');document.getElementById('Rowclisolfechadesde').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else if ( AV81DecCliSolTipoRegistro == 3 )
         {
            lblJs_Caption = "<script>document.getElementById('Toprowclisolfechadesde').classList.add('displayNone');document.getElementById('Rowclisolfechadesde').classList.add('displayNone');document.getElementById('Toprowclisolfechahasta').classList.add('displayNone');document.getElementById('Rowclisolfechahasta').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
      }

      /// <summary>
      /// Validates a client solution before it is saved and shows at most one error message. Every
      /// check after the first is guarded by AV31isError, so only the first failing rule sets
      /// lblTxbmensagem. The checks run in this order: the maximum count in INS mode, the required
      /// fields, the date rule for record type 1 or 2, and at least one process in the web session.
      /// Callers read AV31isError to decide whether to proceed.
      /// </summary>
      protected void S272( )
      {
         /* 'MSGERROVALCLISOL' Routine */
         returnInSub = false;
         AV31isError = false;
         AssignAttri("", false, "AV31isError", AV31isError);
         AV113countSol = (short)(((SdtSDTDeclaracionProvedores_ClientesItem)AV96auxSDTDeclaracionProvedoresClientes).gxTpr_Soluciones.Count);
         // The count rule applies only when inserting ("INS") and the current count equals the
         // maximum. For example, with a maximum of 10 and 10 solutions already present, the
         // message shows 10; in any other mode, such as an edit, this check is skipped.
         if ( ( AV113countSol == AV18SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientessoluciones ) && ( StringUtil.StrCmp(AV106ClienteSolucionModo, "INS") == 0 ) && ! AV31isError )
         {
            AV7ErrorDsc = "¡La cantidad máxima de soluciones permitidas es de %1!";
            // The maximum is formatted with up to 8 digits and trimmed before it fills %1.
            AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV18SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientessoluciones), 8, 0)), "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            // pnuc037 takes the message text with 3 and an empty string and returns the text that
            // becomes the message label's caption; the same call pattern is used for every error
            // in this routine.
            new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
         AV5campo = "";
         // Only the first missing field is reported, checked in this order: record type, product
         // code, contracted solution. For example, with type 0 and code 0, only the record type is
         // named.
         if ( 0==AV81DecCliSolTipoRegistro )
         {
            AV5campo = "Tipo de registro de la solución";
         }
         else if ( Convert.ToDecimal(0)==AV83DecCliSolCodPro )
         {
            AV5campo = "Código del producto";
         }
         else if ( 0==AV82DecCliSolTipo )
         {
            AV5campo = "Solución Contratada";
         }
         AV7ErrorDsc = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5campo)) && ! AV31isError )
         {
            AV7ErrorDsc = "¡El campo \"%1\" es obligatorio!";
            AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
         // This template is set in advance and is used by both date-required messages below; each
         // branch that reports a different rule replaces it with its own text.
         AV7ErrorDsc = "El campo \"%1\" es obligatorio cuando el Tipo de Registro es de \"%2\"";
         // Record type 1 requires Fecha Desde. An empty date is one equal to DateTime.MinValue,
         // and a date that is set must not be before Fechaminimaclientesol.
         if ( ( AV81DecCliSolTipoRegistro == 1 ) && ! AV31isError )
         {
            AV5campo = "Fecha Desde";
            if ( DateTime.MinValue == AV84DecCliSolFechaDesde )
            {
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, gxdomaindeclaraciontiporegsoft.getDescription(context,(short)1), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
            }
            else
            {
               // ResetTime drops the time of day, so only the calendar dates are compared; a date
               // equal to the minimum passes.
               if ( DateTimeUtil.ResetTime( AV84DecCliSolFechaDesde ) < DateTimeUtil.ResetTime( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimaclientesol ) )
               {
                  AV7ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  // The minimum date is shown with the two-digit-year picture 99/99/99.
                  AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, context.localUtil.Format( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimaclientesol, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
               }
            }
         }
         // Record type 2 requires Fecha Hasta and checks it against Fechaminimapermitida, not
         // against the minimum used for type 1. Record type 3 has no date rule here.
         if ( ( AV81DecCliSolTipoRegistro == 2 ) && ! AV31isError )
         {
            AV5campo = "Fecha Hasta";
            if ( DateTime.MinValue == AV85DecCliSolFechaHasta )
            {
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, gxdomaindeclaraciontiporegsoft.getDescription(context,(short)2), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
            }
            else
            {
               if ( DateTimeUtil.ResetTime(AV85DecCliSolFechaHasta) < DateTimeUtil.ResetTime(AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida) )
               {
                  AV7ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, context.localUtil.Format( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
               }
            }
         }
         // The last check needs a non-empty "SDTProcessosClientes" value in the web session, which
         // stands for the solution's processes. A value that is empty or only spaces counts as no
         // process.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29WebSession.Get("SDTProcessosClientes"))) && ! AV31isError )
         {
            AV7ErrorDsc = "¡Una solución debe tener al menos un proceso!";
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3, "",  out GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
      }

   }
}
