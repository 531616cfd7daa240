/*
 * Saves, restores or deletes the shared global-variables object in the web session, depending on a
 * numeric command passed by the caller. Command 1 writes the object as XML under
 * "VariaveisGlobais". It then builds a company list from the object's current company plus every
 * entry of its Empresas collection. If that list is not empty, it passes the list's JSON to
 * pnuc108. Command 2 reloads the object from the session into the caller's reference, command 3
 * deletes the key, and any other value changes nothing. cleanup ends every run and closes
 * connections only when this instance created its own context.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
	public class pnuc004 : GXProcedure {
		public pnuc004( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_WebSessionComando ,
							ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			initialize();
			executePrivate();
			// The object goes back through the ref parameter because command 2 overwrites its
			// contents from the session.
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			initialize();
			executePrivate();
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
			return AV8VariaveisGlobais ;
		}

		public void executeSubmit( short aP0_WebSessionComando ,
								  ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			pnuc004 objpnuc004;
			objpnuc004 = new pnuc004();
			objpnuc004.AV10WebSessionComando = aP0_WebSessionComando;
			objpnuc004.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			objpnuc004.context.SetSubmitInitialConfig(context);
			objpnuc004.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc004);
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11WebSessionNome = "VariaveisGlobais";
			// Command 1 always writes the whole object to the session first, even when the company
			// list ends up empty.
			if ( AV10WebSessionComando == 1 )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added only when its code is nonzero and its RUC is not
				// blank after right-trimming. A code of 0 or an RUC of "   " adds nothing for it.
				if ( (0==AV8VariaveisGlobais.gxTpr_Codigoempresa) || String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
				{
				}
				else
				{
					AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
					AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
					AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
					AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
					AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
					AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
				}
				AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
				AV16GXV1 = 1;
				// The Empresas entries are added after the current company, so a company present
				// in both places appears twice in the list.
				while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV16GXV1 = (int)(AV16GXV1+1);
				}
				// With no current company and an empty Empresas collection, the list stays empty
				// and pnuc108 is not called.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					// GXt_char1 holds the list as JSON and is passed by reference. Nothing in this
					// procedure reads it after the call.
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1,  ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// Reads the XML saved by command 1 back into the object the caller passed in.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "VariaveisGlobais", "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				AV9WebSession.Remove(AV11WebSessionNome);
			}
			cleanup();
		}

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
		/// Resets the fields and fetches the session, so it must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV11WebSessionNome = "";
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "EmpresasItem", "");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10WebSessionComando ;
		private int AV16GXV1 ;
		private String AV11WebSessionNome ;
		private String GXt_char1 ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
		private IGxSession AV9WebSession ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}

}
