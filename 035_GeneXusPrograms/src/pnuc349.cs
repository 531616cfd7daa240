/*
 * Fetches a web page whose address is stored in table TNUC011 and scrapes two values from its
 * HTML: a count and a last-updated text. ExecutePrivate reads WsvDireccion from the row with
 * WsvCodigo 24 and issues an HTTP GET to that address. Before each of two calls to S111 it sets a
 * start marker and an end marker, and S111 cuts out the text between them into AV21AuxResult. The
 * two extracted strings, the link used and any error come back through execute's out parameters.
 * HTTP errors and exceptions are not thrown; they end up in the error output.
 */
using System;
using System.Net;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;
namespace GeneXus.Programs
{
	public class pnuc349 : GXProcedure
	{
		public pnuc349( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc349( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
		}

		/// <summary>
		/// All four outputs start empty, so on failure the caller sees blank values next to the
		/// error text.
		/// </summary>
		public void execute( out string aP0_AuxResponseNumbersCFE ,
						   out string aP1_ResponseDateLastUpdate ,
						   out string aP2_Link ,
						   out string aP3_ErrorDsc )
		{
			this.AV13AuxResponseNumbersCFE = "" ;
			this.AV15ResponseDateLastUpdate = "" ;
			this.AV8Link = "" ;
			this.AV17ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_AuxResponseNumbersCFE=this.AV13AuxResponseNumbersCFE;
			aP1_ResponseDateLastUpdate=this.AV15ResponseDateLastUpdate;
			aP2_Link=this.AV8Link;
			aP3_ErrorDsc=this.AV17ErrorDsc;
		}

		public String executeUdp( out string aP0_AuxResponseNumbersCFE ,
								 out string aP1_ResponseDateLastUpdate ,
								 out string aP2_Link )
		{
			execute(out aP0_AuxResponseNumbersCFE, out aP1_ResponseDateLastUpdate, out aP2_Link, out aP3_ErrorDsc);
			return AV17ErrorDsc ;
		}

		public void executeSubmit( out string aP0_AuxResponseNumbersCFE ,
								  out string aP1_ResponseDateLastUpdate ,
								  out string aP2_Link ,
								  out string aP3_ErrorDsc )
		{
			this.AV13AuxResponseNumbersCFE = "" ;
			this.AV15ResponseDateLastUpdate = "" ;
			this.AV8Link = "" ;
			this.AV17ErrorDsc = "" ;
			SubmitImpl();
			aP0_AuxResponseNumbersCFE=this.AV13AuxResponseNumbersCFE;
			aP1_ResponseDateLastUpdate=this.AV15ResponseDateLastUpdate;
			aP2_Link=this.AV8Link;
			aP3_ErrorDsc=this.AV17ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV17ErrorDsc = "" ;
			/* Using cursor P00W42 */
			pr_default.execute(0);
			// Only the first row is read because of the break; if no row exists, AV8Link stays
			// empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P00W42_A214WsvCodigo[0];
				A1000WsvDireccion = P00W42_A1000WsvDireccion[0];
				n1000WsvDireccion = P00W42_n1000WsvDireccion[0];
				AV8Link = A1000WsvDireccion;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			try
			{
				// ServicePointManager is process-wide, so allowing TLS 1.0, 1.1 and 1.2 here also
				// applies to other connections in the process.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 ;
				AV9HTTPClient.Execute("GET", AV8Link);
				// An empty ErrDescription counts as success; otherwise the client's description
				// becomes the error output and nothing is parsed.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9HTTPClient.ErrDescription)) )
				{
					// The client's ToString() is used as the whole response page that both
					// extractions search.
					AV10ResponseAllHTML = ((object)(AV9HTTPClient)).ToString();
					// The markers must match the page markup exactly, including the double space
					// before id, for the value to be located.
					AV11AuxStringStart = "<span class=\"TextBlock\"  id=\"CANTIDAD\" >";
					AV12AuxStringEnd = "</span>";
					/* Execute user subroutine: 'GET.RESPONSE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// S111 leaves its result in the shared AV21AuxResult field, so the value is
					// copied out before the next marker pair overwrites it.
					AV13AuxResponseNumbersCFE = AV21AuxResult;
					AV11AuxStringStart = "<span class=\"TextBlockFechaConsulta\"  id=\"ACTUALIZADO\" >";
					AV12AuxStringEnd = "</span>";
					/* Execute user subroutine: 'GET.RESPONSE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV15ResponseDateLastUpdate = AV21AuxResult;
				}
				else
				{
					AV17ErrorDsc = AV9HTTPClient.ErrDescription;
				}
			}
			catch ( Exception e )
			{
				AV17ErrorDsc = e.Message;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GET.RESPONSE' Routine */
			returnInSub = false;
			// Start is the position just after the start marker, and the end marker is searched
			// from that point on. Example: a marker found at 10 with length 40 gives start 50, and
			// "</span>" found at 57 gives size 7, so the 7 characters from position 50 are
			// returned.
			AV18AuxPosStart = (long)(StringUtil.StringSearch( AV10ResponseAllHTML, AV11AuxStringStart, 1)+StringUtil.Len( AV11AuxStringStart));
			AV19AuxPosEnd = (long)(StringUtil.StringSearch( AV10ResponseAllHTML, AV12AuxStringEnd, (int)(AV18AuxPosStart)));
			AV20AuxSize = (long)(AV19AuxPosEnd-AV18AuxPosStart);
			AV21AuxResult = StringUtil.Substring( AV10ResponseAllHTML, (int)(AV18AuxPosStart), (int)(AV20AuxSize));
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
			AV13AuxResponseNumbersCFE = "" ;
			AV15ResponseDateLastUpdate = "" ;
			AV8Link = "" ;
			AV17ErrorDsc = "" ;
			P00W42_A214WsvCodigo = new long[1] ;
			P00W42_A1000WsvDireccion = new String[] {""} ;
			P00W42_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "" ;
			// A new HTTP client is created for each run and bound to this context.
			AV9HTTPClient = new GxHttpClient( context);
			AV10ResponseAllHTML = "" ;
			AV11AuxStringStart = "" ;
			AV12AuxStringEnd = "" ;
			AV21AuxResult = "" ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc349__default(),
				new Object[][] {
					new Object[] {
					P00W42_A214WsvCodigo, P00W42_A1000WsvDireccion, P00W42_n1000WsvDireccion
					}
				}
			);
		}

		private long A214WsvCodigo ;
		private long AV18AuxPosStart ;
		private long AV19AuxPosEnd ;
		private long AV20AuxSize ;
		private bool n1000WsvDireccion ;
		private bool returnInSub ;
		private String AV10ResponseAllHTML ;
		private String AV21AuxResult ;
		private String AV13AuxResponseNumbersCFE ;
		private String AV15ResponseDateLastUpdate ;
		private String AV8Link ;
		private String AV17ErrorDsc ;
		private String A1000WsvDireccion ;
		private String AV11AuxStringStart ;
		private String AV12AuxStringEnd ;
		private string aP0_AuxResponseNumbersCFE ;
		private string aP1_ResponseDateLastUpdate ;
		private string aP2_Link ;
		private string aP3_ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxHttpClient AV9HTTPClient ;
		private IDataStoreProvider pr_default ;
		private long[] P00W42_A214WsvCodigo ;
		private String[] P00W42_A1000WsvDireccion ;
		private bool[] P00W42_n1000WsvDireccion ;
	}

	public class pnuc349__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once and shared across all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				new CursorDef("P00W42", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 24 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// wasNull(2) reports whether the address column was null, and it lands in the
					// third buffer to match the order used in initialize.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

	}

}
