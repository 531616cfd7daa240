/*
 * Holds one TNUC007RUT record for XML, SOAP and JSON exchange, and binds it to a tnuc007rut_bc
 * transaction that loads and saves it. The context constructor creates that transaction and links
 * the two objects both ways; Load then hands the EmpRuc key to it. Every value setter marks its
 * member dirty by name and, where the member has a null flag, resets that flag to 0, so the last
 * write between a value and its flag wins. ToJSON always writes the current values and any level
 * collection already created. It adds Mode, the _Z values and the _N flags only when state is
 * requested.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC007RUT: tnuc007rut_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC007RUT")]
   [XmlType(TypeName="TNUC007RUT" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007RUT : GxSilentTrnSdt
   {
      /// <summary>
      /// Used when a serializer builds the object with no context. It only resets the string and
      /// date fields; no transaction is bound here, so Load and any other call that goes through
      /// getTransaction need an instance built with the context constructor.
      /// </summary>
      public SdtTNUC007RUT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The working constructor for code that must load or save. The base class receives the
      /// context first, then fields are reset, then a new tnuc007rut_bc is created, initialized and
      /// bound. Each SDT instance therefore owns its own transaction object rather than sharing
      /// one.
      /// </summary>
      public SdtTNUC007RUT( IGxContext context ) : base(context)
      {
         // Resets the fields before the transaction is attached, so the business component starts
         // from empty strings and DateTime.MinValue instead of nulls.
         initialize();
         // The transaction gets the same context as this SDT, so both run against the same session
         // and connection settings held by that context.
         tnuc007rut_bc trn = new tnuc007rut_bc(context);
         // The transaction's own setup runs before it is registered or handed this object, so its
         // internal state exists before SetSDT touches it.
         trn.initialize();
         // Stores the transaction in the base class; Load later retrieves this same object through
         // getTransaction.
         setTransaction(trn);
         // Gives the transaction a reference back to this SDT, completing the two-way link.
         // Without it, the transaction would have no object to put the values it loads into.
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Loads the record whose key equals AV156EmpRuc through the bound transaction. Nothing is
      /// returned; the outcome can only be seen afterwards through this object's members or the
      /// transaction. It needs an instance built with the context constructor, since only that
      /// constructor calls setTransaction.
      /// </summary>
      public void Load( string AV156EmpRuc )
      {
         // Typed as the interface so only the LoadKey contract is used here, not the concrete
         // tnuc007rut_bc type.
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key is passed as an object array holding exactly one element, because the record's
         // key is the single string EmpRuc. The cast does not change the value; a null argument
         // arrives as a null first element.
         obj.LoadKey(new Object[] {(string)AV156EmpRuc});
         return  ;
      }

      #region Json
      /// <summary>
      /// The parameterless form always includes state, so a plain ToJSON() call writes Mode, every
      /// _Z value and every _N flag as well as the current values.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Builds the JSON object in three stages: every current scalar value, then each level
      /// collection that exists, then (only if includeState is true) Mode, the _Z values and the _N
      /// flags. Property names keep their mixed-case form, while the fields behind them use the
      /// lowercase suffixes. Adding an attribute means adding a line here as well as a field and a
      /// property, or the JSON will silently omit it.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Scalar values are always passed false as the third argument, since they have no nested
         // state of their own to include.
         AddObjectProperty("EmpRazSocial", gxTv_SdtTNUC007RUT_Emprazsocial, false);
         AddObjectProperty("EmpResNumero", gxTv_SdtTNUC007RUT_Empresnumero, false);
         AddObjectProperty("EmpResMes", gxTv_SdtTNUC007RUT_Empresmes, false);
         AddObjectProperty("EmpEmlTplPDFRecibo", gxTv_SdtTNUC007RUT_Empemltplpdfrecibo, false);
         AddObjectProperty("EmpEmlTplXMLPDFRecibo", gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo, false);
         // Numeric members such as this short go out as plain numbers; a member whose _N flag is
         // set is still written here with whatever number its field holds.
         AddObjectProperty("EmpResAno", gxTv_SdtTNUC007RUT_Empresano, false);
         AddObjectProperty("EmpEmlAssXMLPDFRecibo", gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo, false);
         AddObjectProperty("EmpEmlAssPDFRecibo", gxTv_SdtTNUC007RUT_Empemlasspdfrecibo, false);
         // The DateTime is converted to text through DateTimeUtil.TToC2 before it is added. A
         // member never assigned holds DateTime.MinValue from initialize, and that value is
         // converted the same way, not skipped.
         AddObjectProperty("RutResFchHorCambiado", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_Rutresfchhorcambiado), false);
         AddObjectProperty("EmpEmlTplXMLRecibo", gxTv_SdtTNUC007RUT_Empemltplxmlrecibo, false);
         AddObjectProperty("EmpEmlAssXMLRecibo", gxTv_SdtTNUC007RUT_Empemlassxmlrecibo, false);
         AddObjectProperty("EmpEmailUser", gxTv_SdtTNUC007RUT_Empemailuser, false);
         AddObjectProperty("EmpEmailRemetente", gxTv_SdtTNUC007RUT_Empemailremetente, false);
         // Every string member is written unconditionally; an empty string from initialize is
         // written as an empty value, not left out.
         AddObjectProperty("EmpEmailSenha", gxTv_SdtTNUC007RUT_Empemailsenha, false);
         AddObjectProperty("EmpEmailHost", gxTv_SdtTNUC007RUT_Empemailhost, false);
         AddObjectProperty("EmpEmailSSL", gxTv_SdtTNUC007RUT_Empemailssl, false);
         AddObjectProperty("EmpEmailAutentica", gxTv_SdtTNUC007RUT_Empemailautentica, false);
         // Port numbers are stored as int, unlike most other counters here, which are short or
         // long.
         AddObjectProperty("EmpEmailPort", gxTv_SdtTNUC007RUT_Empemailport, false);
         AddObjectProperty("EmpEmailAuthContaSeq", gxTv_SdtTNUC007RUT_Empemailauthcontaseq, false);
         AddObjectProperty("EmpEmailResponsavelRUT", gxTv_SdtTNUC007RUT_Empemailresponsavelrut, false);
         AddObjectProperty("EmpEmlEntUser", gxTv_SdtTNUC007RUT_Empemlentuser, false);
         AddObjectProperty("EmpEmlEntSenha", gxTv_SdtTNUC007RUT_Empemlentsenha, false);
         AddObjectProperty("EmpEmlEntHost", gxTv_SdtTNUC007RUT_Empemlenthost, false);
         AddObjectProperty("EmpEmlEntPort", gxTv_SdtTNUC007RUT_Empemlentport, false);
         AddObjectProperty("EmpEmlEntSSL", gxTv_SdtTNUC007RUT_Empemlentssl, false);
         AddObjectProperty("EmpEmlEntAutentica", gxTv_SdtTNUC007RUT_Empemlentautentica, false);
         AddObjectProperty("EmpEmlEntGravar", gxTv_SdtTNUC007RUT_Empemlentgravar, false);
         AddObjectProperty("EmpEmlEntDirGravar", gxTv_SdtTNUC007RUT_Empemlentdirgravar, false);
         AddObjectProperty("EmpEmlAuthContaSeq", gxTv_SdtTNUC007RUT_Empemlauthcontaseq, false);
         AddObjectProperty("EmpGirMonEmissor", gxTv_SdtTNUC007RUT_Empgirmonemissor, false);
         AddObjectProperty("EmpEsqCodigo", gxTv_SdtTNUC007RUT_Empesqcodigo, false);
         // EmpEsqWsvCodigo has no _N flag, so it appears only here and in the _Z block, never in
         // the flag block.
         AddObjectProperty("EmpEsqWsvCodigo", gxTv_SdtTNUC007RUT_Empesqwsvcodigo, false);
         // The only decimal member; it is added as a decimal, so its scale is whatever the stored
         // value carries.
         AddObjectProperty("EmpEsqVerCFE", gxTv_SdtTNUC007RUT_Empesqvercfe, false);
         AddObjectProperty("EmpSite", gxTv_SdtTNUC007RUT_Empsite, false);
         AddObjectProperty("EmpEmlAssCFEEntEmpresas", gxTv_SdtTNUC007RUT_Empemlasscfeentempresas, false);
         AddObjectProperty("EmpEmlTplCFEEntEmpresas", gxTv_SdtTNUC007RUT_Empemltplcfeentempresas, false);
         AddObjectProperty("EmpEmlAssCFERepImpresa", gxTv_SdtTNUC007RUT_Empemlasscferepimpresa, false);
         AddObjectProperty("EmpEmlTplCFERepImpresa", gxTv_SdtTNUC007RUT_Empemltplcferepimpresa, false);
         AddObjectProperty("EmpEmlAssCFEXMLPDF", gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf, false);
         AddObjectProperty("EmpEmlTplCFEXMLPDF", gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf, false);
         AddObjectProperty("EmpEmlAssAcsRecibo", gxTv_SdtTNUC007RUT_Empemlassacsrecibo, false);
         AddObjectProperty("EmpEmlTplAcsRecibo", gxTv_SdtTNUC007RUT_Empemltplacsrecibo, false);
         AddObjectProperty("EmpEmlAssAceptacion", gxTv_SdtTNUC007RUT_Empemlassaceptacion, false);
         AddObjectProperty("EmpEmlTplAceptacion", gxTv_SdtTNUC007RUT_Empemltplaceptacion, false);
         AddObjectProperty("EmpEmlAssAnulacion", gxTv_SdtTNUC007RUT_Empemlassanulacion, false);
         AddObjectProperty("EmpEmlTplAnulacion", gxTv_SdtTNUC007RUT_Empemltplanulacion, false);
         AddObjectProperty("EmpCFERecConfirmacao", gxTv_SdtTNUC007RUT_Empcferecconfirmacao, false);
         AddObjectProperty("EmpEmlQtdDownload", gxTv_SdtTNUC007RUT_Empemlqtddownload, false);
         AddObjectProperty("EmpNormaExoneracion", gxTv_SdtTNUC007RUT_Empnormaexoneracion, false);
         AddObjectProperty("EmpVOCChave", gxTv_SdtTNUC007RUT_Empvocchave, false);
         // Booleans such as this one are written as true or false; a bool that was never assigned
         // is false by default.
         AddObjectProperty("EmpRutMigradoInHouse", gxTv_SdtTNUC007RUT_Emprutmigradoinhouse, false);
         AddObjectProperty("EmpEmisionDigitacion", gxTv_SdtTNUC007RUT_Empemisiondigitacion, false);
         AddObjectProperty("EmpEmisionWS", gxTv_SdtTNUC007RUT_Empemisionws, false);
         AddObjectProperty("EmpEmisionConector", gxTv_SdtTNUC007RUT_Empemisionconector, false);
         AddObjectProperty("EmpEmisionBD", gxTv_SdtTNUC007RUT_Empemisionbd, false);
         AddObjectProperty("EmpEmailNombreRemetente", gxTv_SdtTNUC007RUT_Empemailnombreremetente, false);
         AddObjectProperty("EmpNotificaOtroCAE", gxTv_SdtTNUC007RUT_Empnotificaotrocae, false);
         AddObjectProperty("EmpDorraviaMailNomeEmitente", gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente, false);
         AddObjectProperty("EmpEmailAutenticaServer", gxTv_SdtTNUC007RUT_Empemailautenticaserver, false);
         AddObjectProperty("EmpEmailTimeout", gxTv_SdtTNUC007RUT_Empemailtimeout, false);
         AddObjectProperty("EmpEmailArchivos", gxTv_SdtTNUC007RUT_Empemailarchivos, false);
         AddObjectProperty("EmpEmailEstado", gxTv_SdtTNUC007RUT_Empemailestado, false);
         AddObjectProperty("EmpEmailIsGoogle", gxTv_SdtTNUC007RUT_Empemailisgoogle, false);
         AddObjectProperty("EmpEmailIsOAuth", gxTv_SdtTNUC007RUT_Empemailisoauth, false);
         AddObjectProperty("EmpEmlEntAuthMethod", gxTv_SdtTNUC007RUT_Empemlentauthmethod, false);
         AddObjectProperty("EmpEmlEntMailKitAuth", gxTv_SdtTNUC007RUT_Empemlentmailkitauth, false);
         AddObjectProperty("EmpEmlEstado", gxTv_SdtTNUC007RUT_Empemlestado, false);
         AddObjectProperty("EmpEmlIsGoogle", gxTv_SdtTNUC007RUT_Empemlisgoogle, false);
         AddObjectProperty("EmpEmlIsOAuth", gxTv_SdtTNUC007RUT_Empemlisoauth, false);
         // Members such as RutWebSincronizar that have no _N field are always written with their
         // raw value, whether or not a caller meant to leave them unset.
         AddObjectProperty("RutWebSincronizar", gxTv_SdtTNUC007RUT_Rutwebsincronizar, false);
         AddObjectProperty("EmpVldNumReferencia", gxTv_SdtTNUC007RUT_Empvldnumreferencia, false);
         AddObjectProperty("EmpStatus", gxTv_SdtTNUC007RUT_Empstatus, false);
         AddObjectProperty("EmpContriExonerado", gxTv_SdtTNUC007RUT_Empcontriexonerado, false);
         AddObjectProperty("EmpIvaAlDia", gxTv_SdtTNUC007RUT_Empivaaldia, false);
         AddObjectProperty("EmpVerDados", gxTv_SdtTNUC007RUT_Empverdados, false);
         AddObjectProperty("EmpResDia", gxTv_SdtTNUC007RUT_Empresdia, false);
         AddObjectProperty("EmpInterEnvEmail", gxTv_SdtTNUC007RUT_Empinterenvemail, false);
         // The key member comes last among the scalars. It is written like any other string, so
         // before Load or an explicit assignment it holds the empty string from initialize.
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC007RUT_Empruc, false);
         // The field is read directly, not through gxTpr_Limitescae, so a level that was never
         // accessed stays null and is left out of the JSON. Reading the property once creates an
         // empty collection, and from then on an empty array is written.
         if ( gxTv_SdtTNUC007RUT_Limitescae != null )
         {
            // Collections receive includeState, so each item can add its own state members when
            // the parent does.
            AddObjectProperty("LimitesCAE", gxTv_SdtTNUC007RUT_Limitescae, includeState);
         }
         // Same null check as LimitesCAE: TareasAgendadas appears only after something read or
         // assigned the property.
         if ( gxTv_SdtTNUC007RUT_Tareasagendadas != null )
         {
            AddObjectProperty("TareasAgendadas", gxTv_SdtTNUC007RUT_Tareasagendadas, includeState);
         }
         // Notificacoes is skipped while its field is null; assigning null through the setter
         // hides it again.
         if ( gxTv_SdtTNUC007RUT_Notificacoes != null )
         {
            AddObjectProperty("Notificacoes", gxTv_SdtTNUC007RUT_Notificacoes, includeState);
         }
         // Informes follows the same create-on-read rule, so its presence in the JSON depends on
         // earlier property access, not on data.
         if ( gxTv_SdtTNUC007RUT_Informes != null )
         {
            AddObjectProperty("Informes", gxTv_SdtTNUC007RUT_Informes, includeState);
         }
         // Soluciones is the last level written; all five levels come before the state block,
         // regardless of includeState.
         if ( gxTv_SdtTNUC007RUT_Soluciones != null )
         {
            AddObjectProperty("Soluciones", gxTv_SdtTNUC007RUT_Soluciones, includeState);
         }
         // Everything below is skipped when includeState is false, so that form carries only
         // values and cannot be used to restore Mode, _Z or _N on the receiving side.
         if ( includeState )
         {
            // Mode is written first in the state block; initialize leaves it as the empty string
            // until something assigns it.
            AddObjectProperty("Mode", gxTv_SdtTNUC007RUT_Mode, false);
            // The _Z block lists only members that have a _Z field. The Tpl members
            // (EmpEmlTplPDFRecibo, EmpEmlTplXMLPDFRecibo, EmpEmlTplXMLRecibo and the Tpl CFE
            // pairs) have none and are absent here, while their Ass counterparts appear.
            AddObjectProperty("EmpRazSocial_Z", gxTv_SdtTNUC007RUT_Emprazsocial_Z, false);
            AddObjectProperty("EmpResNumero_Z", gxTv_SdtTNUC007RUT_Empresnumero_Z, false);
            AddObjectProperty("EmpResMes_Z", gxTv_SdtTNUC007RUT_Empresmes_Z, false);
            AddObjectProperty("EmpResAno_Z", gxTv_SdtTNUC007RUT_Empresano_Z, false);
            AddObjectProperty("EmpEmlAssXMLPDFRecibo_Z", gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_Z, false);
            AddObjectProperty("EmpEmlAssPDFRecibo_Z", gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_Z, false);
            // The _Z date goes through the same TToC2 conversion as the current value, so the two
            // can be compared as text.
            AddObjectProperty("RutResFchHorCambiado_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_Z), false);
            AddObjectProperty("EmpEmlAssXMLRecibo_Z", gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_Z, false);
            AddObjectProperty("EmpEmailUser_Z", gxTv_SdtTNUC007RUT_Empemailuser_Z, false);
            AddObjectProperty("EmpEmailRemetente_Z", gxTv_SdtTNUC007RUT_Empemailremetente_Z, false);
            AddObjectProperty("EmpEmailSenha_Z", gxTv_SdtTNUC007RUT_Empemailsenha_Z, false);
            AddObjectProperty("EmpEmailHost_Z", gxTv_SdtTNUC007RUT_Empemailhost_Z, false);
            AddObjectProperty("EmpEmailSSL_Z", gxTv_SdtTNUC007RUT_Empemailssl_Z, false);
            AddObjectProperty("EmpEmailAutentica_Z", gxTv_SdtTNUC007RUT_Empemailautentica_Z, false);
            AddObjectProperty("EmpEmailPort_Z", gxTv_SdtTNUC007RUT_Empemailport_Z, false);
            AddObjectProperty("EmpEmailAuthContaSeq_Z", gxTv_SdtTNUC007RUT_Empemailauthcontaseq_Z, false);
            AddObjectProperty("EmpEmailResponsavelRUT_Z", gxTv_SdtTNUC007RUT_Empemailresponsavelrut_Z, false);
            AddObjectProperty("EmpEmlEntUser_Z", gxTv_SdtTNUC007RUT_Empemlentuser_Z, false);
            AddObjectProperty("EmpEmlEntSenha_Z", gxTv_SdtTNUC007RUT_Empemlentsenha_Z, false);
            AddObjectProperty("EmpEmlEntHost_Z", gxTv_SdtTNUC007RUT_Empemlenthost_Z, false);
            AddObjectProperty("EmpEmlEntPort_Z", gxTv_SdtTNUC007RUT_Empemlentport_Z, false);
            AddObjectProperty("EmpEmlEntSSL_Z", gxTv_SdtTNUC007RUT_Empemlentssl_Z, false);
            AddObjectProperty("EmpEmlEntAutentica_Z", gxTv_SdtTNUC007RUT_Empemlentautentica_Z, false);
            AddObjectProperty("EmpEmlEntGravar_Z", gxTv_SdtTNUC007RUT_Empemlentgravar_Z, false);
            AddObjectProperty("EmpEmlEntDirGravar_Z", gxTv_SdtTNUC007RUT_Empemlentdirgravar_Z, false);
            AddObjectProperty("EmpEmlAuthContaSeq_Z", gxTv_SdtTNUC007RUT_Empemlauthcontaseq_Z, false);
            AddObjectProperty("EmpGirMonEmissor_Z", gxTv_SdtTNUC007RUT_Empgirmonemissor_Z, false);
            AddObjectProperty("EmpEsqCodigo_Z", gxTv_SdtTNUC007RUT_Empesqcodigo_Z, false);
            AddObjectProperty("EmpEsqWsvCodigo_Z", gxTv_SdtTNUC007RUT_Empesqwsvcodigo_Z, false);
            // The decimal _Z copy sits among the other _Z values, in the same order as the
            // current-value block, to keep the two blocks easy to match.
            AddObjectProperty("EmpEsqVerCFE_Z", gxTv_SdtTNUC007RUT_Empesqvercfe_Z, false);
            AddObjectProperty("EmpSite_Z", gxTv_SdtTNUC007RUT_Empsite_Z, false);
            AddObjectProperty("EmpEmlAssCFEEntEmpresas_Z", gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_Z, false);
            AddObjectProperty("EmpEmlAssCFERepImpresa_Z", gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_Z, false);
            AddObjectProperty("EmpEmlAssCFEXMLPDF_Z", gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_Z, false);
            AddObjectProperty("EmpEmlAssAcsRecibo_Z", gxTv_SdtTNUC007RUT_Empemlassacsrecibo_Z, false);
            AddObjectProperty("EmpEmlAssAceptacion_Z", gxTv_SdtTNUC007RUT_Empemlassaceptacion_Z, false);
            AddObjectProperty("EmpEmlAssAnulacion_Z", gxTv_SdtTNUC007RUT_Empemlassanulacion_Z, false);
            AddObjectProperty("EmpCFERecConfirmacao_Z", gxTv_SdtTNUC007RUT_Empcferecconfirmacao_Z, false);
            AddObjectProperty("EmpEmlQtdDownload_Z", gxTv_SdtTNUC007RUT_Empemlqtddownload_Z, false);
            AddObjectProperty("EmpNormaExoneracion_Z", gxTv_SdtTNUC007RUT_Empnormaexoneracion_Z, false);
            AddObjectProperty("EmpVOCChave_Z", gxTv_SdtTNUC007RUT_Empvocchave_Z, false);
            AddObjectProperty("EmpRutMigradoInHouse_Z", gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_Z, false);
            AddObjectProperty("EmpEmisionDigitacion_Z", gxTv_SdtTNUC007RUT_Empemisiondigitacion_Z, false);
            AddObjectProperty("EmpEmisionWS_Z", gxTv_SdtTNUC007RUT_Empemisionws_Z, false);
            AddObjectProperty("EmpEmisionConector_Z", gxTv_SdtTNUC007RUT_Empemisionconector_Z, false);
            AddObjectProperty("EmpEmisionBD_Z", gxTv_SdtTNUC007RUT_Empemisionbd_Z, false);
            AddObjectProperty("EmpEmailNombreRemetente_Z", gxTv_SdtTNUC007RUT_Empemailnombreremetente_Z, false);
            AddObjectProperty("EmpNotificaOtroCAE_Z", gxTv_SdtTNUC007RUT_Empnotificaotrocae_Z, false);
            AddObjectProperty("EmpDorraviaMailNomeEmitente_Z", gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_Z, false);
            AddObjectProperty("EmpEmailAutenticaServer_Z", gxTv_SdtTNUC007RUT_Empemailautenticaserver_Z, false);
            AddObjectProperty("EmpEmailTimeout_Z", gxTv_SdtTNUC007RUT_Empemailtimeout_Z, false);
            AddObjectProperty("EmpEmailArchivos_Z", gxTv_SdtTNUC007RUT_Empemailarchivos_Z, false);
            AddObjectProperty("EmpEmailEstado_Z", gxTv_SdtTNUC007RUT_Empemailestado_Z, false);
            AddObjectProperty("EmpEmailIsGoogle_Z", gxTv_SdtTNUC007RUT_Empemailisgoogle_Z, false);
            AddObjectProperty("EmpEmailIsOAuth_Z", gxTv_SdtTNUC007RUT_Empemailisoauth_Z, false);
            AddObjectProperty("EmpEmlEntAuthMethod_Z", gxTv_SdtTNUC007RUT_Empemlentauthmethod_Z, false);
            AddObjectProperty("EmpEmlEntMailKitAuth_Z", gxTv_SdtTNUC007RUT_Empemlentmailkitauth_Z, false);
            AddObjectProperty("EmpEmlEstado_Z", gxTv_SdtTNUC007RUT_Empemlestado_Z, false);
            AddObjectProperty("EmpEmlIsGoogle_Z", gxTv_SdtTNUC007RUT_Empemlisgoogle_Z, false);
            AddObjectProperty("EmpEmlIsOAuth_Z", gxTv_SdtTNUC007RUT_Empemlisoauth_Z, false);
            AddObjectProperty("RutWebSincronizar_Z", gxTv_SdtTNUC007RUT_Rutwebsincronizar_Z, false);
            AddObjectProperty("EmpVldNumReferencia_Z", gxTv_SdtTNUC007RUT_Empvldnumreferencia_Z, false);
            AddObjectProperty("EmpStatus_Z", gxTv_SdtTNUC007RUT_Empstatus_Z, false);
            AddObjectProperty("EmpContriExonerado_Z", gxTv_SdtTNUC007RUT_Empcontriexonerado_Z, false);
            AddObjectProperty("EmpIvaAlDia_Z", gxTv_SdtTNUC007RUT_Empivaaldia_Z, false);
            AddObjectProperty("EmpVerDados_Z", gxTv_SdtTNUC007RUT_Empverdados_Z, false);
            AddObjectProperty("EmpResDia_Z", gxTv_SdtTNUC007RUT_Empresdia_Z, false);
            AddObjectProperty("EmpInterEnvEmail_Z", gxTv_SdtTNUC007RUT_Empinterenvemail_Z, false);
            // EmpRuc_Z ends the _Z block, mirroring the position of EmpRuc in the current-value
            // block.
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC007RUT_Empruc_Z, false);
            // The _N block lists only members whose setter resets a null flag. EmpRazSocial, the
            // EmpEmision booleans, EmpEmailTimeout, EmpEmailEstado, EmpStatus and the other
            // members without a _N field do not appear.
            AddObjectProperty("EmpResNumero_N", gxTv_SdtTNUC007RUT_Empresnumero_N, false);
            AddObjectProperty("EmpResMes_N", gxTv_SdtTNUC007RUT_Empresmes_N, false);
            // Tpl members appear here even though they have no _Z, because their flag exists
            // independently of a read-value copy.
            AddObjectProperty("EmpEmlTplPDFRecibo_N", gxTv_SdtTNUC007RUT_Empemltplpdfrecibo_N, false);
            AddObjectProperty("EmpEmlTplXMLPDFRecibo_N", gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo_N, false);
            AddObjectProperty("EmpResAno_N", gxTv_SdtTNUC007RUT_Empresano_N, false);
            AddObjectProperty("EmpEmlAssXMLPDFRecibo_N", gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_N, false);
            AddObjectProperty("EmpEmlAssPDFRecibo_N", gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_N, false);
            AddObjectProperty("RutResFchHorCambiado_N", gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_N, false);
            AddObjectProperty("EmpEmlTplXMLRecibo_N", gxTv_SdtTNUC007RUT_Empemltplxmlrecibo_N, false);
            AddObjectProperty("EmpEmlAssXMLRecibo_N", gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_N, false);
            AddObjectProperty("EmpEmailUser_N", gxTv_SdtTNUC007RUT_Empemailuser_N, false);
            AddObjectProperty("EmpEmailRemetente_N", gxTv_SdtTNUC007RUT_Empemailremetente_N, false);
            AddObjectProperty("EmpEmailSenha_N", gxTv_SdtTNUC007RUT_Empemailsenha_N, false);
            AddObjectProperty("EmpEmailHost_N", gxTv_SdtTNUC007RUT_Empemailhost_N, false);
            AddObjectProperty("EmpEmailSSL_N", gxTv_SdtTNUC007RUT_Empemailssl_N, false);
            AddObjectProperty("EmpEmailAutentica_N", gxTv_SdtTNUC007RUT_Empemailautentica_N, false);
            AddObjectProperty("EmpEmailPort_N", gxTv_SdtTNUC007RUT_Empemailport_N, false);
            AddObjectProperty("EmpEmailAuthContaSeq_N", gxTv_SdtTNUC007RUT_Empemailauthcontaseq_N, false);
            AddObjectProperty("EmpEmailResponsavelRUT_N", gxTv_SdtTNUC007RUT_Empemailresponsavelrut_N, false);
            AddObjectProperty("EmpEmlEntUser_N", gxTv_SdtTNUC007RUT_Empemlentuser_N, false);
            AddObjectProperty("EmpEmlEntSenha_N", gxTv_SdtTNUC007RUT_Empemlentsenha_N, false);
            AddObjectProperty("EmpEmlEntHost_N", gxTv_SdtTNUC007RUT_Empemlenthost_N, false);
            AddObjectProperty("EmpEmlEntPort_N", gxTv_SdtTNUC007RUT_Empemlentport_N, false);
            AddObjectProperty("EmpEmlEntSSL_N", gxTv_SdtTNUC007RUT_Empemlentssl_N, false);
            AddObjectProperty("EmpEmlEntAutentica_N", gxTv_SdtTNUC007RUT_Empemlentautentica_N, false);
            AddObjectProperty("EmpEmlEntGravar_N", gxTv_SdtTNUC007RUT_Empemlentgravar_N, false);
            AddObjectProperty("EmpEmlEntDirGravar_N", gxTv_SdtTNUC007RUT_Empemlentdirgravar_N, false);
            AddObjectProperty("EmpEmlAuthContaSeq_N", gxTv_SdtTNUC007RUT_Empemlauthcontaseq_N, false);
            AddObjectProperty("EmpGirMonEmissor_N", gxTv_SdtTNUC007RUT_Empgirmonemissor_N, false);
            AddObjectProperty("EmpEsqCodigo_N", gxTv_SdtTNUC007RUT_Empesqcodigo_N, false);
            AddObjectProperty("EmpEmlAssCFEEntEmpresas_N", gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_N, false);
            AddObjectProperty("EmpEmlTplCFEEntEmpresas_N", gxTv_SdtTNUC007RUT_Empemltplcfeentempresas_N, false);
            AddObjectProperty("EmpEmlAssCFERepImpresa_N", gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_N, false);
            AddObjectProperty("EmpEmlTplCFERepImpresa_N", gxTv_SdtTNUC007RUT_Empemltplcferepimpresa_N, false);
            AddObjectProperty("EmpEmlAssCFEXMLPDF_N", gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_N, false);
            AddObjectProperty("EmpEmlTplCFEXMLPDF_N", gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf_N, false);
            AddObjectProperty("EmpEmlAssAcsRecibo_N", gxTv_SdtTNUC007RUT_Empemlassacsrecibo_N, false);
            AddObjectProperty("EmpEmlTplAcsRecibo_N", gxTv_SdtTNUC007RUT_Empemltplacsrecibo_N, false);
            AddObjectProperty("EmpEmlAssAceptacion_N", gxTv_SdtTNUC007RUT_Empemlassaceptacion_N, false);
            AddObjectProperty("EmpEmlTplAceptacion_N", gxTv_SdtTNUC007RUT_Empemltplaceptacion_N, false);
            AddObjectProperty("EmpEmlAssAnulacion_N", gxTv_SdtTNUC007RUT_Empemlassanulacion_N, false);
            AddObjectProperty("EmpEmlTplAnulacion_N", gxTv_SdtTNUC007RUT_Empemltplanulacion_N, false);
            AddObjectProperty("EmpCFERecConfirmacao_N", gxTv_SdtTNUC007RUT_Empcferecconfirmacao_N, false);
            AddObjectProperty("EmpEmlQtdDownload_N", gxTv_SdtTNUC007RUT_Empemlqtddownload_N, false);
            AddObjectProperty("EmpNormaExoneracion_N", gxTv_SdtTNUC007RUT_Empnormaexoneracion_N, false);
            AddObjectProperty("EmpVOCChave_N", gxTv_SdtTNUC007RUT_Empvocchave_N, false);
            // EmpRutMigradoInHouse is the only bool with a null flag; the other booleans have
            // none, so only this one can be reported as unset.
            AddObjectProperty("EmpRutMigradoInHouse_N", gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_N, false);
            AddObjectProperty("EmpEmailNombreRemetente_N", gxTv_SdtTNUC007RUT_Empemailnombreremetente_N, false);
            AddObjectProperty("EmpNotificaOtroCAE_N", gxTv_SdtTNUC007RUT_Empnotificaotrocae_N, false);
            AddObjectProperty("EmpDorraviaMailNomeEmitente_N", gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_N, false);
            AddObjectProperty("EmpEmailAutenticaServer_N", gxTv_SdtTNUC007RUT_Empemailautenticaserver_N, false);
            AddObjectProperty("EmpEmailArchivos_N", gxTv_SdtTNUC007RUT_Empemailarchivos_N, false);
            AddObjectProperty("EmpEmlEntMailKitAuth_N", gxTv_SdtTNUC007RUT_Empemlentmailkitauth_N, false);
            AddObjectProperty("EmpContriExonerado_N", gxTv_SdtTNUC007RUT_Empcontriexonerado_N, false);
            AddObjectProperty("EmpIvaAlDia_N", gxTv_SdtTNUC007RUT_Empivaaldia_N, false);
            AddObjectProperty("EmpVerDados_N", gxTv_SdtTNUC007RUT_Empverdados_N, false);
            AddObjectProperty("EmpResDia_N", gxTv_SdtTNUC007RUT_Empresdia_N, false);
            AddObjectProperty("EmpInterEnvEmail_N", gxTv_SdtTNUC007RUT_Empinterenvemail_N, false);
            // EmpRuc_N closes the state block; the key member has a flag like any other nullable
            // member.
            AddObjectProperty("EmpRuc_N", gxTv_SdtTNUC007RUT_Empruc_N, false);
         }
         // Returns after the optional state block; no result is given back, since the properties
         // accumulate on this object through AddObjectProperty.
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// EmpRazSocial has no _N field, so its setter only stores the value and marks it dirty;
      /// there is no flag to reset and it can never be reported as unset.
      /// </summary>
      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtTNUC007RUT_Emprazsocial ;
         }
         set {
            gxTv_SdtTNUC007RUT_Emprazsocial = value;
            // The name given to SetDirty is the lowercase suffix of the field, not the XML element
            // name, so renaming one without the other breaks the link between them.
            SetDirty("Emprazsocial");
         }
      }

      /// <summary>
      /// A long member with a null flag. Assigning, for example, 5 first sets Empresnumero_N to 0,
      /// then stores 5, then marks "Empresnumero" dirty. To mark it unset, the flag must be written
      /// after the value, since any later value assignment sets it back to 0.
      /// </summary>
      [SoapElement(ElementName="EmpResNumero" )]
      [XmlElement(ElementName="EmpResNumero"  )]
      public long gxTpr_Empresnumero
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresnumero ;
         }
         set {
            // The flag is cleared before the value is stored, so any assignment, even of 0, counts
            // as a real value rather than an unset one.
            gxTv_SdtTNUC007RUT_Empresnumero_N = 0;
            gxTv_SdtTNUC007RUT_Empresnumero = value;
            SetDirty("Empresnumero");
         }
      }

      /// <summary>
      /// Stored as short, so only -32768 to 32767 fit; the setter itself does no range check, so
      /// any check on the value lies outside this property.
      /// </summary>
      [SoapElement(ElementName="EmpResMes" )]
      [XmlElement(ElementName="EmpResMes"  )]
      public short gxTpr_Empresmes
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresmes ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresmes_N = 0;
            gxTv_SdtTNUC007RUT_Empresmes = value;
            SetDirty("Empresmes");
         }
      }

      /// <summary>
      /// A string with a null flag but no _Z copy. Assigning it clears EmpEmlTplPDFRecibo_N, and
      /// ToJSON never writes a read-value copy for it.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlTplPDFRecibo"  )]
      public string gxTpr_Empemltplpdfrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplpdfrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplpdfrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplpdfrecibo = value;
            SetDirty("Empemltplpdfrecibo");
         }
      }

      /// <summary>
      /// Same pattern as EmpEmlTplPDFRecibo: flag reset on assignment, no _Z field, so only the
      /// current value and its flag travel in JSON.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplXMLPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlTplXMLPDFRecibo"  )]
      public string gxTpr_Empemltplxmlpdfrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo = value;
            SetDirty("Empemltplxmlpdfrecibo");
         }
      }

      /// <summary>
      /// Short with a null flag and a _Z copy; the flag reset happens even when the new value
      /// equals the current one, and the member is marked dirty either way.
      /// </summary>
      [SoapElement(ElementName="EmpResAno" )]
      [XmlElement(ElementName="EmpResAno"  )]
      public short gxTpr_Empresano
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresano ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresano_N = 0;
            gxTv_SdtTNUC007RUT_Empresano = value;
            SetDirty("Empresano");
         }
      }

      /// <summary>
      /// Assigning an empty string still clears the null flag, so an empty value and an unset value
      /// stay distinct through EmpEmlAssXMLPDFRecibo_N.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssXMLPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlAssXMLPDFRecibo"  )]
      public string gxTpr_Empemlassxmlpdfrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo = value;
            SetDirty("Empemlassxmlpdfrecibo");
         }
      }

      /// <summary>
      /// Flag reset, then value, then dirty mark: the same three steps as the other nullable
      /// members, in the same order.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlAssPDFRecibo"  )]
      public string gxTpr_Empemlasspdfrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasspdfrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemlasspdfrecibo = value;
            SetDirty("Empemlasspdfrecibo");
         }
      }

      /// <summary>
      /// The only DateTime member. Assigning it clears Rutresfchhorcambiado_N; before any
      /// assignment it holds DateTime.MinValue from initialize, not a null.
      /// </summary>
      [SoapElement(ElementName="RutResFchHorCambiado" )]
      [XmlElement(ElementName="RutResFchHorCambiado"  )]
      public DateTime gxTpr_Rutresfchhorcambiado
      {
         get {
            return gxTv_SdtTNUC007RUT_Rutresfchhorcambiado ;
         }
         set {
            gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_N = 0;
            gxTv_SdtTNUC007RUT_Rutresfchhorcambiado = value;
            SetDirty("Rutresfchhorcambiado");
         }
      }

      /// <summary>
      /// A Tpl string with a flag and no _Z copy, like the other Tpl members.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplXMLRecibo" )]
      [XmlElement(ElementName="EmpEmlTplXMLRecibo"  )]
      public string gxTpr_Empemltplxmlrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplxmlrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplxmlrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplxmlrecibo = value;
            SetDirty("Empemltplxmlrecibo");
         }
      }

      /// <summary>
      /// String with both a null flag and a _Z copy; the setter touches only the current value and
      /// the flag, never the _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssXMLRecibo" )]
      [XmlElement(ElementName="EmpEmlAssXMLRecibo"  )]
      public string gxTpr_Empemlassxmlrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassxmlrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemlassxmlrecibo = value;
            SetDirty("Empemlassxmlrecibo");
         }
      }

      /// <summary>
      /// Assignment clears EmpEmailUser_N; a null string can be assigned, since the setter does no
      /// check.
      /// </summary>
      [SoapElement(ElementName="EmpEmailUser" )]
      [XmlElement(ElementName="EmpEmailUser"  )]
      public string gxTpr_Empemailuser
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailuser ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailuser_N = 0;
            gxTv_SdtTNUC007RUT_Empemailuser = value;
            SetDirty("Empemailuser");
         }
      }

      /// <summary>
      /// Same nullable string pattern; the dirty name is "Empemailremetente".
      /// </summary>
      [SoapElement(ElementName="EmpEmailRemetente" )]
      [XmlElement(ElementName="EmpEmailRemetente"  )]
      public string gxTpr_Empemailremetente
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailremetente ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailremetente_N = 0;
            gxTv_SdtTNUC007RUT_Empemailremetente = value;
            SetDirty("Empemailremetente");
         }
      }

      /// <summary>
      /// Nullable string; it is written in plain form by ToJSON, both as the current value and as
      /// its _Z copy when state is included.
      /// </summary>
      [SoapElement(ElementName="EmpEmailSenha" )]
      [XmlElement(ElementName="EmpEmailSenha"  )]
      public string gxTpr_Empemailsenha
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailsenha ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailsenha_N = 0;
            gxTv_SdtTNUC007RUT_Empemailsenha = value;
            SetDirty("Empemailsenha");
         }
      }

      /// <summary>
      /// Nullable string; any host value is stored as given, with no trimming or validation in the
      /// setter.
      /// </summary>
      [SoapElement(ElementName="EmpEmailHost" )]
      [XmlElement(ElementName="EmpEmailHost"  )]
      public string gxTpr_Empemailhost
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailhost ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailhost_N = 0;
            gxTv_SdtTNUC007RUT_Empemailhost = value;
            SetDirty("Empemailhost");
         }
      }

      /// <summary>
      /// Held as a string, not a bool, so whatever text the caller assigns is stored as is; the
      /// flag is cleared on every assignment.
      /// </summary>
      [SoapElement(ElementName="EmpEmailSSL" )]
      [XmlElement(ElementName="EmpEmailSSL"  )]
      public string gxTpr_Empemailssl
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailssl ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailssl_N = 0;
            gxTv_SdtTNUC007RUT_Empemailssl = value;
            SetDirty("Empemailssl");
         }
      }

      /// <summary>
      /// Also a string rather than a bool; nullable, with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmailAutentica" )]
      [XmlElement(ElementName="EmpEmailAutentica"  )]
      public string gxTpr_Empemailautentica
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailautentica ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailautentica_N = 0;
            gxTv_SdtTNUC007RUT_Empemailautentica = value;
            SetDirty("Empemailautentica");
         }
      }

      /// <summary>
      /// An int member with a null flag. Assigning 0 still clears EmpEmailPort_N, so a port of 0 is
      /// kept apart from an unset port only through that flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmailPort" )]
      [XmlElement(ElementName="EmpEmailPort"  )]
      public int gxTpr_Empemailport
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailport ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailport_N = 0;
            gxTv_SdtTNUC007RUT_Empemailport = value;
            SetDirty("Empemailport");
         }
      }

      /// <summary>
      /// A long with a null flag; the setter accepts any long value.
      /// </summary>
      [SoapElement(ElementName="EmpEmailAuthContaSeq" )]
      [XmlElement(ElementName="EmpEmailAuthContaSeq"  )]
      public long gxTpr_Empemailauthcontaseq
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailauthcontaseq ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailauthcontaseq_N = 0;
            gxTv_SdtTNUC007RUT_Empemailauthcontaseq = value;
            SetDirty("Empemailauthcontaseq");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy, marked dirty as "Empemailresponsavelrut".
      /// </summary>
      [SoapElement(ElementName="EmpEmailResponsavelRUT" )]
      [XmlElement(ElementName="EmpEmailResponsavelRUT"  )]
      public string gxTpr_Empemailresponsavelrut
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailresponsavelrut ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailresponsavelrut_N = 0;
            gxTv_SdtTNUC007RUT_Empemailresponsavelrut = value;
            SetDirty("Empemailresponsavelrut");
         }
      }

      /// <summary>
      /// First of the EmpEmlEnt group; each member of the group is a nullable string except the int
      /// port, and each has a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntUser" )]
      [XmlElement(ElementName="EmpEmlEntUser"  )]
      public string gxTpr_Empemlentuser
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentuser ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentuser_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentuser = value;
            SetDirty("Empemlentuser");
         }
      }

      /// <summary>
      /// Nullable string; like its EmpEmail counterpart, it is written in plain form in both the
      /// value and state blocks of ToJSON.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntSenha" )]
      [XmlElement(ElementName="EmpEmlEntSenha"  )]
      public string gxTpr_Empemlentsenha
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentsenha ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentsenha_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentsenha = value;
            SetDirty("Empemlentsenha");
         }
      }

      /// <summary>
      /// Nullable string for the EmpEmlEnt group, stored unchanged.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntHost" )]
      [XmlElement(ElementName="EmpEmlEntHost"  )]
      public string gxTpr_Empemlenthost
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlenthost ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlenthost_N = 0;
            gxTv_SdtTNUC007RUT_Empemlenthost = value;
            SetDirty("Empemlenthost");
         }
      }

      /// <summary>
      /// The second int member with a null flag; same rule as EmpEmailPort, so 0 and unset differ
      /// only by EmpEmlEntPort_N.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntPort" )]
      [XmlElement(ElementName="EmpEmlEntPort"  )]
      public int gxTpr_Empemlentport
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentport ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentport_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentport = value;
            SetDirty("Empemlentport");
         }
      }

      /// <summary>
      /// A string, not a bool, like EmpEmailSSL.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntSSL" )]
      [XmlElement(ElementName="EmpEmlEntSSL"  )]
      public string gxTpr_Empemlentssl
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentssl ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentssl_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentssl = value;
            SetDirty("Empemlentssl");
         }
      }

      /// <summary>
      /// String with a null flag; its dirty name is "Empemlentautentica".
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntAutentica" )]
      [XmlElement(ElementName="EmpEmlEntAutentica"  )]
      public string gxTpr_Empemlentautentica
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentautentica ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentautentica_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentautentica = value;
            SetDirty("Empemlentautentica");
         }
      }

      /// <summary>
      /// Nullable string; assignment clears EmpEmlEntGravar_N.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntGravar" )]
      [XmlElement(ElementName="EmpEmlEntGravar"  )]
      public string gxTpr_Empemlentgravar
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentgravar ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentgravar_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentgravar = value;
            SetDirty("Empemlentgravar");
         }
      }

      /// <summary>
      /// Nullable string; the last string of the EmpEmlEnt group.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntDirGravar" )]
      [XmlElement(ElementName="EmpEmlEntDirGravar"  )]
      public string gxTpr_Empemlentdirgravar
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentdirgravar ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentdirgravar_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentdirgravar = value;
            SetDirty("Empemlentdirgravar");
         }
      }

      /// <summary>
      /// A long with a null flag, separate from EmpEmailAuthContaSeq; each has its own flag and _Z
      /// copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAuthContaSeq" )]
      [XmlElement(ElementName="EmpEmlAuthContaSeq"  )]
      public long gxTpr_Empemlauthcontaseq
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlauthcontaseq ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlauthcontaseq_N = 0;
            gxTv_SdtTNUC007RUT_Empemlauthcontaseq = value;
            SetDirty("Empemlauthcontaseq");
         }
      }

      /// <summary>
      /// Nullable string; assigning it clears EmpGirMonEmissor_N.
      /// </summary>
      [SoapElement(ElementName="EmpGirMonEmissor" )]
      [XmlElement(ElementName="EmpGirMonEmissor"  )]
      public string gxTpr_Empgirmonemissor
      {
         get {
            return gxTv_SdtTNUC007RUT_Empgirmonemissor ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empgirmonemissor_N = 0;
            gxTv_SdtTNUC007RUT_Empgirmonemissor = value;
            SetDirty("Empgirmonemissor");
         }
      }

      /// <summary>
      /// A long with a null flag; unlike EmpEsqWsvCodigo below, it can be marked unset.
      /// </summary>
      [SoapElement(ElementName="EmpEsqCodigo" )]
      [XmlElement(ElementName="EmpEsqCodigo"  )]
      public long gxTpr_Empesqcodigo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqcodigo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqcodigo_N = 0;
            gxTv_SdtTNUC007RUT_Empesqcodigo = value;
            SetDirty("Empesqcodigo");
         }
      }

      /// <summary>
      /// A long with no null flag: the setter only stores and marks dirty, so there is no way to
      /// report it as unset, and an unassigned instance reads 0.
      /// </summary>
      [SoapElement(ElementName="EmpEsqWsvCodigo" )]
      [XmlElement(ElementName="EmpEsqWsvCodigo"  )]
      public long gxTpr_Empesqwsvcodigo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqwsvcodigo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqwsvcodigo = value;
            SetDirty("Empesqwsvcodigo");
         }
      }

      /// <summary>
      /// The only decimal. It has no null flag, so an unassigned value is simply 0 and cannot be
      /// told apart from an explicit 0.
      /// </summary>
      [SoapElement(ElementName="EmpEsqVerCFE" )]
      [XmlElement(ElementName="EmpEsqVerCFE"  )]
      public decimal gxTpr_Empesqvercfe
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqvercfe ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqvercfe = value;
            SetDirty("Empesqvercfe");
         }
      }

      /// <summary>
      /// String with no null flag; before assignment it holds the empty string from initialize.
      /// </summary>
      [SoapElement(ElementName="EmpSite" )]
      [XmlElement(ElementName="EmpSite"  )]
      public string gxTpr_Empsite
      {
         get {
            return gxTv_SdtTNUC007RUT_Empsite ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empsite = value;
            SetDirty("Empsite");
         }
      }

      /// <summary>
      /// Ass member of the CFEEntEmpresas pair: nullable, with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssCFEEntEmpresas" )]
      [XmlElement(ElementName="EmpEmlAssCFEEntEmpresas"  )]
      public string gxTpr_Empemlasscfeentempresas
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscfeentempresas ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_N = 0;
            gxTv_SdtTNUC007RUT_Empemlasscfeentempresas = value;
            SetDirty("Empemlasscfeentempresas");
         }
      }

      /// <summary>
      /// Tpl member of the same pair: nullable, but with no _Z copy, so only the Ass member's read
      /// value is kept.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplCFEEntEmpresas" )]
      [XmlElement(ElementName="EmpEmlTplCFEEntEmpresas"  )]
      public string gxTpr_Empemltplcfeentempresas
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplcfeentempresas ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplcfeentempresas_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplcfeentempresas = value;
            SetDirty("Empemltplcfeentempresas");
         }
      }

      /// <summary>
      /// Ass member of the CFERepImpresa pair, nullable with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssCFERepImpresa" )]
      [XmlElement(ElementName="EmpEmlAssCFERepImpresa"  )]
      public string gxTpr_Empemlasscferepimpresa
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscferepimpresa ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_N = 0;
            gxTv_SdtTNUC007RUT_Empemlasscferepimpresa = value;
            SetDirty("Empemlasscferepimpresa");
         }
      }

      /// <summary>
      /// Tpl member of the CFERepImpresa pair, nullable with no _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplCFERepImpresa" )]
      [XmlElement(ElementName="EmpEmlTplCFERepImpresa"  )]
      public string gxTpr_Empemltplcferepimpresa
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplcferepimpresa ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplcferepimpresa_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplcferepimpresa = value;
            SetDirty("Empemltplcferepimpresa");
         }
      }

      /// <summary>
      /// Ass member of the CFEXMLPDF pair; flag reset on assignment.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssCFEXMLPDF" )]
      [XmlElement(ElementName="EmpEmlAssCFEXMLPDF"  )]
      public string gxTpr_Empemlasscfexmlpdf
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_N = 0;
            gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf = value;
            SetDirty("Empemlasscfexmlpdf");
         }
      }

      /// <summary>
      /// Tpl member of the CFEXMLPDF pair; flag reset on assignment, no _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplCFEXMLPDF" )]
      [XmlElement(ElementName="EmpEmlTplCFEXMLPDF"  )]
      public string gxTpr_Empemltplcfexmlpdf
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf = value;
            SetDirty("Empemltplcfexmlpdf");
         }
      }

      /// <summary>
      /// Ass member of the AcsRecibo pair, nullable with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssAcsRecibo" )]
      [XmlElement(ElementName="EmpEmlAssAcsRecibo"  )]
      public string gxTpr_Empemlassacsrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassacsrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassacsrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemlassacsrecibo = value;
            SetDirty("Empemlassacsrecibo");
         }
      }

      /// <summary>
      /// Tpl member of the AcsRecibo pair, nullable without a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplAcsRecibo" )]
      [XmlElement(ElementName="EmpEmlTplAcsRecibo"  )]
      public string gxTpr_Empemltplacsrecibo
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplacsrecibo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplacsrecibo_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplacsrecibo = value;
            SetDirty("Empemltplacsrecibo");
         }
      }

      /// <summary>
      /// Ass member of the Aceptacion pair; same pattern as the other Ass members.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssAceptacion" )]
      [XmlElement(ElementName="EmpEmlAssAceptacion"  )]
      public string gxTpr_Empemlassaceptacion
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassaceptacion ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassaceptacion_N = 0;
            gxTv_SdtTNUC007RUT_Empemlassaceptacion = value;
            SetDirty("Empemlassaceptacion");
         }
      }

      /// <summary>
      /// Tpl member of the Aceptacion pair; same pattern as the other Tpl members.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplAceptacion" )]
      [XmlElement(ElementName="EmpEmlTplAceptacion"  )]
      public string gxTpr_Empemltplaceptacion
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplaceptacion ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplaceptacion_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplaceptacion = value;
            SetDirty("Empemltplaceptacion");
         }
      }

      /// <summary>
      /// Ass member of the Anulacion pair, the last Ass member.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssAnulacion" )]
      [XmlElement(ElementName="EmpEmlAssAnulacion"  )]
      public string gxTpr_Empemlassanulacion
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassanulacion ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassanulacion_N = 0;
            gxTv_SdtTNUC007RUT_Empemlassanulacion = value;
            SetDirty("Empemlassanulacion");
         }
      }

      /// <summary>
      /// Tpl member of the Anulacion pair, the last Tpl member; none of the Tpl members has a _Z
      /// copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplAnulacion" )]
      [XmlElement(ElementName="EmpEmlTplAnulacion"  )]
      public string gxTpr_Empemltplanulacion
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplanulacion ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplanulacion_N = 0;
            gxTv_SdtTNUC007RUT_Empemltplanulacion = value;
            SetDirty("Empemltplanulacion");
         }
      }

      /// <summary>
      /// A short with a null flag; the stored number is not range-checked here.
      /// </summary>
      [SoapElement(ElementName="EmpCFERecConfirmacao" )]
      [XmlElement(ElementName="EmpCFERecConfirmacao"  )]
      public short gxTpr_Empcferecconfirmacao
      {
         get {
            return gxTv_SdtTNUC007RUT_Empcferecconfirmacao ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empcferecconfirmacao_N = 0;
            gxTv_SdtTNUC007RUT_Empcferecconfirmacao = value;
            SetDirty("Empcferecconfirmacao");
         }
      }

      /// <summary>
      /// A long with a null flag; dirty name "Empemlqtddownload".
      /// </summary>
      [SoapElement(ElementName="EmpEmlQtdDownload" )]
      [XmlElement(ElementName="EmpEmlQtdDownload"  )]
      public long gxTpr_Empemlqtddownload
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlqtddownload ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlqtddownload_N = 0;
            gxTv_SdtTNUC007RUT_Empemlqtddownload = value;
            SetDirty("Empemlqtddownload");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpNormaExoneracion" )]
      [XmlElement(ElementName="EmpNormaExoneracion"  )]
      public string gxTpr_Empnormaexoneracion
      {
         get {
            return gxTv_SdtTNUC007RUT_Empnormaexoneracion ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empnormaexoneracion_N = 0;
            gxTv_SdtTNUC007RUT_Empnormaexoneracion = value;
            SetDirty("Empnormaexoneracion");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy; assignment clears EmpVOCChave_N.
      /// </summary>
      [SoapElement(ElementName="EmpVOCChave" )]
      [XmlElement(ElementName="EmpVOCChave"  )]
      public string gxTpr_Empvocchave
      {
         get {
            return gxTv_SdtTNUC007RUT_Empvocchave ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empvocchave_N = 0;
            gxTv_SdtTNUC007RUT_Empvocchave = value;
            SetDirty("Empvocchave");
         }
      }

      /// <summary>
      /// The only bool with a null flag. Assigning false still clears EmpRutMigradoInHouse_N, so
      /// false and unset are kept apart only through the flag.
      /// </summary>
      [SoapElement(ElementName="EmpRutMigradoInHouse" )]
      [XmlElement(ElementName="EmpRutMigradoInHouse"  )]
      public bool gxTpr_Emprutmigradoinhouse
      {
         get {
            return gxTv_SdtTNUC007RUT_Emprutmigradoinhouse ;
         }
         set {
            gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_N = 0;
            gxTv_SdtTNUC007RUT_Emprutmigradoinhouse = value;
            SetDirty("Emprutmigradoinhouse");
         }
      }

      /// <summary>
      /// A bool without a null flag; unassigned reads false, the same as an explicit false.
      /// </summary>
      [SoapElement(ElementName="EmpEmisionDigitacion" )]
      [XmlElement(ElementName="EmpEmisionDigitacion"  )]
      public bool gxTpr_Empemisiondigitacion
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisiondigitacion ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisiondigitacion = value;
            SetDirty("Empemisiondigitacion");
         }
      }

      /// <summary>
      /// Bool without a null flag, set and marked dirty only.
      /// </summary>
      [SoapElement(ElementName="EmpEmisionWS" )]
      [XmlElement(ElementName="EmpEmisionWS"  )]
      public bool gxTpr_Empemisionws
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisionws ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisionws = value;
            SetDirty("Empemisionws");
         }
      }

      /// <summary>
      /// Bool without a null flag; same as the other EmpEmision members.
      /// </summary>
      [SoapElement(ElementName="EmpEmisionConector" )]
      [XmlElement(ElementName="EmpEmisionConector"  )]
      public bool gxTpr_Empemisionconector
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisionconector ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisionconector = value;
            SetDirty("Empemisionconector");
         }
      }

      /// <summary>
      /// Last of the four EmpEmision booleans, none of which can be marked unset.
      /// </summary>
      [SoapElement(ElementName="EmpEmisionBD" )]
      [XmlElement(ElementName="EmpEmisionBD"  )]
      public bool gxTpr_Empemisionbd
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisionbd ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisionbd = value;
            SetDirty("Empemisionbd");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmailNombreRemetente" )]
      [XmlElement(ElementName="EmpEmailNombreRemetente"  )]
      public string gxTpr_Empemailnombreremetente
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailnombreremetente ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailnombreremetente_N = 0;
            gxTv_SdtTNUC007RUT_Empemailnombreremetente = value;
            SetDirty("Empemailnombreremetente");
         }
      }

      /// <summary>
      /// Nullable string; dirty name "Empnotificaotrocae".
      /// </summary>
      [SoapElement(ElementName="EmpNotificaOtroCAE" )]
      [XmlElement(ElementName="EmpNotificaOtroCAE"  )]
      public string gxTpr_Empnotificaotrocae
      {
         get {
            return gxTv_SdtTNUC007RUT_Empnotificaotrocae ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empnotificaotrocae_N = 0;
            gxTv_SdtTNUC007RUT_Empnotificaotrocae = value;
            SetDirty("Empnotificaotrocae");
         }
      }

      /// <summary>
      /// Nullable string; assignment clears EmpDorraviaMailNomeEmitente_N first.
      /// </summary>
      [SoapElement(ElementName="EmpDorraviaMailNomeEmitente" )]
      [XmlElement(ElementName="EmpDorraviaMailNomeEmitente"  )]
      public string gxTpr_Empdorraviamailnomeemitente
      {
         get {
            return gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_N = 0;
            gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente = value;
            SetDirty("Empdorraviamailnomeemitente");
         }
      }

      /// <summary>
      /// Nullable string, stored as given.
      /// </summary>
      [SoapElement(ElementName="EmpEmailAutenticaServer" )]
      [XmlElement(ElementName="EmpEmailAutenticaServer"  )]
      public string gxTpr_Empemailautenticaserver
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailautenticaserver ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailautenticaserver_N = 0;
            gxTv_SdtTNUC007RUT_Empemailautenticaserver = value;
            SetDirty("Empemailautenticaserver");
         }
      }

      /// <summary>
      /// A long without a null flag; 0 until assigned.
      /// </summary>
      [SoapElement(ElementName="EmpEmailTimeout" )]
      [XmlElement(ElementName="EmpEmailTimeout"  )]
      public long gxTpr_Empemailtimeout
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailtimeout ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailtimeout = value;
            SetDirty("Empemailtimeout");
         }
      }

      /// <summary>
      /// A short with a null flag; 0 and unset differ only through EmpEmailArchivos_N.
      /// </summary>
      [SoapElement(ElementName="EmpEmailArchivos" )]
      [XmlElement(ElementName="EmpEmailArchivos"  )]
      public short gxTpr_Empemailarchivos
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailarchivos ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailarchivos_N = 0;
            gxTv_SdtTNUC007RUT_Empemailarchivos = value;
            SetDirty("Empemailarchivos");
         }
      }

      /// <summary>
      /// String without a null flag; empty string until assigned.
      /// </summary>
      [SoapElement(ElementName="EmpEmailEstado" )]
      [XmlElement(ElementName="EmpEmailEstado"  )]
      public string gxTpr_Empemailestado
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailestado ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailestado = value;
            SetDirty("Empemailestado");
         }
      }

      /// <summary>
      /// Bool without a null flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmailIsGoogle" )]
      [XmlElement(ElementName="EmpEmailIsGoogle"  )]
      public bool gxTpr_Empemailisgoogle
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailisgoogle ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailisgoogle = value;
            SetDirty("Empemailisgoogle");
         }
      }

      /// <summary>
      /// Bool without a null flag, paired in ToJSON with EmpEmailIsGoogle.
      /// </summary>
      [SoapElement(ElementName="EmpEmailIsOAuth" )]
      [XmlElement(ElementName="EmpEmailIsOAuth"  )]
      public bool gxTpr_Empemailisoauth
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailisoauth ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailisoauth = value;
            SetDirty("Empemailisoauth");
         }
      }

      /// <summary>
      /// A short without a null flag, unlike EmpEmlEntMailKitAuth below, which has one.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntAuthMethod" )]
      [XmlElement(ElementName="EmpEmlEntAuthMethod"  )]
      public short gxTpr_Empemlentauthmethod
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentauthmethod ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentauthmethod = value;
            SetDirty("Empemlentauthmethod");
         }
      }

      /// <summary>
      /// A short with a null flag; the setter clears EmpEmlEntMailKitAuth_N even when 0 is
      /// assigned.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntMailKitAuth" )]
      [XmlElement(ElementName="EmpEmlEntMailKitAuth"  )]
      public short gxTpr_Empemlentmailkitauth
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentmailkitauth ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentmailkitauth_N = 0;
            gxTv_SdtTNUC007RUT_Empemlentmailkitauth = value;
            SetDirty("Empemlentmailkitauth");
         }
      }

      /// <summary>
      /// String without a null flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEstado" )]
      [XmlElement(ElementName="EmpEmlEstado"  )]
      public string gxTpr_Empemlestado
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlestado ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlestado = value;
            SetDirty("Empemlestado");
         }
      }

      /// <summary>
      /// Bool without a null flag, separate from EmpEmailIsGoogle.
      /// </summary>
      [SoapElement(ElementName="EmpEmlIsGoogle" )]
      [XmlElement(ElementName="EmpEmlIsGoogle"  )]
      public bool gxTpr_Empemlisgoogle
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlisgoogle ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlisgoogle = value;
            SetDirty("Empemlisgoogle");
         }
      }

      /// <summary>
      /// Bool without a null flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmlIsOAuth" )]
      [XmlElement(ElementName="EmpEmlIsOAuth"  )]
      public bool gxTpr_Empemlisoauth
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlisoauth ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlisoauth = value;
            SetDirty("Empemlisoauth");
         }
      }

      /// <summary>
      /// Bool without a null flag; dirty name "Rutwebsincronizar".
      /// </summary>
      [SoapElement(ElementName="RutWebSincronizar" )]
      [XmlElement(ElementName="RutWebSincronizar"  )]
      public bool gxTpr_Rutwebsincronizar
      {
         get {
            return gxTv_SdtTNUC007RUT_Rutwebsincronizar ;
         }
         set {
            gxTv_SdtTNUC007RUT_Rutwebsincronizar = value;
            SetDirty("Rutwebsincronizar");
         }
      }

      /// <summary>
      /// String without a null flag.
      /// </summary>
      [SoapElement(ElementName="EmpVldNumReferencia" )]
      [XmlElement(ElementName="EmpVldNumReferencia"  )]
      public string gxTpr_Empvldnumreferencia
      {
         get {
            return gxTv_SdtTNUC007RUT_Empvldnumreferencia ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empvldnumreferencia = value;
            SetDirty("Empvldnumreferencia");
         }
      }

      /// <summary>
      /// A short without a null flag, so an unassigned instance reads 0.
      /// </summary>
      [SoapElement(ElementName="EmpStatus" )]
      [XmlElement(ElementName="EmpStatus"  )]
      public short gxTpr_Empstatus
      {
         get {
            return gxTv_SdtTNUC007RUT_Empstatus ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empstatus = value;
            SetDirty("Empstatus");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpContriExonerado" )]
      [XmlElement(ElementName="EmpContriExonerado"  )]
      public string gxTpr_Empcontriexonerado
      {
         get {
            return gxTv_SdtTNUC007RUT_Empcontriexonerado ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empcontriexonerado_N = 0;
            gxTv_SdtTNUC007RUT_Empcontriexonerado = value;
            SetDirty("Empcontriexonerado");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy; dirty name "Empivaaldia".
      /// </summary>
      [SoapElement(ElementName="EmpIvaAlDia" )]
      [XmlElement(ElementName="EmpIvaAlDia"  )]
      public string gxTpr_Empivaaldia
      {
         get {
            return gxTv_SdtTNUC007RUT_Empivaaldia ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empivaaldia_N = 0;
            gxTv_SdtTNUC007RUT_Empivaaldia = value;
            SetDirty("Empivaaldia");
         }
      }

      /// <summary>
      /// A long with a null flag.
      /// </summary>
      [SoapElement(ElementName="EmpVerDados" )]
      [XmlElement(ElementName="EmpVerDados"  )]
      public long gxTpr_Empverdados
      {
         get {
            return gxTv_SdtTNUC007RUT_Empverdados ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empverdados_N = 0;
            gxTv_SdtTNUC007RUT_Empverdados = value;
            SetDirty("Empverdados");
         }
      }

      /// <summary>
      /// A short with a null flag; no range check beyond the short type.
      /// </summary>
      [SoapElement(ElementName="EmpResDia" )]
      [XmlElement(ElementName="EmpResDia"  )]
      public short gxTpr_Empresdia
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresdia ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresdia_N = 0;
            gxTv_SdtTNUC007RUT_Empresdia = value;
            SetDirty("Empresdia");
         }
      }

      /// <summary>
      /// Nullable string with a _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpInterEnvEmail" )]
      [XmlElement(ElementName="EmpInterEnvEmail"  )]
      public string gxTpr_Empinterenvemail
      {
         get {
            return gxTv_SdtTNUC007RUT_Empinterenvemail ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empinterenvemail_N = 0;
            gxTv_SdtTNUC007RUT_Empinterenvemail = value;
            SetDirty("Empinterenvemail");
         }
      }

      /// <summary>
      /// The key member. Setting it only changes this object's field and flag; Load does not read
      /// it, since Load takes its key as a separate argument, so the two can differ.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC007RUT_Empruc ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empruc_N = 0;
            gxTv_SdtTNUC007RUT_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Created on first read with this object's context and the item element name
      /// "TNUC007RUT.LimitesCAE", so callers can add items without a null check. The XML attributes
      /// write the collection as an array with that item name.
      /// </summary>
      [SoapElement(ElementName="LimitesCAE" )]
      [XmlArray(ElementName="LimitesCAE"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007RUT.LimitesCAE" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007RUT_LimitesCAE> gxTpr_Limitescae
      {
         get {
            // Lazy creation means merely reading the property changes ToJSON's output: an empty
            // LimitesCAE array appears where nothing was written before.
            if ( gxTv_SdtTNUC007RUT_Limitescae == null )
            {
               gxTv_SdtTNUC007RUT_Limitescae = new GXBaseCollection<SdtTNUC007RUT_LimitesCAE>( context, "TNUC007RUT.LimitesCAE", "");
            }
            return gxTv_SdtTNUC007RUT_Limitescae ;
         }
         // Replaces the whole collection and marks it dirty. Assigning null is accepted; the next
         // get then builds a new empty collection.
         set {
            gxTv_SdtTNUC007RUT_Limitescae = value;
            SetDirty("Limitescae");
         }
      }

      /// <summary>
      /// Same lazy pattern as LimitesCAE, with item name "TNUC007RUT.TareasAgendadas".
      /// </summary>
      [SoapElement(ElementName="TareasAgendadas" )]
      [XmlArray(ElementName="TareasAgendadas"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007RUT.TareasAgendadas" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007RUT_TareasAgendadas> gxTpr_Tareasagendadas
      {
         get {
            if ( gxTv_SdtTNUC007RUT_Tareasagendadas == null )
            {
               gxTv_SdtTNUC007RUT_Tareasagendadas = new GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>( context, "TNUC007RUT.TareasAgendadas", "");
            }
            return gxTv_SdtTNUC007RUT_Tareasagendadas ;
         }
         // Whole-collection replacement, marked dirty as "Tareasagendadas".
         set {
            gxTv_SdtTNUC007RUT_Tareasagendadas = value;
            SetDirty("Tareasagendadas");
         }
      }

      /// <summary>
      /// Lazy collection with item name "TNUC007RUT.Notificacoes".
      /// </summary>
      [SoapElement(ElementName="Notificacoes" )]
      [XmlArray(ElementName="Notificacoes"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007RUT.Notificacoes" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007RUT_Notificacoes> gxTpr_Notificacoes
      {
         get {
            if ( gxTv_SdtTNUC007RUT_Notificacoes == null )
            {
               gxTv_SdtTNUC007RUT_Notificacoes = new GXBaseCollection<SdtTNUC007RUT_Notificacoes>( context, "TNUC007RUT.Notificacoes", "");
            }
            return gxTv_SdtTNUC007RUT_Notificacoes ;
         }
         // Replacing the collection does not copy items; the caller's collection object is kept as
         // is.
         set {
            gxTv_SdtTNUC007RUT_Notificacoes = value;
            SetDirty("Notificacoes");
         }
      }

      /// <summary>
      /// Lazy collection with item name "TNUC007RUT.Informes".
      /// </summary>
      [SoapElement(ElementName="Informes" )]
      [XmlArray(ElementName="Informes"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007RUT.Informes" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007RUT_Informes> gxTpr_Informes
      {
         get {
            if ( gxTv_SdtTNUC007RUT_Informes == null )
            {
               gxTv_SdtTNUC007RUT_Informes = new GXBaseCollection<SdtTNUC007RUT_Informes>( context, "TNUC007RUT.Informes", "");
            }
            return gxTv_SdtTNUC007RUT_Informes ;
         }
         // Marked dirty as "Informes" on every assignment, even when the same collection is
         // assigned again.
         set {
            gxTv_SdtTNUC007RUT_Informes = value;
            SetDirty("Informes");
         }
      }

      /// <summary>
      /// Lazy collection with item name "TNUC007RUT.Soluciones", the last of the five levels.
      /// </summary>
      [SoapElement(ElementName="Soluciones" )]
      [XmlArray(ElementName="Soluciones"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007RUT.Soluciones" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007RUT_Soluciones> gxTpr_Soluciones
      {
         get {
            if ( gxTv_SdtTNUC007RUT_Soluciones == null )
            {
               gxTv_SdtTNUC007RUT_Soluciones = new GXBaseCollection<SdtTNUC007RUT_Soluciones>( context, "TNUC007RUT.Soluciones", "");
            }
            return gxTv_SdtTNUC007RUT_Soluciones ;
         }
         // Replaces Soluciones and marks it dirty; null makes ToJSON skip it until the getter
         // recreates it.
         set {
            gxTv_SdtTNUC007RUT_Soluciones = value;
            SetDirty("Soluciones");
         }
      }

      /// <summary>
      /// Mode is plain state: its setter calls no SetDirty, so changing it is not recorded as a
      /// change. ToJSON writes it only when state is included.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007RUT_Mode ;
         }
         set {
            gxTv_SdtTNUC007RUT_Mode = value;
         }
      }

      /// <summary>
      /// The _Z properties hold the value as read and, like Mode, never call SetDirty. Writing one
      /// changes neither the current value nor its null flag.
      /// </summary>
      [SoapElement(ElementName="EmpRazSocial_Z" )]
      [XmlElement(ElementName="EmpRazSocial_Z"  )]
      public string gxTpr_Emprazsocial_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Emprazsocial_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Emprazsocial_Z = value;
         }
      }

      /// <summary>
      /// A long read copy; assigning it leaves gxTv_SdtTNUC007RUT_Empresnumero untouched.
      /// </summary>
      [SoapElement(ElementName="EmpResNumero_Z" )]
      [XmlElement(ElementName="EmpResNumero_Z"  )]
      public long gxTpr_Empresnumero_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresnumero_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresnumero_Z = value;
         }
      }

      [SoapElement(ElementName="EmpResMes_Z" )]
      [XmlElement(ElementName="EmpResMes_Z"  )]
      public short gxTpr_Empresmes_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresmes_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresmes_Z = value;
         }
      }

      [SoapElement(ElementName="EmpResAno_Z" )]
      [XmlElement(ElementName="EmpResAno_Z"  )]
      public short gxTpr_Empresano_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresano_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresano_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssXMLPDFRecibo_Z" )]
      [XmlElement(ElementName="EmpEmlAssXMLPDFRecibo_Z"  )]
      public string gxTpr_Empemlassxmlpdfrecibo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssPDFRecibo_Z" )]
      [XmlElement(ElementName="EmpEmlAssPDFRecibo_Z"  )]
      public string gxTpr_Empemlasspdfrecibo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_Z = value;
         }
      }

      /// <summary>
      /// The read copy of the date starts at DateTime.MinValue from initialize, like the current
      /// value.
      /// </summary>
      [SoapElement(ElementName="RutResFchHorCambiado_Z" )]
      [XmlElement(ElementName="RutResFchHorCambiado_Z"  )]
      public DateTime gxTpr_Rutresfchhorcambiado_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssXMLRecibo_Z" )]
      [XmlElement(ElementName="EmpEmlAssXMLRecibo_Z"  )]
      public string gxTpr_Empemlassxmlrecibo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailUser_Z" )]
      [XmlElement(ElementName="EmpEmailUser_Z"  )]
      public string gxTpr_Empemailuser_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailuser_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailuser_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailRemetente_Z" )]
      [XmlElement(ElementName="EmpEmailRemetente_Z"  )]
      public string gxTpr_Empemailremetente_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailremetente_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailremetente_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailSenha_Z" )]
      [XmlElement(ElementName="EmpEmailSenha_Z"  )]
      public string gxTpr_Empemailsenha_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailsenha_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailsenha_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailHost_Z" )]
      [XmlElement(ElementName="EmpEmailHost_Z"  )]
      public string gxTpr_Empemailhost_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailhost_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailhost_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailSSL_Z" )]
      [XmlElement(ElementName="EmpEmailSSL_Z"  )]
      public string gxTpr_Empemailssl_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailssl_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailssl_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailAutentica_Z" )]
      [XmlElement(ElementName="EmpEmailAutentica_Z"  )]
      public string gxTpr_Empemailautentica_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailautentica_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailautentica_Z = value;
         }
      }

      /// <summary>
      /// Int read copy of EmpEmailPort; no flag accompanies a _Z value.
      /// </summary>
      [SoapElement(ElementName="EmpEmailPort_Z" )]
      [XmlElement(ElementName="EmpEmailPort_Z"  )]
      public int gxTpr_Empemailport_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailport_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailport_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailAuthContaSeq_Z" )]
      [XmlElement(ElementName="EmpEmailAuthContaSeq_Z"  )]
      public long gxTpr_Empemailauthcontaseq_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailauthcontaseq_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailauthcontaseq_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavelRUT_Z" )]
      [XmlElement(ElementName="EmpEmailResponsavelRUT_Z"  )]
      public string gxTpr_Empemailresponsavelrut_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailresponsavelrut_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailresponsavelrut_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntUser_Z" )]
      [XmlElement(ElementName="EmpEmlEntUser_Z"  )]
      public string gxTpr_Empemlentuser_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentuser_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentuser_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntSenha_Z" )]
      [XmlElement(ElementName="EmpEmlEntSenha_Z"  )]
      public string gxTpr_Empemlentsenha_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentsenha_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentsenha_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntHost_Z" )]
      [XmlElement(ElementName="EmpEmlEntHost_Z"  )]
      public string gxTpr_Empemlenthost_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlenthost_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlenthost_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntPort_Z" )]
      [XmlElement(ElementName="EmpEmlEntPort_Z"  )]
      public int gxTpr_Empemlentport_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentport_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentport_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntSSL_Z" )]
      [XmlElement(ElementName="EmpEmlEntSSL_Z"  )]
      public string gxTpr_Empemlentssl_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentssl_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentssl_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntAutentica_Z" )]
      [XmlElement(ElementName="EmpEmlEntAutentica_Z"  )]
      public string gxTpr_Empemlentautentica_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentautentica_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentautentica_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntGravar_Z" )]
      [XmlElement(ElementName="EmpEmlEntGravar_Z"  )]
      public string gxTpr_Empemlentgravar_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentgravar_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentgravar_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntDirGravar_Z" )]
      [XmlElement(ElementName="EmpEmlEntDirGravar_Z"  )]
      public string gxTpr_Empemlentdirgravar_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentdirgravar_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentdirgravar_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAuthContaSeq_Z" )]
      [XmlElement(ElementName="EmpEmlAuthContaSeq_Z"  )]
      public long gxTpr_Empemlauthcontaseq_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlauthcontaseq_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlauthcontaseq_Z = value;
         }
      }

      [SoapElement(ElementName="EmpGirMonEmissor_Z" )]
      [XmlElement(ElementName="EmpGirMonEmissor_Z"  )]
      public string gxTpr_Empgirmonemissor_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empgirmonemissor_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empgirmonemissor_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEsqCodigo_Z" )]
      [XmlElement(ElementName="EmpEsqCodigo_Z"  )]
      public long gxTpr_Empesqcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqcodigo_Z = value;
         }
      }

      /// <summary>
      /// EmpEmsqWsvCodigo has a read copy even though it has no null flag; _Z and _N fields exist
      /// independently.
      /// </summary>
      [SoapElement(ElementName="EmpEsqWsvCodigo_Z" )]
      [XmlElement(ElementName="EmpEsqWsvCodigo_Z"  )]
      public long gxTpr_Empesqwsvcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqwsvcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqwsvcodigo_Z = value;
         }
      }

      /// <summary>
      /// Decimal read copy, 0 until assigned, since initialize sets only strings and dates.
      /// </summary>
      [SoapElement(ElementName="EmpEsqVerCFE_Z" )]
      [XmlElement(ElementName="EmpEsqVerCFE_Z"  )]
      public decimal gxTpr_Empesqvercfe_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqvercfe_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqvercfe_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSite_Z" )]
      [XmlElement(ElementName="EmpSite_Z"  )]
      public string gxTpr_Empsite_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empsite_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empsite_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEEntEmpresas_Z" )]
      [XmlElement(ElementName="EmpEmlAssCFEEntEmpresas_Z"  )]
      public string gxTpr_Empemlasscfeentempresas_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFERepImpresa_Z" )]
      [XmlElement(ElementName="EmpEmlAssCFERepImpresa_Z"  )]
      public string gxTpr_Empemlasscferepimpresa_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEXMLPDF_Z" )]
      [XmlElement(ElementName="EmpEmlAssCFEXMLPDF_Z"  )]
      public string gxTpr_Empemlasscfexmlpdf_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssAcsRecibo_Z" )]
      [XmlElement(ElementName="EmpEmlAssAcsRecibo_Z"  )]
      public string gxTpr_Empemlassacsrecibo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassacsrecibo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassacsrecibo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssAceptacion_Z" )]
      [XmlElement(ElementName="EmpEmlAssAceptacion_Z"  )]
      public string gxTpr_Empemlassaceptacion_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassaceptacion_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassaceptacion_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlAssAnulacion_Z" )]
      [XmlElement(ElementName="EmpEmlAssAnulacion_Z"  )]
      public string gxTpr_Empemlassanulacion_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassanulacion_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassanulacion_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCFERecConfirmacao_Z" )]
      [XmlElement(ElementName="EmpCFERecConfirmacao_Z"  )]
      public short gxTpr_Empcferecconfirmacao_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empcferecconfirmacao_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empcferecconfirmacao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlQtdDownload_Z" )]
      [XmlElement(ElementName="EmpEmlQtdDownload_Z"  )]
      public long gxTpr_Empemlqtddownload_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlqtddownload_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlqtddownload_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNormaExoneracion_Z" )]
      [XmlElement(ElementName="EmpNormaExoneracion_Z"  )]
      public string gxTpr_Empnormaexoneracion_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empnormaexoneracion_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empnormaexoneracion_Z = value;
         }
      }

      [SoapElement(ElementName="EmpVOCChave_Z" )]
      [XmlElement(ElementName="EmpVOCChave_Z"  )]
      public string gxTpr_Empvocchave_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empvocchave_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empvocchave_Z = value;
         }
      }

      /// <summary>
      /// Bool read copies default to false; initialize does not set them.
      /// </summary>
      [SoapElement(ElementName="EmpRutMigradoInHouse_Z" )]
      [XmlElement(ElementName="EmpRutMigradoInHouse_Z"  )]
      public bool gxTpr_Emprutmigradoinhouse_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmisionDigitacion_Z" )]
      [XmlElement(ElementName="EmpEmisionDigitacion_Z"  )]
      public bool gxTpr_Empemisiondigitacion_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisiondigitacion_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisiondigitacion_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmisionWS_Z" )]
      [XmlElement(ElementName="EmpEmisionWS_Z"  )]
      public bool gxTpr_Empemisionws_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisionws_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisionws_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmisionConector_Z" )]
      [XmlElement(ElementName="EmpEmisionConector_Z"  )]
      public bool gxTpr_Empemisionconector_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisionconector_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisionconector_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmisionBD_Z" )]
      [XmlElement(ElementName="EmpEmisionBD_Z"  )]
      public bool gxTpr_Empemisionbd_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemisionbd_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemisionbd_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailNombreRemetente_Z" )]
      [XmlElement(ElementName="EmpEmailNombreRemetente_Z"  )]
      public string gxTpr_Empemailnombreremetente_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailnombreremetente_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailnombreremetente_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNotificaOtroCAE_Z" )]
      [XmlElement(ElementName="EmpNotificaOtroCAE_Z"  )]
      public string gxTpr_Empnotificaotrocae_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empnotificaotrocae_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empnotificaotrocae_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDorraviaMailNomeEmitente_Z" )]
      [XmlElement(ElementName="EmpDorraviaMailNomeEmitente_Z"  )]
      public string gxTpr_Empdorraviamailnomeemitente_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailAutenticaServer_Z" )]
      [XmlElement(ElementName="EmpEmailAutenticaServer_Z"  )]
      public string gxTpr_Empemailautenticaserver_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailautenticaserver_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailautenticaserver_Z = value;
         }
      }

      /// <summary>
      /// EmpEmailTimeout keeps a read copy though it has no null flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmailTimeout_Z" )]
      [XmlElement(ElementName="EmpEmailTimeout_Z"  )]
      public long gxTpr_Empemailtimeout_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailtimeout_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailtimeout_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailArchivos_Z" )]
      [XmlElement(ElementName="EmpEmailArchivos_Z"  )]
      public short gxTpr_Empemailarchivos_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailarchivos_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailarchivos_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailEstado_Z" )]
      [XmlElement(ElementName="EmpEmailEstado_Z"  )]
      public string gxTpr_Empemailestado_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailestado_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailestado_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailIsGoogle_Z" )]
      [XmlElement(ElementName="EmpEmailIsGoogle_Z"  )]
      public bool gxTpr_Empemailisgoogle_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailisgoogle_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailisgoogle_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailIsOAuth_Z" )]
      [XmlElement(ElementName="EmpEmailIsOAuth_Z"  )]
      public bool gxTpr_Empemailisoauth_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailisoauth_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailisoauth_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntAuthMethod_Z" )]
      [XmlElement(ElementName="EmpEmlEntAuthMethod_Z"  )]
      public short gxTpr_Empemlentauthmethod_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentauthmethod_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentauthmethod_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEntMailKitAuth_Z" )]
      [XmlElement(ElementName="EmpEmlEntMailKitAuth_Z"  )]
      public short gxTpr_Empemlentmailkitauth_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentmailkitauth_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentmailkitauth_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlEstado_Z" )]
      [XmlElement(ElementName="EmpEmlEstado_Z"  )]
      public string gxTpr_Empemlestado_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlestado_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlestado_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlIsGoogle_Z" )]
      [XmlElement(ElementName="EmpEmlIsGoogle_Z"  )]
      public bool gxTpr_Empemlisgoogle_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlisgoogle_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlisgoogle_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmlIsOAuth_Z" )]
      [XmlElement(ElementName="EmpEmlIsOAuth_Z"  )]
      public bool gxTpr_Empemlisoauth_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlisoauth_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlisoauth_Z = value;
         }
      }

      [SoapElement(ElementName="RutWebSincronizar_Z" )]
      [XmlElement(ElementName="RutWebSincronizar_Z"  )]
      public bool gxTpr_Rutwebsincronizar_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Rutwebsincronizar_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Rutwebsincronizar_Z = value;
         }
      }

      [SoapElement(ElementName="EmpVldNumReferencia_Z" )]
      [XmlElement(ElementName="EmpVldNumReferencia_Z"  )]
      public string gxTpr_Empvldnumreferencia_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empvldnumreferencia_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empvldnumreferencia_Z = value;
         }
      }

      /// <summary>
      /// EmpStatus has a read copy but no flag.
      /// </summary>
      [SoapElement(ElementName="EmpStatus_Z" )]
      [XmlElement(ElementName="EmpStatus_Z"  )]
      public short gxTpr_Empstatus_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empstatus_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empstatus_Z = value;
         }
      }

      [SoapElement(ElementName="EmpContriExonerado_Z" )]
      [XmlElement(ElementName="EmpContriExonerado_Z"  )]
      public string gxTpr_Empcontriexonerado_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empcontriexonerado_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empcontriexonerado_Z = value;
         }
      }

      [SoapElement(ElementName="EmpIvaAlDia_Z" )]
      [XmlElement(ElementName="EmpIvaAlDia_Z"  )]
      public string gxTpr_Empivaaldia_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empivaaldia_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empivaaldia_Z = value;
         }
      }

      [SoapElement(ElementName="EmpVerDados_Z" )]
      [XmlElement(ElementName="EmpVerDados_Z"  )]
      public long gxTpr_Empverdados_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empverdados_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empverdados_Z = value;
         }
      }

      [SoapElement(ElementName="EmpResDia_Z" )]
      [XmlElement(ElementName="EmpResDia_Z"  )]
      public short gxTpr_Empresdia_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresdia_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresdia_Z = value;
         }
      }

      [SoapElement(ElementName="EmpInterEnvEmail_Z" )]
      [XmlElement(ElementName="EmpInterEnvEmail_Z"  )]
      public string gxTpr_Empinterenvemail_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empinterenvemail_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empinterenvemail_Z = value;
         }
      }

      /// <summary>
      /// The key's read copy; setting it does not affect what Load will look up.
      /// </summary>
      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empruc_Z = value;
         }
      }

      /// <summary>
      /// The _N properties expose the null flags directly. Unlike the _Z properties, each setter
      /// marks a dirty name with an "_N" suffix, distinct from the value's own name. Setting a flag
      /// does not change the stored value.
      /// </summary>
      [SoapElement(ElementName="EmpResNumero_N" )]
      [XmlElement(ElementName="EmpResNumero_N"  )]
      public short gxTpr_Empresnumero_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresnumero_N ;
         }
         // Worked example: assigning gxTpr_Empresnumero = 7 and then gxTpr_Empresnumero_N = 1
         // leaves the field at 7 with flag 1; doing it the other way round leaves flag 0, since
         // the value setter resets it.
         set {
            gxTv_SdtTNUC007RUT_Empresnumero_N = value;
            SetDirty("Empresnumero_N");
         }
      }

      [SoapElement(ElementName="EmpResMes_N" )]
      [XmlElement(ElementName="EmpResMes_N"  )]
      public short gxTpr_Empresmes_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresmes_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresmes_N = value;
            SetDirty("Empresmes_N");
         }
      }

      /// <summary>
      /// Tpl flags exist and are settable even though Tpl members have no _Z copy.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplPDFRecibo_N" )]
      [XmlElement(ElementName="EmpEmlTplPDFRecibo_N"  )]
      public short gxTpr_Empemltplpdfrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplpdfrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplpdfrecibo_N = value;
            SetDirty("Empemltplpdfrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplXMLPDFRecibo_N" )]
      [XmlElement(ElementName="EmpEmlTplXMLPDFRecibo_N"  )]
      public short gxTpr_Empemltplxmlpdfrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo_N = value;
            SetDirty("Empemltplxmlpdfrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpResAno_N" )]
      [XmlElement(ElementName="EmpResAno_N"  )]
      public short gxTpr_Empresano_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresano_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresano_N = value;
            SetDirty("Empresano_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssXMLPDFRecibo_N" )]
      [XmlElement(ElementName="EmpEmlAssXMLPDFRecibo_N"  )]
      public short gxTpr_Empemlassxmlpdfrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_N = value;
            SetDirty("Empemlassxmlpdfrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssPDFRecibo_N" )]
      [XmlElement(ElementName="EmpEmlAssPDFRecibo_N"  )]
      public short gxTpr_Empemlasspdfrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_N = value;
            SetDirty("Empemlasspdfrecibo_N");
         }
      }

      /// <summary>
      /// The flag for the only DateTime member; the date itself stays at whatever was stored,
      /// MinValue by default.
      /// </summary>
      [SoapElement(ElementName="RutResFchHorCambiado_N" )]
      [XmlElement(ElementName="RutResFchHorCambiado_N"  )]
      public short gxTpr_Rutresfchhorcambiado_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_N = value;
            SetDirty("Rutresfchhorcambiado_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplXMLRecibo_N" )]
      [XmlElement(ElementName="EmpEmlTplXMLRecibo_N"  )]
      public short gxTpr_Empemltplxmlrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplxmlrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplxmlrecibo_N = value;
            SetDirty("Empemltplxmlrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssXMLRecibo_N" )]
      [XmlElement(ElementName="EmpEmlAssXMLRecibo_N"  )]
      public short gxTpr_Empemlassxmlrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_N = value;
            SetDirty("Empemlassxmlrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpEmailUser_N" )]
      [XmlElement(ElementName="EmpEmailUser_N"  )]
      public short gxTpr_Empemailuser_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailuser_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailuser_N = value;
            SetDirty("Empemailuser_N");
         }
      }

      [SoapElement(ElementName="EmpEmailRemetente_N" )]
      [XmlElement(ElementName="EmpEmailRemetente_N"  )]
      public short gxTpr_Empemailremetente_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailremetente_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailremetente_N = value;
            SetDirty("Empemailremetente_N");
         }
      }

      [SoapElement(ElementName="EmpEmailSenha_N" )]
      [XmlElement(ElementName="EmpEmailSenha_N"  )]
      public short gxTpr_Empemailsenha_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailsenha_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailsenha_N = value;
            SetDirty("Empemailsenha_N");
         }
      }

      [SoapElement(ElementName="EmpEmailHost_N" )]
      [XmlElement(ElementName="EmpEmailHost_N"  )]
      public short gxTpr_Empemailhost_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailhost_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailhost_N = value;
            SetDirty("Empemailhost_N");
         }
      }

      [SoapElement(ElementName="EmpEmailSSL_N" )]
      [XmlElement(ElementName="EmpEmailSSL_N"  )]
      public short gxTpr_Empemailssl_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailssl_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailssl_N = value;
            SetDirty("Empemailssl_N");
         }
      }

      [SoapElement(ElementName="EmpEmailAutentica_N" )]
      [XmlElement(ElementName="EmpEmailAutentica_N"  )]
      public short gxTpr_Empemailautentica_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailautentica_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailautentica_N = value;
            SetDirty("Empemailautentica_N");
         }
      }

      /// <summary>
      /// Flag for the int port member; it is the only record of whether 0 means unset.
      /// </summary>
      [SoapElement(ElementName="EmpEmailPort_N" )]
      [XmlElement(ElementName="EmpEmailPort_N"  )]
      public short gxTpr_Empemailport_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailport_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailport_N = value;
            SetDirty("Empemailport_N");
         }
      }

      [SoapElement(ElementName="EmpEmailAuthContaSeq_N" )]
      [XmlElement(ElementName="EmpEmailAuthContaSeq_N"  )]
      public short gxTpr_Empemailauthcontaseq_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailauthcontaseq_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailauthcontaseq_N = value;
            SetDirty("Empemailauthcontaseq_N");
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavelRUT_N" )]
      [XmlElement(ElementName="EmpEmailResponsavelRUT_N"  )]
      public short gxTpr_Empemailresponsavelrut_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailresponsavelrut_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailresponsavelrut_N = value;
            SetDirty("Empemailresponsavelrut_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntUser_N" )]
      [XmlElement(ElementName="EmpEmlEntUser_N"  )]
      public short gxTpr_Empemlentuser_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentuser_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentuser_N = value;
            SetDirty("Empemlentuser_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntSenha_N" )]
      [XmlElement(ElementName="EmpEmlEntSenha_N"  )]
      public short gxTpr_Empemlentsenha_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentsenha_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentsenha_N = value;
            SetDirty("Empemlentsenha_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntHost_N" )]
      [XmlElement(ElementName="EmpEmlEntHost_N"  )]
      public short gxTpr_Empemlenthost_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlenthost_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlenthost_N = value;
            SetDirty("Empemlenthost_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntPort_N" )]
      [XmlElement(ElementName="EmpEmlEntPort_N"  )]
      public short gxTpr_Empemlentport_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentport_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentport_N = value;
            SetDirty("Empemlentport_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntSSL_N" )]
      [XmlElement(ElementName="EmpEmlEntSSL_N"  )]
      public short gxTpr_Empemlentssl_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentssl_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentssl_N = value;
            SetDirty("Empemlentssl_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntAutentica_N" )]
      [XmlElement(ElementName="EmpEmlEntAutentica_N"  )]
      public short gxTpr_Empemlentautentica_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentautentica_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentautentica_N = value;
            SetDirty("Empemlentautentica_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntGravar_N" )]
      [XmlElement(ElementName="EmpEmlEntGravar_N"  )]
      public short gxTpr_Empemlentgravar_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentgravar_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentgravar_N = value;
            SetDirty("Empemlentgravar_N");
         }
      }

      [SoapElement(ElementName="EmpEmlEntDirGravar_N" )]
      [XmlElement(ElementName="EmpEmlEntDirGravar_N"  )]
      public short gxTpr_Empemlentdirgravar_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentdirgravar_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentdirgravar_N = value;
            SetDirty("Empemlentdirgravar_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAuthContaSeq_N" )]
      [XmlElement(ElementName="EmpEmlAuthContaSeq_N"  )]
      public short gxTpr_Empemlauthcontaseq_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlauthcontaseq_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlauthcontaseq_N = value;
            SetDirty("Empemlauthcontaseq_N");
         }
      }

      [SoapElement(ElementName="EmpGirMonEmissor_N" )]
      [XmlElement(ElementName="EmpGirMonEmissor_N"  )]
      public short gxTpr_Empgirmonemissor_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empgirmonemissor_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empgirmonemissor_N = value;
            SetDirty("Empgirmonemissor_N");
         }
      }

      [SoapElement(ElementName="EmpEsqCodigo_N" )]
      [XmlElement(ElementName="EmpEsqCodigo_N"  )]
      public short gxTpr_Empesqcodigo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empesqcodigo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empesqcodigo_N = value;
            SetDirty("Empesqcodigo_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEEntEmpresas_N" )]
      [XmlElement(ElementName="EmpEmlAssCFEEntEmpresas_N"  )]
      public short gxTpr_Empemlasscfeentempresas_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_N = value;
            SetDirty("Empemlasscfeentempresas_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFEEntEmpresas_N" )]
      [XmlElement(ElementName="EmpEmlTplCFEEntEmpresas_N"  )]
      public short gxTpr_Empemltplcfeentempresas_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplcfeentempresas_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplcfeentempresas_N = value;
            SetDirty("Empemltplcfeentempresas_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFERepImpresa_N" )]
      [XmlElement(ElementName="EmpEmlAssCFERepImpresa_N"  )]
      public short gxTpr_Empemlasscferepimpresa_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_N = value;
            SetDirty("Empemlasscferepimpresa_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFERepImpresa_N" )]
      [XmlElement(ElementName="EmpEmlTplCFERepImpresa_N"  )]
      public short gxTpr_Empemltplcferepimpresa_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplcferepimpresa_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplcferepimpresa_N = value;
            SetDirty("Empemltplcferepimpresa_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEXMLPDF_N" )]
      [XmlElement(ElementName="EmpEmlAssCFEXMLPDF_N"  )]
      public short gxTpr_Empemlasscfexmlpdf_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_N = value;
            SetDirty("Empemlasscfexmlpdf_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFEXMLPDF_N" )]
      [XmlElement(ElementName="EmpEmlTplCFEXMLPDF_N"  )]
      public short gxTpr_Empemltplcfexmlpdf_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf_N = value;
            SetDirty("Empemltplcfexmlpdf_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAcsRecibo_N" )]
      [XmlElement(ElementName="EmpEmlAssAcsRecibo_N"  )]
      public short gxTpr_Empemlassacsrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassacsrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassacsrecibo_N = value;
            SetDirty("Empemlassacsrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAcsRecibo_N" )]
      [XmlElement(ElementName="EmpEmlTplAcsRecibo_N"  )]
      public short gxTpr_Empemltplacsrecibo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplacsrecibo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplacsrecibo_N = value;
            SetDirty("Empemltplacsrecibo_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAceptacion_N" )]
      [XmlElement(ElementName="EmpEmlAssAceptacion_N"  )]
      public short gxTpr_Empemlassaceptacion_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassaceptacion_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassaceptacion_N = value;
            SetDirty("Empemlassaceptacion_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAceptacion_N" )]
      [XmlElement(ElementName="EmpEmlTplAceptacion_N"  )]
      public short gxTpr_Empemltplaceptacion_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplaceptacion_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplaceptacion_N = value;
            SetDirty("Empemltplaceptacion_N");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAnulacion_N" )]
      [XmlElement(ElementName="EmpEmlAssAnulacion_N"  )]
      public short gxTpr_Empemlassanulacion_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlassanulacion_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlassanulacion_N = value;
            SetDirty("Empemlassanulacion_N");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAnulacion_N" )]
      [XmlElement(ElementName="EmpEmlTplAnulacion_N"  )]
      public short gxTpr_Empemltplanulacion_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemltplanulacion_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemltplanulacion_N = value;
            SetDirty("Empemltplanulacion_N");
         }
      }

      [SoapElement(ElementName="EmpCFERecConfirmacao_N" )]
      [XmlElement(ElementName="EmpCFERecConfirmacao_N"  )]
      public short gxTpr_Empcferecconfirmacao_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empcferecconfirmacao_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empcferecconfirmacao_N = value;
            SetDirty("Empcferecconfirmacao_N");
         }
      }

      [SoapElement(ElementName="EmpEmlQtdDownload_N" )]
      [XmlElement(ElementName="EmpEmlQtdDownload_N"  )]
      public short gxTpr_Empemlqtddownload_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlqtddownload_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlqtddownload_N = value;
            SetDirty("Empemlqtddownload_N");
         }
      }

      [SoapElement(ElementName="EmpNormaExoneracion_N" )]
      [XmlElement(ElementName="EmpNormaExoneracion_N"  )]
      public short gxTpr_Empnormaexoneracion_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empnormaexoneracion_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empnormaexoneracion_N = value;
            SetDirty("Empnormaexoneracion_N");
         }
      }

      [SoapElement(ElementName="EmpVOCChave_N" )]
      [XmlElement(ElementName="EmpVOCChave_N"  )]
      public short gxTpr_Empvocchave_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empvocchave_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empvocchave_N = value;
            SetDirty("Empvocchave_N");
         }
      }

      /// <summary>
      /// Flag for the only nullable bool, the only way to tell unset from false for
      /// EmpRutMigradoInHouse.
      /// </summary>
      [SoapElement(ElementName="EmpRutMigradoInHouse_N" )]
      [XmlElement(ElementName="EmpRutMigradoInHouse_N"  )]
      public short gxTpr_Emprutmigradoinhouse_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_N = value;
            SetDirty("Emprutmigradoinhouse_N");
         }
      }

      [SoapElement(ElementName="EmpEmailNombreRemetente_N" )]
      [XmlElement(ElementName="EmpEmailNombreRemetente_N"  )]
      public short gxTpr_Empemailnombreremetente_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailnombreremetente_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailnombreremetente_N = value;
            SetDirty("Empemailnombreremetente_N");
         }
      }

      [SoapElement(ElementName="EmpNotificaOtroCAE_N" )]
      [XmlElement(ElementName="EmpNotificaOtroCAE_N"  )]
      public short gxTpr_Empnotificaotrocae_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empnotificaotrocae_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empnotificaotrocae_N = value;
            SetDirty("Empnotificaotrocae_N");
         }
      }

      [SoapElement(ElementName="EmpDorraviaMailNomeEmitente_N" )]
      [XmlElement(ElementName="EmpDorraviaMailNomeEmitente_N"  )]
      public short gxTpr_Empdorraviamailnomeemitente_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_N = value;
            SetDirty("Empdorraviamailnomeemitente_N");
         }
      }

      [SoapElement(ElementName="EmpEmailAutenticaServer_N" )]
      [XmlElement(ElementName="EmpEmailAutenticaServer_N"  )]
      public short gxTpr_Empemailautenticaserver_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailautenticaserver_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailautenticaserver_N = value;
            SetDirty("Empemailautenticaserver_N");
         }
      }

      [SoapElement(ElementName="EmpEmailArchivos_N" )]
      [XmlElement(ElementName="EmpEmailArchivos_N"  )]
      public short gxTpr_Empemailarchivos_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemailarchivos_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemailarchivos_N = value;
            SetDirty("Empemailarchivos_N");
         }
      }

      /// <summary>
      /// Flag for EmpEmlEntMailKitAuth; EmpEmlEntAuthMethod has no such flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntMailKitAuth_N" )]
      [XmlElement(ElementName="EmpEmlEntMailKitAuth_N"  )]
      public short gxTpr_Empemlentmailkitauth_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empemlentmailkitauth_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empemlentmailkitauth_N = value;
            SetDirty("Empemlentmailkitauth_N");
         }
      }

      [SoapElement(ElementName="EmpContriExonerado_N" )]
      [XmlElement(ElementName="EmpContriExonerado_N"  )]
      public short gxTpr_Empcontriexonerado_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empcontriexonerado_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empcontriexonerado_N = value;
            SetDirty("Empcontriexonerado_N");
         }
      }

      [SoapElement(ElementName="EmpIvaAlDia_N" )]
      [XmlElement(ElementName="EmpIvaAlDia_N"  )]
      public short gxTpr_Empivaaldia_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empivaaldia_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empivaaldia_N = value;
            SetDirty("Empivaaldia_N");
         }
      }

      [SoapElement(ElementName="EmpVerDados_N" )]
      [XmlElement(ElementName="EmpVerDados_N"  )]
      public short gxTpr_Empverdados_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empverdados_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empverdados_N = value;
            SetDirty("Empverdados_N");
         }
      }

      [SoapElement(ElementName="EmpResDia_N" )]
      [XmlElement(ElementName="EmpResDia_N"  )]
      public short gxTpr_Empresdia_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empresdia_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empresdia_N = value;
            SetDirty("Empresdia_N");
         }
      }

      [SoapElement(ElementName="EmpInterEnvEmail_N" )]
      [XmlElement(ElementName="EmpInterEnvEmail_N"  )]
      public short gxTpr_Empinterenvemail_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empinterenvemail_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Empinterenvemail_N = value;
            SetDirty("Empinterenvemail_N");
         }
      }

      /// <summary>
      /// The key's flag; the value setter clears it like any other, and it is settable by itself.
      /// </summary>
      [SoapElement(ElementName="EmpRuc_N" )]
      [XmlElement(ElementName="EmpRuc_N"  )]
      public short gxTpr_Empruc_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Empruc_N ;
         }
         // The flag is stored first and then marked dirty under "Empruc_N", the last _N property.
         set {
            gxTv_SdtTNUC007RUT_Empruc_N = value;
            SetDirty("Empruc_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Called by both constructors before anything else. It resets only strings (to "") and dates
      /// (to DateTime.MinValue), plus Mode. Numbers, booleans, _N flags and collections are left
      /// alone, so calling it again on a used object does not clear them.
      /// </summary>
      public void initialize( )
      {
         // Strings start empty rather than null, so ToJSON and string comparisons on a fresh
         // object see "" for every string member.
         gxTv_SdtTNUC007RUT_Emprazsocial = "";
         gxTv_SdtTNUC007RUT_Empemltplpdfrecibo = "";
         gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo = "";
         gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo = "";
         gxTv_SdtTNUC007RUT_Empemlasspdfrecibo = "";
         // The date gets DateTime.MinValue as its empty value, matching the _Z copy set below.
         gxTv_SdtTNUC007RUT_Rutresfchhorcambiado = DateTime.MinValue;
         gxTv_SdtTNUC007RUT_Empemltplxmlrecibo = "";
         gxTv_SdtTNUC007RUT_Empemlassxmlrecibo = "";
         gxTv_SdtTNUC007RUT_Empemailuser = "";
         gxTv_SdtTNUC007RUT_Empemailremetente = "";
         gxTv_SdtTNUC007RUT_Empemailsenha = "";
         gxTv_SdtTNUC007RUT_Empemailhost = "";
         gxTv_SdtTNUC007RUT_Empemailssl = "";
         gxTv_SdtTNUC007RUT_Empemailautentica = "";
         gxTv_SdtTNUC007RUT_Empemailresponsavelrut = "";
         gxTv_SdtTNUC007RUT_Empemlentuser = "";
         gxTv_SdtTNUC007RUT_Empemlentsenha = "";
         gxTv_SdtTNUC007RUT_Empemlenthost = "";
         gxTv_SdtTNUC007RUT_Empemlentssl = "";
         gxTv_SdtTNUC007RUT_Empemlentautentica = "";
         gxTv_SdtTNUC007RUT_Empemlentgravar = "";
         gxTv_SdtTNUC007RUT_Empemlentdirgravar = "";
         gxTv_SdtTNUC007RUT_Empgirmonemissor = "";
         gxTv_SdtTNUC007RUT_Empsite = "";
         gxTv_SdtTNUC007RUT_Empemlasscfeentempresas = "";
         gxTv_SdtTNUC007RUT_Empemltplcfeentempresas = "";
         gxTv_SdtTNUC007RUT_Empemlasscferepimpresa = "";
         gxTv_SdtTNUC007RUT_Empemltplcferepimpresa = "";
         gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf = "";
         gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf = "";
         gxTv_SdtTNUC007RUT_Empemlassacsrecibo = "";
         gxTv_SdtTNUC007RUT_Empemltplacsrecibo = "";
         gxTv_SdtTNUC007RUT_Empemlassaceptacion = "";
         gxTv_SdtTNUC007RUT_Empemltplaceptacion = "";
         gxTv_SdtTNUC007RUT_Empemlassanulacion = "";
         gxTv_SdtTNUC007RUT_Empemltplanulacion = "";
         gxTv_SdtTNUC007RUT_Empnormaexoneracion = "";
         gxTv_SdtTNUC007RUT_Empvocchave = "";
         gxTv_SdtTNUC007RUT_Empemailnombreremetente = "";
         gxTv_SdtTNUC007RUT_Empnotificaotrocae = "";
         gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente = "";
         gxTv_SdtTNUC007RUT_Empemailautenticaserver = "";
         gxTv_SdtTNUC007RUT_Empemailestado = "";
         gxTv_SdtTNUC007RUT_Empemlestado = "";
         gxTv_SdtTNUC007RUT_Empvldnumreferencia = "";
         gxTv_SdtTNUC007RUT_Empcontriexonerado = "";
         gxTv_SdtTNUC007RUT_Empivaaldia = "";
         gxTv_SdtTNUC007RUT_Empinterenvemail = "";
         gxTv_SdtTNUC007RUT_Empruc = "";
         // Mode starts empty; nothing in this class sets it to another value.
         gxTv_SdtTNUC007RUT_Mode = "";
         // Only _Z strings that exist are reset; members without a _Z field have nothing to reset
         // here.
         gxTv_SdtTNUC007RUT_Emprazsocial_Z = "";
         gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_Z = "";
         gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_Z = "";
         // The read copy of the date also starts at DateTime.MinValue.
         gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_Z = DateTime.MinValue;
         gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_Z = "";
         gxTv_SdtTNUC007RUT_Empemailuser_Z = "";
         gxTv_SdtTNUC007RUT_Empemailremetente_Z = "";
         gxTv_SdtTNUC007RUT_Empemailsenha_Z = "";
         gxTv_SdtTNUC007RUT_Empemailhost_Z = "";
         gxTv_SdtTNUC007RUT_Empemailssl_Z = "";
         gxTv_SdtTNUC007RUT_Empemailautentica_Z = "";
         gxTv_SdtTNUC007RUT_Empemailresponsavelrut_Z = "";
         gxTv_SdtTNUC007RUT_Empemlentuser_Z = "";
         gxTv_SdtTNUC007RUT_Empemlentsenha_Z = "";
         gxTv_SdtTNUC007RUT_Empemlenthost_Z = "";
         gxTv_SdtTNUC007RUT_Empemlentssl_Z = "";
         gxTv_SdtTNUC007RUT_Empemlentautentica_Z = "";
         gxTv_SdtTNUC007RUT_Empemlentgravar_Z = "";
         gxTv_SdtTNUC007RUT_Empemlentdirgravar_Z = "";
         gxTv_SdtTNUC007RUT_Empgirmonemissor_Z = "";
         gxTv_SdtTNUC007RUT_Empsite_Z = "";
         gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_Z = "";
         gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_Z = "";
         gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_Z = "";
         gxTv_SdtTNUC007RUT_Empemlassacsrecibo_Z = "";
         gxTv_SdtTNUC007RUT_Empemlassaceptacion_Z = "";
         gxTv_SdtTNUC007RUT_Empemlassanulacion_Z = "";
         gxTv_SdtTNUC007RUT_Empnormaexoneracion_Z = "";
         gxTv_SdtTNUC007RUT_Empvocchave_Z = "";
         gxTv_SdtTNUC007RUT_Empemailnombreremetente_Z = "";
         gxTv_SdtTNUC007RUT_Empnotificaotrocae_Z = "";
         gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_Z = "";
         gxTv_SdtTNUC007RUT_Empemailautenticaserver_Z = "";
         gxTv_SdtTNUC007RUT_Empemailestado_Z = "";
         gxTv_SdtTNUC007RUT_Empemlestado_Z = "";
         gxTv_SdtTNUC007RUT_Empvldnumreferencia_Z = "";
         gxTv_SdtTNUC007RUT_Empcontriexonerado_Z = "";
         gxTv_SdtTNUC007RUT_Empivaaldia_Z = "";
         gxTv_SdtTNUC007RUT_Empinterenvemail_Z = "";
         // The last reset is the key's read copy; the method then returns with every string
         // non-null.
         gxTv_SdtTNUC007RUT_Empruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Backing fields are protected, not private, so a derived class can read or write them
      /// without going through the setters, which also bypasses the dirty marks and the null-flag
      /// resets.
      /// </summary>
      protected string gxTv_SdtTNUC007RUT_Emprazsocial ;
      protected long gxTv_SdtTNUC007RUT_Empresnumero ;
      protected short gxTv_SdtTNUC007RUT_Empresmes ;
      protected string gxTv_SdtTNUC007RUT_Empemltplpdfrecibo ;
      protected string gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo ;
      protected short gxTv_SdtTNUC007RUT_Empresano ;
      protected string gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo ;
      protected string gxTv_SdtTNUC007RUT_Empemlasspdfrecibo ;
      /// <summary>
      /// The only DateTime field; initialize sets it to DateTime.MinValue.
      /// </summary>
      protected DateTime gxTv_SdtTNUC007RUT_Rutresfchhorcambiado ;
      protected string gxTv_SdtTNUC007RUT_Empemltplxmlrecibo ;
      protected string gxTv_SdtTNUC007RUT_Empemlassxmlrecibo ;
      protected string gxTv_SdtTNUC007RUT_Empemailuser ;
      protected string gxTv_SdtTNUC007RUT_Empemailremetente ;
      protected string gxTv_SdtTNUC007RUT_Empemailsenha ;
      protected string gxTv_SdtTNUC007RUT_Empemailhost ;
      protected string gxTv_SdtTNUC007RUT_Empemailssl ;
      protected string gxTv_SdtTNUC007RUT_Empemailautentica ;
      /// <summary>
      /// An int field; the numeric fields other than this one and EmpEmlEntPort are short, long or
      /// decimal.
      /// </summary>
      protected int gxTv_SdtTNUC007RUT_Empemailport ;
      protected long gxTv_SdtTNUC007RUT_Empemailauthcontaseq ;
      protected string gxTv_SdtTNUC007RUT_Empemailresponsavelrut ;
      protected string gxTv_SdtTNUC007RUT_Empemlentuser ;
      protected string gxTv_SdtTNUC007RUT_Empemlentsenha ;
      protected string gxTv_SdtTNUC007RUT_Empemlenthost ;
      protected int gxTv_SdtTNUC007RUT_Empemlentport ;
      protected string gxTv_SdtTNUC007RUT_Empemlentssl ;
      protected string gxTv_SdtTNUC007RUT_Empemlentautentica ;
      protected string gxTv_SdtTNUC007RUT_Empemlentgravar ;
      protected string gxTv_SdtTNUC007RUT_Empemlentdirgravar ;
      protected long gxTv_SdtTNUC007RUT_Empemlauthcontaseq ;
      protected string gxTv_SdtTNUC007RUT_Empgirmonemissor ;
      protected long gxTv_SdtTNUC007RUT_Empesqcodigo ;
      protected long gxTv_SdtTNUC007RUT_Empesqwsvcodigo ;
      /// <summary>
      /// The only decimal field; 0 until assigned.
      /// </summary>
      protected decimal gxTv_SdtTNUC007RUT_Empesqvercfe ;
      protected string gxTv_SdtTNUC007RUT_Empsite ;
      protected string gxTv_SdtTNUC007RUT_Empemlasscfeentempresas ;
      protected string gxTv_SdtTNUC007RUT_Empemltplcfeentempresas ;
      protected string gxTv_SdtTNUC007RUT_Empemlasscferepimpresa ;
      protected string gxTv_SdtTNUC007RUT_Empemltplcferepimpresa ;
      protected string gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf ;
      protected string gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf ;
      protected string gxTv_SdtTNUC007RUT_Empemlassacsrecibo ;
      protected string gxTv_SdtTNUC007RUT_Empemltplacsrecibo ;
      protected string gxTv_SdtTNUC007RUT_Empemlassaceptacion ;
      protected string gxTv_SdtTNUC007RUT_Empemltplaceptacion ;
      protected string gxTv_SdtTNUC007RUT_Empemlassanulacion ;
      protected string gxTv_SdtTNUC007RUT_Empemltplanulacion ;
      protected short gxTv_SdtTNUC007RUT_Empcferecconfirmacao ;
      protected long gxTv_SdtTNUC007RUT_Empemlqtddownload ;
      protected string gxTv_SdtTNUC007RUT_Empnormaexoneracion ;
      protected string gxTv_SdtTNUC007RUT_Empvocchave ;
      /// <summary>
      /// The only bool that has a matching _N field below.
      /// </summary>
      protected bool gxTv_SdtTNUC007RUT_Emprutmigradoinhouse ;
      protected bool gxTv_SdtTNUC007RUT_Empemisiondigitacion ;
      protected bool gxTv_SdtTNUC007RUT_Empemisionws ;
      protected bool gxTv_SdtTNUC007RUT_Empemisionconector ;
      protected bool gxTv_SdtTNUC007RUT_Empemisionbd ;
      protected string gxTv_SdtTNUC007RUT_Empemailnombreremetente ;
      protected string gxTv_SdtTNUC007RUT_Empnotificaotrocae ;
      protected string gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente ;
      protected string gxTv_SdtTNUC007RUT_Empemailautenticaserver ;
      protected long gxTv_SdtTNUC007RUT_Empemailtimeout ;
      protected short gxTv_SdtTNUC007RUT_Empemailarchivos ;
      protected string gxTv_SdtTNUC007RUT_Empemailestado ;
      protected bool gxTv_SdtTNUC007RUT_Empemailisgoogle ;
      protected bool gxTv_SdtTNUC007RUT_Empemailisoauth ;
      protected short gxTv_SdtTNUC007RUT_Empemlentauthmethod ;
      protected short gxTv_SdtTNUC007RUT_Empemlentmailkitauth ;
      protected string gxTv_SdtTNUC007RUT_Empemlestado ;
      protected bool gxTv_SdtTNUC007RUT_Empemlisgoogle ;
      protected bool gxTv_SdtTNUC007RUT_Empemlisoauth ;
      protected bool gxTv_SdtTNUC007RUT_Rutwebsincronizar ;
      protected string gxTv_SdtTNUC007RUT_Empvldnumreferencia ;
      protected short gxTv_SdtTNUC007RUT_Empstatus ;
      protected string gxTv_SdtTNUC007RUT_Empcontriexonerado ;
      protected string gxTv_SdtTNUC007RUT_Empivaaldia ;
      protected long gxTv_SdtTNUC007RUT_Empverdados ;
      protected short gxTv_SdtTNUC007RUT_Empresdia ;
      protected string gxTv_SdtTNUC007RUT_Empinterenvemail ;
      /// <summary>
      /// The key field; Load does not read it.
      /// </summary>
      protected string gxTv_SdtTNUC007RUT_Empruc ;
      /// <summary>
      /// Level fields start null on purpose; the getters create them on first read, and ToJSON
      /// skips any still null.
      /// </summary>
      protected GXBaseCollection<SdtTNUC007RUT_LimitesCAE> gxTv_SdtTNUC007RUT_Limitescae=null ;
      protected GXBaseCollection<SdtTNUC007RUT_TareasAgendadas> gxTv_SdtTNUC007RUT_Tareasagendadas=null ;
      protected GXBaseCollection<SdtTNUC007RUT_Notificacoes> gxTv_SdtTNUC007RUT_Notificacoes=null ;
      protected GXBaseCollection<SdtTNUC007RUT_Informes> gxTv_SdtTNUC007RUT_Informes=null ;
      protected GXBaseCollection<SdtTNUC007RUT_Soluciones> gxTv_SdtTNUC007RUT_Soluciones=null ;
      /// <summary>
      /// Mode is not marked dirty and appears in JSON only with state.
      /// </summary>
      protected string gxTv_SdtTNUC007RUT_Mode ;
      /// <summary>
      /// Read copies start here; each one exists only for members that have a _Z property, and
      /// nothing in this class updates them when a value changes.
      /// </summary>
      protected string gxTv_SdtTNUC007RUT_Emprazsocial_Z ;
      protected long gxTv_SdtTNUC007RUT_Empresnumero_Z ;
      protected short gxTv_SdtTNUC007RUT_Empresmes_Z ;
      protected short gxTv_SdtTNUC007RUT_Empresano_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_Z ;
      protected DateTime gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailuser_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailremetente_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailsenha_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailhost_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailssl_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailautentica_Z ;
      protected int gxTv_SdtTNUC007RUT_Empemailport_Z ;
      protected long gxTv_SdtTNUC007RUT_Empemailauthcontaseq_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailresponsavelrut_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlentuser_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlentsenha_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlenthost_Z ;
      protected int gxTv_SdtTNUC007RUT_Empemlentport_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlentssl_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlentautentica_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlentgravar_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlentdirgravar_Z ;
      protected long gxTv_SdtTNUC007RUT_Empemlauthcontaseq_Z ;
      protected string gxTv_SdtTNUC007RUT_Empgirmonemissor_Z ;
      protected long gxTv_SdtTNUC007RUT_Empesqcodigo_Z ;
      protected long gxTv_SdtTNUC007RUT_Empesqwsvcodigo_Z ;
      /// <summary>
      /// Decimal read copy, 0 by default.
      /// </summary>
      protected decimal gxTv_SdtTNUC007RUT_Empesqvercfe_Z ;
      protected string gxTv_SdtTNUC007RUT_Empsite_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlassacsrecibo_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlassaceptacion_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlassanulacion_Z ;
      protected short gxTv_SdtTNUC007RUT_Empcferecconfirmacao_Z ;
      protected long gxTv_SdtTNUC007RUT_Empemlqtddownload_Z ;
      protected string gxTv_SdtTNUC007RUT_Empnormaexoneracion_Z ;
      protected string gxTv_SdtTNUC007RUT_Empvocchave_Z ;
      protected bool gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemisiondigitacion_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemisionws_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemisionconector_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemisionbd_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailnombreremetente_Z ;
      protected string gxTv_SdtTNUC007RUT_Empnotificaotrocae_Z ;
      protected string gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailautenticaserver_Z ;
      protected long gxTv_SdtTNUC007RUT_Empemailtimeout_Z ;
      protected short gxTv_SdtTNUC007RUT_Empemailarchivos_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemailestado_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemailisgoogle_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemailisoauth_Z ;
      protected short gxTv_SdtTNUC007RUT_Empemlentauthmethod_Z ;
      protected short gxTv_SdtTNUC007RUT_Empemlentmailkitauth_Z ;
      protected string gxTv_SdtTNUC007RUT_Empemlestado_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemlisgoogle_Z ;
      protected bool gxTv_SdtTNUC007RUT_Empemlisoauth_Z ;
      protected bool gxTv_SdtTNUC007RUT_Rutwebsincronizar_Z ;
      protected string gxTv_SdtTNUC007RUT_Empvldnumreferencia_Z ;
      protected short gxTv_SdtTNUC007RUT_Empstatus_Z ;
      protected string gxTv_SdtTNUC007RUT_Empcontriexonerado_Z ;
      protected string gxTv_SdtTNUC007RUT_Empivaaldia_Z ;
      protected long gxTv_SdtTNUC007RUT_Empverdados_Z ;
      protected short gxTv_SdtTNUC007RUT_Empresdia_Z ;
      protected string gxTv_SdtTNUC007RUT_Empinterenvemail_Z ;
      protected string gxTv_SdtTNUC007RUT_Empruc_Z ;
      /// <summary>
      /// Null flags start here. All are short and start at 0 by default, the same value the value
      /// setters assign, so a fresh object reports every nullable member as set.
      /// </summary>
      protected short gxTv_SdtTNUC007RUT_Empresnumero_N ;
      protected short gxTv_SdtTNUC007RUT_Empresmes_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplpdfrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplxmlpdfrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empresano_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlassxmlpdfrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlasspdfrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Rutresfchhorcambiado_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplxmlrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlassxmlrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailuser_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailremetente_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailsenha_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailhost_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailssl_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailautentica_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailport_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailauthcontaseq_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailresponsavelrut_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentuser_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentsenha_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlenthost_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentport_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentssl_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentautentica_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentgravar_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentdirgravar_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlauthcontaseq_N ;
      protected short gxTv_SdtTNUC007RUT_Empgirmonemissor_N ;
      protected short gxTv_SdtTNUC007RUT_Empesqcodigo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlasscfeentempresas_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplcfeentempresas_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlasscferepimpresa_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplcferepimpresa_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlasscfexmlpdf_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplcfexmlpdf_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlassacsrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplacsrecibo_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlassaceptacion_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplaceptacion_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlassanulacion_N ;
      protected short gxTv_SdtTNUC007RUT_Empemltplanulacion_N ;
      protected short gxTv_SdtTNUC007RUT_Empcferecconfirmacao_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlqtddownload_N ;
      protected short gxTv_SdtTNUC007RUT_Empnormaexoneracion_N ;
      protected short gxTv_SdtTNUC007RUT_Empvocchave_N ;
      protected short gxTv_SdtTNUC007RUT_Emprutmigradoinhouse_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailnombreremetente_N ;
      protected short gxTv_SdtTNUC007RUT_Empnotificaotrocae_N ;
      protected short gxTv_SdtTNUC007RUT_Empdorraviamailnomeemitente_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailautenticaserver_N ;
      protected short gxTv_SdtTNUC007RUT_Empemailarchivos_N ;
      protected short gxTv_SdtTNUC007RUT_Empemlentmailkitauth_N ;
      protected short gxTv_SdtTNUC007RUT_Empcontriexonerado_N ;
      protected short gxTv_SdtTNUC007RUT_Empivaaldia_N ;
      protected short gxTv_SdtTNUC007RUT_Empverdados_N ;
      protected short gxTv_SdtTNUC007RUT_Empresdia_N ;
      protected short gxTv_SdtTNUC007RUT_Empinterenvemail_N ;
      /// <summary>
      /// The key's flag is the last field; it starts at 0 like the other flags.
      /// </summary>
      protected short gxTv_SdtTNUC007RUT_Empruc_N ;
      #endregion
   }
}
