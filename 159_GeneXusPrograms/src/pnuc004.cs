/*
 * Saves, loads or removes one SdtVariaveisGlobais object in the web session under the key
 * "VariaveisGlobais", picked by a numeric command. Command 1 stores the object as XML. It then
 * builds a list of companies: the current company when it is valid, followed by every item in the
 * object's Empresas collection. If that list is not empty, it is sent as JSON to pnuc108. Command
 * 2 refills the caller's object from the stored XML, and command 3 deletes the session entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both fields are set before initialize runs. initialize resets the session handle, the
		/// company list and the temporary string, but not these two fields. The caller's own object
		/// is therefore the one that gets written or filled, and ref hands back the same reference.
		/// </summary>
		public void execute( short aP0_WebSessionComando ,
                           ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			initialize();
			executePrivate();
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
			pnuc004 executePrivate = new pnuc004();
			executePrivate.AV10WebSessionComando = aP0_WebSessionComando;
			executePrivate.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			executePrivate.context.SetSubmitInitialConfig(context);
			executePrivate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executePrivate);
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Storing, loading and removing all use this one key, so the three commands act on the
			// same session entry.
			AV11WebSessionNome = "VariaveisGlobais" ;
			if ( AV10WebSessionComando == 1 )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added only when its code is not zero and its RUC is not
				// blank after trailing spaces are trimmed. For example, code 0 or RUC "   " skips
				// it.
				if ( ! ( (0==AV8VariaveisGlobais.gxTpr_Codigoempresa) || String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) ) )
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
				// Walks the 1-based positions from 1 to Count and appends each Empresas item after
				// the current company. For example, a valid current company plus 2 items gives 3
				// entries.
				AV16GXV1 = 1;
				while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV16GXV1 = (int)(AV16GXV1+1);
				}
				// pnuc108 runs only when the list is not empty. For example, code 0 with no
				// Empresas items means no call. It receives the logged user, the company code, 1
				// and the JSON by ref.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else
			{
				if ( AV10WebSessionComando == 2 )
				{
					// Replaces the passed object's contents with the XML stored in the session.
					AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "VariaveisGlobais", "");
				}
				else
				{
					if ( AV10WebSessionComando == 3 )
					{
						// Any command other than 1, 2 or 3 does nothing before cleanup.
						AV9WebSession.Remove(AV11WebSessionNome);
					}
				}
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

		public override void initialize( )
		{
			AV11WebSessionNome = "";
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV10WebSessionComando ;
		private int AV16GXV1 ;
		private String AV11WebSessionNome ;
		private String GXt_char1 ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
		private GeneXus.Http.IGxSession AV9WebSession ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}

}
