/*
 * Two procedures each answer one question for a caller. pstor003 reports whether cloud storage is
 * switched on by reading the GoogleAtivarCloudStorage setting. retornastatus returns the BlkEstado
 * stored in the BlackList table for a given e-mail. Both follow the same path: execute copies
 * inputs into fields, initialize resets state and builds helpers, and executePrivate does the work
 * and calls cleanup. retornastatus reads through a DataStoreProvider whose one cursor, P01FQ2, is
 * defined by retornastatus__default, which builds the SQL, binds the e-mail and copies both result
 * columns into one-element arrays.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Net;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Notifications.Push;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			// The parameterless constructor creates its own context and marks the run as main, so
			// cleanup will close that context's connections.
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pstor003( IGxContext context )
		{
			// When a caller's context is passed in, IsMain is false and cleanup leaves the shared
			// connections open for the caller.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			initialize();
			executePrivate();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		public bool executeUdp( )
		{
			// The out target is a private field, and the method returns the same flag directly.
			execute(out aP0_isUsarStorage);
			return this.AV9isUsarStorage ;
		}

		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			pstor003 objpstor003;
			objpstor003 = new pstor003();
			objpstor003.AV9isUsarStorage = false ;
			objpstor003.context.SetSubmitInitialConfig(context);
			objpstor003.initialize();
			// The work runs on a thread-pool thread against the new object, but the out value on
			// the next line is read from this instance, so it does not carry the queued run's
			// result.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor003);
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				// After logging, the exception is rethrown so it still leaves the thread-pool
				// callback.
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs("GoogleAtivarCloudStorage");
			// Only the exact string "S" turns storage on; any other value, including an empty one,
			// gives false.
			if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
			{
				AV9isUsarStorage = true;
			}
			else
			{
				AV9isUsarStorage = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context in the
			// parameterless constructor.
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
			AV8GoogleAtivarCloudStorage = "";
			GxConfigs = new SdtGxConfigs(context);
			context.Gx_err = 0;
			/* GeneXus formulas. */
		}

		private string AV8GoogleAtivarCloudStorage ;
		private bool AV9isUsarStorage ;
		private SdtGxConfigs GxConfigs ;
		private bool aP0_isUsarStorage ;
	}

}
namespace GeneXus.Programs.blacklistemails {
	public class retornastatus : GXProcedure
	{
		public retornastatus( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public retornastatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_BlkEmail ,
							 out string aP1_BlkEstado )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkEstado = "" ;
			initialize();
			executePrivate();
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		public string executeUdp( string aP0_BlkEmail )
		{
			execute(aP0_BlkEmail, out aP1_BlkEstado);
			return AV9BlkEstado ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								   out string aP1_BlkEstado )
		{
			retornastatus objretornastatus;
			objretornastatus = new retornastatus();
			objretornastatus.AV8BlkEmail = aP0_BlkEmail;
			objretornastatus.AV9BlkEstado = "" ;
			objretornastatus.context.SetSubmitInitialConfig(context);
			objretornastatus.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornastatus);
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornastatus)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P01FQ2 */
			pr_default.execute(0, new Object[] {AV8BlkEmail});
			// The loop stops when the status is 101. The break leaves after the first row, so at
			// most one row is read. An e-mail with no match leaves AV9BlkEstado as the empty
			// string set in execute.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P01FQ2_A2068BlkEmail[0];
				A2197BlkEstado = P01FQ2_A2197BlkEstado[0];
				OV9BlkEstado = AV9BlkEstado;
				AV9BlkEstado = A2197BlkEstado;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			P01FQ2_A2068BlkEmail = new string[] {""} ;
			P01FQ2_A2197BlkEstado = new string[] {""} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			OV9BlkEstado = "";
			// The one-element arrays are registered as cursor 0's buffers, so each fetched row
			// lands in P01FQ2_A2068BlkEmail[0] and P01FQ2_A2197BlkEstado[0].
			pr_default = new DataStoreProvider(context, new retornastatus__default(),
				new Object[][] {
					new Object[] {
					P01FQ2_A2068BlkEmail, P01FQ2_A2197BlkEstado
					}
				}
			);
			context.Gx_err = 0;
			/* GeneXus formulas. */
		}

		private string scmdbuf ;
		private string AV8BlkEmail ;
		private string AV9BlkEstado ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private string OV9BlkEstado ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FQ2_A2068BlkEmail ;
		private string[] P01FQ2_A2197BlkEstado ;
		private string aP1_BlkEstado ;
	}

	public class retornastatus__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once, on first use, and shared by
			// every helper instance.
			if ( def == null )
			{
				Object[] prmP01FQ2 ;
				 prmP01FQ2 = new Object[] {
				new Object[] {"@AV8BlkEmail",SqlDbType.VarChar,100,0}
				};
				// TOP 1 matches the single-row loop above, returning at most one BlackList row for
				// an exact e-mail match; @AV8BlkEmail is declared VarChar with length 100.
				def= new CursorDef[] {
					new CursorDef("P01FQ2", "SELECT TOP 1 [BlkEmail], [BlkEstado] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FQ2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
			return ;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (BlkEmail) goes to buffer 0 and column 2 (BlkEstado) to buffer 1, in
				// the order the arrays were given to DataStoreProvider.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The e-mail passed to pr_default.execute is the only parameter and binds to
					// @AV8BlkEmail in position 1.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
