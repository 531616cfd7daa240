/*
 * Replaces a user's rows in TNUC002RecuperaSenha with one row holding a fresh GUID and date-time,
 * and returns that GUID. execute stores the user code, and initialize sets up pr_default over the
 * two update cursors in pnuc600__default. ExecutePrivate then runs Remove3, which deletes the
 * user's rows, and after it Update3, which creates the GUID, takes a date-time from pnuc140 and
 * inserts the row. cleanup commits through the data stores before closing the cursors, so the
 * delete and the insert are both committed by that one call; it closes the connections only when
 * this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pnuc600 : GXProcedure
   {
      public pnuc600( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc600( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_UsrCodigo ,
                           out Guid aP1_GUID )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         // Starts as Guid.Empty; Update3 overwrites it, so the caller gets the GUID of the row
         // that was inserted.
         this.AV9GUID = Guid.Empty ;
         initialize();
         ExecutePrivate();
         aP1_GUID=this.AV9GUID;
      }

      public Guid executeUdp( long aP0_UsrCodigo )
      {
         execute(aP0_UsrCodigo, out aP1_GUID);
         return AV9GUID ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 out Guid aP1_GUID )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9GUID = Guid.Empty ;
         SubmitImpl();
         aP1_GUID=this.AV9GUID;
      }

      protected override void ExecutePrivate( )
      {
         Remove3();
         // Each sub resets returnInSub to false on entry, and checking it after each call lets
         // ExecutePrivate stop early and still run cleanup.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         Update3();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void Remove3( )
      {
         returnInSub = false ;
         /* Using cursor P01AD2 */
         pr_default.execute(0, new Object[] {AV8UsrCodigo});
         // The delete comes first, so the insert that follows does not add to older rows kept for
         // this user.
         pr_default.close(0);
         // Marks the table as updated in the provider's smart cache, after the delete and again
         // after the insert.
         pr_default.SmartCacheProvider.SetUpdated("TNUC002RecuperaSenha") ;
      }

      protected void Update3( )
      {
         returnInSub = false ;
         // A new GUID on every run of Update3, including each repeat below.
         AV9GUID = System.Guid.NewGuid( ) ;
         GXt_dtime1 = AV10RecUsrDatHora;
         // pnuc140 returns the date-time through its out parameter, and the temporary GXt_dtime1
         // carries it into AV10RecUsrDatHora.
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV10RecUsrDatHora = GXt_dtime1;
         A491UsrCodigo = AV8UsrCodigo;
         A1677RecUsrGUID = AV9GUID;
         A1678RecUsrDatHora = AV10RecUsrDatHora;
         /* Using cursor P01AD3 */
         pr_default.execute(1, new Object[] {A491UsrCodigo, A1677RecUsrGUID, A1678RecUsrDatHora});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002RecuperaSenha") ;
         // Status 1 on the insert cursor sets Gx_err to 1 with the GXM_noupdate message, then
         // calls Update3 again with a new GUID and date-time. This repeats until the status is no
         // longer 1, and then the error state is cleared.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            Update3();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
      }

      public override void cleanup( )
      {
         // The commit comes before the cursors are closed, and it runs on every exit path because
         // ExecutePrivate always ends in cleanup.
         context.CommitDataStores( "pnuc600", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9GUID = Guid.Empty;
         AV10RecUsrDatHora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         A1677RecUsrGUID = Guid.Empty;
         A1678RecUsrDatHora = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // Both buffer lists are empty because the delete and the insert return no columns, which
         // is why getResults is empty too.
         pr_default = new DataStoreProvider(context, new pnuc600__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               }
            }
         );
      }

      private int GX_INS212 ;
      private long AV8UsrCodigo ;
      private long A491UsrCodigo ;
      private string Gx_emsg ;
      private DateTime AV10RecUsrDatHora ;
      private DateTime GXt_dtime1 ;
      private DateTime A1678RecUsrDatHora ;
      private bool returnInSub ;
      private Guid AV9GUID ;
      private Guid A1677RecUsrGUID ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private Guid aP1_GUID ;
   }

   public class pnuc600__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Built once and shared by all instances of this helper.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01AD2;
            prmP01AD2 = new Object[] {
            new ParDef("@AV8UsrCodigo",GXType.Int64,10,0)
            };
            Object[] prmP01AD3;
            prmP01AD3 = new Object[] {
            new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
            new ParDef("@RecUsrGUID",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@RecUsrDatHora",GXType.DateTime,8,5)
            };
            // Cursor 0 deletes by user code and cursor 1 inserts the three columns; these indexes
            // are the ones used by pr_default.execute in Remove3 and Update3.
            def= new CursorDef[] {
                new CursorDef("P01AD2", "DELETE FROM [TNUC002RecuperaSenha]  WHERE [UsrCodigo] = @AV8UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01AD2)
               ,new CursorDef("P01AD3", "INSERT INTO [TNUC002RecuperaSenha]([UsrCodigo], [RecUsrGUID], [RecUsrDatHora]) VALUES(@UsrCodigo, @RecUsrGUID, @RecUsrDatHora)", GxErrorMask.GX_NOMASK, prmP01AD3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
