/*
 * Raises by one the block count of the BlackList row whose email matches the input and returns the
 * new count. executePrivate opens cursor 0, a SELECT TOP 1 with an update lock, reads the stored
 * count, adds one and writes it back through cursor 1, an UPDATE keyed by email; a stored count of
 * 4 becomes 5, and 5 is both saved and returned. When no row matches, the loop is skipped and the
 * count output stays 0 with an empty Exception. As in the other procedures, execute, executeUdp or
 * the thread-pool executeSubmit run initialize before executePrivate, and cleanup commits and, for
 * a standalone instance, closes connections.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
	public class incrementarbloqueos : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain=true makes cleanup close the
		/// connections.
		/// </summary>
		public incrementarbloqueos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so closing connections stays with the caller.
		/// </summary>
		public incrementarbloqueos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");

		}

		public void release( )
		{
		}

      /// <summary>
      /// Both outputs start at 0 and empty, which is what the caller receives when no row matches.
      /// </summary>
      public void execute(string aP0_BlkEmail ,
                          out long aP1_BlkCantBloqueos ,
                          out string aP2_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV8BlkCantBloqueos = 0 ;
         this.AV10Exception = "" ;
         initialize();
         executePrivate();
         aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
         aP2_Exception=this.AV10Exception;
      }

      /// <summary>
      /// Returns the exception text as the result and the new count through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                out long aP1_BlkCantBloqueos )
      {
         execute(aP0_BlkEmail, out aP1_BlkCantBloqueos, out aP2_Exception);
         return AV10Exception ;
      }

      /// <summary>
      /// Queues a freshly prepared instance on the thread pool and returns before the increment
      /// runs.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 out long aP1_BlkCantBloqueos ,
                                 out string aP2_Exception )
      {
         incrementarbloqueos objincrementarbloqueos;
         objincrementarbloqueos = new incrementarbloqueos();
         objincrementarbloqueos.AV9BlkEmail = aP0_BlkEmail;
         objincrementarbloqueos.AV8BlkCantBloqueos = 0 ;
         objincrementarbloqueos.AV10Exception = "" ;
         objincrementarbloqueos.context.SetSubmitInitialConfig(context);
         objincrementarbloqueos.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),objincrementarbloqueos);
         aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
         aP2_Exception=this.AV10Exception;
      }

      /// <summary>
      /// Thread pool callback that logs an escaping exception to the event log and throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((incrementarbloqueos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
throw e;
         }
      }

      void executePrivate( )
      {
         AV10Exception = "" ;
         try
         {
            AV13GXLvl5 = 0 ;
            /* Using cursor P01CG2 */
            pr_default.execute(0, new Object[] {AV9BlkEmail});
            // The loop runs while the cursor status is not 101, so it is entered only when the
            // email exists.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01CG2_A2068BlkEmail[0] ;
               // The null flag read here is replaced below, so a stored NULL is written back as a
               // value after the increment.
               A2070BlkCantBloqueos = P01CG2_A2070BlkCantBloqueos[0] ;
               n2070BlkCantBloqueos = P01CG2_n2070BlkCantBloqueos[0] ;
               AV13GXLvl5 = 1 ;
               // The new count is the stored count plus one; it is kept in AV8BlkCantBloqueos so
               // the caller gets the value that was written.
               AV8BlkCantBloqueos = (long)(A2070BlkCantBloqueos+1) ;
               A2070BlkCantBloqueos = AV8BlkCantBloqueos ;
               n2070BlkCantBloqueos = false ;
               /* Using cursor P01CG3 */
               pr_default.execute(1, new Object[] {n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2068BlkEmail});
               pr_default.close(1);
               // Marks BlackList as changed for the smart cache, only when a row was updated.
               dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
               // The break limits each call to a single increment, matching the TOP 1 in the
               // select.
               break;
            }
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // Exceptions are kept as text; when one comes from the update, the returned count may
            // already hold the incremented value.
            AV10Exception = e.ToString() ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit ends the transaction that holds the select's update lock and the written
         // count.
         context.CommitDataStores("blacklistemails.incrementarbloqueos",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "" ;
         // The buffers hold one element each, the current row of the select.
         P01CG2_A2068BlkEmail = new string[] {""} ;
         P01CG2_A2070BlkCantBloqueos = new long[1] ;
         P01CG2_n2070BlkCantBloqueos = new bool[] {false} ;
         A2068BlkEmail = "" ;
         // The first inner array registers the buffers in the order getResults fills buf; the
         // empty arrays belong to cursors without result columns.
         pr_default = new DataStoreProvider(context, new incrementarbloqueos__default(),
            new Object[][] {
                new Object[] {
               P01CG2_A2068BlkEmail, P01CG2_A2070BlkCantBloqueos, P01CG2_n2070BlkCantBloqueos
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV13GXLvl5 ;
      private long A2070BlkCantBloqueos ;
      private long AV8BlkCantBloqueos ;
      private string scmdbuf ;
      private bool n2070BlkCantBloqueos ;
      private string AV10Exception ;
      private string AV9BlkEmail ;
      private string A2068BlkEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01CG2_A2068BlkEmail ;
      /// <summary>
      /// Single-element buffer for the fetched count, written by getResults and read by
      /// executePrivate.
      /// </summary>
      private long[] P01CG2_A2070BlkCantBloqueos ;
      private bool[] P01CG2_n2070BlkCantBloqueos ;
      private long aP1_BlkCantBloqueos ;
      private string aP2_Exception ;
   }

   /// <summary>
   /// Supplies the cursors: index 0 is the locking SELECT and index 1 is the UPDATE that
   /// executePrivate runs.
   /// </summary>
   public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
        };
      }

      /// <summary>
      /// Static, built on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP01CG2;
          prmP01CG2 = new Object[] {
          new Object[] {"@AV9BlkEmail",SqlDbType.VarChar,100,0}
          } ;
          Object[] prmP01CG3;
          prmP01CG3 = new Object[] {
          new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
          new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
          } ;
          Object[] prmP01CG4;
          prmP01CG4 = new Object[] {
          new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
          new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
          } ;
          // WITH (UPDLOCK) keeps the row locked against other updaters until the commit, so two
          // calls for one email read and write the count one after the other.
          def= new CursorDef[] {
              new CursorDef("P01CG2", "SELECT TOP 1 [BlkEmail], [BlkCantBloqueos] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01CG2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01CG3", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK,prmP01CG3)
             ,new CursorDef("P01CG4", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK,prmP01CG4)
          };
       }
    }

    /// <summary>
    /// Column 1 is the email and column 2 the count, with wasNull(2) filling the flag stored beside
    /// it in buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                break;
       }
    }

    /// <summary>
    /// Cursor 0 binds the email; cursor 1 binds the count, or NULL when parms[0] is true, and then
    /// the email: parms {false, 5, "x"} sets the count of "x" to 5.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                break;
             case 1 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                stmt.SetParameter(2, (string)parms[2]);
                break;
             // Cursor 2 binds its parameters the same way as cursor 1.
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                stmt.SetParameter(2, (string)parms[2]);
                break;
       }
    }
 }

}
