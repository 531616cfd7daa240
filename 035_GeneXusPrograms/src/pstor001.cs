/*
 * Maps a storage type number to a bucket name read from the GxConfigs settings object and returns
 * that name through aP1_BucketName.
 */
using System.Windows.Forms;
using System.Web.Security;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pstor001 : GXProcedure
	{
		public pstor001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("Blank", false);
		}

		public pstor001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The bucket name is produced by ExecutePrivate and then copied to the out parameter.
		/// </summary>
		public void execute( short aP0_TipoArchivoStorage ,
							out string aP1_BucketName )
		{
			this.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
			this.AV8BucketName = "" ;
			initialize();
			ExecutePrivate();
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
			this.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
			this.AV8BucketName = "" ;
			SubmitImpl();
			aP1_BucketName=this.AV8BucketName;
		}

		protected override void ExecutePrivate( )
		{
			// Type 0 is treated as type 1, so both read GoogleBucketNameXMLPermanente.
			if ( 0 == AV10TipoArchivoStorage )
			{
				AV11AuxTipoArchivoStorage = 1;
			}
			else
			{
				AV11AuxTipoArchivoStorage = AV10TipoArchivoStorage;
			}
			// Types 1 to 6 each read their own config key. For example, 6 reads
			// GoogleBucketNameXMLIntercambio and 2 reads GoogleBucketNameXMLTemporario.
			if ( AV11AuxTipoArchivoStorage == 1 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLPermanente");
			}
			else if ( AV11AuxTipoArchivoStorage == 6 )
			{
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLIntercambio");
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
				// Any type outside 1 to 6 falls back to the same key as type 1, so every input
				// gets a name from the configuration.
				AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLPermanente");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8BucketName = "";
			// The settings object must exist before ExecutePrivate reads from it, which is why
			// execute calls initialize first.
			GxConfigs = new SdtGxConfigs(context);
		}

		private short AV10TipoArchivoStorage ;
		private short AV11AuxTipoArchivoStorage ;
		private string AV8BucketName ;
		private SdtGxConfigs GxConfigs ;
		private string aP1_BucketName ;
	}

}
