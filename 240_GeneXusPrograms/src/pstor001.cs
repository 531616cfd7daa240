/*
 * Returns a storage bucket name read from configuration and chosen by a numeric storage type.
 * executePrivate maps the type to one of five configuration keys. initialize must run first,
 * because it creates the SdtGxConfigs object that the lookup reads through.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.general;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pstor001 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pstor001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pstor001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: clears the out value, runs the lookup and returns the configured
		/// bucket name.
		/// </summary>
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

		/// <summary>
		/// Queues the lookup on a thread-pool thread with a fresh instance and returns immediately,
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( short aP0_TipoArchivoStorage ,
								   out string aP1_BucketName )
		{
			pstor001 objpstor001;
			objpstor001 = new pstor001();
			objpstor001.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
			objpstor001.AV8BucketName = "" ;
			objpstor001.context.SetSubmitInitialConfig(context);
			objpstor001.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor001);
			aP1_BucketName=this.AV8BucketName;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Type 0 is treated as type 1.
			if ( 0 == AV10TipoArchivoStorage )
			{
				AV11AuxTipoArchivoStorage = 1;
			}
			else
			{
				AV11AuxTipoArchivoStorage = AV10TipoArchivoStorage;
			}
			// Types 1 to 5 each map to their own configuration key, and any other value, negatives
			// included, falls back to the key used for type 1. For example, 3 reads
			// GoogleBucketNameXMLLogRequisicoes and 9 reads GoogleBucketNameXMLPermanente.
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
			// Created for each instance with this context; executePrivate reads every bucket name
			// through it.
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
