/*
 * Keeps a SdtVariaveisGlobais object in the web session under a fixed key, driven by a numeric
 * command. Command 1 saves it as XML and passes its company list to pnuc108 as JSON. Command 2
 * reloads it from the session, and command 3 removes the entry; any other value leaves the session
 * untouched. Each entry point stores its arguments in fields before ExecutePrivate reads them, and
 * execute copies the object back to the caller.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously; the object is passed by reference so that command 2 can hand the
		/// reloaded state back through aP1_VariaveisGlobais.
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
		/// Starts from a fresh, empty SdtVariaveisGlobais. With command 2 the returned object is
		/// what the session held; with command 1 it is the empty object that gets saved.
		/// </summary>
		public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
		{
			aP1_VariaveisGlobais = new SdtVariaveisGlobais(context);
			execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
			return AV8VariaveisGlobais ;
		}

		/// <summary>
		/// Same field setup as execute, but runs through SubmitImpl instead of initialize and
		/// ExecutePrivate.
		/// </summary>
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
			// Save, load and remove all use this one key, so they address the same session entry.
			AV11WebSessionNome = "VariaveisGlobais";
			if ( AV10WebSessionComando == 1 )
			{
				// The whole object is serialized, so a later command 2 restores every property,
				// including the Empresas collection.
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The logged-in company is added to the list only when it has both a nonzero code
				// and a nonblank RUC; otherwise only the Empresas entries are sent.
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
					AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
				}
				// The existing items of gxTpr_Empresas are added to the new list with a 1-based
				// index.
				AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// pnuc108 is called only when at least one company was gathered. It gets the user,
				// the company code, the constant 1 and the JSON text by reference.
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
					// Overwrites the caller's object with the stored XML, which is then returned
					// through the ref parameter.
					AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
				}
				else
				{
					if ( AV10WebSessionComando == 3 )
					{
						AV9WebSession.Remove(AV11WebSessionNome);
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure created its own context, and leaves a shared
		/// caller context open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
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
		private string AV11WebSessionNome ;
		private string GXt_char1 ;
		private IGxSession AV9WebSession ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}

}
