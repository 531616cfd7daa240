/*
 * Stores or retrieves a zip file kept as Base64 text in a record keyed by a company code and a
 * sequence number. With isDownload set, the first matching record's name and content go to
 * pnuc156, and the directory it reports comes back through DirArqZip along with the stored name.
 * The out flag then tells whether a record was found and pnuc156 returned error code 0. Otherwise
 * pnuc140 supplies the creation date, pnuc098 is called with the directory and the content
 * variable, and the record is inserted. If the insert returns status 1, the existing record is
 * updated instead. Both paths end in cleanup, which commits before closing cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc317 : GeneXus.Procedure.GXProcedure {
		private short AV16ErrorCode ;
		private int GX_INS209 ;
		private long AV8EmpCodigo ;
		private long AV9FilSequencial ;
		private long A1608ZipFilSequencial ;
		private long A1607ZipEmpCodigo ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		private DateTime GXt_dtime2 ;
		private DateTime AV12ZipDataCriacao ;
		private DateTime A1615ZipDataCriacao ;
		private bool AV14isDownload ;
		/// <summary>
		/// Result flag. Only the download path ever sets it true, so the upload path always returns
		/// false.
		/// </summary>
		private bool AV15isAchouRegistro ;
		/// <summary>
		/// Null indicators paired with the Base64 and date columns: false means the value is
		/// written as non-null.
		/// </summary>
		private bool n1614ZipBase64Zip ;
		private bool n1615ZipDataCriacao ;
		private String AV11DirArqZip ;
		private String A1614ZipBase64Zip ;
		private String AV13Base64 ;
		private String AV10ArqZip ;
		private String A1609ZipNomeZip ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private String aP3_DirArqZip ;
		private String aP4_ArqZip ;
		private IDataStoreProvider pr_default ;
		private long[] P00TH2_A1608ZipFilSequencial ;
		private long[] P00TH2_A1607ZipEmpCodigo ;
		private String[] P00TH2_A1609ZipNomeZip ;
		private String[] P00TH2_A1614ZipBase64Zip ;
		private bool[] P00TH2_n1614ZipBase64Zip ;
		private long[] P00TH4_A1608ZipFilSequencial ;
		private long[] P00TH4_A1607ZipEmpCodigo ;
		private String[] P00TH4_A1609ZipNomeZip ;
		private String[] P00TH4_A1614ZipBase64Zip ;
		private bool[] P00TH4_n1614ZipBase64Zip ;
		private DateTime[] P00TH4_A1615ZipDataCriacao ;
		private bool[] P00TH4_n1615ZipDataCriacao ;
		private bool aP5_isAchouRegistro ;

		public pnuc317( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");


			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc317( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");


		}

		/// <summary>
		/// DirArqZip and ArqZip are in/out. The upload path uses ArqZip as the stored name and
		/// passes DirArqZip to pnuc098, while the download path replaces both.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     long aP1_FilSequencial ,
		                     bool aP2_isDownload ,
		                     ref String aP3_DirArqZip ,
		                     ref String aP4_ArqZip ,
		                     out bool aP5_isAchouRegistro )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9FilSequencial = aP1_FilSequencial;
			this.AV14isDownload = aP2_isDownload;
			this.AV11DirArqZip = aP3_DirArqZip;
			this.AV10ArqZip = aP4_ArqZip;
			this.AV15isAchouRegistro = false ;
			initialize();
			ExecutePrivate();
			aP3_DirArqZip=this.AV11DirArqZip;
			aP4_ArqZip=this.AV10ArqZip;
			aP5_isAchouRegistro=this.AV15isAchouRegistro;
		}

		public bool executeUdp( long aP0_EmpCodigo ,
		                        long aP1_FilSequencial ,
		                        bool aP2_isDownload ,
		                        ref String aP3_DirArqZip ,
		                        ref String aP4_ArqZip )
		{
			execute(aP0_EmpCodigo, aP1_FilSequencial, aP2_isDownload, ref aP3_DirArqZip, ref aP4_ArqZip, out aP5_isAchouRegistro);
			return AV15isAchouRegistro ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           long aP1_FilSequencial ,
		                           bool aP2_isDownload ,
		                           ref String aP3_DirArqZip ,
		                           ref String aP4_ArqZip ,
		                           out bool aP5_isAchouRegistro )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9FilSequencial = aP1_FilSequencial;
			this.AV14isDownload = aP2_isDownload;
			this.AV11DirArqZip = aP3_DirArqZip;
			this.AV10ArqZip = aP4_ArqZip;
			this.AV15isAchouRegistro = false ;
			SubmitImpl();
			aP3_DirArqZip=this.AV11DirArqZip;
			aP4_ArqZip=this.AV10ArqZip;
			aP5_isAchouRegistro=this.AV15isAchouRegistro;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV14isDownload )
			{
				AV15isAchouRegistro = false ;
				/* Using cursor P00TH2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9FilSequencial});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1608ZipFilSequencial = P00TH2_A1608ZipFilSequencial[0] ;
					A1607ZipEmpCodigo = P00TH2_A1607ZipEmpCodigo[0] ;
					A1609ZipNomeZip = P00TH2_A1609ZipNomeZip[0] ;
					A1614ZipBase64Zip = P00TH2_A1614ZipBase64Zip[0] ;
					n1614ZipBase64Zip = P00TH2_n1614ZipBase64Zip[0] ;
					AV10ArqZip = A1609ZipNomeZip ;
					AV13Base64 = A1614ZipBase64Zip ;
					AV15isAchouRegistro = true ;
					break;
				}
				pr_default.close(0);
				if ( AV15isAchouRegistro )
				{
					GXt_char1 = "" ;
					// The stored name and Base64 content go in, and the directory comes back in
					// AV11DirArqZip, which execute returns through aP3_DirArqZip.
					new pnuc156(context ).execute(  0, AV13Base64, AV10ArqZip, true, out  AV11DirArqZip, out  AV16ErrorCode, out  GXt_char1) ;
					// A nonzero error code clears the flag, so callers can tell a failed write
					// from a successful one by this flag.
					if ( ! ( AV16ErrorCode == 0 ) )
					{
						AV15isAchouRegistro = false ;
					}
				}
			}
			else
			{
				// pnuc140 overwrites the temporary, and only its date part is kept. For example, a
				// value of 10:35 on some day is stored as 00:00 of that day.
				GXt_dtime2 = DateTimeUtil.ResetTime( AV12ZipDataCriacao ) ;
				new pnuc140(context ).execute( out  GXt_dtime2) ;
				AV12ZipDataCriacao = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
				GXt_char1 = "" ;
				// GXt_char1 is reset to empty before being passed by ref. The value AV13Base64
				// holds after this call is what the insert stores as content.
				new pnuc098(context ).execute( AV11DirArqZip, ref  GXt_char1, ref  AV13Base64) ;
				// Key, name, content and date are copied into the row fields with both null
				// indicators false, in the parameter order cursor 1 expects.
				A1607ZipEmpCodigo = AV8EmpCodigo ;
				A1608ZipFilSequencial = AV9FilSequencial ;
				A1609ZipNomeZip = AV10ArqZip ;
				A1614ZipBase64Zip = AV13Base64 ;
				n1614ZipBase64Zip = false ;
				A1615ZipDataCriacao = AV12ZipDataCriacao ;
				n1615ZipDataCriacao = false ;
				/* Using cursor P00TH3 */
				pr_default.execute(1, new Object[] {A1607ZipEmpCodigo, A1608ZipFilSequencial, A1609ZipNomeZip, n1614ZipBase64Zip, A1614ZipBase64Zip, n1615ZipDataCriacao, A1615ZipDataCriacao});
				pr_default.close(1);
				// The TNUC021Zip cache entry is marked changed right after the insert, whatever
				// status the insert returned.
				pr_default.SmartCacheProvider.SetUpdated("TNUC021Zip") ;
				// Status 1 from the insert sends control to the update path. Gx_err is set to 1
				// here and stays 1 after the update below.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
					/* Using cursor P00TH4 */
					pr_default.execute(2, new Object[] {AV8EmpCodigo, AV9FilSequencial});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1608ZipFilSequencial = P00TH4_A1608ZipFilSequencial[0] ;
						A1607ZipEmpCodigo = P00TH4_A1607ZipEmpCodigo[0] ;
						A1609ZipNomeZip = P00TH4_A1609ZipNomeZip[0] ;
						A1614ZipBase64Zip = P00TH4_A1614ZipBase64Zip[0] ;
						n1614ZipBase64Zip = P00TH4_n1614ZipBase64Zip[0] ;
						A1615ZipDataCriacao = P00TH4_A1615ZipDataCriacao[0] ;
						n1615ZipDataCriacao = P00TH4_n1615ZipDataCriacao[0] ;
						A1609ZipNomeZip = AV10ArqZip ;
						A1614ZipBase64Zip = AV13Base64 ;
						n1614ZipBase64Zip = false ;
						A1615ZipDataCriacao = AV12ZipDataCriacao ;
						n1615ZipDataCriacao = false ;
						/* Using cursor P00TH5 */
						pr_default.execute(3, new Object[] {A1609ZipNomeZip, n1614ZipBase64Zip, A1614ZipBase64Zip, n1615ZipDataCriacao, A1615ZipDataCriacao, A1607ZipEmpCodigo, A1608ZipFilSequencial});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TNUC021Zip") ;
						break;
					}
					pr_default.close(2);
				}
				else
				{
					// A successful insert clears the shared context's error state and message.
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before CloseCursors, so an insert or update from ExecutePrivate is
			// committed under this procedure's name. The download path also passes through this
			// commit.
			context.CommitDataStores( "pnuc317", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00TH2_A1608ZipFilSequencial = new long[1] ;
			P00TH2_A1607ZipEmpCodigo = new long[1] ;
			P00TH2_A1609ZipNomeZip = new String[] {""} ;
			P00TH2_A1614ZipBase64Zip = new String[] {""} ;
			P00TH2_n1614ZipBase64Zip = new bool[] {false} ;
			A1609ZipNomeZip = "" ;
			A1614ZipBase64Zip = "" ;
			AV13Base64 = "" ;
			AV12ZipDataCriacao = (DateTime)(DateTime.MinValue) ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
			GXt_char1 = "" ;
			A1615ZipDataCriacao = (DateTime)(DateTime.MinValue) ;
			Gx_emsg = "" ;
			P00TH4_A1608ZipFilSequencial = new long[1] ;
			P00TH4_A1607ZipEmpCodigo = new long[1] ;
			P00TH4_A1609ZipNomeZip = new String[] {""} ;
			P00TH4_A1614ZipBase64Zip = new String[] {""} ;
			P00TH4_n1614ZipBase64Zip = new bool[] {false} ;
			P00TH4_A1615ZipDataCriacao = new DateTime[] {DateTime.MinValue} ;
			P00TH4_n1615ZipDataCriacao = new bool[] {false} ;
			// One buffer set per cursor index, in index order. Cursors 1 and 3, the insert and the
			// update, return no columns, so their sets are empty.
			pr_default = new DataStoreProvider(context, new pnuc317__default(),
				new Object[][] {
					new Object[] {
					P00TH2_A1608ZipFilSequencial, P00TH2_A1607ZipEmpCodigo, P00TH2_A1609ZipNomeZip, P00TH2_A1614ZipBase64Zip, P00TH2_n1614ZipBase64Zip
					}
					, new Object[] {
					}
					, new Object[] {
					P00TH4_A1608ZipFilSequencial, P00TH4_A1607ZipEmpCodigo, P00TH4_A1609ZipNomeZip, P00TH4_A1614ZipBase64Zip, P00TH4_n1614ZipBase64Zip, P00TH4_A1615ZipDataCriacao, P00TH4_n1615ZipDataCriacao
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	}

}
