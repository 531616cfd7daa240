/*
 * Records one branch error with code 999, taking its description from pcfe025, sets the error and
 * cancel flags, and counts it. cleanup commits the "pnuc203" data stores and closes cursors before
 * exiting, closing connections only when run as the main program.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
			protected void S211( )
			{
				returnInSub = false;
				AV53isErroSucursais = true;
				AV116isCancelaProcesso = true;
				AV117ErroSucursais = (short)(AV117ErroSucursais+1);
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 999;
				GXt_char2 = "";
				// GXt_char2 is cleared first so that the description comes only from pcfe025's
				// output for code 999.
				new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
				AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
				AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
			}

		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc203",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}
   }

}
