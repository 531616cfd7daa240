/*
 * Runs pnuc230 once for each selected company in the incoming collection, passing the company's
 * Empcodigo together with its 1-based position in the collection. The caller supplies the
 * collection through execute or executeSubmit, ExecutePrivate walks it in order, and cleanup then
 * closes cursors and closes connections only when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Orm;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0130:Namespace does not match folder structure", Justification = "N/A")]
	public class pnuc365 : GXProcedure
	{
		public pnuc365( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc365( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection )
		{
			this.AV8SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection )
		{
			this.AV8SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The counter and the index advance together, so the first company is sent with 1 and
			// the second with 2. An empty collection makes no call at all.
			AV10Count = 0;
			AV11GXV1 = 1;
			// Item is 1-based, so the index runs from 1 up to Count inclusive.
			while ( AV11GXV1 <= ((System.Collections.Generic.List<SdtSDTEmpresasSelecionadas>)(AV8SDTEmpresasSelecionadasCollection)).Count )
			{
				AV9SDTEmpresasSelecionadas = (SdtSDTEmpresasSelecionadas)((SdtSDTEmpresasSelecionadas)AV8SDTEmpresasSelecionadasCollection.Item(AV11GXV1));
				AV10Count = (short)(AV10Count+1);
				new GeneXus.Programs.pnuc230(context ).execute(  AV9SDTEmpresasSelecionadas.gxTpr_Empcodigo,  AV10Count);
				AV11GXV1 = (int)(AV11GXV1+1);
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
			AV9SDTEmpresasSelecionadas = new SdtSDTEmpresasSelecionadas(context);
		}

		private short AV10Count ;
		private int AV11GXV1 ;

		private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV8SDTEmpresasSelecionadasCollection ;
		private SdtSDTEmpresasSelecionadas AV9SDTEmpresasSelecionadas ;
	}

}
