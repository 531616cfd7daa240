/*
 * Refreshes the issuer name and requester document stored on each certificate row by reading the
 * certificate that row points to and writing the results back. ExecutePrivate walks
 * TNUC007Certificados in CerSequencial order. For each row, S111 looks up the repository record to
 * get either inline Base64 content or a file path, the stored password is decrypted, and pnuc304
 * parses the certificate. The parsed values are written back with an update cursor; when parsing
 * reports an error, the row's own values are written instead. The whole run is committed once at
 * the end, or rolled back on any exception, and the helper classes below supply the SQL,
 * parameters and result mapping for the default store's three cursors.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class pnuc307 : GXProcedure {
		/// <summary>
		/// Standalone entry point that builds its own context and data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc307( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public pnuc307( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Runs the batch directly. aP0_ErrorDsc receives the error text from the last certificate
		/// parsed, or after an exception the exception text followed by that last text in brackets.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Gives the same result as execute, but returns it instead of passing it out.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_ErrorDsc);
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Goes through the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate itself, then copies out whatever AV9ErrorDsc holds at that point.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			this.AV9ErrorDsc = "" ;
			SubmitImpl();
			aP0_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				/* Using cursor P00T22 */
				pr_default.execute(0);
				// Cursor 0 is P00T22, and the loop ends when its status is 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each fetch refills element 0 of the P00T22 buffers registered in initialize,
					// so these copies hold the current row.
					A244CerRepCodigo = P00T22_A244CerRepCodigo[0] ;
					n244CerRepCodigo = P00T22_n244CerRepCodigo[0] ;
					A181EmpSenhaCert = P00T22_A181EmpSenhaCert[0] ;
					n181EmpSenhaCert = P00T22_n181EmpSenhaCert[0] ;
					A1066CerIssuerName = P00T22_A1066CerIssuerName[0] ;
					n1066CerIssuerName = P00T22_n1066CerIssuerName[0] ;
					A1602CerRequerenteDoc = P00T22_A1602CerRequerenteDoc[0] ;
					n1602CerRequerenteDoc = P00T22_n1602CerRequerenteDoc[0] ;
					A156EmpRuc = P00T22_A156EmpRuc[0] ;
					A173CerSequencial = P00T22_A173CerSequencial[0] ;
					AV14CerRepCodigo = A244CerRepCodigo;
					// These are reset for every row, so a row whose repository code finds no
					// record sends two empty strings to pnuc304 rather than the previous row's
					// file.
					AV15Caminho = "";
					AV10Base64 = "";
					/* Execute user subroutine: 'PARAMETROS' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					// pnuc005 supplies the key that Decrypt64 applies to the stored EmpSenhaCert,
					// and the decrypted result is the password handed to pnuc304.
					GXt_char1 = AV20EmpSenhaCert;
					new pnuc005(context ).execute( out  GXt_char1) ;
					AV20EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char1);
					// Exactly one of path and Base64 is normally non-empty, per S111. The error
					// description returned here overwrites AV9ErrorDsc on every row, not only on
					// failures.
					new pnuc304(context ).execute(  AV15Caminho,  AV10Base64,  AV20EmpSenhaCert, out  AV8SDTDadosCertificado, out  AV9ErrorDsc) ;
					// Only a blank error description lets parsed values replace the row's;
					// otherwise the update below rewrites the values originally read from the row.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ErrorDsc), "") == 0 )
					{
						// The issuer name falls back from common name to organization to
						// organization unit, with blank meaning empty after RTrim. For example, a
						// blank common name with organization "Org A" stores "Org A".
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname), "") != 0 )
						{
							A1066CerIssuerName = AV8SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname;
							n1066CerIssuerName = false;
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization), "") != 0 )
						{
							A1066CerIssuerName = AV8SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization;
							n1066CerIssuerName = false;
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit), "") != 0 )
						{
							A1066CerIssuerName = AV8SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit;
							n1066CerIssuerName = false;
						}
						else
						{
							// The null flag stays false, so an empty string is stored rather than
							// NULL.
							A1066CerIssuerName = "";
							n1066CerIssuerName = false;
						}
						// The requester document is taken unconditionally from the parsed serial
						// number, even when that is empty.
						A1602CerRequerenteDoc = AV8SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber;
						n1602CerRequerenteDoc = false;
					}
					/* Using cursor P00T24 */
					pr_default.execute(1, new Object[] {n1066CerIssuerName, A1066CerIssuerName, n1602CerRequerenteDoc, A1602CerRequerenteDoc, A156EmpRuc, A173CerSequencial});
					pr_default.close(1);
					// Marks the certificate table as changed in the smart cache after each
					// single-row update.
					pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// There is one commit after all rows, so a failure on any row lets the rollback
				// below undo every earlier update in this run.
				context.CommitDataStores("pnuc307", pr_default);
			}
			catch ( Exception ex )
			{
				// For example, an exception on the first row with AV9ErrorDsc still empty yields
				// the exception text followed by " - [  ]".
				context.RollbackDataStores("pnuc307", pr_default);
				AV21ErrorCode = 101;
				AV17ErroDsc = ex.ToString();
				AV9ErrorDsc = AV17ErroDsc + " - [ " + AV9ErrorDsc + " ]";
			}
			// Runs on both the normal and the exception path; cleanup also calls ExitApp.
			cleanup();
		}

		/// <summary>
		/// Reads the repository rows for AV14CerRepCodigo through cursor 2; if several match, the
		/// last one decides. A non-blank ReqArqBase64 is used as content; otherwise RepArquivo is
		/// turned into an absolute path through AV11File.
		/// </summary>
		protected void S111( )
		{
			/* 'PARAMETROS' Routine */
			returnInSub = false;
			/* Using cursor P00T26 */
			pr_default.execute(2, new Object[] {AV14CerRepCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Cursor 2 fills the P00T24_ buffers, which initialize registers in the third
				// cursor slot.
				A193RepCodigo = P00T24_A193RepCodigo[0] ;
				A196RepNome = P00T24_A196RepNome[0] ;
				n196RepNome = P00T24_n196RepNome[0] ;
				A341RepExtArquivo = P00T24_A341RepExtArquivo[0] ;
				n341RepExtArquivo = P00T24_n341RepExtArquivo[0] ;
				A1535ReqArqBase64 = P00T24_A1535ReqArqBase64[0] ;
				n1535ReqArqBase64 = P00T24_n1535ReqArqBase64[0] ;
				A194RepTipo = P00T24_A194RepTipo[0] ;
				A195RepArquivo = P00T24_A195RepArquivo[0] ;
				n195RepArquivo = P00T24_n195RepArquivo[0] ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( A1535ReqArqBase64), "") != 0 )
				{
					AV10Base64 = A1535ReqArqBase64;
				}
				else
				{
					AV18RepArquivo = A195RepArquivo;
					AV11File.Source = AV18RepArquivo;
					AV15Caminho = StringUtil.Trim( AV11File.GetAbsoluteName());
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Closes this procedure's cursors, and closes connections only when this instance created
		/// the context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element buffers and binds them to the cursors by position. Each inner
		/// array's order must match the buf indexes used in getResults, and the update cursor gets
		/// an empty slot.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorDsc = "";
			P00T22_A244CerRepCodigo = new long[1] ;
			P00T22_n244CerRepCodigo = new bool[] {false} ;
			P00T22_A181EmpSenhaCert = new string[] {""} ;
			P00T22_n181EmpSenhaCert = new bool[] {false} ;
			P00T22_A1066CerIssuerName = new string[] {""} ;
			P00T22_n1066CerIssuerName = new bool[] {false} ;
			P00T22_A1602CerRequerenteDoc = new string[] {""} ;
			P00T22_n1602CerRequerenteDoc = new bool[] {false} ;
			P00T22_A156EmpRuc = new string[] {""} ;
			P00T22_A173CerSequencial = new long[1] ;
			A181EmpSenhaCert = "";
			A1066CerIssuerName = "";
			A1602CerRequerenteDoc = "";
			A156EmpRuc = "";
			AV15Caminho = "";
			AV10Base64 = "";
			AV20EmpSenhaCert = "";
			GXt_char1 = "";
			AV8SDTDadosCertificado = new SdtSDTDadosCertificado(context);
			AV17ErroDsc = "";
			P00T24_A193RepCodigo = new long[1] ;
			P00T24_A196RepNome = new string[] {""} ;
			P00T24_n196RepNome = new bool[] {false} ;
			P00T24_A341RepExtArquivo = new string[] {""} ;
			P00T24_n341RepExtArquivo = new bool[] {false} ;
			P00T24_A1535ReqArqBase64 = new string[] {""} ;
			P00T24_n1535ReqArqBase64 = new bool[] {false} ;
			P00T24_A194RepTipo = new short[1] ;
			P00T24_A195RepArquivo = new string[] {""} ;
			P00T24_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV18RepArquivo = "";
			// Created with the application's physical path; S111 sets its Source and asks it for
			// the absolute name.
			AV11File = new GxFile(context.GetPhysicalPath());
			pr_dashboards = new DataStoreProvider(context, new pnuc307__dashboards(), new Object[][]{});
			pr_logs = new DataStoreProvider(context, new pnuc307__logs(), new Object[][]{});
			pr_default = new DataStoreProvider(context, new pnuc307__default(),
				new Object[][] {
					new Object[] {
					P00T22_A244CerRepCodigo, P00T22_n244CerRepCodigo, P00T22_A181EmpSenhaCert, P00T22_n181EmpSenhaCert, P00T22_A1066CerIssuerName, P00T22_n1066CerIssuerName, P00T22_A1602CerRequerenteDoc, P00T22_n1602CerRequerenteDoc, P00T22_A156EmpRuc, P00T22_A173CerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P00T24_A193RepCodigo, P00T24_A196RepNome, P00T24_n196RepNome, P00T24_A341RepExtArquivo, P00T24_n341RepExtArquivo, P00T24_A1535ReqArqBase64, P00T24_n1535ReqArqBase64, P00T24_A194RepTipo, P00T24_A195RepArquivo, P00T24_n195RepArquivo
					}
				}
			);
		}

		private short AV21ErrorCode ;
		private short A194RepTipo ;
		private long A244CerRepCodigo ;
		private long A173CerSequencial ;
		private long AV14CerRepCodigo ;
		private long A193RepCodigo ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private bool n244CerRepCodigo ;
		private bool n181EmpSenhaCert ;
		private bool n1066CerIssuerName ;
		private bool n1602CerRequerenteDoc ;
		private bool returnInSub ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		private string AV10Base64 ;
		private string A1535ReqArqBase64 ;
		private string AV9ErrorDsc ;
		private string A181EmpSenhaCert ;
		private string A1066CerIssuerName ;
		private string A1602CerRequerenteDoc ;
		private string AV15Caminho ;
		private string AV20EmpSenhaCert ;
		private string AV17ErroDsc ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A195RepArquivo ;
		private string AV18RepArquivo ;
		private GxFile AV11File ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P00T22_A244CerRepCodigo ;
		private bool[] P00T22_n244CerRepCodigo ;
		private string[] P00T22_A181EmpSenhaCert ;
		private bool[] P00T22_n181EmpSenhaCert ;
		private string[] P00T22_A1066CerIssuerName ;
		private bool[] P00T22_n1066CerIssuerName ;
		private string[] P00T22_A1602CerRequerenteDoc ;
		private bool[] P00T22_n1602CerRequerenteDoc ;
		private string[] P00T22_A156EmpRuc ;
		private long[] P00T22_A173CerSequencial ;
		private SdtSDTDadosCertificado AV8SDTDadosCertificado ;
		private long[] P00T24_A193RepCodigo ;
		private string[] P00T24_A196RepNome ;
		private bool[] P00T24_n196RepNome ;
		private string[] P00T24_A341RepExtArquivo ;
		private bool[] P00T24_n341RepExtArquivo ;
		private string[] P00T24_A1535ReqArqBase64 ;
		private bool[] P00T24_n1535ReqArqBase64 ;
		private short[] P00T24_A194RepTipo ;
		private string[] P00T24_A195RepArquivo ;
		private bool[] P00T24_n195RepArquivo ;
		private string aP0_ErrorDsc ;
		private IDataStoreProvider pr_dashboards;
		private IDataStoreProvider pr_logs;
	}

	/// <summary>
	/// Helper for the Logs store, which defines no cursors for this procedure.
	/// </summary>
	public class pnuc307__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public void cursorDefinitions( )
		{
		}
	}

	/// <summary>
	/// Helper for the default store. The order returned by getCursors fixes the indexes 0, 1 and 2
	/// that pr_default.execute and getStatus use.
	/// </summary>
	public class pnuc307__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, and rebuilt on every cursorDefinitions call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		public void cursorDefinitions( )
		{
			Object[] prmP00T22;
			prmP00T22 = new Object[] {
			};
			Object[] prmP00T26;
			prmP00T26 = new Object[] {
			new ParDef("@AV14CerRepCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00T24;
			prmP00T24 = new Object[] {
			new ParDef("@CerIssuerName",GXType.VarChar,150,0){Nullable=true} ,
			new ParDef("@CerRequerenteDoc",GXType.VarChar,11,0){Nullable=true} ,
			new ParDef("@EmpRuc",GXType.VarChar,15,0) ,
			new ParDef("@CerSequencial",GXType.Int64,10,0)
			};
			// The first select reads the whole table in sequence order under a shared lock with
			// NOWAIT. The update matches on EmpRuc and CerSequencial, and the last select filters
			// repository rows by RepCodigo.
			def = new CursorDef[] {
					  new CursorDef("P00T22", "SELECT CerRepCodigo, EmpSenhaCert, CerIssuerName, CerRequerenteDoc, EmpRuc, CerSequencial FROM TNUC007Certificados ORDER BY CerSequencial ASC LOCK IN SHARE MODE NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP00T22,100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00T24", "UPDATE TNUC007Certificados SET CerIssuerName=?, CerRequerenteDoc=?  WHERE EmpRuc = ( ?) AND CerSequencial = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00T24)
					 ,new CursorDef("P00T26", "SELECT RepCodigo, RepNome, RepExtArquivo, ReqArqBase64, RepTipo, RepArquivo FROM TNUC008Repositorios WHERE RepCodigo = ( ?) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00T26,100, GxCacheFrequency.OFF ,true,false )
			};
		}

		/// <summary>
		/// Copies the current row of a select cursor into the positional buffers. Each wasNull flag
		/// goes right after its value, and string widths match the column definitions.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 100);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 150);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 11);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 15);
						((long[]) buf[9])[0] = rslt.getLong(6);
						return;
					// The update cursor produces no rows, so there is nothing to copy.
					case 1 :
						return;
					// Columns 3, 4 and 6 are read as long varchar, so Base64 content and file
					// names are not cut to a fixed width; RepTipo and RepCodigo carry no null
					// flag.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((short[]) buf[7])[0] = rslt.getShort(5);
						((string[]) buf[8])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						return;
			}
		}

	}

}
