/*
 * Adds one to the block count of a single email in the blacklist table and returns the new count.
 * ExecutePrivate reads the row matching the email, writes back the count plus one, and leaves the
 * count at 0 with no write if no row matches. An exception during this is not rethrown: its text
 * is returned in the Exception output. cleanup then commits the Default store on both the success
 * and exception paths.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs.blacklistemails {
   public class incrementarbloqueos : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections too.
      /// </summary>
      public incrementarbloqueos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
	 IsMain = true;
	 context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public incrementarbloqueos( IGxContext context )
      {
         this.context = context;
	 IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs start at 0 and the empty string, so an unknown email returns count 0 with no
      /// exception text.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           out long aP1_BlkCantBloqueos ,
                           out string aP2_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV8BlkCantBloqueos = 0 ;
         this.AV10Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
         aP2_Exception=this.AV10Exception;
      }

      /// <summary>
      /// Returns the exception text and passes the instance field aP2_Exception as the out target.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                out long aP1_BlkCantBloqueos )
      {
         execute(aP0_BlkEmail, out aP1_BlkCantBloqueos, out aP2_Exception);
         return AV10Exception ;
      }

      /// <summary>
      /// Same output defaults as execute, but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 out long aP1_BlkCantBloqueos ,
                                 out string aP2_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV8BlkCantBloqueos = 0 ;
         this.AV10Exception = "" ;
         SubmitImpl();
         aP1_BlkCantBloqueos=this.AV8BlkCantBloqueos;
         aP2_Exception=this.AV10Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV10Exception = "";
         try
         {
            // Set to 1 once a matching row is read.
            AV11GXLvl5 = 0;
            /* Using cursor P01CG2 */
            pr_default.execute(0, new Object[] {AV9BlkEmail});
            // The break stops after the first matching row, so at most one update runs per call.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01CG2_A2068BlkEmail[0];
               A2070BlkCantBloqueos = P01CG2_A2070BlkCantBloqueos[0];
               n2070BlkCantBloqueos = P01CG2_n2070BlkCantBloqueos[0];
               AV11GXLvl5 = 1;
               // New count is the stored value plus one: a stored 4 writes and returns 5.
               AV8BlkCantBloqueos = A2070BlkCantBloqueos+1;
               A2070BlkCantBloqueos = AV8BlkCantBloqueos;
               // Clearing the null flag makes the update send the count as a value, not as NULL.
               n2070BlkCantBloqueos = false;
               /* Using cursor P01CG3 */
               pr_default.execute(1, new Object[] {n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2068BlkEmail});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
               break;
            }
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // ToString keeps the exception type, message and stack trace in the returned text.
            // Execution continues to cleanup afterwards.
            AV10Exception = e.ToString() ;
         }
         cleanup();
      }

      /// <summary>
      /// Commits the Default store, closes cursors and, only for a standalone run, closes
      /// connections.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("blacklistemails.incrementarbloqueos", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The P01CG2 buffers go into the slot for cursor 0, matching the order getResults fills
      /// them. The other two slots have no buffers.
      /// </summary>
      public override void initialize( )
      {
         AV10Exception = "";
         P01CG2_A2068BlkEmail = new string[] {""} ;
         P01CG2_A2070BlkCantBloqueos = new long[1] ;
         P01CG2_n2070BlkCantBloqueos = new bool[] {false} ;
         A2068BlkEmail = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.incrementarbloqueos__default(),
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
      }

      private short AV11GXLvl5 ;
      private long AV8BlkCantBloqueos ;
      private long A2070BlkCantBloqueos ;
      private bool n2070BlkCantBloqueos ;
      private string AV10Exception ;
      private string AV9BlkEmail ;
      private string A2068BlkEmail ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01CG2_A2068BlkEmail ;
      private long[] P01CG2_A2070BlkCantBloqueos ;
      private bool[] P01CG2_n2070BlkCantBloqueos ;
      private long aP1_BlkCantBloqueos ;
      private string aP2_Exception ;
   }

   /// <summary>
   /// Three cursors on the blacklist table: 0 selects one email's row, 1 updates its count, and 2
   /// lists every email. def is static and built once.
   /// </summary>
   public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CG2;
            prmP01CG2 = new Object[] {
            new ParDef("@AV9BlkEmail",GXType.Char,100,0)
            };
            Object[] prmP01CG3;
            prmP01CG3 = new Object[] {
            new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@BlkEmail",GXType.Char,100,0)
            };
            Object[] prmP01CG4;
            prmP01CG4 = new Object[] {
            };
            // Email is matched exactly as a 100-character value. The update parameter is marked
            // nullable, so the n2070 flag decides whether NULL is sent.
            def= new CursorDef[] {
                new CursorDef("P01CG2", "SELECT [BlkEmail], [BlkCantBloqueos] FROM [blacklist] WITH (NOLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP01CG2,1,GxCacheFrequency.OFF,false,true ),
                new CursorDef("P01CG3", "UPDATE [blacklist] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK,prmP01CG3),
                new CursorDef("P01CG4", "SELECT [BlkEmail] FROM [blacklist] WITH (NOLOCK) ORDER BY [BlkEmail] ",true, GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP01CG4,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      /// <summary>
      /// Case 0 also records wasNull for the count column, which fills the null-flag buffer. Case 2
      /// reads only the email. The update cursor returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100) ;
                  break;
         }
      }

   }

}
