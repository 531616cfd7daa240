/*
 * Runs a procedure that takes no input and returns one error-description string. It does this by
 * loading the implementing type apupd095 by name and invoking its execute method with a
 * one-element argument array. The choice of pupd095 constructor decides whether the instance owns
 * its context, and that decides whether cleanup closes connections. executeSubmit runs the same
 * path on a fresh instance queued to the thread pool. apupd095__default supplies five
 * parameterless statements as update cursors: four table-wide updates of flag columns and one
 * delete of the rows whose PaisCodigo is 'IC'.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class pupd095_wrapper : GeneXus.Windows.GXJWin { public pupd095_wrapper (int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext) { } }
	public class pupd095 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Creates and owns a new context and loads its data stores, so IsMain is true and cleanup
		/// will close its connections.
		/// </summary>
		public pupd095( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			IsMain = true;
			context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault=context.GetDataStore("Default");
		}

		public pupd095( ) : base()
		{
			context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault=context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing connections the
		/// caller still needs.
		/// </summary>
		public pupd095(IGxContext context) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault=context.GetDataStore("Default");
		}

		public pupd095(IGxContext context, int hnd, com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault=context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// Clears the output, runs the procedure synchronously and copies the resulting description
		/// into the out parameter.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		/// <summary>
		/// Follows the same path as execute but returns the error description instead of using an
		/// out parameter.
		/// </summary>
		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			this.aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd095 objpupd095;
			objpupd095 = new pupd095();
			objpupd095.AV2ErrorDsc = "" ;
			// The new instance owns a fresh context, and SetSubmitInitialConfig copies settings
			// from this context into it before the work is queued.
			objpupd095.context.SetSubmitInitialConfig(context);
			objpupd095.initialize();
			// PropagateCulture wraps the callback so the worker runs with the caller's culture,
			// and the method returns without waiting for executePrivate.
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ),objpupd095);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pupd095)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}
		void executePrivate()
		{
			// The invoked execute method writes its output into this single slot, and the length
			// check below guards reading it back.
			args = new Object[] {(string)AV2ErrorDsc} ;
			ClassLoader.Execute("pupd095","GeneXus.Programs.apupd095", new Object[] {context, remoteHandle, jContext}, "execute", args);
			if ( ( args != null ) && ( args.Length == 1 ) )
			{
				AV2ErrorDsc = (string)(args[0]) ;
			}
			// cleanup is reached only when the invoked call returns normally, because an exception
			// skips it.
			cleanup();
		}
		public override int getOutputType()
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		Object[] args ;
		private string aP0_ErrorDsc ;
	}

	public class apupd095_wrapper : GeneXus.Windows.GXJWin { public apupd095_wrapper (int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext) { } }
	public class apupd095__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])
			, new UpdateCursor(def[3])
			, new UpdateCursor(def[4])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the statement table once into the static def, and getCursors depends on this
		/// order, indexes 0 through 4.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00NU2;
				 prmP00NU2 = new Object[] {
				};
				 Object[] prmP00NU3;
				 prmP00NU3 = new Object[] {
				};
				 Object[] prmP00NU4;
				 prmP00NU4 = new Object[] {
				};
				 Object[] prmP00NU5;
				 prmP00NU5 = new Object[] {
				};
				 Object[] prmP00NU6;
				 prmP00NU6 = new Object[] {
				};
				def= new CursorDef[] {
					 new CursorDef("P00NU2", "UPDATE [TCAE001] SET [CAEEspecial]='N' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NU2)
					,new CursorDef("P00NU3", "UPDATE [TNUC007] SET [EmpImpDtaVenCAE]='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NU3)
					,new CursorDef("P00NU4", "UPDATE [TNUC007RUT] SET [EmpContriExonerado]='N' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NU4)
					,new CursorDef("P00NU5", "DELETE FROM [TNUC023]  WHERE [PaisCodigo] = 'IC'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NU5)
					,new CursorDef("P00NU6", "UPDATE [TNUC007RUT] SET [EmpIvaAlDia]='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NU6)
				};
			 }
		}

		/// <summary>
		/// Left empty because none of these statements returns rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Left empty because every parameter array above is empty.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
