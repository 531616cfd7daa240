/*
 * Picks a storage bucket name for a file-type code by reading a configuration entry. Codes 1 to 5
 * each map to their own key, 0 is first turned into 1, and any other value falls back to the same
 * key as 1. The name is read through the SdtGxConfigs instance created in initialize, so
 * initialize must run first.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pstor001 : GXProcedure
	{
		public pstor001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_TipoArchivoStorage ,
							 out string aP1_BucketName )
		{
			this.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
			this.AV8BucketName = "" ;
			initialize();
			executePrivate();
			aP1_BucketName=this.AV8BucketName;
		}

		public string executeUdp( short aP0_TipoArchivoStorage )
		{
			execute(aP0_TipoArchivoStorage, out aP1_BucketName);
			return AV8BucketName ;
		}

		public void executeSubmit( short aP0_TipoArchivoStorage ,
								   out string aP1_BucketName )
		{
			pstor001 objpstor001;
			objpstor001 = new pstor001();
			objpstor001.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
			objpstor001.AV8BucketName = "" ;
			objpstor001.context.SetSubmitInitialConfig(context);
			objpstor001.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ), objpstor001);
			aP1_BucketName=this.AV8BucketName;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pstor001)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Zero is mapped to 1, so callers that leave the code unset get the
			// GoogleBucketNameXMLPermanente entry.
			if ( 0 == AV10TipoArchivoStorage )
			{
				AV11AuxTipoArchivoStorage = 1;
			}
			else
			{
				AV11AuxTipoArchivoStorage = AV10TipoArchivoStorage;
			}
			// Example: 2 reads GoogleBucketNameXMLTemporario, while 0, 1, 9 or -1 all read
			// GoogleBucketNameXMLPermanente.
			if ( AV11AuxTipoArchivoStorage == 1 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLPermanente");
			}
			else if ( AV11AuxTipoArchivoStorage == 2 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLTemporario");
			}
			else if ( AV11AuxTipoArchivoStorage == 3 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLLogRequisicoes");
			}
			else if ( AV11AuxTipoArchivoStorage == 4 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNamePDFParceiro");
			}
			else if ( AV11AuxTipoArchivoStorage == 5 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameImages");
			}
			else
			{
				// Out-of-range codes are not rejected; they receive the same entry as code 1.
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLPermanente");
			}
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
			// A new SdtGxConfigs is created for each run, bound to this procedure's context.
			GxConfigs = new SdtGxConfigs(context);
			context.Gx_err = 0;
		}

		private short AV10TipoArchivoStorage ;
		private short AV11AuxTipoArchivoStorage ;
		private string AV8BucketName ;
		private SdtGxConfigs GxConfigs ;
		private string aP1_BucketName ;
	}

}
