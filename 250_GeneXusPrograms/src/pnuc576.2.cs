/*
 * Maps a numeric code to a fixed address string and returns it. execute, executeUdp and
 * executeSubmit store the code, reset the result to empty and run initialize. executePrivate then
 * picks the string through a chain of equality checks before calling cleanup. No database work is
 * done here, so CloseOpenCursors has nothing to close.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class pnuc576 : GXProcedure
	{
		public pnuc576( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc576( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_Codigo ,
							 out string aP1_URL )
		{
			this.AV8Codigo = aP0_Codigo;
			this.AV9URL = "" ;
			initialize();
			executePrivate();
			aP1_URL=this.AV9URL;
		}

		public string executeUdp( long aP0_Codigo )
		{
			// Lets callers use the procedure as a function: the out value goes to a field, and the
			// same string is returned.
			execute(aP0_Codigo, out aP1_URL);
			return AV9URL ;
		}

		public void executeSubmit( long aP0_Codigo ,
								   out string aP1_URL )
		{
			pnuc576 objpnuc576;
			objpnuc576 = new pnuc576();
			objpnuc576.AV8Codigo = aP0_Codigo;
			objpnuc576.AV9URL = "" ;
			objpnuc576.context.SetSubmitInitialConfig(context);
			objpnuc576.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc576);
			aP1_URL=this.AV9URL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc576)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Codes 1 through 7 each select one string. Any other value, including 0 or a negative
			// code, leaves the result empty. For example, 3 fails the first two checks and sets
			// the third string, while 8 fails all seven and returns the empty string.
			AV9URL = "";
			if ( AV8Codigo == 1 )
			{
				AV9URL = "https://support.vendor.example/kb";
			}
			else
			{
				if ( AV8Codigo == 2 )
				{
					AV9URL = "https://www.vendor.example/privacidade/privacidad.pdf";
				}
				else
				{
					if ( AV8Codigo == 3 )
					{
						AV9URL = "http://news.product.example/ES/news/";
					}
					else
					{
						if ( AV8Codigo == 4 )
						{
							AV9URL = "efactura.dgi.gub.uy";
						}
						else
						{
							if ( AV8Codigo == 5 )
							{
								AV9URL = "app.vendor.example";
							}
							else
							{
								if ( AV8Codigo == 6 )
								{
									AV9URL = "web.vendor.example";
								}
								else
								{
									if ( AV8Codigo == 7 )
									{
										AV9URL = "https://storage.googleapis.com/";
									}
								}
							}
						}
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that built its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		public void release( )
		{
		}
		private long AV8Codigo ;
		private string AV9URL ;
		private string aP1_URL ;
	}

}
