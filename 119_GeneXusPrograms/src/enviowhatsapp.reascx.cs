/*
 * Holds the event wiring, teardown and field setup of the pelnora020 web panel, a GXDataArea that
 * also asks for session state. InitializeDynEvents registers seventy named client events through
 * setEventMetadata, each with its server handler, the variables that travel with it and any
 * control property it sends back. initialize gives the fields their starting values, builds the
 * SDT objects, collections and one-slot fetch buffers, and passes those buffers to a
 * DataStoreProvider backed by pelnora020__default, so the cursors write straight into the H0043x
 * fields. cleanup closes the cursors opened through that store and, for the main instance only,
 * the context's connections.
 */
using System;
using GeneXus.Http.Server;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.XBase;
using GeneXus.Db;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Mime;

namespace GeneXus.Programs
{
	public partial class pelnora020 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Each event gets two setEventMetadata calls under the same name. The first opens the
		/// object, names the handler and closes the iparms list. The second starts with a comma,
		/// adds oparms and closes the object. So the pair forms one complete object only when the
		/// second string follows the first. REFRESH uses the named handler 'Refresh'. The other 69
		/// events use numbered handlers that run E12432 through E80432 in the order they are
		/// registered here, one number per event.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Each iparms entry gives the variable (av), its form field id (fld), its picture
			// (pic) and, for scalar values, a type. An empty oparms list means the entry sends no
			// control property back to the page.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV79Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// AV5VariaveisGlobais travels with eleven of the seventy events. Most of the rest send
			// nothing at all.
			setEventMetadata("'DADOSRUT'","{handler:'E12432',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
			setEventMetadata("'DADOSRUT'",",oparms:[]}");
			setEventMetadata("'CERTIFICADOS'","{handler:'E13432',iparms:[{av:'AV79Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
			setEventMetadata("'CERTIFICADOS'",",oparms:[]}");
			setEventMetadata("'EMAILEMPRESA'","{handler:'E14432',iparms:[]");
			setEventMetadata("'EMAILEMPRESA'",",oparms:[]}");
			setEventMetadata("'PERFIS'","{handler:'E15432',iparms:[]");
			setEventMetadata("'PERFIS'",",oparms:[]}");
			setEventMetadata("'NOTIFICACOES'","{handler:'E16432',iparms:[]");
			setEventMetadata("'NOTIFICACOES'",",oparms:[]}");
			// Four events have a non-empty oparms list: ADDSUCURSAL, TAREFASAGENDADAEMPRESA,
			// IMPORTACAODOCUMENTOS and IMPRESSORAS. Each of them returns only the Caption of the
			// TXTMENSIMP label, held in lblTxtmensimp_Caption.
			setEventMetadata("'ADDSUCURSAL'","{handler:'E17432',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV79Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
			setEventMetadata("'ADDSUCURSAL'",",oparms:[{av:'lblTxtmensimp_Caption',ctrl:'TXTMENSIMP',prop:'Caption'}]}");
			setEventMetadata("'CAE'","{handler:'E18432',iparms:[]");
			setEventMetadata("'CAE'",",oparms:[]}");
			setEventMetadata("'EMAILDOWNLOAD'","{handler:'E19432',iparms:[]");
			setEventMetadata("'EMAILDOWNLOAD'",",oparms:[]}");
			setEventMetadata("'RECEBEDORES'","{handler:'E20432',iparms:[]");
			setEventMetadata("'RECEBEDORES'",",oparms:[]}");
			setEventMetadata("'TAREFASAGENDADAEMPRESA'","{handler:'E21432',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
			setEventMetadata("'TAREFASAGENDADAEMPRESA'",",oparms:[{av:'lblTxtmensimp_Caption',ctrl:'TXTMENSIMP',prop:'Caption'}]}");
			setEventMetadata("'IMPORTACAODOCUMENTOS'","{handler:'E22432',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
			setEventMetadata("'IMPORTACAODOCUMENTOS'",",oparms:[{av:'lblTxtmensimp_Caption',ctrl:'TXTMENSIMP',prop:'Caption'}]}");
			setEventMetadata("'EXPORTACAODOCUMENTOS'","{handler:'E23432',iparms:[]");
			setEventMetadata("'EXPORTACAODOCUMENTOS'",",oparms:[]}");
			setEventMetadata("'VALIDACAOOC'","{handler:'E24432',iparms:[]");
			setEventMetadata("'VALIDACAOOC'",",oparms:[]}");
			setEventMetadata("'CONFIGINFORMES'","{handler:'E25432',iparms:[]");
			setEventMetadata("'CONFIGINFORMES'",",oparms:[]}");
			setEventMetadata("'MEUSDADOS'","{handler:'E26432',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV79Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
			setEventMetadata("'MEUSDADOS'",",oparms:[]}");
			setEventMetadata("'USUARIOS'","{handler:'E27432',iparms:[]");
			setEventMetadata("'USUARIOS'",",oparms:[]}");
			setEventMetadata("'LOGO'","{handler:'E28432',iparms:[]");
			setEventMetadata("'LOGO'",",oparms:[]}");
			setEventMetadata("'DORRAVIAWEB'","{handler:'E29432',iparms:[]");
			setEventMetadata("'DORRAVIAWEB'",",oparms:[]}");
			setEventMetadata("'PONTOSEMISSAO'","{handler:'E30432',iparms:[{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
			setEventMetadata("'PONTOSEMISSAO'",",oparms:[]}");
			// IMPRESSORAS is the only event that sends A1EmpCodigo, an int with picture
			// ZZZZZZZZZ9, and A864EmpBase64PDF. These are the two columns that cursor H00432
			// fetches into the buffers set up in initialize.
			setEventMetadata("'IMPRESSORAS'","{handler:'E31432',iparms:[{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A864EmpBase64PDF',fld:'EMPBASE64PDF',pic:'',type:'svchar'}]");
			setEventMetadata("'IMPRESSORAS'",",oparms:[{av:'lblTxtmensimp_Caption',ctrl:'TXTMENSIMP',prop:'Caption'}]}");
			setEventMetadata("'CONFINTEGRACAO'","{handler:'E32432',iparms:[]");
			setEventMetadata("'CONFINTEGRACAO'",",oparms:[]}");
			setEventMetadata("'RECEBEDORESDIGITACAO'","{handler:'E33432',iparms:[]");
			setEventMetadata("'RECEBEDORESDIGITACAO'",",oparms:[]}");
			setEventMetadata("'ITENSDIGITACAO'","{handler:'E34432',iparms:[]");
			setEventMetadata("'ITENSDIGITACAO'",",oparms:[]}");
			setEventMetadata("'MANDANTESDIGITACAO'","{handler:'E35432',iparms:[]");
			setEventMetadata("'MANDANTESDIGITACAO'",",oparms:[]}");
			setEventMetadata("'PROPRIETARIOSMERCADORIAS'","{handler:'E36432',iparms:[]");
			setEventMetadata("'PROPRIETARIOSMERCADORIAS'",",oparms:[]}");
			setEventMetadata("'PERSONALIZACAO'","{handler:'E37432',iparms:[]");
			setEventMetadata("'PERSONALIZACAO'",",oparms:[]}");
			setEventMetadata("'PARAMETROS'","{handler:'E38432',iparms:[]");
			setEventMetadata("'PARAMETROS'",",oparms:[]}");
			setEventMetadata("'ESQUEMAS'","{handler:'E39432',iparms:[]");
			setEventMetadata("'ESQUEMAS'",",oparms:[]}");
			setEventMetadata("'EMPRESAS'","{handler:'E40432',iparms:[]");
			setEventMetadata("'EMPRESAS'",",oparms:[]}");
			// The event name contains a space, yet it still gets the next numbered handler,
			// E41432. Only AV79Pgmname goes with it.
			setEventMetadata("'NOVA EMPRESA'","{handler:'E41432',iparms:[{av:'AV79Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
			setEventMetadata("'NOVA EMPRESA'",",oparms:[]}");
			setEventMetadata("'USUARIOSDOSISTEMA'","{handler:'E42432',iparms:[]");
			setEventMetadata("'USUARIOSDOSISTEMA'",",oparms:[]}");
			setEventMetadata("'MOEDAS'","{handler:'E43432',iparms:[]");
			setEventMetadata("'MOEDAS'",",oparms:[]}");
			setEventMetadata("'CONFLDAP'","{handler:'E44432',iparms:[]");
			setEventMetadata("'CONFLDAP'",",oparms:[]}");
			setEventMetadata("'PROXY'","{handler:'E45432',iparms:[]");
			setEventMetadata("'PROXY'",",oparms:[]}");
			setEventMetadata("'PAISES'","{handler:'E46432',iparms:[]");
			setEventMetadata("'PAISES'",",oparms:[]}");
			setEventMetadata("'VENDAS'","{handler:'E47432',iparms:[]");
			setEventMetadata("'VENDAS'",",oparms:[]}");
			setEventMetadata("'WEBSERVICES'","{handler:'E48432',iparms:[]");
			setEventMetadata("'WEBSERVICES'",",oparms:[]}");
			setEventMetadata("'TAREFASAGENDADAS'","{handler:'E49432',iparms:[]");
			setEventMetadata("'TAREFASAGENDADAS'",",oparms:[]}");
			setEventMetadata("'IMS'","{handler:'E50432',iparms:[]");
			setEventMetadata("'IMS'",",oparms:[]}");
			setEventMetadata("'LIMPEZADADOS'","{handler:'E51432',iparms:[]");
			setEventMetadata("'LIMPEZADADOS'",",oparms:[]}");
			setEventMetadata("'ACTIVACIONESLICENCIAMIENTO'","{handler:'E52432',iparms:[]");
			setEventMetadata("'ACTIVACIONESLICENCIAMIENTO'",",oparms:[]}");
			// WHITELABEL sends A491UsrCodigo, A1408UsrChaveWhiteLabel and A1405UsrChaveParceiro,
			// which are the columns cursor H00433 reads. It also sends the global-variables SDT
			// and returns no control property.
			setEventMetadata("'WHITELABEL'","{handler:'E53432',iparms:[{av:'A491UsrCodigo',fld:'USRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A1408UsrChaveWhiteLabel',fld:'USRCHAVEWHITELABEL',pic:'',type:'svchar'},{av:'A1405UsrChaveParceiro',fld:'USRCHAVEPARCEIRO',pic:'',type:'svchar'}]");
			setEventMetadata("'WHITELABEL'",",oparms:[]}");
			setEventMetadata("'FILA DE TAREFAS'","{handler:'E54432',iparms:[]");
			setEventMetadata("'FILA DE TAREFAS'",",oparms:[]}");
			setEventMetadata("'CAEESPECIAL'","{handler:'E55432',iparms:[]");
			setEventMetadata("'CAEESPECIAL'",",oparms:[]}");
			setEventMetadata("'LOGSREQUISICOES'","{handler:'E56432',iparms:[]");
			setEventMetadata("'LOGSREQUISICOES'",",oparms:[]}");
			setEventMetadata("'MODCOMERCIAIS'","{handler:'E57432',iparms:[]");
			setEventMetadata("'MODCOMERCIAIS'",",oparms:[]}");
			setEventMetadata("'PARCEIROS'","{handler:'E58432',iparms:[]");
			setEventMetadata("'PARCEIROS'",",oparms:[]}");
			setEventMetadata("'GESTAOPDE'","{handler:'E59432',iparms:[]");
			setEventMetadata("'GESTAOPDE'",",oparms:[]}");
			setEventMetadata("'CONFSMTP'","{handler:'E60432',iparms:[]");
			setEventMetadata("'CONFSMTP'",",oparms:[]}");
			setEventMetadata("'CERTIFICADOSDGI'","{handler:'E61432',iparms:[]");
			setEventMetadata("'CERTIFICADOSDGI'",",oparms:[]}");
			setEventMetadata("'PROVEEDOREMAIL'","{handler:'E62432',iparms:[]");
			setEventMetadata("'PROVEEDOREMAIL'",",oparms:[]}");
			setEventMetadata("'ACTIVACIONESFRANQUICIA'","{handler:'E63432',iparms:[]");
			setEventMetadata("'ACTIVACIONESFRANQUICIA'",",oparms:[]}");
			setEventMetadata("'COTIZACIONUI'","{handler:'E64432',iparms:[]");
			setEventMetadata("'COTIZACIONUI'",",oparms:[]}");
			setEventMetadata("'MIGEMPRESAS'","{handler:'E65432',iparms:[]");
			setEventMetadata("'MIGEMPRESAS'",",oparms:[]}");
			setEventMetadata("'SOLUCIONES'","{handler:'E66432',iparms:[]");
			setEventMetadata("'SOLUCIONES'",",oparms:[]}");
			setEventMetadata("'CREDENCIALESOAUTH'","{handler:'E67432',iparms:[{av:'AV79Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
			setEventMetadata("'CREDENCIALESOAUTH'",",oparms:[]}");
			setEventMetadata("'RETENCAOEOUTROSIMPOSTOS'","{handler:'E68432',iparms:[]");
			setEventMetadata("'RETENCAOEOUTROSIMPOSTOS'",",oparms:[]}");
			setEventMetadata("'TIPOSDECODIGO'","{handler:'E69432',iparms:[]");
			setEventMetadata("'TIPOSDECODIGO'",",oparms:[]}");
			setEventMetadata("'EMAILSALERTA'","{handler:'E70432',iparms:[]");
			setEventMetadata("'EMAILSALERTA'",",oparms:[]}");
			setEventMetadata("'ACTIVACIONESDORRAVIAMAIL'","{handler:'E71432',iparms:[]");
			setEventMetadata("'ACTIVACIONESDORRAVIAMAIL'",",oparms:[]}");
			setEventMetadata("'BLACKLIST'","{handler:'E72432',iparms:[]");
			setEventMetadata("'BLACKLIST'",",oparms:[]}");
			setEventMetadata("'HERRAMIENTASSOPORTE'","{handler:'E73432',iparms:[]");
			setEventMetadata("'HERRAMIENTASSOPORTE'",",oparms:[]}");
			setEventMetadata("'GESTIONDORRAVIAMAIL'","{handler:'E74432',iparms:[]");
			setEventMetadata("'GESTIONDORRAVIAMAIL'",",oparms:[]}");
			setEventMetadata("'TAREASCONERROR'","{handler:'E75432',iparms:[]");
			setEventMetadata("'TAREASCONERROR'",",oparms:[]}");
			setEventMetadata("'HERRAMIENTASINTEGRACION'","{handler:'E76432',iparms:[]");
			setEventMetadata("'HERRAMIENTASINTEGRACION'",",oparms:[]}");
			setEventMetadata("'MEDIOSDEPAGOS'","{handler:'E77432',iparms:[]");
			setEventMetadata("'MEDIOSDEPAGOS'",",oparms:[]}");
			setEventMetadata("'EXTENSIONES'","{handler:'E78432',iparms:[]");
			setEventMetadata("'EXTENSIONES'",",oparms:[]}");
			setEventMetadata("'FACINTERECAMBIO'","{handler:'E79432',iparms:[]");
			setEventMetadata("'FACINTERECAMBIO'",",oparms:[]}");
			setEventMetadata("'LOGSSMTP'","{handler:'E80432',iparms:[]");
			setEventMetadata("'LOGSSMTP'",",oparms:[]}");
			return  ;
		}

		/// <summary>
		/// Releases the resources opened through pr_default once the panel has finished its work.
		/// </summary>
		public override void cleanup( )
		{
			// Cursors are closed for every instance, whether it is the main one or not.
			CloseCursors();
			// Only the main instance closes the context's connections. Any other instance leaves
			// them open on the shared context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Every reference field gets a non-null starting value. Strings become empty unless noted,
		/// dates become DateTime.MinValue, and objects and collections are created against the
		/// current context.
		/// </summary>
		public override void initialize( )
		{
			// gxfirstwebparm and its backup copy both start empty.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// This is the object sent as vVARIAVEISGLOBAIS with eleven of the registered events,
			// so it has to exist before any of them fire.
			AV5VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV79Pgmname = "";
			A864EmpBase64PDF = "";
			A1408UsrChaveWhiteLabel = "";
			A1405UsrChaveParceiro = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			// The _Jsonclick strings, one for each label and for the back button further down, all
			// start empty.
			lblTxtmensagem_Jsonclick = "";
			lblTxtmensimp_Jsonclick = "";
			lblTxbcabecalho1_Jsonclick = "";
			lblTxbcabecalhor_Jsonclick = "";
			lblTxbdadosrut_Jsonclick = "";
			lblTxbcertificados_Jsonclick = "";
			lblTxbemailsmtp_Jsonclick = "";
			lblTxbperfis_Jsonclick = "";
			lblTxbconfnotificacoes_Jsonclick = "";
			lblTxbconfiginformes_Jsonclick = "";
			lblTxbaddsucursal_Jsonclick = "";
			lblTxbcae_Jsonclick = "";
			lblTxbemaildownload_Jsonclick = "";
			lblTxbrecebedores_Jsonclick = "";
			lblTxbtarefasempresa_Jsonclick = "";
			lblTxbimportacaolote_Jsonclick = "";
			lblTxbexportacaolote_Jsonclick = "";
			lblTxbvalidacaooc_Jsonclick = "";
			lblTxbcabecalhoe_Jsonclick = "";
			lblTxbmeusdados_Jsonclick = "";
			lblTxbusuarios_Jsonclick = "";
			lblTxblogo_Jsonclick = "";
			lblTxbconfmodulos_Jsonclick = "";
			lblTxbpontosemissao_Jsonclick = "";
			lblTxbimpressoras_Jsonclick = "";
			lblTxbconfintegracao_Jsonclick = "";
			lblTxbcabecalhoc_Jsonclick = "";
			lblTxbrecebedoresdigitacao_Jsonclick = "";
			lblTxbitensdigitacao_Jsonclick = "";
			lblTxbmandantesdigitacao_Jsonclick = "";
			lblTxbpropmercadoria_Jsonclick = "";
			lblTxbpersonalizacao_Jsonclick = "";
			lblTxmediosdepagos_Jsonclick = "";
			lblTxbcabecalhog_Jsonclick = "";
			lblTxbempresas_Jsonclick = "";
			lblTxbgestaopde_Jsonclick = "";
			lblTxbnovaempresa_Jsonclick = "";
			lblTxbusuariossistema_Jsonclick = "";
			lblTxbwhitelabel_Jsonclick = "";
			lblTxblimpezadados_Jsonclick = "";
			lblTxbfilatarefa_Jsonclick = "";
			lblTxbparceiros_Jsonclick = "";
			lblTxbmodcomercial_Jsonclick = "";
			lblTxblogrequisicoes_Jsonclick = "";
			lblTxbactivacioneslicenciamiento_Jsonclick = "";
			lblTxbactivacionesfranquicia_Jsonclick = "";
			lblTxbactivacionesdorraviamail_Jsonclick = "";
			lblTxbmigempresas_Jsonclick = "";
			lblTxbsolucion_Jsonclick = "";
			lblTxbcredoauth_Jsonclick = "";
			lblTxbfatintercambio_Jsonclick = "";
			lblTxblogssmtp_Jsonclick = "";
			lblTxbextensiones_Jsonclick = "";
			lblTitulosubcategoriaextensiones_Jsonclick = "";
			lblExtensao_Jsonclick = "";
			lblTxbcabecalhos_Jsonclick = "";
			lblTxbparametros_Jsonclick = "";
			lblTxblistaesquemas_Jsonclick = "";
			lblTxbmoedas_Jsonclick = "";
			lblTxbconfldap_Jsonclick = "";
			lblTxbconfproxy_Jsonclick = "";
			lblTxbpaises_Jsonclick = "";
			lblTxbclausulasvenda_Jsonclick = "";
			lblTxbwebservices_Jsonclick = "";
			lblTxbtarefas_Jsonclick = "";
			lblTxbims_Jsonclick = "";
			lblTxbcaeespecial_Jsonclick = "";
			lblTxbconfsmtp_Jsonclick = "";
			lblTxbcertificadodgi_Jsonclick = "";
			lblTxbproveedoresemail_Jsonclick = "";
			lblTxbcotizacionui_Jsonclick = "";
			lblTxbcredoauth3_Jsonclick = "";
			lblTxbretencaooutroimpostos_Jsonclick = "";
			lblTxbtipocodigos_Jsonclick = "";
			lblTxbemailsalerta_Jsonclick = "";
			lblTxbblacklist_Jsonclick = "";
			lblTxbherramientassoporte_Jsonclick = "";
			lblTxbgestiondorraviamail_Jsonclick = "";
			lblTxbtareasconerror_Jsonclick = "";
			lblTxbherramientasinteg_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblJs_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV78Pgmdesc = "";
			AV13SDTBRead = new SdtSDTBread(context);
			// The web session is taken from the context once, here, and kept in AV14WebSession.
			AV14WebSession = context.GetSession();
			GXEncryptionTmp = "";
			AV12Window = new GXWindow();
			// The H00432 arrays are one-element buffers that receive the columns of cursor H00432.
			// The bool array beside a column carries the same attribute number, as n864 does for
			// A864, and starts as false.
			H00432_A1EmpCodigo = new long[1] ;
			H00432_A864EmpBase64PDF = new string[] {""} ;
			H00432_n864EmpBase64PDF = new bool[] {false} ;
			// Unlike the surrounding strings, AV47AuxEmpBase64PDF starts as "N" instead of empty.
			// AV76ParUseBMSCoreValidations further down starts the same way.
			AV47AuxEmpBase64PDF = "N";
			GXt_char2 = "";
			// The H00433 buffers hold the user code and the two key columns that match the
			// WHITELABEL inputs. Each nullable key column has its own false-initialised flag
			// array.
			H00433_A491UsrCodigo = new long[1] ;
			H00433_A1408UsrChaveWhiteLabel = new string[] {""} ;
			H00433_n1408UsrChaveWhiteLabel = new bool[] {false} ;
			H00433_A1405UsrChaveParceiro = new string[] {""} ;
			H00433_n1405UsrChaveParceiro = new bool[] {false} ;
			AV30UsrChaveWhiteLabel = "";
			AV31UsrChaveParceiro = "";
			AV64Exception = "";
			AV22BtnBaseHTML = "";
			AV52DadosJson = "";
			AV51ExtSDTParametrosDorraViaMail = new GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail(context);
			// Date variables start at DateTime.MinValue. A1765ParSincNubeFchHoraUlt and
			// AV65ParSincNubeFchHoraUlt below start the same way.
			AV50DateTime = (DateTime)(DateTime.MinValue);
			AV43DBMS = "";
			AV42ErrorDsc = "";
			// GxRedis and GxConfigs are built against the same context as the other SDTs.
			GxRedis = new SdtGxRedis(context);
			GxConfigs = new SdtGxConfigs(context);
			// In the H00434 buffers, the key string comes first and the sequence number second.
			// This is the reverse of the order used by the H00436 and H00439 buffers below.
			H00434_A1575SocClaveSocio = new string[] {""} ;
			H00434_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			// A collection of longs, the same type as the SocSequencial buffers of H00434, H00436
			// and H00439.
			AV59extSeqCollection = new GxSimpleCollection<long>();
			AV56SDTDatosExtension = new GeneXus.Programs.extensoes.SdtSDTDatosExtension(context);
			AV58button = "";
			// A typed collection of SdtSDTCollectionDatosExtension_Item built with the element
			// name "Item". AV62item is a single element of that same type.
			AV61SDTCollectionDatosExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
			AV62item = new GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item(context);
			// H00435 reads a code and a nullable date-time. Its flag array starts as false, and
			// its date buffer starts at DateTime.MinValue.
			H00435_A224ParCodigo = new long[1] ;
			H00435_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
			H00435_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
			A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			AV65ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			H00436_A1574SocSequencial = new long[1] ;
			H00436_A1575SocClaveSocio = new string[] {""} ;
			// A collection of strings, the same type as the SocClaveSocio buffers.
			AV70SocClaveSocioCollection = new GxSimpleCollection<string>();
			A2332ExtInSocio = "";
			// H00437 is the only cursor that uses a short buffer, for ExtInTipo. Its ExtInHash
			// column has a paired flag array.
			H00437_A2331ExtInTipo = new short[1] ;
			H00437_A2332ExtInSocio = new string[] {""} ;
			H00437_A2335ExtInHash = new string[] {""} ;
			H00437_n2335ExtInHash = new bool[] {false} ;
			A2335ExtInHash = "";
			AV66ExtInHash = "";
			AV68stringDescriptografada = "";
			// H00438 reads ParUseBMSCoreValidations with no flag array. The matching local copy,
			// AV76ParUseBMSCoreValidations, starts as "N".
			H00438_A224ParCodigo = new long[1] ;
			H00438_A2505ParUseBMSCoreValidations = new string[] {""} ;
			A2505ParUseBMSCoreValidations = "";
			AV76ParUseBMSCoreValidations = "N";
			// H00439 repeats the sequence and key columns of H00436 and adds SocProdutosBmsCore,
			// which has its own flag array.
			H00439_A1574SocSequencial = new long[1] ;
			H00439_A1575SocClaveSocio = new string[] {""} ;
			H00439_A2503SocProdutosBmsCore = new string[] {""} ;
			H00439_n2503SocProdutosBmsCore = new bool[] {false} ;
			A2503SocProdutosBmsCore = "";
			AV77SocProdutosBmsCore = "";
			// BackMsgLst and LclMsgLst are two separate message lists, each created empty.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The order of the inner arrays must match the cursor order in pelnora020__default:
			// H00432 through H00439, from first to last. Inside each array, the buffers must
			// follow the column order of that cursor's select. Reordering either one silently puts
			// fetched values into the wrong fields.
			pr_default = new DataStoreProvider(context, new pelnora020__default(),
				new Object[][] {
					new Object[] {
					H00432_A1EmpCodigo, H00432_A864EmpBase64PDF, H00432_n864EmpBase64PDF
					}
					, new Object[] {
					H00433_A491UsrCodigo, H00433_A1408UsrChaveWhiteLabel, H00433_n1408UsrChaveWhiteLabel, H00433_A1405UsrChaveParceiro, H00433_n1405UsrChaveParceiro
					}
					, new Object[] {
					H00434_A1575SocClaveSocio, H00434_A1574SocSequencial
					}
					, new Object[] {
					H00435_A224ParCodigo, H00435_A1765ParSincNubeFchHoraUlt, H00435_n1765ParSincNubeFchHoraUlt
					}
					, new Object[] {
					H00436_A1574SocSequencial, H00436_A1575SocClaveSocio
					}
					, new Object[] {
					H00437_A2331ExtInTipo, H00437_A2332ExtInSocio, H00437_A2335ExtInHash, H00437_n2335ExtInHash
					}
					, new Object[] {
					H00438_A224ParCodigo, H00438_A2505ParUseBMSCoreValidations
					}
					, new Object[] {
					H00439_A1574SocSequencial, H00439_A1575SocClaveSocio, H00439_A2503SocProdutosBmsCore, H00439_n2503SocProdutosBmsCore
					}
				}
			);
			// AV79Pgmname replaces the empty value it was given earlier in this method. This fixed
			// name is what six events send as vPGMNAME: REFRESH, CERTIFICADOS, ADDSUCURSAL,
			// MEUSDADOS, NOVA EMPRESA and CREDENCIALESOAUTH. AV78Pgmdesc gets its fixed
			// description on the same pass.
			AV79Pgmname = "PELNORA020";
			AV78Pgmdesc = "Panel de control";
			AV79Pgmname = "PELNORA020";
			AV78Pgmdesc = "Panel de control";
			// lblJs and lblTxbcredoauth3 start with Visible set to 0. No other label's visibility
			// is set in initialize.
			lblJs_Visible = 0;
			lblTxbcredoauth3_Visible = 0;
		}

	}
}
