/*
 * Cleans up an XML string and encrypts one tag in it, then hands back the encrypted XML as text.
 * Each entry point copies its arguments into fields and calls initialize, which creates a fresh
 * SdtMigrateCertificacao. It then runs executePrivate, which strips whitespace, configures that
 * encryptor and stores the result in AV13XMLEncriptado for the caller to read. executeSubmit
 * prepares a new instance instead and runs executePrivate on a thread-pool thread, where any
 * exception is written to the event log and rethrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pfir004 : GXProcedure {
		public pfir004( )
		{
			// This constructor builds its own context, so IsMain is true and cleanup will close
			// that context's connections.
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public pfir004( IGxContext context )
		{
			// Reuses the caller's context. IsMain false makes cleanup leave the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 String aP1_pXML ,
							 String aP2_TagName ,
							 String aP3_PubKeyDGIDiretorio ,
							 out String aP4_XMLEncriptado )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV14pXML = aP1_pXML;
			this.AV10TagName = aP2_TagName;
			this.AV12PubKeyDGIDiretorio = aP3_PubKeyDGIDiretorio;
			this.AV13XMLEncriptado = "" ;
			initialize();
			executePrivate();
			aP4_XMLEncriptado=this.AV13XMLEncriptado;
		}

		public String executeUdp( long aP0_EmpCodigo ,
								  String aP1_pXML ,
								  String aP2_TagName ,
								  String aP3_PubKeyDGIDiretorio )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV14pXML = aP1_pXML;
			this.AV10TagName = aP2_TagName;
			this.AV12PubKeyDGIDiretorio = aP3_PubKeyDGIDiretorio;
			this.AV13XMLEncriptado = "" ;
			initialize();
			executePrivate();
			aP4_XMLEncriptado=this.AV13XMLEncriptado;
			return AV13XMLEncriptado ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   String aP1_pXML ,
								   String aP2_TagName ,
								   String aP3_PubKeyDGIDiretorio ,
								   out String aP4_XMLEncriptado )
		{
			pfir004 objpfir004;
			objpfir004 = new pfir004();
			objpfir004.AV9EmpCodigo = aP0_EmpCodigo;
			objpfir004.AV14pXML = aP1_pXML;
			objpfir004.AV10TagName = aP2_TagName;
			objpfir004.AV12PubKeyDGIDiretorio = aP3_PubKeyDGIDiretorio;
			objpfir004.AV13XMLEncriptado = "" ;
			objpfir004.context.SetSubmitInitialConfig(context);
			objpfir004.initialize();
			// PropagateCulture carries the calling thread's culture to the pool thread. The state
			// object is the new instance prepared above, so executePrivateCatch runs on that
			// instance.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpfir004);
			aP4_XMLEncriptado=this.AV13XMLEncriptado;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pfir004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8XML = StringUtil.Trim( AV14pXML);
			// After trimming, line feeds (10), carriage returns (13) and tabs (9) are removed, so
			// "<a>\r\n\t<b/></a>" becomes "<a><b/></a>" before the tag is encrypted.
			AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 10), "");
			AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 13), "");
			AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 9), "");
			// The key name and the iterate flag are set on the encryptor before encrypttag runs.
			// encrypttag receives the cleaned XML, the tag name and the public-key directory.
			AV11MigrateCertificacao.gxTpr_Encryptkeyname = "CERT_DGI_EFACTURA";
			AV11MigrateCertificacao.gxTpr_Encryptiterate = true;
			AV13XMLEncriptado = AV11MigrateCertificacao.encrypttag(AV8XML, AV10TagName, AV12PubKeyDGIDiretorio);
			// cleanup runs only after the result is in AV13XMLEncriptado, which execute and
			// executeUdp copy back to the caller.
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
			AV8XML = "";
			AV11MigrateCertificacao = new SdtMigrateCertificacao(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String AV8XML ;
		private long AV9EmpCodigo ;
		private String AV14pXML ;
		private String AV13XMLEncriptado ;
		private String AV10TagName ;
		private String AV12PubKeyDGIDiretorio ;
		private String aP4_XMLEncriptado ;
		private SdtMigrateCertificacao AV11MigrateCertificacao ;
	}

}
