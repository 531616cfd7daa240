/*
 * Downloads one S3 object as text, using connection settings fetched with service code 2, and
 * returns the bucket it came from. gxep_downloadobject is the real entry point. It copies the
 * keys, region and bucket into the storage service object, downloads the object by its key, and
 * reports any failure as exception text instead of throwing. execute and executeSubmit only run
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws
{
   public class interfaces3 : GXProcedure
	{
		public interfaces3( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public interfaces3( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			interfaces3 objinterfaces3;
			objinterfaces3 = new interfaces3();
			objinterfaces3.context.SetSubmitInitialConfig(context);
			objinterfaces3.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objinterfaces3);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((interfaces3)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.86.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Does no work apart from cleanup. The download lives entirely in gxep_downloadobject.
		/// </summary>
		private void executePrivate( )
		{
			cleanup();
		}

		public void gxep_downloadobject( string aP0_ObjectKey ,
                                         out string aP1_String ,
                                         out string aP2_BucketName ,
                                         out string aP3_ExceptionDesc )
		{
			this.AV8ObjectKey = aP0_ObjectKey;
			this.AV14String = "" ;
			this.AV15BucketName = "" ;
			this.AV11ExceptionDesc = "" ;
			// initialize runs after the input key is stored and does not reset it, so the key
			// survives while the outputs are cleared.
			initialize();
			initialized = 1;
			AV11ExceptionDesc = "" ;
			// Any exception, including one from the settings lookup, is caught here. The string
			// output then stays empty, and the bucket name is set only if the download itself
			// succeeded.
			try
			{
				// Code 2 makes buscadadosconexao fill in the primary bucket, which becomes the
				// download source below.
				new buscadadosconexao(context ).execute(  2, out  AV12SDTDadosConexao) ;
				AV13SimpleStorageService.gxTpr_Accesskey = AV12SDTDadosConexao.gxTpr_Accesskey;
				AV13SimpleStorageService.gxTpr_Secretkey = AV12SDTDadosConexao.gxTpr_Secretkey;
				AV13SimpleStorageService.gxTpr_Region = AV12SDTDadosConexao.gxTpr_Regiao;
				AV13SimpleStorageService.gxTpr_Bucket = AV12SDTDadosConexao.gxTpr_S3.gxTpr_Bucketprimario;
				AV14String = AV13SimpleStorageService.downloads3objectasstring(AV8ObjectKey);
				AV15BucketName = AV13SimpleStorageService.gxTpr_Bucket;
			}
			catch ( Exception e )
			{
				AV11ExceptionDesc = e.ToString();
			}
			executePrivate();
			aP1_String=this.AV14String;
			aP2_BucketName=this.AV15BucketName;
			aP3_ExceptionDesc=this.AV11ExceptionDesc;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Fresh settings and storage service objects on each call keep earlier calls from leaking
		/// values into this one.
		/// </summary>
		public override void initialize( )
		{
			AV14String = "" ;
			AV15BucketName = "" ;
			AV11ExceptionDesc = "" ;
			AV12SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			AV13SimpleStorageService = new SdtSimpleStorageService(context) ;
			context.Gx_err = 0;
		}

		private short initialized ;
		private string AV14String ;
		private string AV8ObjectKey ;
		private string AV15BucketName ;
		private string AV11ExceptionDesc ;
		private SdtSDTDadosConexao AV12SDTDadosConexao ;
		private SdtSimpleStorageService AV13SimpleStorageService ;
	}

}
