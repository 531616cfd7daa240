/*
 * Keeps a VariaveisGlobais object in the web session under the key "VariaveisGlobais", according
 * to a numeric command. Command 1 stores it as XML, then builds a company list. The list holds the
 * current company when it has a non-zero code and a non-blank RUC, followed by each entry of its
 * Empresas collection. If the list is not empty, it is passed as JSON to pnuc108. Command 2
 * reloads the object from the stored XML. Command 3 removes the key. Any other value only runs
 * cleanup.
 */
using GeneXus.Http.Server;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Transactions;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context, loads the data stores and marks IsMain, so
		/// cleanup will also close connections.
		/// </summary>
		public pnuc004()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain stays false, so the caller keeps ownership of
		/// the connections.
		/// </summary>
		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The object is copied back through the ref parameter, so command 2's reload reaches the
		/// caller.
		/// </summary>
		public void execute( short aP0_WebSessionComando ,
		                     ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			initialize();
			ExecutePrivate();
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
			return AV8VariaveisGlobais ;
		}

		public void executeSubmit( short aP0_WebSessionComando ,
		                           ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			SubmitImpl();
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		protected override void ExecutePrivate( )
		{
			AV11WebSessionNome = "VariaveisGlobais";
			if ( AV10WebSessionComando == 1 )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// RTrim means a RUC made only of spaces counts as blank, and that company is not
				// added.
				if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
				{
					AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
					AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
					AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
					AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
					AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
					AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
					AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
				}
				// Empresas is walked with 1-based indexes, Item(1) through Item(Count). Each
				// element is appended after the current company, if it was added. For example, a
				// current company plus two Empresas entries gives a list of three.
				AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// An empty list skips the call entirely. That happens when the current company
				// failed the check above and Empresas has no entries.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new GeneXus.Programs.pnuc108(context ).execute( AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// The fields of the existing object are overwritten from the XML saved by an
				// earlier command 1 under the same key.
				AV8VariaveisGlobais.FromXml(((string)AV9WebSession.Get(AV11WebSessionNome)), null, "", "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				AV9WebSession.Remove(AV11WebSessionNome);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// cleanup ends with ExitApp, so it is the last step of every ExecutePrivate run,
			// whatever the command.
			ExitApp();
		}

		public override void initialize( )
		{
			AV11WebSessionNome = "";
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "";
		}

		private short AV10WebSessionComando ;
		private int AV14GXV1 ;
		private String AV11WebSessionNome ;
		private String GXt_char1 ;
		private IGxSession AV9WebSession ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}

}
