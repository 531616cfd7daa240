/*
 * Works out four access flags (Consultar, Incluir, Alterar, Excluir) for one named system object,
 * using the session data held in an SdtVariaveisGlobais. Each public entry point stores its inputs
 * in fields and calls initialize. It then calls executePrivate, which writes the flags into those
 * same fields, and the fields are copied to the out parameters. executePrivate applies its rules
 * in a fixed order: a missing logged user, user type "A", the object name as mapped by pnuc021,
 * the user's own access entries, and then the profile's access entries. The first rule that
 * settles the result ends the run through cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System ;
using System.Xml.Serialization ;
using GeneXus.Search ;
using Artech.Security;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Threading;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class pnuc006 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain = true marks this instance as
		/// the owner of that context, so cleanup will close its connections.
		/// </summary>
		public pnuc006( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context. IsMain = false makes cleanup leave the caller's connections
		/// open.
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
		/// The four flags start at 0, so any early return in executePrivate leaves every flag
		/// denied unless a rule set it first.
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
			initialize();
			executePrivate();
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
		}

		/// <summary>
		/// Runs the same logic as execute, and also returns the Excluir flag as the method result.
		/// </summary>
		public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								 string aP1_pSisObjNome ,
								 out short aP2_Consultar ,
								 out short aP3_Incluir ,
								 out short aP4_Alterar )
		{
			this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV8pSisObjNome = aP1_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV10Incluir = 0 ;
			this.AV11Alterar = 0 ;
			this.AV12Excluir = 0 ;
			initialize();
			executePrivate();
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
			return AV12Excluir ;
		}

		/// <summary>
		/// Prepares a separate instance built with the parameterless constructor, so it owns its
		/// context. That context takes its initial settings from the caller's context through
		/// SetSubmitInitialConfig, and executePrivate is then queued on a thread pool thread.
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc006);
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
		}

		/// <summary>
		/// Logs any exception to the event log under "Design" and rethrows it, so a failure on the
		/// worker thread is both recorded and not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The flags are reset here as well as in the callers, so executePrivate never works
			// from values left over in the fields.
			AV11Alterar = 0;
			AV12Excluir = 0;
			AV10Incluir = 0;
			AV9Consultar = 0;
			// A logged-user value of 0 means nobody is signed in, so all four flags stay 0.
			if ( (0==AV13VariaveisGlobais.gxTpr_Usuariologado) )
			{
				cleanup();
				if (true) return;
			}
			// User type "A" gets 1 on every flag for any object. The object name is never even
			// examined on this path.
			if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
			{
				AV11Alterar = 1;
				AV12Excluir = 1;
				AV10Incluir = 1;
				AV9Consultar = 1;
				cleanup();
				if (true) return;
			}
			// The name is uppercased and then replaced by pnuc021's out value. Every later
			// comparison uses that mapped name, not the raw parameter.
			AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
			GXt_char1 = AV15SisObjNome;
			new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
			AV15SisObjNome = GXt_char1;
			// User type "P" gets full access to everything except the object mapped to "SOLO
			// ADMINISTRACIÓN".
			if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
			{
				AV11Alterar = 1;
				AV12Excluir = 1;
				AV10Incluir = 1;
				AV9Consultar = 1;
				cleanup();
				if (true) return;
			}
			// For every remaining user, including type "P" on "SOLO ADMINISTRACIÓN", these two
			// names end with all flags at 0, and neither access list is consulted.
			if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 ) || ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 ) )
			{
				cleanup();
				if (true) return;
			}
			AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
			AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
			AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
			AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
			AV21isExiste = false;
			// Scans the user's own access entries, starting at index 1, and compares each
			// uppercased entry name with the mapped name. The first match copies its four values
			// and stops the scan. For example, if the mapped name is "PEDIDOS", an entry named
			// "Pedidos" matches.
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
			// The profile entries are searched only when no user entry matched, so a user-level
			// entry always takes precedence over the profile. If neither list matches, all flags
			// remain 0.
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
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// exitApplication runs in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs before each executePrivate. It resets the working strings and the error code, and
		/// gives the two loop item variables fresh instances bound to the current context.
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

		private short AV12Excluir ;
		private short AV11Alterar ;
		private short AV10Incluir ;
		private short AV9Consultar ;
		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private long AV17UsrCodigo ;
		private long AV18PerCodigo ;
		private long AV19EmpCodigo ;
		private string GXt_char1 ;
		private string AV20EmpRuc ;
		private bool AV21isExiste ;
		private string AV8pSisObjNome ;
		private string AV15SisObjNome ;
		private short aP2_Consultar ;
		private short aP3_Incluir ;
		private short aP4_Alterar ;
		private short aP5_Excluir ;
		private SdtVariaveisGlobais AV13VariaveisGlobais ;
		private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
		private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
	}

}
