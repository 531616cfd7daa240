/*
 * Works out four permission flags (consult, include, alter, delete) for one named object from the
 * session data held in an SdtVariaveisGlobais instance. execute copies the inputs into fields,
 * initialize resets the working fields, executePrivate makes the decision, and the flags are then
 * copied back to the out parameters. The checks run in a fixed order, and the first one that
 * applies ends the run: no logged-in user, user type "A", user type "P", two special object names,
 * matching user-level entries, and finally matching profile-level entries. executeSubmit runs the
 * same logic on a fresh instance through the thread pool.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Printer;
using GeneXus.Attributes;
using System.Threading;
using System.Xml.Serialization;
using Artech.Core.RuleParser.BackendMappingAttributes;
using Artech.Core.RuleParser.BackendMappingAttributes.Permissions;

namespace GeneXus.Programs {
	public class pnuc006 : GXProcedure {
		/// <summary>
		/// Working copies of the four output flags: 0 or 1 on the shortcut branches, otherwise
		/// whatever value the matching access entry holds.
		/// </summary>
		private short AV12Excluir ;
		private short AV11Alterar ;
		private short AV10Incluir ;
		private short AV9Consultar ;
		/// <summary>
		/// One-based loop indices: the loops run from 1 to Count inclusive, passing each index
		/// straight to Item.
		/// </summary>
		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private long AV17UsrCodigo ;
		private long AV18PerCodigo ;
		private long AV19EmpCodigo ;
		/// <summary>
		/// Receives pnuc021's output for the object name before it is copied back into
		/// AV15SisObjNome.
		/// </summary>
		private string GXt_char1 ;
		private string AV20EmpRuc ;
		private bool AV21isExiste ;
		private string AV8pSisObjNome ;
		private string AV15SisObjNome ;
		/// <summary>
		/// Never set here; executeUdp passes aP5_Excluir as the out target for the delete flag,
		/// which it returns as its own value instead.
		/// </summary>
		private short aP2_Consultar ;
		private short aP3_Incluir ;
		private short aP4_Alterar ;
		private short aP5_Excluir ;
		private SdtVariaveisGlobais AV13VariaveisGlobais ;
		private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
		private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public pnuc006()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false leaves its connections open
		/// in cleanup.
		/// </summary>
		public pnuc006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point; the four flags start at 0 and stay 0 on every path that grants
		/// nothing.
		/// </summary>
		public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
							 string aP1_pSisObjNome ,
							 out short aP2_Consultar ,
							 out short aP3_Incluir ,
							 out short aP4_Alterar ,
							 out short aP5_Excluir )
		{
			this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV8pSisObjNome = aP1_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV10Incluir = 0 ;
			this.AV11Alterar = 0 ;
			this.AV12Excluir = 0 ;
			// Must run before executePrivate, because it resets the name buffers and the entry
			// objects that executePrivate works with.
			initialize();
			executePrivate();
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
		}

		/// <summary>
		/// Same as execute, but returns the delete flag as the result and passes the other three
		/// back through out parameters.
		/// </summary>
		public	short executeUdp(SdtVariaveisGlobais aP0_VariaveisGlobais ,
								string aP1_pSisObjNome ,
								out short aP2_Consultar ,
								out short aP3_Incluir ,
								out short aP4_Alterar )
		{
			execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
			return AV12Excluir ;
		}

		/// <summary>
		/// Queues executePrivate on a new instance whose context is set up from this one. The
		/// outputs are read from this instance's own fields right away, not from the queued
		/// instance.
		/// </summary>
		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								   string aP1_pSisObjNome ,
								   out short aP2_Consultar ,
								   out short aP3_Incluir ,
								   out short aP4_Alterar ,
								   out short aP5_Excluir )
		{
			pnuc006 objpnuc006;
			objpnuc006 = new pnuc006();
			objpnuc006.AV13VariaveisGlobais = aP0_VariaveisGlobais;
			objpnuc006.AV8pSisObjNome = aP1_pSisObjNome;
			objpnuc006.AV9Consultar = 0 ;
			objpnuc006.AV10Incluir = 0 ;
			objpnuc006.AV11Alterar = 0 ;
			objpnuc006.AV12Excluir = 0 ;
			objpnuc006.context.SetSubmitInitialConfig(context);
			objpnuc006.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc006);
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception under a fixed event-log label, then throws it
		/// again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pnuc006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Cleared again here, so the submit path, which never runs execute's own resets, also
			// starts from zero.
			AV11Alterar = 0;
			AV12Excluir = 0;
			AV10Incluir = 0;
			AV9Consultar = 0;
			// A logged-in user of 0 means nobody is signed in, so every flag stays 0.
			if ( ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 ) )
			{
				cleanup();
				return  ;
			}
			// User type "A" gets every right without any lookup of the object name.
			if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
			{
				AV11Alterar = 1;
				AV12Excluir = 1;
				AV10Incluir = 1;
				AV9Consultar = 1;
				cleanup();
				return  ;
			}
			// The name is upper-cased and then replaced by pnuc021's result. Entry names are only
			// upper-cased, so a match needs pnuc021's output to equal an upper-cased entry name.
			AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
			GXt_char1 = AV15SisObjNome;
			new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
			AV15SisObjNome = GXt_char1;
			// Type "P" gets every right unless the name is exactly "SOLO ADMINISTRACIÓN", in which
			// case it falls through to the next check.
			if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
			{
				AV11Alterar = 1;
				AV12Excluir = 1;
				AV10Incluir = 1;
				AV9Consultar = 1;
				cleanup();
				return  ;
			}
			// Reached by non-"A" users who were not granted everything above: these two names
			// always yield all zeros, including "SOLO ADMINISTRACIÓN" for type "P".
			if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 ) || ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 ) )
			{
				cleanup();
				return  ;
			}
			AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
			AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
			AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
			AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
			AV21isExiste = false;
			// User-level entries come first, and the first entry with a matching name wins.
			AV24GXV1 = 1;
			while ( AV24GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
			{
				AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV24GXV1));
				if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
				{
					AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
					AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
					AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
					AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
					AV21isExiste = true;
					if (true) break;
				}
				AV24GXV1 = (int)(AV24GXV1+1);
			}
			// Profile entries are searched only when no user entry matched. A user entry with all
			// flags at 0 still blocks the profile fallback.
			if ( ! AV21isExiste )
			{
				AV25GXV2 = 1;
				while ( AV25GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
				{
					AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV25GXV2));
					if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
					{
						AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
						AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
						AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
						AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
						AV21isExiste = true;
						if (true) break;
					}
					AV25GXV2 = (int)(AV25GXV2+1);
				}
			}
			// With no match in either list, the flags keep the zeros set at the start.
			cleanup();
		}

		/// <summary>
		/// Called on every return path. It closes connections only for a standalone instance and
		/// then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Reset before each run; the entry objects are later replaced by items taken from the
		/// lists.
		/// </summary>
		public override void initialize( )
		{
			AV15SisObjNome = "";
			GXt_char1 = "";
			AV20EmpRuc = "";
			AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
			AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
			context.Gx_err = 0;
		}

	}

}
