/*
 * Looks up, for a company and an issue date, a DGI branch code through one database cursor and
 * reports whether the result should count as an error. execute copies its inputs into fields,
 * prepares the one-row buffers in initialize and runs ExecutePrivate. ExecutePrivate calls S111 up
 * to twice: first with the date flag set, then a second time with it cleared, but only if no
 * nonzero code came back. S111 reads at most one row into the AV fields, and the error flag is
 * derived from what the second pass leaves behind. cleanup ends every run, releasing cursors, and
 * connections only when this instance created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage.LocalStorage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GxEncryptionKey;
using GeneXus.Mail;
using Jayrock.Json;
using Artech.Dynamic.Exceptions;
using System.Web;
using System.Web.Security;
using System.Web.Services.Protocols;
using System.Web.UI;
namespace GeneXus.Programs {
	public class pnuc391 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup will close connections.
		/// </summary>
		public pnuc391( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested call: reuses the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc391( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
                             DateTime aP1_FechaEmision ,
                             out short aP2_EmpSucCodDGI ,
                             out bool aP3_isError )
		{
			// Outputs are reset before the run so a caller never sees values left by an earlier
			// call on the same instance.
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10FechaEmision = aP1_FechaEmision;
			this.AV9EmpSucCodDGI = 0 ;
			this.AV13isError = false ;
			initialize();
			ExecutePrivate();
			aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
			aP3_isError=this.AV13isError;
		}

		/// <summary>
		/// Runs the same lookup as execute but returns the error flag directly; the out error value
		/// lands in a field and is not passed back.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
                                DateTime aP1_FechaEmision ,
                                out short aP2_EmpSucCodDGI )
		{
			execute(aP0_EmpCodigo, aP1_FechaEmision, out aP2_EmpSucCodDGI, out aP3_isError);
			return AV13isError ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
                                   DateTime aP1_FechaEmision ,
                                   out short aP2_EmpSucCodDGI ,
                                   out bool aP3_isError )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10FechaEmision = aP1_FechaEmision;
			this.AV9EmpSucCodDGI = 0 ;
			this.AV13isError = false ;
			// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate here;
			// the out values are copied from the fields once that call returns.
			SubmitImpl();
			aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
			aP3_isError=this.AV13isError;
		}

		protected override void ExecutePrivate( )
		{
			AV9EmpSucCodDGI = 0 ;
			AV11isWhereFecha = true ;
			AV13isError = false ;
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// Zero means the dated pass read no row, or read one whose code was 0. Example: no row
			// is valid at the issue date, but an undated row has code 5 and a real validity date,
			// so the output is 5 and isError becomes true. If the undated pass reads nothing, the
			// code stays 0 and the validity date keeps what the first pass stored, MinValue if it
			// read nothing.
			if ( AV9EmpSucCodDGI == 0 )
			{
				AV11isWhereFecha = false ;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( AV12EmpSucFechaVigencia != DateTime.MinValue )
				{
					AV13isError = true ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Opens cursor 0 with the company code and issue date, then copies the first row's DGI
		/// code and validity date into AV9 and AV12. The break stops after one row, so later rows
		/// are never read; when status is 101 at once, both fields keep their earlier values.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// AV11isWhereFecha goes to dynParam together with the date and company values, so the
			// cursor's condition can differ between the dated and undated passes.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV11isWhereFecha ,
			                                     A1688EmpSucFechaVigencia ,
			                                     AV10FechaEmision ,
			                                     AV8EmpCodigo ,
			                                     A1EmpCodigo } ,
			                                     new int[]{
			                                     10, 8, 10, 8, 4, 4
			                                     }
			});
			/* Using cursor P00YL2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1688EmpSucFechaVigencia = P00YL2_A1688EmpSucFechaVigencia[0];
				n1688EmpSucFechaVigencia = P00YL2_n1688EmpSucFechaVigencia[0];
				A1EmpCodigo = P00YL2_A1EmpCodigo[0];
				A1687EmpSucCodDGI = P00YL2_A1687EmpSucCodDGI[0];
				A1691EmpSucSequencial = P00YL2_A1691EmpSucSequencial[0];
				AV9EmpSucCodDGI = A1687EmpSucCodDGI;
				AV12EmpSucFechaVigencia = A1688EmpSucFechaVigencia;
				break;
			}
			// Closing here lets the second pass reopen cursor 0 from its start.
			pr_default.close(0);
		}

		public override void cleanup( )
		{
			// Runs on every exit path of ExecutePrivate; ExitApp follows whether or not
			// connections were closed.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// One-element buffers: each fetched row overwrites slot 0. They are bound by position
			// below, so their order must match cursor 0's columns in pnuc391__default.
			P00YL2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00YL2_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00YL2_A1EmpCodigo = new long[1] ;
			P00YL2_A1687EmpSucCodDGI = new short[1] ;
			P00YL2_A1691EmpSucSequencial = new long[1] ;
			AV12EmpSucFechaVigencia = DateTime.MinValue;
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pnuc391__default(),
				new Object[][] {
					new Object[] {
					P00YL2_A1688EmpSucFechaVigencia, P00YL2_n1688EmpSucFechaVigencia, P00YL2_A1EmpCodigo, P00YL2_A1687EmpSucCodDGI, P00YL2_A1691EmpSucSequencial
					}
				}
			);
		}

		private short AV9EmpSucCodDGI ;
		private short A1687EmpSucCodDGI ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private DateTime AV10FechaEmision ;
		private DateTime AV12EmpSucFechaVigencia ;
		private DateTime A1688EmpSucFechaVigencia ;
		private bool AV13isError ;
		private bool AV11isWhereFecha ;
		private bool returnInSub ;
		private bool n1688EmpSucFechaVigencia ;
		private short aP2_EmpSucCodDGI ;
		private bool aP3_isError ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00YL2_A1688EmpSucFechaVigencia ;
		private bool[] P00YL2_n1688EmpSucFechaVigencia ;
		private long[] P00YL2_A1EmpCodigo ;
		private short[] P00YL2_A1687EmpSucCodDGI ;
		private long[] P00YL2_A1691EmpSucSequencial ;
	}

}
