/*
 * Moves the VariaveisGlobais object between the caller and the web session, under the key
 * VariaveisGlobais. A short command picks the action: 1 saves, 2 loads, 3 removes the key, and any
 * other value does nothing before cleanup. Saving also gathers the current company and every
 * Empresas entry into one collection. When that collection is not empty, it goes as JSON to
 * pnuc108 together with the logged user and the company code. The object is passed by ref, so on
 * command 2 the caller's own instance is filled from the session.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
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
		/// Supplies a new, empty VariaveisGlobais as the ref argument. Command 2 therefore returns
		/// the session copy, and command 1 stores an empty object.
		/// </summary>
		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			aP1_VariaveisGlobais = new SdtVariaveisGlobais(context);
			execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
			return AV8VariaveisGlobais ;
		}

		/// <summary>
		/// Queued variant: the worker instance gets the caller's object reference. The ref value
		/// handed back is this instance's field, not the worker's.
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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc004);
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pnuc004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11WebSessionNome = "VariaveisGlobais";
			// Command 1: the session first gets the whole object as XML. The collection built
			// below is only sent to pnuc108 and is not stored in the session.
			if ( AV10WebSessionComando == 1 )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added only when its code is non-zero and its RUC is not
				// blank after right-trimming. For example, code 5 with an RUC of three spaces is
				// skipped.
				if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa), "") != 0 ) )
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
				/* Start For Each Line */
				AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
				// The collection is read from Item(1) through Item(Count). An empty Empresas adds
				// nothing.
				AV16GXV1 = 1;
				while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV16GXV1 = (int)(AV16GXV1+1);
				}
				/* End For Each Line */
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute( AV8VariaveisGlobais.gxTpr_Usuariologado, AV8VariaveisGlobais.gxTpr_Codigoempresa, 1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// Command 2 overwrites the object's fields from the XML stored under the same key.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11WebSessionNome = "";
			// The session handle comes from the context. When the caller supplies its context,
			// every command works on the caller's session.
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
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
