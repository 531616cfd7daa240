/*
 * Runs one procedure body on an envio CFE structure and its retorno structure in three ways:
 * synchronously with both passed by reference, synchronously returning the retorno, or queued on
 * the thread pool. Each path stores the arguments in instance fields and calls initialize before
 * executePrivate. The two synchronous paths then copy the fields back into the caller's
 * references.
 */
using GeneXus.Utils; using System; using System.Data; using System.Xml; using System.Web.SessionState;
using GeneXus.Mail; using System.Net.Mail; using System.Net.Mime;
using GeneXus.XML;
using GeneXus.Http; using GeneXus.Http.Client;
using GeneXus.Windows;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class pcfe003 : GXWinProcedure
	{
		public void execute( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
							 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			this.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
			aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
		}

		public SdtSDTEnvioCFERetorno executeUdp(  ref SdtSDTEnvioCFE aP0_SDTEnvioCFE )
		{
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			// The retorno starts from the instance field, so repeated calls on one object carry
			// its last value forward.
			this.AV174SDTEnvioCFERetorno = this.aP1_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
			this.aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
			return AV174SDTEnvioCFERetorno ;
		}

		public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
								   ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			pcfe003 objpcfe003;
			objpcfe003 = new pcfe003();
			objpcfe003.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			objpcfe003.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			// A fresh instance takes the submit settings from this context, so the caller returns
			// without waiting for the work.
			objpcfe003.context.SetSubmitInitialConfig(context);
			objpcfe003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe003);
			// These values come from this instance's fields, not from the instance queued above.
			aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
			aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			// Exceptions on the pool thread are caught and written to the event log, so they never
			// reach the submitting caller.
			try
			{
				((pcfe003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
			}
		}
	}
}
