/*
 * Runs an upgrade step by handing a SQL-execution flag and SQL text to the apupd080 class, loaded
 * by name at run time. It returns that class's updated SQL text and error description. The
 * callers' values are kept in fields, and executePrivate packs them into an object array for the
 * reflective call, then reads results back from that array. Constructors either create their own
 * context (IsMain true) or share the caller's (IsMain false), and cleanup closes connections only
 * in the first case.
 */
using System;
using System.Threading;
using com.genexus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pupd080 : GXWinProcedure {
		public pupd080( int hnd ,
					   ModelContext jContext )
			: base(hnd, jContext)
		{
			// A context built here is owned by this instance, so IsMain lets cleanup close its
			// connections.
			IsMain = true;
			context = ((GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext()));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public pupd080( )
		{
			context = ((GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext()));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		public pupd080( GeneXus.Application.IGxContext context )
			: base(-1, null)
		{
			this.context = context;
			// The context belongs to the caller, so cleanup must leave its connections open.
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pupd080( GeneXus.Application.IGxContext context ,
						int hnd ,
						ModelContext jContext )
			: base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( bool aP0_isExecutarSQL ,
							 ref string aP1_SQLs ,
							 out string aP2_ErrorDsc )
		{
			this.AV2isExecutarSQL = aP0_isExecutarSQL;
			this.AV3SQLs = aP1_SQLs;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		/// <summary>
		/// Runs the same path as execute, but returns the error description instead of using an out
		/// parameter.
		/// </summary>
		public string executeUdp( bool aP0_isExecutarSQL ,
								  ref string aP1_SQLs )
		{
			this.AV2isExecutarSQL = aP0_isExecutarSQL;
			this.AV3SQLs = aP1_SQLs;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
			return AV4ErrorDsc ;
		}

		public void executeSubmit( bool aP0_isExecutarSQL ,
								   ref string aP1_SQLs ,
								   out string aP2_ErrorDsc )
		{
			pupd080 objpupd080;
			objpupd080 = new pupd080();
			objpupd080.AV2isExecutarSQL = aP0_isExecutarSQL;
			objpupd080.AV3SQLs = aP1_SQLs;
			objpupd080.AV4ErrorDsc = "" ;
			// The worker instance has its own context, copied from this one's submit settings, and
			// is queued on the thread pool; this method returns without waiting for it.
			objpupd080.context.SetSubmitInitialConfig(context);
			objpupd080.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpupd080);
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd080)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The order must match the execute signature of apupd080: flag, SQL text, error
			// description.
			args = new object[]{(bool)AV2isExecutarSQL,(string)AV3SQLs,(string)AV4ErrorDsc};
			GeneXus.Metadata.ClassLoader.Execute("apupd080", "GeneXus.Programs.apupd080", new Object[] { context,remoteHandle,jContext} , "execute",args);
			// After the call, elements 1 and 2 hold the ref SQL text and the out error
			// description.
			if(args != null && args.Length== 3)
			{
			   AV3SQLs= (string)(args[1]);
			   AV4ErrorDsc= (string)(args[2]);
			}
			cleanup();
		}

		public override int getOutputType()
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears the context error code so each run starts at zero.
			context.Gx_err = 0;
		}

		private bool AV2isExecutarSQL ;
		private string AV3SQLs ;
		private string AV4ErrorDsc ;
		IGxDataStore dsDefault ;
		private string aP1_SQLs;
		Object[] args ;
		private string aP2_ErrorDsc;
	}

	//**********************************************************************
	public class pcfe025_wrapper : GXJWin
	{
		public pcfe025_wrapper( int hnd ,
					   ModelContext jContext )
			: base(hnd, jContext)
		{
		}
	}
}
