/*
 * Stores, reloads or removes an SdtVariaveisGlobais object in the web session under the key
 * VariaveisGlobais, chosen by a command code: 1 saves, 2 loads, 3 removes, and any other value
 * does nothing. On save it also gathers a company list, then passes it as JSON to pnuc108 with the
 * logged user and current company code. The list holds the current company first, when it has a
 * code and RUC, then each item of the object's Empresas collection.
 */
using System;
using GeneXus.Expressions;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The globals object goes in and comes back by ref; here only command 2 changes it.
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

		/// <summary>
		/// Starts from a new empty object, so with command 2 the result holds only what the session
		/// XML restores.
		/// </summary>
		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			aP1_VariaveisGlobais = new SdtVariaveisGlobais(context);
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
			AV11WebSessionNome = "VariaveisGlobais" ;
			if ( AV10WebSessionComando == 1 )
			{
				// Saved as XML so command 2 can rebuild the object with FromXml.
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				// Emptied so the list holds only companies gathered in this run.
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added only when its code is nonzero and its RUC is not
				// blank after right-trimming; a code of 0 or a RUC of only spaces skips it.
				if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) ) )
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
				AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
				AV14GXV1 = 1;
				// Positions run from 1 to Count, so each item of Empresas is appended after the
				// current company.
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// pnuc108 is called only when at least one company was gathered; the list goes as
				// JSON in a by-ref string, with the fixed argument 1.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// Fills the object from the XML saved by command 1.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				AV9WebSession.Remove(AV11WebSessionNome);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11WebSessionNome = "" ;
			// Session handle taken from the context; all three commands act on it.
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "" ;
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
