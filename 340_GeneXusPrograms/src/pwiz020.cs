/*
 * Installs X.509 certificates kept in the database into the local machine's Root certificate
 * store. execute stores the inputs and runs initialize, which builds the cursor and its buffers.
 * It then runs ExecutePrivate, which calls pnuc382 first and, only when that returns code 0, reads
 * every TNUC037 row in CerDGISeq order. For each row it hands the Base64 certificate to S111
 * through a shared field. S111 writes any failure into the shared error code, flag and description
 * fields, which execute then copies to its out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pwiz020 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and loads its own context, and IsMain = true makes cleanup
		/// close those connections.
		/// </summary>
		public pwiz020( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, so IsMain = false keeps cleanup from
		/// closing connections the caller still uses.
		/// </summary>
		public pwiz020( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_VDPath ,
							 out bool aP1_OcorreuErro ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV13VDPath = aP0_VDPath;
			this.AV24OcorreuErro = false ;
			this.AV11ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_OcorreuErro=this.AV24OcorreuErro;
			aP2_ErrorCode=this.AV11ErrorCode;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the description is the return value and the out argument lands in
		/// the aP3_ErrorDsc field.
		/// </summary>
		public string executeUdp( string aP0_VDPath ,
								  out bool aP1_OcorreuErro ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_VDPath, out aP1_OcorreuErro, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV12ErrorDsc ;
		}

		public void executeSubmit( string aP0_VDPath ,
								   out bool aP1_OcorreuErro ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			this.AV13VDPath = aP0_VDPath;
			this.AV24OcorreuErro = false ;
			this.AV11ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			SubmitImpl();
			aP1_OcorreuErro=this.AV24OcorreuErro;
			aP2_ErrorCode=this.AV11ErrorCode;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV11ErrorCode = 0;
				AV12ErrorDsc = "";
				AV24OcorreuErro = false;
				new pnuc382(context ).execute( out  AV11ErrorCode, out  AV12ErrorDsc) ;
				// A nonzero code from pnuc382 skips the certificate loop and is returned together
				// with its description.
				if ( 0 == AV11ErrorCode )
				{
					/* Using cursor P00Y02 */
					pr_default.execute(0);
					// Status 101 marks the end of the rows; each readNext refills element 0 of the
					// P00Y02 buffers through getResults.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1686CerDGIX509Certificate = P00Y02_A1686CerDGIX509Certificate[0];
						A1680CerDGISeq = P00Y02_A1680CerDGISeq[0];
						AV26CerDGIX509Certificate = A1686CerDGIX509Certificate;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							return;
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
			}
			catch ( Exception e )
			{
				AV11ErrorCode = 101;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute(  AV11ErrorCode, 0L, out  GXt_char1) ;
				AV12ErrorDsc = GXt_char1;
				AV17AuxErrorDsc = ((Exception)(e)).ToString();
				// Example: exception text X gives "[PWIZ020] 101 - <pcfe025 text for 101> [ X ]";
				// Trim removes the padding Str adds to reach three digits.
				AV12ErrorDsc = "["+StringUtil.Trim( AV29Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV12ErrorDsc)+" [ "+StringUtil.Trim( AV17AuxErrorDsc)+" ]";
			}
			this.cleanup();
		}

		/// <summary>
		/// Reads AV26CerDGIX509Certificate, which the loop sets before each call. All three failure
		/// branches set the flag and code 101.
		/// </summary>
		protected void S111( )
		{
			/* 'S111' Routine */
			returnInSub = false;
			// The Base64 text is decoded into a file whose name becomes the GxFile source,
			// resolved against the physical path set in initialize; X509Certificate2 loads that
			// absolute name.
			AV27certificado = context.FileFromBase64( AV26CerDGIX509Certificate);
			AV22File.Source = AV27certificado;
			AV23CaminhoCertificado = AV22File.GetAbsoluteName();
			if ( AV22File.Exists() )
			{
				String certCaminho = AV23CaminhoCertificado;

				String certSenha = "";

				System.Security.Cryptography.X509Certificates.X509Store store;

				try
				{

					// The store is opened read-write; if Open or Add throws, the outer catch
					// reports it.
					store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine);

					store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);

					System.Security.Cryptography.X509Certificates.X509Certificate2 certificado = null;

					try
					{

						// A load failure is caught here, so certificado stays null, Add is skipped
						// and the store still closes.
						certificado = new System.Security.Cryptography.X509Certificates.X509Certificate2(certCaminho, certSenha);

					}
					catch (Exception err)
					{

						AV11ErrorCode = 101;

						AV24OcorreuErro = true;

						AV12ErrorDsc = err.Message;

						AV12ErrorDsc = "¡Error al instalar el certificado! Detalles: " + AV12ErrorDsc;

					}

					if ( certificado != null )
					{
						store.Add(certificado);
					}

					store.Close();

				}
				catch (Exception err)
				{

					AV11ErrorCode = 101;

					AV24OcorreuErro = true;

					AV12ErrorDsc = err.Message;

					AV12ErrorDsc = "¡Error al instalar el certificado! Detalles: " + AV12ErrorDsc;

				}

			}
			else
			{

				// Reached when the decoded file is missing; the description includes the absolute
				// path that was checked.
				AV24OcorreuErro = true;

				AV11ErrorCode = 101;

				AV12ErrorDsc = "¡Error al instalar certificado, archivo no encontrado! Ruta: " + AV23CaminhoCertificado;

			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an owning instance closes connections, so a shared context stays open for the
			// caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate: it creates the one-element buffers and registers them
		/// with the DataStoreProvider, so cursor rows land in the P00Y02 fields.
		/// </summary>
		public override void initialize( )
		{
			AV12ErrorDsc = "";
			P00Y02_A1686CerDGIX509Certificate = new string[] {""} ;
			P00Y02_A1680CerDGISeq = new long[1] ;
			A1686CerDGIX509Certificate = "";
			AV26CerDGIX509Certificate = "";
			GXt_char1 = "";
			AV17AuxErrorDsc = "";
			AV29Pgmname = "";
			AV27certificado = "";
			AV22File = new GxFile(context.GetPhysicalPath());
			AV23CaminhoCertificado = "";
			pr_default = new DataStoreProvider(context, new pwiz020__default(),
				new Object[][] {
					new Object[] {
					P00Y02_A1686CerDGIX509Certificate, P00Y02_A1680CerDGISeq
					}
				}
			);
			/* GeneXus formulas. */
			AV29Pgmname = "PWIZ020";
			AV29Pgmname = "PWIZ020";
		}

		private short AV11ErrorCode ;
		private long A1680CerDGISeq ;
		private string GXt_char1 ;
		private string AV29Pgmname ;
		private bool AV24OcorreuErro ;
		private bool returnInSub ;
		private string AV13VDPath ;
		private string AV12ErrorDsc ;
		private string A1686CerDGIX509Certificate ;
		private string AV26CerDGIX509Certificate ;
		private string AV17AuxErrorDsc ;
		private string AV23CaminhoCertificado ;
		private string AV27certificado ;
		private string[] P00Y02_A1686CerDGIX509Certificate ;
		private long[] P00Y02_A1680CerDGISeq ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private GxFile AV22File ;
		private bool aP1_OcorreuErro ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

	public class pwiz020__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one cursor definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00Y02;
				 prmP00Y02 = new Object[] {
				 };
				 def = new CursorDef[] {
						new CursorDef("P00Y02", "SELECT [CerDGIX509Certificate], [CerDGISeq] FROM [TNUC037] WITH (NOLOCK) ORDER BY [CerDGISeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Y02,100, GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Column 1, the Base64 certificate, goes to buf[0][0] and column 2, the sequence, goes to
		/// buf[1][0]; other cursor numbers are ignored.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			int currentCursor = cursor;
			if ( currentCursor == 0 )
			{
				((string[]) buf[0])[0] = rslt.getVarchar(1) ;
				((long[]) buf[1])[0] = rslt.getLong(2) ;
				return;
			}
		}

	}

}
