/*
 * Keeps a SdtVariaveisGlobais in the web session under the key "VariaveisGlobais", chosen by a
 * command code. Command 1 saves it as XML and passes a JSON list of its companies to pnuc108,
 * command 2 reloads it from the session into the passed object, and command 3 removes it. Any
 * other code leaves the session untouched. The object is passed by ref, so the caller sees what
 * command 2 loads.
 */
using System ;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GXContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run first, because it gets the session and the empty company list that
		/// ExecutePrivate uses.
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
			AV11WebSessionNome = "VariaveisGlobais" ;
			if ( ( AV10WebSessionComando == 1 ) )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				// The list is cleared and rebuilt on every save, so it holds only the companies of
				// this call.
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added first only when its code is nonzero and its RUC is
				// not blank after right trimming. There is no duplicate check, so a company that
				// is also in Empresas is listed twice.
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
				AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// With no current company and an empty Empresas list, pnuc108 is not called.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false) ;
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( ( AV10WebSessionComando == 2 ) )
			{
				// FromXml fills the existing object, and execute passes its reference back through
				// the ref parameter.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
			}
			else if ( ( AV10WebSessionComando == 3 ) )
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
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// The session comes from the context, so every command acts on the session that context
		/// serves.
		/// </summary>
		public override void initialize( )
		{
			AV11WebSessionNome = "" ;
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "" ;
		}

		private short AV10WebSessionComando ;
		private int AV14GXV1 ;
		private string AV11WebSessionNome ;
		private string GXt_char1 ;
		private IGxSession AV9WebSession ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}

}
