/*
 * Adds one row linking a license sequence to a history sequence in TINH003HistSocio through the
 * "Default" data store. The insert runs through a one-cursor helper. The table is then marked
 * updated in the smart cache. A failure status becomes error code 1 with the GXM_noupdate message,
 * and cleanup commits before it closes anything.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using System;
using System.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc435 : GXProcedure {
      public pnuc435( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         // The data store handle is kept so that executePrivate can mark the written table in its
         // smart cache.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc435( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_LisHistSecuencial ,
                           long aP1_SocLicSequencial )
      {
         this.AV8LisHistSecuencial = aP0_LisHistSecuencial;
         this.AV9SocLicSequencial = aP1_SocLicSequencial;
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_LisHistSecuencial ,
                                 long aP1_SocLicSequencial )
      {
         pnuc435 objpnuc435;
         objpnuc435 = new pnuc435();
         objpnuc435.AV8LisHistSecuencial = aP0_LisHistSecuencial;
         objpnuc435.AV9SocLicSequencial = aP1_SocLicSequencial;
         objpnuc435.context.SetSubmitInitialConfig(context);
         objpnuc435.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc435);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc435)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The inputs are copied into the attribute fields, and these are the values bound as the
         // insert parameters.
         A1829SocLicSequencial = AV9SocLicSequencial;
         A1814LisHistSecuencial = AV8LisHistSecuencial;
         /* Using cursor P010X2 */
         pr_default.execute(0, new Object[] {A1829SocLicSequencial, A1814LisHistSecuencial});
         // The insert returns no rows, so the cursor is closed right after it runs. Its status can
         // still be read afterwards.
         pr_default.close(0);
         // The table is marked updated after the insert, whatever its outcome.
         dsDefault.SmartCacheProvider.SetUpdated("TINH003HistSocio") ;
         // A status of 1 means the insert was not applied. Gx_err and Gx_emsg carry this to the
         // caller, and success clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the cursors and connections are closed, and it also runs when
         // the insert failed.
         context.CommitDataStores( "pnuc435",pr_default);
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
         Gx_emsg = "";
         // The helper pnuc435__default supplies the cursor. The single empty buffer reflects that
         // the insert reads no columns back.
         pr_default = new DataStoreProvider(context, new pnuc435__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_INS230 ;
      private long AV8LisHistSecuencial ;
      private long AV9SocLicSequencial ;
      private long A1829SocLicSequencial ;
      private long A1814LisHistSecuencial ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the SQL for cursor 0 and binds its two values by position.
   /// </summary>
   public class pnuc435__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// The static field is shared by all instances, so the definitions are built once and then
      /// reused.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP010X2 ;
            // Both parameters are declared as Decimal(18,0), which is wide enough for the long
            // values passed to them.
            prmP010X2 = new Object[] {
            new Object[] {"@SocLicSequencial",SqlDbType.Decimal,18,0} ,
            new Object[] {"@LisHistSecuencial",SqlDbType.Decimal,18,0}
            };
            def= new CursorDef[] {
                new CursorDef("P010X2", "INSERT INTO [TINH003HistSocio]([SocLicSequencial], [LisHistSecuencial]) VALUES(@SocLicSequencial, @LisHistSecuencial)", GxErrorMask.GX_NOMASK,prmP010X2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// parms arrives in the order given to pr_default.execute, so index 0 is the license sequence
      /// and index 1 is the history sequence.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
