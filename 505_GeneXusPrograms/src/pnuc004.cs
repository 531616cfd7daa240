/*
 * Saves, restores or clears a SdtVariaveisGlobais object in the web session under the key
 * "VariaveisGlobais", chosen by a numeric command. Command 1 stores the object as XML. It then
 * builds a company list from the current company and the object's own Empresas items and passes
 * that list as JSON to pnuc108. Command 2 reloads the object from the stored XML, and command 3
 * removes the key. Any other command value leaves the session unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resorces;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc004 : GXProcedure
	{
		/// <summary>
		/// With IsMain = true, cleanup also closes the connections of the context created here.
		/// </summary>
		public pnuc004( )
		{
			context = new GxContext( );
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
		/// The object is passed by ref, so the caller gets back the same reference after a save.
		/// After command 2 it gets the object filled from the session.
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
			// Command 1 serializes the object before the company list is built, so the stored XML
			// reflects the object as it was passed in.
			if ( AV10WebSessionComando == 1 )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				AV12VariaveisGlobais_Empresas.Clear();
				// The current company is added only if its code is nonzero and its RUC is not
				// blank after trimming. For example, code 5 with RUC "123" plus two Empresas items
				// gives a list of three with the current company first. Code 0 gives a list of
				// two.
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
				// The collection is walked with 1-based indexes, from 1 up to Count.
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// pnuc108 is called only when the list has at least one company. With code 0 and
				// no Empresas items, the call is skipped.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// Fills the passed object from the session XML. The ref parameter then hands that
				// object back to the caller.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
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
			// ExitApp runs for every command, after any connections owned by this object are
			// closed.
			ExitApp();
		}

		public override void initialize( )
		{
			AV11WebSessionNome = "";
			AV9WebSession = context.GetSession();
			AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
			GXt_char1 = "";
			/* GeneXus formulas. */
		}

		private short AV10WebSessionComando ;
		private int AV14GXV1 ;
		private string AV11WebSessionNome ;
		private string GXt_char1 ;
		private SdtVariaveisGlobais aP1_VariaveisGlobais ;
		private IGxSession AV9WebSession ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
	}
}
