/*
 * Deletes one Redis string entry, under the key that pred003 builds from "FusoHorario", which
 * gives "UY:FusoHorario". executePrivate gets the key, connects, deletes only when the connection
 * succeeds, and always closes the Redis connection afterwards.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Search;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Printer;
using System.Collections.Concurrent;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Processes;
using GeneXus.Resources;
using GeneXus.Api;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class pnuc454 : GXProcedure
	{
		public pnuc454( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc454( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			IsMain = true;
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
			pnuc454 objpnuc454;
			objpnuc454 = new pnuc454();
			objpnuc454.context.SetSubmitInitialConfig(context);
			objpnuc454.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc454);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc454)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				GXt_char1 = AV8ChaveRedisStr;
				// The key name goes through pred003 so that it gets the same prefix that pred003
				// adds for any other caller.
				new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				// If connect returns false, nothing is deleted and no error is raised, so the
				// caller cannot tell a skipped delete from a completed one.
				AV11isRedisAtivo = GxRedis.connect();
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
					GxRedisString.delete();
				}
			}
			finally
			{
				// Runs even when connect failed or the delete threw; an exception still propagates
				// after this point, which skips the cleanup below.
				GxRedis.close();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			// New Redis objects are created on every initialize, so each run starts from a fresh
			// instance.
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private bool AV11isRedisAtivo ;
		private string AV8ChaveRedisStr ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;
	}

}
