/*
               File: PNUC004
        Description: Procedimento para Trocar Variáveis Globais na Sessão
       Program type: Callable routine
          Main DBMS: SQLServer
*/
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web.UI.DataVisualization.Charting;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Process;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps the VariaveisGlobais object in the web session, selected by a command number. Command
	/// 1 saves the object as XML, builds a company list from the current company and the object's
	/// Empresas items, and passes that list as JSON to pnuc108. Command 2 reloads the object from
	/// the session, and command 3 deletes the session entry. Each run ends in cleanup.
	/// </summary>
	public class pnuc004 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself IsMain, so cleanup closes the database
		/// connections.
		/// </summary>
		public pnuc004( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The object is copied back to the ref argument after the run, which is how command 2
		/// returns what it read from the session.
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
			// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate here.
			SubmitImpl();
			aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
		}

		protected override void ExecutePrivate( )
		{
			AV11WebSessionNome = "VariaveisGlobais" ;
			if ( AV10WebSessionComando == 1 )
			{
				// The session keeps the object exactly as it was passed, before the company list
				// is built.
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added first, but only when its code is nonzero and its
				// RUC is not blank after RTrim.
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
				// Walks the Empresas collection with 1-based indexes, from 1 to Count.
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// pnuc108 is called only when at least one company was collected.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// Overwrites the fields of the passed object from the stored XML.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				AV9WebSession.Remove(AV11WebSessionNome);
			}
			// Reached for every command value, including ones that match no branch.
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
