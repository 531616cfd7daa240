/*
 * Changes a user's stored password in TNUC002 and then deletes the matching TNUC002RecuperaSenha
 * row, reporting the outcome through an error flag and an error description. The user code comes
 * from the web session entry whose key is "UC-" plus the supplied GUID. pnuc376 locks that user
 * row, passes the new password and the row's salt to pnuc408, and writes the string pnuc408
 * returns into UsrSenha. Only when the user row was found does it look up and delete the recovery
 * row for that user code and GUID. All cursor work goes through pr_default, whose cursors are
 * defined by pnuc376__default, and cleanup commits the data store.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Server.WebSocket;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Description;
using GeneXus.XML;
using GeneXus.Mail;
using System.Security;
namespace GeneXus.Programs {
   public class pnuc376 : GXProcedure
   {
      public pnuc376( )
      {
         // The parameterless constructor builds its own context, so IsMain is true and cleanup
         // closes the connections. The other constructor shares the caller's context and leaves
         // its connections open.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank") ;
      }

      public pnuc376( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: the out values are copied back only after executePrivate, which also
      /// calls cleanup, has finished. initialize must run first because it creates the session
      /// handle and the pr_default that executePrivate uses.
      /// </summary>
      public void execute( Guid aP0_GUID ,
                           String aP1_pNovaSenha ,
                           out bool aP2_isErro ,
                           out String aP3_ErrorDsc )
      {
         this.AV9GUID = aP0_GUID;
         this.AV12pNovaSenha = aP1_pNovaSenha;
         this.AV10isErro = false ;
         this.AV8ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_isErro=this.AV10isErro;
         aP3_ErrorDsc=this.AV8ErrorDsc;
      }

      public String executeUdp( Guid aP0_GUID ,
                                String aP1_pNovaSenha ,
                                out bool aP2_isErro )
      {
         // Same as execute, except that the error description comes back as the return value; the
         // last out argument lands in the aP3_ErrorDsc field.
         execute(aP0_GUID, aP1_pNovaSenha, out aP2_isErro, out aP3_ErrorDsc );
         return AV8ErrorDsc ;
      }

      public void executeSubmit( Guid aP0_GUID ,
                                 String aP1_pNovaSenha ,
                                 out bool aP2_isErro ,
                                 out String aP3_ErrorDsc )
      {
         pnuc376 objpnuc376;
         // The queued work runs on a separate instance with its own new context, which
         // SetSubmitInitialConfig configures from this one.
         objpnuc376 = new pnuc376();
         objpnuc376.AV9GUID = aP0_GUID;
         objpnuc376.AV12pNovaSenha = aP1_pNovaSenha;
         objpnuc376.AV10isErro = false ;
         objpnuc376.AV8ErrorDsc = "" ;
         objpnuc376.context.SetSubmitInitialConfig(context);
         objpnuc376.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc376);
         // These values are copied from this instance's fields, not from the queued one, so they
         // do not reflect the background run's outcome.
         aP2_isErro=this.AV10isErro;
         aP3_ErrorDsc=this.AV8ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc376)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log and then thrown again.
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The result fields are reset here, so every run starts with no error and no update
         // recorded.
         AV8ErrorDsc = "";
         AV16isAlterou = false;
         AV10isErro = false;
         try
         {
            // The session value is parsed with "." as the decimal separator and then cast to long;
            // for example, a stored "42" gives user code 42.
            AV13usrCodigo = (long)(NumberUtil.Val( AV14WebSession.Get("UC-"+AV9GUID.ToString()), "."));
            /* Using cursor P00XB2 */
            pr_default.execute(0, new Object[] {AV13usrCodigo});
            // Cursor 0 selects TOP 1 WITH (UPDLOCK), so the row stays locked until the commit in
            // cleanup. Status 101 means no row is available, and the break after one pass means at
            // most one row is handled.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P00XB2_A491UsrCodigo[0];
               A1711UsrSal = P00XB2_A1711UsrSal[0];
               n1711UsrSal = P00XB2_n1711UsrSal[0];
               A25UsrSenha = P00XB2_A25UsrSenha[0];
               // This flag is what later allows the recovery row to be deleted. If no user row
               // matches, it stays false and the else branch reports the error.
               AV16isAlterou = true;
               GXt_char1 = AV11NovaSenha;
               GXt_guid2 = A1711UsrSal;
               // pnuc408 takes the salt by reference and returns the string to be stored. Only
               // that string is written back below, through cursor 1, which updates UsrSenha by
               // UsrCodigo.
               new pnuc408(context ).execute(  AV12pNovaSenha, ref  GXt_guid2, out  GXt_char1) ;
               A1711UsrSal = GXt_guid2;
               AV11NovaSenha = GXt_char1;
               A25UsrSenha = AV11NovaSenha;
               /* Using cursor P00XB3 */
               pr_default.execute(1, new Object[] {A25UsrSenha, A491UsrCodigo});
               pr_default.close(1);
               // Marks TNUC002 as changed in the smart cache so that earlier cached reads of it
               // are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
               if (true) break;
            }
            pr_default.close(0);
            if ( AV16isAlterou )
            {
               /* Using cursor P00XB5 */
               pr_default.execute(3, new Object[] {AV13usrCodigo, AV9GUID});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1677RecUsrGUID = P00XB5_A1677RecUsrGUID[0];
                  A491UsrCodigo = P00XB5_A491UsrCodigo[0];
                  /* Using cursor P00XB6 */
                  pr_default.execute(4, new Object[] {A491UsrCodigo, A1677RecUsrGUID});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002RecuperaSenha");
                  if (true) break;
               }
               pr_default.close(3);
            }
            else
            {
               AV10isErro = true;
               AV8ErrorDsc = "Usuario no está más disponible.";
            }
         }
         catch ( Exception e )
         {
            // Any exception in the block, including a database error, becomes an error result
            // holding the exception text instead of propagating, and cleanup still runs
            // afterwards.
            AV10isErro = true;
            AV8ErrorDsc = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits whatever the cursors above changed, including after a caught error, and ends
         // the transaction that held the UPDLOCK locks.
         context.CommitDataStores("pnuc376",pr_default);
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
         AV14WebSession = context.GetSession();
         scmdbuf = "";
         // Each result buffer is a one-element array that getResults overwrites for every fetched
         // row.
         P00XB2_A491UsrCodigo = new long[1] ;
         P00XB2_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P00XB2_n1711UsrSal = new bool[] {false} ;
         P00XB2_A25UsrSenha = new String[] {""} ;
         A1711UsrSal = Guid.Empty;
         A25UsrSenha = "";
         AV11NovaSenha = "";
         GXt_char1 = "";
         GXt_guid2 = Guid.Empty;
         P00XB5_A1677RecUsrGUID = new Guid[] {Guid.Empty} ;
         P00XB5_A491UsrCodigo = new long[1] ;
         A1677RecUsrGUID = Guid.Empty;
         // The outer array is indexed by cursor number. Entries 0 and 3 hold the buffers for the
         // two SELECT cursors, in the same order getResults fills them. Entries 1, 2 and 4 are
         // empty because the UPDATE and DELETE statements return no columns.
         pr_default = new DataStoreProvider(context, new pnuc376__default(),
            new Object[][] {
                new Object[] {
               P00XB2_A491UsrCodigo, P00XB2_A1711UsrSal, P00XB2_n1711UsrSal, P00XB2_A25UsrSenha
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00XB5_A1677RecUsrGUID, P00XB5_A491UsrCodigo
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to true once the user row has been found and its password written.
      /// </summary>
      private bool AV16isAlterou ;
      private bool AV10isErro ;
      /// <summary>
      /// Null indicator for UsrSal as read by cursor 0.
      /// </summary>
      private bool n1711UsrSal ;
      private String AV12pNovaSenha ;
      private String AV8ErrorDsc ;
      private String scmdbuf ;
      private String A25UsrSenha ;
      private String AV11NovaSenha ;
      /// <summary>
      /// GXt_char1 and GXt_guid2 are temporaries that carry pnuc408's out and ref arguments before
      /// they are copied into the real fields.
      /// </summary>
      private String GXt_char1 ;
      private long AV13usrCodigo ;
      private long A491UsrCodigo ;
      private IGxSession AV14WebSession ;
      private IDataStoreProvider pr_default ;
      private long[] P00XB2_A491UsrCodigo ;
      private Guid[] P00XB2_A1711UsrSal ;
      private bool[] P00XB2_n1711UsrSal ;
      private String[] P00XB2_A25UsrSenha ;
      private Guid[] P00XB5_A1677RecUsrGUID ;
      private long[] P00XB5_A491UsrCodigo ;
      private Guid AV9GUID ;
      private Guid A1711UsrSal ;
      private Guid GXt_guid2 ;
      private Guid A1677RecUsrGUID ;
      private IGxDataStore dsDefault ;
      private bool aP2_isErro ;
      private String aP3_ErrorDsc ;
   }

   /// <summary>
   /// Provides the SQL for pnuc376's cursors and maps their parameters and result columns. The
   /// cursor numbers used with pr_default are positions in these arrays.
   /// </summary>
   public class pnuc376__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order of this array fixes the cursor numbers: 0 and 3 are read cursors, while 1, 2
         // and 4 are statements that return no rows.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// This array is static, so the definitions are built once, on the first getCursors call, and
    /// shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00XB2;
           prmP00XB2 = new Object[] {
           new Object[] {"@AV13usrCodigo",SqlDbType.Decimal,10,0}
           };
           Object[] prmP00XB3;
           prmP00XB3 = new Object[] {
           new Object[] {"@UsrSenha",SqlDbType.VarChar,250,0} ,
           new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0}
           };
           Object[] prmP00XB4;
           prmP00XB4 = new Object[] {
           new Object[] {"@UsrSenha",SqlDbType.VarChar,250,0} ,
           new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0}
           };
           Object[] prmP00XB5;
           prmP00XB5 = new Object[] {
           new Object[] {"@AV13usrCodigo",SqlDbType.Decimal,10,0} ,
           new Object[] {"@AV9GUID",SqlDbType.UniqueIdentifier,4,0}
           };
           Object[] prmP00XB6;
           prmP00XB6 = new Object[] {
           new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
           new Object[] {"@RecUsrGUID",SqlDbType.UniqueIdentifier,4,0}
           };
           def= new CursorDef[] {
               new CursorDef("P00XB2", "SELECT TOP 1 [UsrCodigo], [UsrSal], [UsrSenha] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV13usrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XB2,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("P00XB3", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XB3)
              ,new CursorDef("P00XB4", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XB4)
              ,new CursorDef("P00XB5", "SELECT TOP 1 [RecUsrGUID], [UsrCodigo] FROM [TNUC002RecuperaSenha] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV13usrCodigo and [RecUsrGUID] = @AV9GUID ORDER BY [UsrCodigo], [RecUsrGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XB5,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("P00XB6", "DELETE FROM [TNUC002RecuperaSenha]  WHERE [UsrCodigo] = @UsrCodigo AND [RecUsrGUID] = @RecUsrGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XB6)
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 ((String[]) buf[3])[0] = rslt.getVarchar(3);
                 break;
              case 3 :
                 ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 break;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 // Values are bound by position, in the order of the parms array passed to
                 // pr_default.execute. That order must follow the order of the @ parameters in
                 // each statement.
                 stmt.SetParameter(1, (long)parms[0]);
                 break;
              case 1 :
                 stmt.SetParameter(1, (String)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 break;
              case 2 :
                 stmt.SetParameter(1, (String)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 break;
              case 3 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (Guid)parms[1]);
                 break;
              case 4 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (Guid)parms[1]);
                 break;
        }
     }

  }

}
