/*
 * Opens the uwupd094 window through a thin procedure. executePrivate loads that class by name
 * through the class loader, constructs it with this context, remote handle and model context, and
 * calls its execute method with no arguments. Whether run directly or through executeSubmit, which
 * uses a fresh instance on the thread pool, the run ends in cleanup. cleanup closes connections
 * only when this instance created its own context.
 */
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus Win Procedure Wrapper
	/// </summary>
	public class wupd094_wrapper : GeneXus.Windows.GXJWin
	{
		public wupd094_wrapper( int hnd ,com.genexus.ModelContext jContext) : base( hnd, jContext)
		{
		}
	}

	/// <summary>
	/// GeneXus C# library
	/// </summary>
	public class wupd094
	    : GeneXus.Windows.GXWinProcedure
	{
	    GeneXus.Data.IGxDataStore dsDefault ;
	    object[] args ;
		public wupd094( int hnd ,com.genexus.ModelContext jContext) : base( hnd, jContext)
		{
		    IsMain = true;
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public wupd094()
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		public wupd094(GeneXus.Application.IGxContext context) : base ( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public wupd094(GeneXus.Application.IGxContext context, int hnd, com.genexus.ModelContext jContext) : base ( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}


		public void execute()
		{
			this.initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
		    wupd094 objwupd094;
		    objwupd094 = new wupd094();
		    objwupd094.context.SetSubmitInitialConfig(context);
		    objwupd094.initialize();
         	System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwupd094);
		}

		/// <summary>
		/// Exceptions from the background run are logged to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((wupd094)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}	
		}
		void executePrivate()
		{
         args = new Object[] {};
			// The target is resolved at run time from its type name string, so renaming uwupd094
			// breaks this call without a compile error.
			GeneXus.Metadata.ClassLoader.Execute("" +"wupd094" + "","GeneXus.Programs.uwupd094", new Object[] {context,remoteHandle,jContext}, "execute", args);
			cleanup();
         return  ;
		}

		public override int getOutputType()
		{
		    return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}


		/// <summary>
		/// No data store commit is made here, only cursor and connection closing.
		/// </summary>
		public override void  cleanup( )
		{
		  CloseOpenCursors();
		  if (IsMain)
		  {
			context.CloseConnections() ;
		  }
		}	

		protected void CloseOpenCursors()
		{ 

		}
		public override void initialize( )
		{
			context.Gx_err = (short)(0) ;
		}

	}

}
