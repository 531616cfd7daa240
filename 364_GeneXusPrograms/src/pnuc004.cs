/*
 * Stores, loads or removes the global-variables object in the web session under the key
 * "VariaveisGlobais", chosen by a numeric command. With 1 the object is serialized to XML and
 * stored. A list of companies is then built from it and handed as JSON, together with the logged
 * user and company code, to pnuc108. With 2 the stored XML is read back into the caller's object,
 * and with 3 the session entry is removed. Any other command changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Artech.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pnuc004 : GXProcedure
	{
		public pnuc004( )
		{
			context = new GeneXus.Application.GxContext();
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
		/// The object is passed by ref. For command 2 the same instance is filled in place and
		/// handed back, and for the other commands it comes back unchanged.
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
		/// The class field aP1_VariaveisGlobais is used as the object passed in, and the resulting
		/// object is returned.
		/// </summary>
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
			/* GeneXus formulas. */
			AV11WebSessionNome = "VariaveisGlobais";
			// Command 1 stores the XML form of the whole object before the company list is built,
			// so the session holds the object exactly as the caller passed it.
			if ( AV10WebSessionComando == 1 )
			{
				AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
				// The current company goes first, but only if its code is non-zero and its RUC is
				// not blank. Every entry of Empresas follows. Example: company code 5 with a RUC
				// and two entries in Empresas gives a list of 3, while code 0 gives a list of 2.
				AV12VariaveisGlobais_Empresas.Clear();
				if (!(((AV8VariaveisGlobais.gxTpr_Codigoempresa==0) || String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)))))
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
				// The collection is indexed from 1 to Count inclusive. The item created just above
				// is replaced by each element read in the loop.
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
				{
					AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
					AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// pnuc108 runs only when at least one company was collected. It receives the JSON
				// with the constant 1 after the user and company code, and the JSON string is
				// passed by ref through GXt_char1.
				if ( AV12VariaveisGlobais_Empresas.Count > 0 )
				{
					GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
					new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
				}
			}
			else if ( AV10WebSessionComando == 2 )
			{
				// Command 2 overwrites the fields of the existing object with whatever XML the
				// session holds under the key.
				AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
			}
			else if ( AV10WebSessionComando == 3 )
			{
				// Command 3 drops the session entry, so a later command 2 has no stored XML to
				// read back.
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
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV11WebSessionNome = "";
			// The session and the working collection are created here, so ExecutePrivate depends
			// on initialize having run first, as execute does.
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
