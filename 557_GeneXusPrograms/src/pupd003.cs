/*
 * Stores a database version number in every GALRORIO row and, when that number is 34 or higher,
 * also stamps each row with a version-update time and a connector-update time. execute and
 * executeUdp take the version in AV18ParVerDatabase, run executePrivate and hand back
 * AV15ErrorDsc, which is empty on success and holds a formatted message if a step throws. Row work
 * goes through pr_default, whose three cursors come from pupd003__default: cursor 0 writes the
 * version, cursor 1 reads every row under update locks, and cursor 2 writes the two times back by
 * ParCodigo. pnuc140 supplies the version time, and pnuc312 turns each row's connector type into
 * its connector time.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class pupd003_wrapper : GXJWin
   {
      public pupd003_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd ,
                                                                          jContext)
      {
      }
   }

   public class pupd003 : GXWinProcedure
   {
      /// <summary>
      /// Without a caller context the instance owns a new context, so IsMain is true and cleanup
      /// closes its connections; dsDefault is fetched here because executePrivate marks its cache
      /// as updated.
      /// </summary>
      public pupd003( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd,
                                                                  jContext)
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme(  "Blank"  );
         dsDefault = context.GetDataStore("Default");
      }

      public pupd003( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme(  "Blank"  );
      }

      /// <summary>
      /// With the caller's context IsMain is false, so cleanup leaves that context's connections
      /// open.
      /// </summary>
      public pupd003( IGxContext context ) : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd003( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd,
                                                                  jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error text is reset before the run, so an empty aP1_ErrorDsc after return means no
      /// step inside executePrivate threw.
      /// </summary>
      public void execute( decimal aP0_ParVerDatabase ,
                           out string aP1_ErrorDsc )
      {
         this.AV18ParVerDatabase = aP0_ParVerDatabase;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorDsc=this.AV15ErrorDsc;
         return  ;
      }

      public string executeUdp( decimal aP0_ParVerDatabase )
      {
         this.AV18ParVerDatabase = aP0_ParVerDatabase;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorDsc=this.AV15ErrorDsc;
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Copies the input into a new instance with its own context and runs that instance's
      /// executePrivate on a thread-pool thread, where failures are logged and rethrown.
      /// </summary>
      public void executeSubmit( decimal aP0_ParVerDatabase ,
                                 out string aP1_ErrorDsc )
      {
         pupd003 objpupd003;
         objpupd003 = new pupd003();
         objpupd003.AV18ParVerDatabase = aP0_ParVerDatabase;
         objpupd003.AV15ErrorDsc = "" ;
         objpupd003.context.SetSubmitInitialConfig(context);
         objpupd003.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupd003);
         aP1_ErrorDsc=this.AV15ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupd003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         try
         {
            /* Using cursor P00NI2 */
            pr_default.execute(0, new Object[] {n1324ParVerDatabase, AV18ParVerDatabase});
            pr_default.close(0);
            // Marks GALRORIO as changed in the data store's smart cache, so cached reads of that
            // table are not reused after the write.
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
            // For example, 34.00 or 35.50 enters the stamping block, while 33.99 skips it and only
            // the version number is written.
            if ( AV18ParVerDatabase >= Convert.ToDecimal( 34 ) )
            {
               GXt_dtime1 = AV8auxDateTime;
               // Fetches one time into AV8auxDateTime through GXt_dtime1; that same value becomes
               // every row's version-update time and is passed to pnuc312 for each row.
               new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
               AV8auxDateTime = GXt_dtime1;
               /* Using cursor P00NI3 */
               pr_default.execute(1);
               // Walks the rows of cursor 1 in ParCodigo order; the loop ends once getStatus(1)
               // returns 101, and readNext at the bottom advances the cursor on each pass.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // getResults has just filled the one-element P00NI3_ buffers with the current
                  // row, so index 0 holds that row's columns.
                  A1612ParTipoActualizacionConector = P00NI3_A1612ParTipoActualizacionConector[0];
                  A1610ParFchHorActualizacionVersion = P00NI3_A1610ParFchHorActualizacionVersion[0];
                  n1610ParFchHorActualizacionVersion = P00NI3_n1610ParFchHorActualizacionVersion[0];
                  A1611ParFchHorActualizacionConector = P00NI3_A1611ParFchHorActualizacionConector[0];
                  n1611ParFchHorActualizacionConector = P00NI3_n1611ParFchHorActualizacionConector[0];
                  A224ParCodigo = P00NI3_A224ParCodigo[0];
                  OV21ParTipoActualizacionConector = AV21ParTipoActualizacionConector;
                  AV21ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
                  GXt_dtime1 = AV20auxDateTimeAtualizacao;
                  GXt_dtime2 = GXt_dtime1;
                  // Computes this row's connector-update time from its connector type and the
                  // version time; GXt_dtime1 and GXt_dtime2 only carry the out value into
                  // AV20auxDateTimeAtualizacao.
                  new pnuc312(context, remoteHandle, jContext ).execute( AV21ParTipoActualizacionConector, AV8auxDateTime, out  GXt_dtime2) ;
                  GXt_dtime1 = GXt_dtime2;
                  AV20auxDateTimeAtualizacao = GXt_dtime1;
                  A1610ParFchHorActualizacionVersion = AV8auxDateTime;
                  // Clearing both null flags makes setParameters bind the real times rather than
                  // NULL.
                  n1610ParFchHorActualizacionVersion = false;
                  A1611ParFchHorActualizacionConector = AV20auxDateTimeAtualizacao;
                  n1611ParFchHorActualizacionConector = false;
                  /* Using cursor P00NI4 */
                  pr_default.execute(2, new Object[] {n1610ParFchHorActualizacionVersion, A1610ParFchHorActualizacionVersion, n1611ParFchHorActualizacionConector, A1611ParFchHorActualizacionConector, A224ParCodigo});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
         }
         catch ( Exception e )
         {
            // Any exception from the cursors, pnuc140 or pnuc312 is turned into error text here
            // instead of leaving the method.
            AV16ErrorCode = 101;
            GXt_char3 = AV15ErrorDsc;
            // pcfe025 turns error code 101 into its description text, which comes back through
            // GXt_char3.
            new pcfe025(context, remoteHandle, jContext ).execute( AV16ErrorCode, 0, out  GXt_char3) ;
            AV15ErrorDsc = GXt_char3;
            AV19AuxErrorDsc = e.ToString();
            // For example, with description D and exception text E the result is "[PUPD003] 101 -
            // D [ E ]"; Str with length 3 and no decimals renders the code in three characters.
            AV15ErrorDsc = "[" + StringUtil.Trim( AV26Pgmname) + "] " + StringUtil.Str( AV16ErrorCode, 3, 0) + " - " + StringUtil.Trim( AV15ErrorDsc) + " [ " + StringUtil.Trim( AV19AuxErrorDsc) + " ]";
         }
         // Reached after both the normal path and the caught-exception path, and closes
         // connections only when this instance owns its context.
         cleanup();
      }

      public override int getOutputType( )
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it creates pr_default and the buffers that cursor 1 fills,
      /// and sets the program name used in error text.
      /// </summary>
      public override void initialize( )
      {
         AV8auxDateTime = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00NI3_A1612ParTipoActualizacionConector = new short[1] ;
         P00NI3_A1610ParFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
         P00NI3_n1610ParFchHorActualizacionVersion = new bool[] {false} ;
         P00NI3_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
         P00NI3_n1611ParFchHorActualizacionConector = new bool[] {false} ;
         P00NI3_A224ParCodigo = new long[1] ;
         A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
         A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
         // The connector type starts at 1, and each row read overwrites it before pnuc312 uses it.
         AV21ParTipoActualizacionConector = 1;
         AV20auxDateTimeAtualizacao = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char3 = "";
         AV19AuxErrorDsc = "";
         AV26Pgmname = "";
         // The cursor 1 buffers are listed in the same order as the buf indexes 0 to 5 that
         // getResults writes, and the empty entries belong to the two update cursors; reordering
         // either side would put column values into the wrong arrays.
         pr_default = new DataStoreProvider(context, new pupd003__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00NI3_A1612ParTipoActualizacionConector, P00NI3_A1610ParFchHorActualizacionVersion, P00NI3_n1610ParFchHorActualizacionVersion, P00NI3_A1611ParFchHorActualizacionConector, P00NI3_n1611ParFchHorActualizacionConector, P00NI3_A224ParCodigo
               }
               , new Object[] {
               }
            }
         );
         AV26Pgmname = "PUPD003";
         /* GeneXus formulas. */
         AV26Pgmname = "PUPD003";
         context.Gx_err = 0;
      }

      private short A1612ParTipoActualizacionConector ;
      private short OV21ParTipoActualizacionConector ;
      private short AV21ParTipoActualizacionConector ;
      private short AV16ErrorCode ;
      private long A224ParCodigo ;
      private decimal AV18ParVerDatabase ;
      private decimal A1324ParVerDatabase ;
      private string scmdbuf ;
      private string GXt_char3 ;
      private string AV26Pgmname ;
      private DateTime AV8auxDateTime ;
      private DateTime A1610ParFchHorActualizacionVersion ;
      private DateTime A1611ParFchHorActualizacionConector ;
      private DateTime AV20auxDateTimeAtualizacao ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// When a null flag is true, setParameters binds NULL instead of the paired value.
      /// </summary>
      private bool n1324ParVerDatabase ;
      private bool n1610ParFchHorActualizacionVersion ;
      private bool n1611ParFchHorActualizacionConector ;
      private string AV15ErrorDsc ;
      private string AV19AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00NI3_A1612ParTipoActualizacionConector ;
      private DateTime[] P00NI3_A1610ParFchHorActualizacionVersion ;
      private bool[] P00NI3_n1610ParFchHorActualizacionVersion ;
      private DateTime[] P00NI3_A1611ParFchHorActualizacionConector ;
      private bool[] P00NI3_n1611ParFchHorActualizacionConector ;
      private long[] P00NI3_A224ParCodigo ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Declares the SQL and parameters behind pupd003's three cursors; getCursors returns them in
   /// the index order that execute, getResults and setParameters rely on.
   /// </summary>
   public class pupd003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
            // The static def table is built on first use and then shared by every instance.
            if ( def == null )
            {
               Object[] prmP00NI2 ;
               prmP00NI2 = new Object[] {
               new Object[] {"@ParVerDatabase",SqlDbType.Decimal,10,2}
               } ;
               Object[] prmP00NI3 ;
               prmP00NI3 = new Object[] {
               } ;
               Object[] prmP00NI4 ;
               prmP00NI4 = new Object[] {
               new Object[] {"@ParFchHorActualizacionVersion",SqlDbType.DateTime,10,5} ,
               new Object[] {"@ParFchHorActualizacionConector",SqlDbType.DateTime,10,5} ,
               new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
               } ;
               // Array positions 0, 1 and 2 are the cursor numbers passed to pr_default; UPDLOCK
               // on the SELECT takes update locks on the rows it reads, so P00NI4 can rewrite them
               // in the same pass.
               def= new CursorDef[] {
                   new CursorDef("P00NI2", "UPDATE [GALRORIO] SET [ParVerDatabase]=@ParVerDatabase ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NI2)
                  ,new CursorDef("P00NI3", "SELECT [ParTipoActualizacionConector], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NI3,1,0,true,false )
                  ,new CursorDef("P00NI4", "UPDATE [GALRORIO] SET [ParFchHorActualizacionVersion]=@ParFchHorActualizacionVersion, [ParFchHorActualizacionConector]=@ParFchHorActualizacionConector  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NI4)
               };
            }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
           // Only cursor 1 returns rows; columns are read by their 1-based position in the SELECT
           // list, and wasNull right after each time column records whether that column was NULL.
           switch ( cursor )
           {
                 case 1 :
                    ((short[]) buf[0])[0] = rslt.getShort(1) ;
                    ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
                    ((bool[]) buf[2])[0] = rslt.wasNull(2);
                    ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                    ((bool[]) buf[4])[0] = rslt.wasNull(3);
                    ((long[]) buf[5])[0] = rslt.getLong(4) ;
                    break;
           }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
           switch ( cursor )
           {
                 // For cursor 0, parms[0] is the null flag and parms[1] is the version, bound to
                 // placeholder 1.
                 case 0 :
                    if ( (bool)parms[0] )
                    {
                       stmt.setNull( 1 , SqlDbType.Decimal );
                    }
                    else
                    {
                       stmt.SetParameter(1, (decimal)parms[1]);
                    }
                    break;
                 // For cursor 2, the flags at 0 and 2 choose NULL or the times at 1 and 3 for
                 // placeholders 1 and 2; ParCodigo at index 4 is always bound as a long to
                 // placeholder 3.
                 case 2 :
                    if ( (bool)parms[0] )
                    {
                       stmt.setNull( 1 , SqlDbType.DateTime );
                    }
                    else
                    {
                       stmt.SetParameterDatetime(1, (DateTime)parms[1]);
                    }
                    if ( (bool)parms[2] )
                    {
                       stmt.setNull( 2 , SqlDbType.DateTime );
                    }
                    else
                    {
                       stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                    }
                    stmt.SetParameter(3, (long)parms[4]);
                    break;
           }
     }
  }
}
