using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Called by velsadex once a licence request is accepted, with the selected companies and the
	/// partner's id. No part holds this procedure and its work can't be worked out from its one
	/// caller: it takes its parameters and does nothing else, as the empty pnuc234 of part 356 does.
	/// </summary>
	public class pnuc192 : GXProcedure
	{
		public pnuc192( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc192( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( IGxCollection aP0_SDTEmpresasSelecionadasCollection ,
							 string aP1_ChaveParceiro )
		{
			this.AV8SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
			this.AV9ChaveParceiro = aP1_ChaveParceiro;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private IGxCollection AV8SDTEmpresasSelecionadasCollection ;
		private string AV9ChaveParceiro ;
	}
}
