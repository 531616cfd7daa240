/*
 * Saves, loads or removes a SdtVariaveisGlobais object in the web session under the key
 * "VariaveisGlobais", chosen by a command number. Command 1 saves, 2 loads into the object passed
 * by reference, 3 removes, and any other value does nothing. Saving also builds a company list
 * from the current company and the object's Empresas collection. When that list has entries, it is
 * passed as JSON to pnuc108 along with the logged user and the company code. The object is
 * exchanged as XML with the root name "VariaveisGlobais" in both directions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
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

		public void execute( short aP0_WebSessionComando ,
							 ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			initialize();
			executePrivate();
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		/// <summary>
		/// Function-style form that starts from a new empty object: command 2 returns the session's
		/// copy, and command 1 stores an empty object.
		/// </summary>
		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			aP1_VariaveisGlobais = new SdtVariaveisGlobais(context);
			execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
			return AV8VariaveisGlobais ;
		}

		/// <summary>
		/// Runs on a pool thread with a new instance holding the same object reference, and returns
		/// before the worker has run.
		/// </summary>
		public void executeSubmit( short aP0_WebSessionComando ,
								   ref SdtVariaveisGlobais aP1_VariaveisGlobais )
		{
			pnuc004 objpnuc004;
			objpnuc004 = new pnuc004();
			objpnuc004.AV10WebSessionComando = aP0_WebSessionComando;
			objpnuc004.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			objpnuc004.context.SetSubmitInitialConfig(context);
			objpnuc004.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc004);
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

		void executePrivate( )
		{
			AV11WebSessionNome = "VariaveisGlobais";
			if ( AV10WebSessionComando == 1 )
			{
				// The session is written before the company list is built, so nothing done later
				// with the list changes what is stored.
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company goes first only when its code is nonzero and its RUC field
				// is not blank.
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
				AV16GXV1 = 1;
				// The collection is 1-based: with three Empresas, indexes 1 to 3 are appended
				// after the current company. Nothing removes duplicates, so the current company
				// can appear twice if it is also in Empresas.
				while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV16GXV1 = (int)(AV16GXV1+1);
				}
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					// GXt_char1 is passed by reference, so pnuc108 may change it, but it is not
					// read afterwards.
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// A null message collection is passed, so no load messages are gathered here.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), (GXBaseCollection<SdtMessages_Message>)(null), "VariaveisGlobais", "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				// Only this key is removed from the session.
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

		public override void initialize( )
		{
			AV11WebSessionNome = "";
			AV9WebSession = context.GetSession();
			// The list is created once per run and cleared at the start of command 1 before it is
			// filled.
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
		private IGxSession AV9WebSession ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}

}
