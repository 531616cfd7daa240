/*
 * Reports whether table TNUC028 holds an IctClaVenta equal to the given code, compared
 * case-insensitively. execute, executeUdp and executeSubmit each store the code, reset the flag
 * and run initialize, which binds the result buffer to the cursor. executePrivate then opens
 * cursor P00SF2, sets the flag if any row comes back and calls cleanup. pnuc296__default supplies
 * the SQL, binds the code as its only parameter and copies the one returned column into that
 * buffer.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{
	public class pnuc296 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and default data store; IsMain true makes cleanup close the
		/// context's connections.
		/// </summary>
		public pnuc296( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the connections open for that
		/// caller.
		/// </summary>
		public pnuc296( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CFEExpClaVenta ,
                           out bool aP1_isTem )
		{
			AV8CFEExpClaVenta = aP0_CFEExpClaVenta;
			AV10isTem = false ;
			initialize();
			executePrivate();
			aP1_isTem=this.AV10isTem;
		}

		/// <summary>
		/// Same steps as execute, but the flag comes back as the return value instead of through an
		/// out parameter.
		/// </summary>
		public bool executeUdp( string aP0_CFEExpClaVenta )
		{
			AV8CFEExpClaVenta = aP0_CFEExpClaVenta;
			AV10isTem = false ;
			initialize();
			executePrivate();
			aP1_isTem=this.AV10isTem;
			return AV10isTem ;
		}

		/// <summary>
		/// A new instance with its own context takes the code and runs executePrivate on a
		/// thread-pool thread. The out value here is read from this instance, not from the queued
		/// one, and is assigned without waiting for the query.
		/// </summary>
		public void executeSubmit( string aP0_CFEExpClaVenta ,
                                 out bool aP1_isTem )
		{
			pnuc296 objpnuc296;
			objpnuc296 = new pnuc296();
			objpnuc296.AV8CFEExpClaVenta = aP0_CFEExpClaVenta;
			objpnuc296.AV10isTem = false ;
			objpnuc296.context.SetSubmitInitialConfig(context);
			objpnuc296.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc296);
			aP1_isTem=this.AV10isTem;
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc296)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log before it is thrown again, so an error
				// on a pool thread still leaves a record.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The flag is reset here so that a row found on an earlier run cannot carry over.
			AV10isTem = false ;
			/* Using cursor P00SF2 */
			pr_default.execute(0, new Object[] {AV8CFEExpClaVenta});
			// Status 101 is what ends the loop: when no row is returned the body never runs and
			// the flag stays false.
			while ( ( (pr_default.getStatus(0) != 101) ) )
			{
				// The value sits in index 0 of the buffer that getResults fills for cursor 0.
				A1131IctClaVenta = P00SF2_A1131IctClaVenta[0];
				// Set on the first row found. Any match at all is enough, so the loop breaks at
				// once.
				AV10isTem = true ;
				 if(true) break;
			}
			// The cursor is closed before cleanup whether or not a row was found.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			   // Connections are closed only by the instance that built its own context;
			   // exitApplication then ends the run.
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
			// A one-element buffer: getResults writes the single column into index 0, and the
			// provider below hands this same array to cursor 0.
			P00SF2_A1131IctClaVenta = new string[] {""} ;
			A1131IctClaVenta = "";
			pr_default = new DataStoreProvider(context, new pnuc296__default(),
				new Object[][] {
					new Object[] {
					P00SF2_A1131IctClaVenta
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private bool AV10isTem ;
		private string AV8CFEExpClaVenta ;
		private string A1131IctClaVenta ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00SF2_A1131IctClaVenta ;
		private bool aP1_isTem ;
	}

	public class pnuc296__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Cursor 0 is the only cursor; it matches index 0 of the buffer list given to the provider
      /// in initialize.
      /// </summary>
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
         // The definitions are built on the first call and kept in the static field for every
         // later one.
         if (def == null)
         {
            Object[] prmP00SF2;
            // One VarChar parameter of length 3 carries the code.
            prmP00SF2 = new Object[] {
            new Object[] {"@AV8CFEExpClaVenta",SqlDbType.VarChar,3,0}
            };
            // UPPER on both sides makes the match case-insensitive, so a code of "abc" finds a
            // stored "ABC". TOP 1 returns at most one row, which is enough for an existence check.
            def= new CursorDef[] {
                new CursorDef("P00SF2", "SELECT TOP 1 [IctClaVenta] FROM [TNUC028] WITH (NOLOCK) WHERE UPPER([IctClaVenta]) = UPPER(@AV8CFEExpClaVenta) ORDER BY [IctClaVenta] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00SF2, 1, 0, false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as text into the first buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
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
                  // Parameter 1 takes the first element of the array passed to pr_default.execute,
                  // which is the code.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

	}
}
