/*
 * Computes the whole-day difference between two timestamps and returns it through an out parameter
 * or as a return value. The start value minus the end value gives the result, so an end later than
 * the start yields a negative count. When the end is left at DateTime.MinValue, the end timestamp
 * is obtained from pnuc140 instead.
 */
using GeneXus;
using System;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Runtime.Caching;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Net.Http;
using System.Net.Http.Headers;
using GeneXus.Application;
namespace GeneXus.Programs {
	[System.Runtime.InteropServices.ProgId("GeneXus.Programs.pnuc107")]
	public class pnuc107 : GXProcedure
	{
		public pnuc107( )
		{
			// The parameterless constructor owns a fresh context and loads its data stores, so
			// IsMain is true and cleanup later closes that context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc107( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc107( IGxContext context )
		{
			this.context = context;
			// A borrowed context stays open after this procedure finishes, because cleanup only
			// closes connections when IsMain is true.
			IsMain = false;
		}

		public void execute( DateTime aP0_DateTimeDe ,
							 DateTime aP1_pDateTimeAte ,
							 out long aP2_Dias )
		{
			this.AV11DateTimeDe = aP0_DateTimeDe;
			this.AV13pDateTimeAte = aP1_pDateTimeAte;
			this.AV10Dias = 0 ;
			initialize();
			ExecutePrivate();
			aP2_Dias=this.AV10Dias;
		}

		public long executeUdp( DateTime aP0_DateTimeDe ,
								DateTime aP1_pDateTimeAte )
		{
			execute(aP0_DateTimeDe, aP1_pDateTimeAte, out aP2_Dias);
			return AV10Dias ;
		}

		public void executeSubmit( DateTime aP0_DateTimeDe ,
									 DateTime aP1_pDateTimeAte ,
									 out long aP2_Dias )
		{
			this.AV11DateTimeDe = aP0_DateTimeDe;
			this.AV13pDateTimeAte = aP1_pDateTimeAte;
			this.AV10Dias = 0 ;
			SubmitImpl();
			aP2_Dias=this.AV10Dias;
		}

		protected override void ExecutePrivate( )
		{
			// DateTime.MinValue acts as "no end given". Any other value, even an early date, is
			// used as it stands.
			if ( DateTime.MinValue == AV13pDateTimeAte )
			{
				GXt_dtime1 = AV12DateTimeAte;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
				AV12DateTimeAte = GXt_dtime1;
			}
			else
			{
				AV12DateTimeAte = AV13pDateTimeAte;
			}
			// TimeSpan.Days truncates toward zero. For example, De of 10 March 12:00 minus Ate of
			// 3 March 18:00 is 6 days 18 hours, giving 6. Reversing the two dates gives -6.
			AV10Dias = (AV11DateTimeDe - AV12DateTimeAte).Days;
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

		public override void initialize( )
		{
			AV12DateTimeAte = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private long AV10Dias ;
		private DateTime AV11DateTimeDe ;
		private DateTime AV13pDateTimeAte ;
		private DateTime AV12DateTimeAte ;
		private DateTime GXt_dtime1 ;
		private long aP2_Dias ;
	}

}
