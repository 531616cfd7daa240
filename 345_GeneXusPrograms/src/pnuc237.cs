/*
 * Tells whether a CFE type code is in a fixed set of values, returning the answer as a boolean
 * flag. execute and executeUdp store the code, run initialize and executePrivate, and hand back
 * the flag. executeSubmit runs the same check on a new instance on a thread-pool thread. The
 * procedure reads no data; its only shared state is the input code and the result field.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Wrapper;
using System;
using System.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc237 : GXProcedure
	{
		public pnuc237( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc237( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public new void release( )
		{
		}

		/// <summary>
		/// The result is cleared before the check runs, so a caller's earlier value never carries
		/// over.
		/// </summary>
		public void execute( short aP0_CFETIpo ,
							 out bool aP1_isContingencia )
		{
			this.AV8CFETIpo = aP0_CFETIpo;
			this.AV9isContingencia = false ;
			initialize();
			executePrivate();
			aP1_isContingencia=this.AV9isContingencia;
		}

		public bool executeUdp( short aP0_CFETIpo )
		{
			this.AV8CFETIpo = aP0_CFETIpo;
			this.AV9isContingencia = false ;
			initialize();
			executePrivate();
			aP1_isContingencia=this.AV9isContingencia;
			return AV9isContingencia ;
		}

		/// <summary>
		/// The out value comes from this instance at once, not from the queued instance that does
		/// the check.
		/// </summary>
		public void executeSubmit( short aP0_CFETIpo ,
								   out bool aP1_isContingencia )
		{
			pnuc237 objpnuc237;
			objpnuc237 = new pnuc237();
			objpnuc237.AV8CFETIpo = aP0_CFETIpo;
			objpnuc237.AV9isContingencia = false ;
			objpnuc237.context.SetSubmitInitialConfig(context);
			objpnuc237.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc237);
			aP1_isContingencia=this.AV9isContingencia;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc237)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The flag is reset here as well, so executePrivate gives the same answer whichever
			// entry point calls it.
			AV9isContingencia = false ;
			// The test is true only for the 21 codes listed. Any other short value, such as 0, 200
			// or a negative number, leaves the flag false.
			if ( ( AV8CFETIpo == 201 ) || ( AV8CFETIpo == 202 ) || ( AV8CFETIpo == 203 ) || ( AV8CFETIpo == 211 ) || ( AV8CFETIpo == 212 ) || ( AV8CFETIpo == 213 ) || ( AV8CFETIpo == 281 ) || ( AV8CFETIpo == 282 ) || ( AV8CFETIpo == 221 ) || ( AV8CFETIpo == 222 ) || ( AV8CFETIpo == 223 ) || ( AV8CFETIpo == 224 ) || ( AV8CFETIpo == 231 ) || ( AV8CFETIpo == 232 ) || ( AV8CFETIpo == 233 ) || ( AV8CFETIpo == 241 ) || ( AV8CFETIpo == 242 ) || ( AV8CFETIpo == 243 ) || ( AV8CFETIpo == 251 ) || ( AV8CFETIpo == 252 ) || ( AV8CFETIpo == 253 ) )
			{
				AV9isContingencia = true ;
			}
			// cleanup runs whether or not the code matched, and closes connections only when the
			// procedure owns its context.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8CFETIpo ;
		private bool AV9isContingencia ;
		private bool aP1_isContingencia ;
	}

}
