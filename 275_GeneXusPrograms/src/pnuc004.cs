/*
 * Stores, restores or removes a global-variables object in the web session, chosen by a numeric
 * command. Command 1 writes the object as XML under a fixed session key. It then builds a company
 * list from the current company, if its code is nonzero and its Rucempresa is non-blank, plus
 * every item in its Empresas collection, and passes a non-empty list as JSON to pnuc108. Command 2
 * reloads the object from that XML, and command 3 removes the key. Each entry point calls
 * initialize before executePrivate, which ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads data stores, and IsMain makes
		/// cleanup close connections.
		/// </summary>
		public pnuc004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, and IsMain false leaves its connections
		/// open in cleanup.
		/// </summary>
		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// For command 2 the object is refilled in place from the session and handed back through
		/// the ref parameter.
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

		/// <summary>
		/// Returns the working object after executePrivate instead of using a ref parameter.
		/// </summary>
		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			this.AV10WebSessionComando = aP0_WebSessionComando;
			this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
			initialize();
			executePrivate();
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
			return AV8VariaveisGlobais ;
		}

		/// <summary>
		/// Queues executePrivate on a thread pool thread in a new standalone instance configured
		/// from this context, and returns without waiting for it.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc004);
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		/// <summary>
		/// Logs any exception from the queued run, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11WebSessionNome = "VariaveisGlobais";
			// Any command other than 1, 2 or 3 only runs cleanup.
			if ( AV10WebSessionComando == 1 )
			{
				// Written before the company list is built, so the session copy holds the object
				// as received.
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", "KB_DorraViaUY"));
				AV12VariaveisGlobais_Empresas.Clear();
				// Example: Codigoempresa 5 with Rucempresa "  " trims to empty, so the current
				// company is not added.
				if ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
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
				// One-based index over Empresas, appending each item after the current company, if
				// any.
				while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV16GXV1 = (int)(AV16GXV1+1);
				}
				// The JSON goes to pnuc108 by ref, and its value in GXt_char1 is not read
				// afterwards.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute( AV8VariaveisGlobais.gxTpr_Usuariologado, AV8VariaveisGlobais.gxTpr_Codigoempresa, 1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				// Removes only this key and leaves other session entries as they are.
				AV9WebSession.Remove(AV11WebSessionNome);
			}
			cleanup();
		}


		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Closes connections only for standalone instances, then exits.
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

		/// <summary>
		/// Resets the working fields and binds the session from the context, so it must run before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV11WebSessionNome = "";
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GxObjectCollection( context, "VariaveisGlobais.EmpresasItem", "KB_DorraViaUY", "SdtVariaveisGlobais_EmpresasItem", "GeneXus.Programs");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV10WebSessionComando ;
		private int AV16GXV1 ;
		private string AV11WebSessionNome ;
		private string GXt_char1 ;
		private GeneXus.Http.IGxSession AV9WebSession ;
		[ObjectCollection(ItemType=typeof( SdtVariaveisGlobais_EmpresasItem ))]
		private IGxCollection AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
	}

}
