/*
 * Builds, for one partner key, a list of company RUCs, each with its business name and whether an
 * external dashboard link exists. Cursor P01NQ2 joins dtnuc007produtos to dtnuc007 to collect the
 * distinct RUCs of the partner's companies. For each RUC, P01NQ3 reads the business name from
 * dtnuc007rut and P01NQ4 reads the partner's dtextdashrut row, filling one SdtDashExtRut. The list
 * is sorted by Ruc before it is returned. Fetched rows arrive through single-slot arrays that
 * initialize registers with the provider, so initialize must run before ExecutePrivate.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Repository;
using GeneXus.Notifications;
using GeneXus.Notifications.Service;
using GeneXus.Notifications.Service.Firebase;
using GeneXus.Notifications.Service.Firebase.GXCMMessage;
using GeneXus.Notifications.Service.Firebase.GXFCMMessage;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class dashextrutlistar : GXProcedure
	{
		/// <summary>
		/// 1-based position in AV12RucCollection during the second loop.
		/// </summary>
		private int AV15GXV1 ;
		private long A2559dempcodigo ;
		private long A2572dprocodigo ;
		private long A2647dextdashusuario ;
		private String A2564dempruc ;
		private String AV13Ruc ;
		private String A2634dextdashruc ;
		private DateTime A2646dextdashdata ;
		private bool n2647dextdashusuario ;
		private bool n2646dextdashdata ;
		private String AV8ChaveParceiro ;
		private String A2582dempchaveparceiro ;
		private String A2577demprazsocial ;
		private String A2633dextdashsocio ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Result returned to the caller, with one element per distinct RUC.
		/// </summary>
		private GXBaseCollection<SdtDashExtRut> AV10DashExtRuts ;
		/// <summary>
		/// Distinct RUCs collected by cursor P01NQ2, in first-seen order.
		/// </summary>
		private GxSimpleCollection<String> AV12RucCollection ;
		private IDataStoreProvider pr_dashboards ;
		private String[] P01NQ2_A2582dempchaveparceiro ;
		private String[] P01NQ2_A2564dempruc ;
		private long[] P01NQ2_A2559dempcodigo ;
		private long[] P01NQ2_A2572dprocodigo ;
		private SdtDashExtRut AV11DashExtRut ;
		private String[] P01NQ3_A2564dempruc ;
		private String[] P01NQ3_A2577demprazsocial ;
		private String[] P01NQ4_A2634dextdashruc ;
		private String[] P01NQ4_A2633dextdashsocio ;
		private long[] P01NQ4_A2647dextdashusuario ;
		private bool[] P01NQ4_n2647dextdashusuario ;
		private DateTime[] P01NQ4_A2646dextdashdata ;
		private bool[] P01NQ4_n2646dextdashdata ;
		private GXBaseCollection<SdtDashExtRut> aP1_DashExtRuts ;

		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public dashextrutlistar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context; its connections are left open.
		/// </summary>
		public dashextrutlistar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( String aP0_ChaveParceiro ,
                             out GXBaseCollection<SdtDashExtRut> aP1_DashExtRuts )
		{
			this.AV8ChaveParceiro = aP0_ChaveParceiro;
			this.AV10DashExtRuts = new GXBaseCollection<SdtDashExtRut>( context, "DashExtRut", "") ;
			initialize();
			ExecutePrivate();
			aP1_DashExtRuts=this.AV10DashExtRuts;
		}

		/// <summary>
		/// Returns the same collection that the out argument receives.
		/// </summary>
		public GXBaseCollection<SdtDashExtRut> executeUdp( String aP0_ChaveParceiro )
		{
			execute(aP0_ChaveParceiro, out aP1_DashExtRuts);
			return AV10DashExtRuts ;
		}

		public void executeSubmit( String aP0_ChaveParceiro ,
                                   out GXBaseCollection<SdtDashExtRut> aP1_DashExtRuts )
		{
			this.AV8ChaveParceiro = aP0_ChaveParceiro;
			this.AV10DashExtRuts = new GXBaseCollection<SdtDashExtRut>( context, "DashExtRut", "") ;
			SubmitImpl();
			aP1_DashExtRuts=this.AV10DashExtRuts;
		}

		protected override void ExecutePrivate( )
		{
			// Both collections are cleared so every run starts from empty lists.
			AV10DashExtRuts.Clear();
			AV12RucCollection.Clear();
			/* Using cursor P01NQ2 */
			pr_dashboards.execute(0, new Object[] {AV8ChaveParceiro});
			while ( (pr_dashboards.getStatus(0) != 101) )
			{
				A2582dempchaveparceiro = P01NQ2_A2582dempchaveparceiro[0];
				A2564dempruc = P01NQ2_A2564dempruc[0];
				A2559dempcodigo = P01NQ2_A2559dempcodigo[0];
				A2572dprocodigo = P01NQ2_A2572dprocodigo[0];
				A2564dempruc = P01NQ2_A2564dempruc[0];
				// IndexOf returns 0 when the RUC is absent, so each RUC is kept once: a scan
				// giving B, A, B leaves the collection as B, A.
				if ( AV12RucCollection.IndexOf(A2564dempruc) == 0 )
				{
					AV12RucCollection.Add(A2564dempruc, 0);
				}
				pr_dashboards.readNext(0);
			}
			pr_dashboards.close(0);
			// Collection positions start at 1, so the loop runs from 1 to Count inclusive; with no
			// RUCs the loop body never runs and the list stays empty.
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV12RucCollection.Count )
			{
				AV13Ruc = (String)(AV12RucCollection.GetString(AV15GXV1));
				AV11DashExtRut = new SdtDashExtRut(context);
				// Ruc is always set; Razao, Isativo and Desde are set only when their lookups find
				// a row.
				AV11DashExtRut.gxTpr_Ruc = AV13Ruc;
				/* Using cursor P01NQ3 */
				pr_dashboards.execute(1, new Object[] {AV13Ruc});
				// Only the first matching row is used; the break ends the loop after one name is
				// copied.
				while ( (pr_dashboards.getStatus(1) != 101) )
				{
					A2564dempruc = P01NQ3_A2564dempruc[0];
					A2577demprazsocial = P01NQ3_A2577demprazsocial[0];
					AV11DashExtRut.gxTpr_Razao = A2577demprazsocial;
					break;
				}
				pr_dashboards.close(1);
				/* Using cursor P01NQ4 */
				pr_dashboards.execute(2, new Object[] {AV8ChaveParceiro, AV13Ruc});
				// A dtextdashrut row for this partner and RUC marks the RUC as active. The break
				// means only the first such row is used.
				while ( (pr_dashboards.getStatus(2) != 101) )
				{
					A2634dextdashruc = P01NQ4_A2634dextdashruc[0];
					A2633dextdashsocio = P01NQ4_A2633dextdashsocio[0];
					A2647dextdashusuario = P01NQ4_A2647dextdashusuario[0];
					n2647dextdashusuario = P01NQ4_n2647dextdashusuario[0];
					A2646dextdashdata = P01NQ4_A2646dextdashdata[0];
					n2646dextdashdata = P01NQ4_n2646dextdashdata[0];
					AV11DashExtRut.gxTpr_Isativo = true;
					// Desde joins the link date, formatted with the picture 99/99/99 99:99, with
					// the user number. Str pads 42 to width 10 and Trim removes the padding, so
					// the text ends in " · usuario 42".
					AV11DashExtRut.gxTpr_Desde = context.localUtil.Format( A2646dextdashdata, "99/99/99 99:99") + " · usuario " + StringUtil.Trim( StringUtil.Str( (decimal)(A2647dextdashusuario), 10, 0));
					break;
				}
				pr_dashboards.close(2);
				// Every RUC is added, whether or not its lookups found a row.
				AV10DashExtRuts.Add(AV11DashExtRut, 0);
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// Sorting by Ruc makes the output independent of scan order: B, A becomes A, B.
			AV10DashExtRuts.Sort("Ruc");
			cleanup();
		}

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
		/// Creates the result collection, the RUC set and the fetch buffers. The buffer arrays are
		/// handed to the provider, which writes each fetched row into them.
		/// </summary>
		public override void initialize( )
		{
			AV10DashExtRuts = new GXBaseCollection<SdtDashExtRut>( context, "DashExtRut", "");
			AV12RucCollection = new GxSimpleCollection<String>();
			P01NQ2_A2582dempchaveparceiro = new String[] {""} ;
			P01NQ2_A2564dempruc = new String[] {""} ;
			P01NQ2_A2559dempcodigo = new long[1] ;
			P01NQ2_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "";
			A2564dempruc = "";
			AV13Ruc = "";
			AV11DashExtRut = new SdtDashExtRut(context);
			P01NQ3_A2564dempruc = new String[] {""} ;
			P01NQ3_A2577demprazsocial = new String[] {""} ;
			A2577demprazsocial = "";
			P01NQ4_A2634dextdashruc = new String[] {""} ;
			P01NQ4_A2633dextdashsocio = new String[] {""} ;
			P01NQ4_A2647dextdashusuario = new long[1] ;
			P01NQ4_n2647dextdashusuario = new bool[] {false} ;
			P01NQ4_A2646dextdashdata = new DateTime[] {DateTime.MinValue} ;
			P01NQ4_n2646dextdashdata = new bool[] {false} ;
			A2634dextdashruc = "";
			A2633dextdashsocio = "";
			A2646dextdashdata = (DateTime)(DateTime.MinValue);
			// Buffer groups are listed per cursor, each in the order getResults fills it.
			pr_dashboards = new DataStoreProvider(context, new dashextrutlistar__dashboards(),
				new Object[][]{
				new Object[] {
				P01NQ2_A2582dempchaveparceiro, P01NQ2_A2564dempruc, P01NQ2_A2559dempcodigo, P01NQ2_A2572dprocodigo
				}
				, new Object[] {
				P01NQ3_A2564dempruc, P01NQ3_A2577demprazsocial
				}
				, new Object[] {
				P01NQ4_A2634dextdashruc, P01NQ4_A2633dextdashsocio, P01NQ4_A2647dextdashusuario, P01NQ4_n2647dextdashusuario, P01NQ4_A2646dextdashdata, P01NQ4_n2646dextdashdata
				}
				}
			);
		}
	}

	public class dashextrutlistar__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			  ,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// Built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P01NQ2", "SELECT T1.dempchaveparceiro, T2.dempruc, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE T1.dempchaveparceiro = ( :AV8ChaveParceiro) ORDER BY T1.dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms0,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01NQ3", "SELECT dempruc, demprazsocial FROM dtnuc007rut WHERE dempruc = ( :AV13Ruc) ORDER BY dempruc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms1,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01NQ4", "SELECT dextdashruc, dextdashsocio, dextdashusuario, dextdashdata FROM dtextdashrut WHERE dextdashsocio = ( :AV8ChaveParceiro) and dextdashruc = ( :AV13Ruc) ORDER BY dextdashsocio, dextdashruc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms2,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		private static Object[] parms0 = new Object[]{
			new ParDef("AV8ChaveParceiro",GXType.NChar,40,0)
		};
		private static Object[] parms1 = new Object[]{
			new ParDef("AV13Ruc",GXType.Char,12,0)
		};
		/// <summary>
		/// P01NQ4 filters by both partner key and RUC, bound in this order from the values passed
		/// in ExecutePrivate.
		/// </summary>
		private static Object[] parms2 = new Object[]{
			new ParDef("AV8ChaveParceiro",GXType.NChar,40,0) ,
			new ParDef("AV13Ruc",GXType.Char,12,0)
		};

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// The RUC is read as a fixed 12-character string, the same width as the AV13Ruc
				// parameter it is later bound to.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					break;
				// Null flags follow dextdashusuario and dextdashdata, matching the six buffers
				// registered for cursor 2.
				case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
