/*
 * Updates the type and release date of the BlackList row whose email matches the input, and leaves
 * the table unchanged when no row matches. executePrivate opens cursor 0, a SELECT TOP 1 that
 * takes an update lock on the matching row, copies the fetched columns into fields, overwrites
 * type and release date with the inputs and runs cursor 1, an UPDATE keyed by email. Fetched
 * values reach those fields through the single-element P01CF2_ arrays, which initialize registers
 * with the provider and getResults fills. Callers use execute, executeUdp or the thread-pool
 * executeSubmit; exceptions come back as text, and cleanup commits and, for a standalone instance,
 * closes connections.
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
	public class atualizaremail : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain=true makes cleanup close the
		/// connections.
		/// </summary>
		public atualizaremail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup does not close its connections.
		/// </summary>
		public atualizaremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");

		}

		public void release( )
		{
		}

      /// <summary>
      /// initialize has to run before executePrivate, since it creates pr_default and the fetch
      /// buffers the cursors write into.
      /// </summary>
      public void execute(string aP0_BlkEmail ,
                          short aP1_BlkTipo ,
                          DateTime aP2_BlkFechaLiberacion ,
                          out string aP3_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV8Exception = "" ;
         initialize();
         executePrivate();
         aP3_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Returns the exception text, which is empty when the update ran or when no row matched.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                DateTime aP2_BlkFechaLiberacion )
      {
         execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_Exception);
         return AV8Exception ;
      }

      /// <summary>
      /// Queues a freshly prepared instance on the thread pool and returns without waiting for the
      /// update.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 DateTime aP2_BlkFechaLiberacion ,
                                 out string aP3_Exception )
      {
         atualizaremail objatualizaremail;
         objatualizaremail = new atualizaremail();
         objatualizaremail.AV9BlkEmail = aP0_BlkEmail;
         objatualizaremail.AV10BlkTipo = aP1_BlkTipo;
         objatualizaremail.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         objatualizaremail.AV8Exception = "" ;
         // Submit settings are copied from the caller's context before initialize builds the
         // provider on the new one.
         objatualizaremail.context.SetSubmitInitialConfig(context);
         objatualizaremail.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),objatualizaremail);
         aP3_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Thread pool callback that logs any exception from executePrivate to the event log and
      /// throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((atualizaremail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
throw e;
         }
      }

      /// <summary>
      /// When no row matches, the first fetch already reports status 101, the loop body is skipped
      /// and the call ends with an empty Exception, just as a successful update does.
      /// </summary>
      void executePrivate( )
      {
         AV8Exception = "" ;
         try
         {
            AV14GXLvl5 = 0 ;
            /* Using cursor P01CF2 */
            pr_default.execute(0, new Object[] {AV9BlkEmail});
            // The loop runs while the cursor status is not 101; a matching email enters it once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched row out of index 0 of the buffers that getResults filled.
               A2068BlkEmail = P01CF2_A2068BlkEmail[0] ;
               A2069BlkTipo = P01CF2_A2069BlkTipo[0] ;
               n2069BlkTipo = P01CF2_n2069BlkTipo[0] ;
               A2072BlkFechaLiberacion = P01CF2_A2072BlkFechaLiberacion[0] ;
               n2072BlkFechaLiberacion = P01CF2_n2072BlkFechaLiberacion[0] ;
               AV14GXLvl5 = 1 ;
               // The inputs replace the fetched type and release date, and clearing both null
               // flags binds them as values rather than NULL.
               A2069BlkTipo = AV10BlkTipo ;
               n2069BlkTipo = false ;
               A2072BlkFechaLiberacion = AV11BlkFechaLiberacion ;
               n2072BlkFechaLiberacion = false ;
               /* Using cursor P01CF3 */
               pr_default.execute(1, new Object[] {n2069BlkTipo, A2069BlkTipo, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
               // Closes the update cursor right after its single execution.
               pr_default.close(1);
               // Tells the smart cache that BlackList changed, after the update and only on the
               // found path.
               dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
               // The break limits each call to one update, matching the TOP 1 in the select.
               break;
            }
            // The select cursor is closed on both the found and not-found paths.
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // Any exception from the fetch or the update is kept as text; cleanup runs afterwards
            // in either case.
            AV8Exception = e.ToString() ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit here ends the transaction in which the select's update lock and the update
         // were taken.
         context.CommitDataStores("blacklistemails.atualizaremail",pr_default);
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
         // Each buffer holds one element because the select returns at most one row at a time.
         scmdbuf = "" ;
         P01CF2_A2068BlkEmail = new string[] {""} ;
         P01CF2_A2069BlkTipo = new short[1] ;
         P01CF2_n2069BlkTipo = new bool[] {false} ;
         P01CF2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P01CF2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2068BlkEmail = "" ;
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue) ;
         // The first inner array registers the buffers in the same order getResults indexes buf;
         // the empty arrays belong to cursors that return no columns.
         pr_default = new DataStoreProvider(context, new atualizaremail__default(),
            new Object[][] {
                new Object[] {
               P01CF2_A2068BlkEmail, P01CF2_A2069BlkTipo, P01CF2_n2069BlkTipo, P01CF2_A2072BlkFechaLiberacion, P01CF2_n2072BlkFechaLiberacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV10BlkTipo ;
      private short AV14GXLvl5 ;
      private short A2069BlkTipo ;
      private string scmdbuf ;
      private DateTime AV11BlkFechaLiberacion ;
      private DateTime A2072BlkFechaLiberacion ;
      private bool n2069BlkTipo ;
      private bool n2072BlkFechaLiberacion ;
      private string AV8Exception ;
      private string AV9BlkEmail ;
      private string A2068BlkEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element fetch buffers shared with the provider; getResults writes index 0 and
      /// executePrivate reads it back.
      /// </summary>
      private string[] P01CF2_A2068BlkEmail ;
      private short[] P01CF2_A2069BlkTipo ;
      private bool[] P01CF2_n2069BlkTipo ;
      private DateTime[] P01CF2_A2072BlkFechaLiberacion ;
      private bool[] P01CF2_n2072BlkFechaLiberacion ;
      private string aP3_Exception ;
   }

   /// <summary>
   /// Supplies the cursors: index 0 is a ForEachCursor over the locking SELECT and index 1 is the
   /// UPDATE that executePrivate runs.
   /// </summary>
   public class atualizaremail__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP01CF2;
          prmP01CF2 = new Object[] {
          new Object[] {"@AV9BlkEmail",SqlDbType.VarChar,100,0}
          } ;
          Object[] prmP01CF3;
          prmP01CF3 = new Object[] {
          new Object[] {"@BlkTipo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@BlkFechaLiberacion",SqlDbType.DateTime,8,5} ,
          new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
          } ;
          Object[] prmP01CF4;
          prmP01CF4 = new Object[] {
          new Object[] {"@BlkTipo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@BlkFechaLiberacion",SqlDbType.DateTime,8,5} ,
          new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
          } ;
          // WITH (UPDLOCK) keeps the fetched row locked against other updaters until the
          // transaction ends in cleanup, so the read and the following UPDATE act on the same row
          // state.
          def= new CursorDef[] {
              new CursorDef("P01CF2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CF2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01CF3", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CF3)
             ,new CursorDef("P01CF4", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CF4)
          };
       }
    }

    /// <summary>
    /// Column 1 is the email, column 2 the type and column 3 the release date; wasNull on columns 2
    /// and 3 fills the null flags that sit next to each value in buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                break;
       }
    }

    /// <summary>
    /// Cursor 0 binds only the email, while cursor 1 binds flag-value pairs and then the email as
    /// the WHERE key: parms {false, 2, false, d, "x"} sets BlkTipo 2 and BlkFechaLiberacion d on
    /// the row for "x".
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
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                }
                stmt.SetParameter(3, (string)parms[4]);
                break;
             // Cursor 2 binds its parameters exactly as cursor 1 does.
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                }
                stmt.SetParameter(3, (string)parms[4]);
                break;
       }
    }
 }

}
