/*
 * Runs the GeneXus.Programs.apupd087 procedure by name and passes back its error description.
 * execute clears the description, resets the error code and calls executePrivate. executePrivate
 * gives ClassLoader.Execute the context, remote handle and Java context for construction, plus a
 * one-element argument array, and then reads the description back from that array. executeSubmit
 * does the same work on a thread-pool copy.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using com.genexus.reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Office.Hpdf;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Programs;

	namespace GeneXus.Programs {
	public class pupd087_wrapper : GeneXus.Windows.GXJWin
	{
		public pupd087_wrapper( int hnd ,
                                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
public class pupd087 : GeneXus.Windows.GXWinProcedure
{
		/// <summary>
		/// The standalone constructors create and own a context, so cleanup closes its connections;
		/// the constructors that take a context share the caller's.
		/// </summary>
		public pupd087( int hnd ,
                        com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.IsMain = true;
			context = new GeneXus.Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);


			dsDefault = this.context.GetDataStore("Default");
		}

		public pupd087( )
		{
			context = new GeneXus.Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);


			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
		}

		public pupd087( GeneXus.Application.IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public pupd087(  GeneXus.Application.IGxContext context ,
		                 int hnd ,
		                 com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The description starts empty, so it stays empty unless the called procedure writes one
		/// back.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd087 objpupd087;
			objpupd087 = new pupd087();
			objpupd087.AV2ErrorDsc = "" ;
			objpupd087.context.SetSubmitInitialConfig(context);
			objpupd087.initialize();
			// The queued copy runs executePrivate with a context configured from this one, and any
			// exception is logged and rethrown on the pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objpupd087);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd087)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The error description goes in as element 0 of args, and after the call element 0 is
			// read back as the result.
			args = new Object[] {(string)AV2ErrorDsc};
			ClassLoader.Execute("pupd087","GeneXus.Programs.apupd087",new Object[]{ context ,
			remoteHandle ,
			jContext } , "execute" , args);
			// The result is taken only if args is still a one-element array; otherwise the
			// description keeps its previous value.
			if ( ( args != null ) && ( args.Length == 1 ) )
			{
				AV2ErrorDsc = (string)args[0];
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public  void cleanup( )
		{
			// No commit happens here, and connections are closed only when this instance created
			// its own context.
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
			context.Gx_err = 0;
		}

		private string AV2ErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private object[] args ;
		private string aP0_ErrorDsc ;
	}

	}
