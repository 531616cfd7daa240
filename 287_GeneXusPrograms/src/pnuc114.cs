/*
 * Checks whether a string has the shape of an email address, and also treats an empty or
 * whitespace-only string as valid. The input is stored in a field, and executePrivate matches it
 * against a regular expression. The result goes into AV9isValid, which execute copies to its out
 * parameter and executeUdp returns.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc114 : GXProcedure
	{
		public pnuc114( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc114( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc114( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Email ,
                            out bool aP1_isValid )
		{
			this.AV8Email = aP0_Email;
			// The result is reset before each run so that no earlier value remains.
			this.AV9isValid = false ;
			initialize();
			executePrivate();
			aP1_isValid=this.AV9isValid;
		}

		public bool executeUdp( string aP0_Email )
		{
			this.AV8Email = aP0_Email;
			this.AV9isValid = false ;
			initialize();
			executePrivate();
			aP1_isValid=this.AV9isValid;
			return AV9isValid ;
		}

		public void executeSubmit( string aP0_Email ,
                                  out bool aP1_isValid )
		{
			pnuc114 objpnuc114;
			objpnuc114 = new pnuc114();
			objpnuc114.AV8Email = aP0_Email;
			objpnuc114.AV9isValid = false ;
			objpnuc114.context.SetSubmitInitialConfig(context);
			objpnuc114.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc114);
			aP1_isValid=this.AV9isValid;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc114)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV9isValid = GxRegex.IsMatch(AV8Email,("^((\\w+([-+.\']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$"));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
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

		private bool AV9isValid ;
		private string AV8Email ;
		private bool aP1_isValid ;
	}

}
