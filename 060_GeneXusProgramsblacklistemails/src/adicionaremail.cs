/*
 * Inserts one row into the BlackList table for a given email, with a type, a release date, a block
 * count of zero and a registration time taken from the context clock. Callers run it synchronously
 * through execute or executeUdp, or queue it on the thread pool through executeSubmit; each path
 * calls initialize and then executePrivate, which fills the column fields, runs the single insert
 * cursor through pr_default and ends in cleanup, which commits. The helper class
 * adicionaremail__default holds the INSERT text and binds the parameter array onto its five
 * placeholders, sending NULL wherever a paired flag is true. A cursor status of 1 is reported
 * through isEmailJaExistia, while any thrown exception is caught and returned as text.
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
	public class adicionaremail : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and
		/// IsMain=true makes cleanup close the connections when the run ends.
		/// </summary>
		public adicionaremail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for a call inside an existing context; IsMain=false leaves closing the
		/// connections to whoever owns that context.
		/// </summary>
		public adicionaremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");

		}

		public void release( )
		{
		}

      /// <summary>
      /// Copies the inputs into fields and resets both outputs; initialize must run before
      /// executePrivate because it creates pr_default, which the insert uses.
      /// </summary>
      public void execute(string aP0_BlkEmail ,
                          short aP1_BlkTipo ,
                          DateTime aP2_BlkFechaLiberacion ,
                          out bool aP3_isEmailJaExistia ,
                          out string aP4_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV12isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         initialize();
         executePrivate();
         aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
         aP4_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Returns the exception text as the result, so an empty string means nothing was caught.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                DateTime aP2_BlkFechaLiberacion ,
                                out bool aP3_isEmailJaExistia )
      {
         execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_isEmailJaExistia, out aP4_Exception);
         return AV8Exception ;
      }

      /// <summary>
      /// Prepares a fresh instance and queues its executePrivate on the thread pool, returning as
      /// soon as the work is queued rather than when the insert finishes.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 DateTime aP2_BlkFechaLiberacion ,
                                 out bool aP3_isEmailJaExistia ,
                                 out string aP4_Exception )
      {
         adicionaremail objadicionaremail;
         objadicionaremail = new adicionaremail();
         objadicionaremail.AV9BlkEmail = aP0_BlkEmail;
         objadicionaremail.AV10BlkTipo = aP1_BlkTipo;
         objadicionaremail.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         objadicionaremail.AV12isEmailJaExistia = false ;
         objadicionaremail.AV8Exception = "" ;
         // The new instance takes the caller's submit settings before initialize builds its
         // provider on that context.
         objadicionaremail.context.SetSubmitInitialConfig(context);
         objadicionaremail.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),objadicionaremail);
         aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
         aP4_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Thread pool callback: an exception escaping executePrivate is written to the event log and
      /// then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((adicionaremail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
throw e;
         }
      }

      void executePrivate( )
      {
         // Both outputs are reset here so a second run of the same instance does not keep an
         // earlier result.
         AV8Exception = "" ;
         AV12isEmailJaExistia = false ;
         try
         {
            A2068BlkEmail = AV9BlkEmail ;
            A2069BlkTipo = AV10BlkTipo ;
            // Clearing the null flags makes setParameters bind real values for type, count and
            // release date instead of NULL.
            n2069BlkTipo = false ;
            A2072BlkFechaLiberacion = AV11BlkFechaLiberacion ;
            n2072BlkFechaLiberacion = false ;
            // Every new row starts with a block count of 0, the value incrementarbloqueos later
            // raises by one per call.
            A2070BlkCantBloqueos = 0 ;
            n2070BlkCantBloqueos = false ;
            A2071BlkFechaRegistro = DateTimeUtil.Now( context) ;
            /* Using cursor P01CE2 */
            pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion});
            pr_default.close(0);
            // Marks BlackList as changed for the smart cache; this happens before the status
            // check, so it runs whatever the insert status was.
            dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
            // Status 1 from the insert cursor sets Gx_err to 1, loads the GXM_noupdate message and
            // sets isEmailJaExistia; any other status clears the error state.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               AV12isEmailJaExistia = true ;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         catch ( Exception e )
         {
            // Exceptions are not passed on: their full text goes to the Exception output and
            // cleanup still runs afterwards.
            AV8Exception = e.ToString() ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits pending work on the data stores under this procedure's name; connections are
         // then closed only for a standalone instance.
         context.CommitDataStores("blacklistemails.adicionaremail",pr_default);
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
         A2068BlkEmail = "" ;
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue) ;
         A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue) ;
         Gx_emsg = "" ;
         // The provider gets the helper below and one empty inner array, because the insert cursor
         // returns no columns to buffer.
         pr_default = new DataStoreProvider(context, new adicionaremail__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV10BlkTipo ;
      private short A2069BlkTipo ;
      private int GX_INS267 ;
      private long A2070BlkCantBloqueos ;
      private string Gx_emsg ;
      private DateTime AV11BlkFechaLiberacion ;
      private DateTime A2072BlkFechaLiberacion ;
      private DateTime A2071BlkFechaRegistro ;
      private bool AV12isEmailJaExistia ;
      private bool n2069BlkTipo ;
      private bool n2072BlkFechaLiberacion ;
      private bool n2070BlkCantBloqueos ;
      /// <summary>
      /// Exception text handed back to callers; it stays empty when nothing was caught.
      /// </summary>
      private string AV8Exception ;
      private string AV9BlkEmail ;
      private string A2068BlkEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP3_isEmailJaExistia ;
      private string aP4_Exception ;
   }

   /// <summary>
   /// Supplies the cursor list for pr_default: cursor 0 is an UpdateCursor over the INSERT
   /// statement.
   /// </summary>
   public class adicionaremail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
        };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP01CE2;
          prmP01CE2 = new Object[] {
          new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0} ,
          new Object[] {"@BlkTipo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
          new Object[] {"@BlkFechaRegistro",SqlDbType.DateTime,8,5} ,
          new Object[] {"@BlkFechaLiberacion",SqlDbType.DateTime,8,5}
          } ;
          def= new CursorDef[] {
              new CursorDef("P01CE2", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion)", GxErrorMask.GX_NOMASK,prmP01CE2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
                         // The insert yields no rows, so there is nothing to read.
                         return;
    }

    /// <summary>
    /// Reads parms in the order executePrivate builds them, with each nullable column's bool flag
    /// placed just before its value: parms[1]=false with parms[2]=3 binds BlkTipo as 3, while
    /// parms[1]=true binds NULL and ignores parms[2].
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[2]);
                }
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 3 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(3, (long)parms[4]);
                }
                // The registration time has no null flag and is always bound as a value.
                stmt.SetParameterDatetime(4, (DateTime)parms[5]);
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 5 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(5, (DateTime)parms[7]);
                }
                break;
       }
    }
 }

}
