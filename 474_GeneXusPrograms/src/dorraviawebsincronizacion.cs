/*
 * Forwards a company code to the panel class udorraviawebsincronizacion, which it loads by name at
 * run time. execute runs the panel on the calling thread with this instance's context.
 * executeSubmit builds a second instance with its own context and runs the same steps on a
 * thread-pool thread. In both paths executePrivate builds the argument array, makes the reflective
 * call and then runs cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Windows;
using com.genexus;
using System;
namespace GeneXus.Programs
{
	public class dorraviawebsincronizacion_wrapper : GeneXus.Windows.GXJWin {
		public dorraviawebsincronizacion_wrapper( int hnd , ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}

	/// <summary>
	/// Procedure entry that loads the panel udorraviawebsincronizacion by name through ClassLoader
	/// and passes it the company code as its only argument.
	/// </summary>
	public class dorraviawebsincronizacion : GXWinProcedure
	{
		/// <summary>
		/// The parameterless constructor and the handle-only constructor create and own a new
		/// context and load its data stores, so IsMain is true and cleanup closes the connections.
		/// The constructors that take a context borrow the caller's context and leave its
		/// connections open.
		/// </summary>
		public dorraviawebsincronizacion() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			dsDefault = context.GetDataStore("Default");
		}

		public dorraviawebsincronizacion( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public dorraviawebsincronizacion( IGxContext context ,
									int hnd,
									ModelContext jContext ) : base(hnd, jContext )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public dorraviawebsincronizacion( int hnd ,ModelContext jContext ) : base(hnd, jContext )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_pEmpCodigo )
		{
			this.AV2pEmpCodigo = aP0_pEmpCodigo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_pEmpCodigo )
		{
			dorraviawebsincronizacion objdorraviawebsincronizacion;
			objdorraviawebsincronizacion = new dorraviawebsincronizacion();
			objdorraviawebsincronizacion.AV2pEmpCodigo = aP0_pEmpCodigo;
			// The new instance has its own context, so the caller's submit settings are copied
			// into it before initialize resets the error code.
			objdorraviawebsincronizacion.context.SetSubmitInitialConfig(context);
			objdorraviawebsincronizacion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdorraviawebsincronizacion);
		}

		/// <summary>
		/// Runs on the pool thread with the prepared instance as state. A failure is written to the
		/// event log with a fixed prefix and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dorraviawebsincronizacion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The code is boxed as Int64 so the reflective "execute" call can match the panel's
			// execute(long). The panel's constructor receives this instance's context, remote
			// handle and model context.
			this.args = new System.Object[]{(System.Int64)AV2pEmpCodigo};
			ClassLoader.Execute("dorraviawebsincronizacion","GeneXus.Programs.udorraviawebsincronizacion", new System.Object[] {context
				,(System.Int32)remoteHandle
				,(ModelContext)(jContext)
			}, "execute", this.args);
			if (this.args!=null && this.args.Length==1){}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private long AV2pEmpCodigo ;
		private IGxDataStore dsDefault ;
		private System.Object[] args ;
	}
}
