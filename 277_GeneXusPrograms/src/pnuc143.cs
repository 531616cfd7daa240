/*
 * Sets a new password and salt on one user row in table TNUC002. A caller either runs execute
 * directly, or calls executeSubmit to queue a fresh instance on the thread pool. Both paths store
 * the three inputs and call initialize to build the data store provider before executePrivate
 * runs. executePrivate reads the row matching the user code under an update lock through cursor 0
 * and overwrites password and salt through cursor 1. It then marks the table updated, passes a
 * fixed message to pnuc052 and commits in cleanup. pnuc143__default supplies the SQL for each
 * cursor index, binds its parameters and copies result columns into buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class pnuc143 : GXProcedure
   {
      public pnuc143( )
      {
         // This constructor creates its own context and loads the data stores, and IsMain true
         // makes cleanup close the connections it opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: it reuses the caller's context, and IsMain false
      /// leaves closing connections to the caller.
      /// </summary>
      public pnuc143( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_UsrCodigo ,
                           string aP1_UsrSenha ,
                           Guid aP2_UsrSal )
      {
         this.AV10UsrCodigo = aP0_UsrCodigo;
         this.AV8UsrSenha = aP1_UsrSenha;
         this.AV11UsrSal = aP2_UsrSal;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers that cursor 0 fills.
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_UsrSenha ,
                                 Guid aP2_UsrSal )
      {
         pnuc143 objpnuc143;
         objpnuc143 = new pnuc143();
         objpnuc143.AV10UsrCodigo = aP0_UsrCodigo;
         objpnuc143.AV8UsrSenha = aP1_UsrSenha;
         objpnuc143.AV11UsrSal = aP2_UsrSal;
         // The new instance has its own context, so the caller's submit configuration is copied
         // into it before the work is queued.
         objpnuc143.context.SetSubmitInitialConfig(context);
         objpnuc143.initialize();
         // The work runs on a pool thread, so this method returns before the update finishes, and
         // failures surface only in executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc143);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc143)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is written to the event log before it is rethrown on the pool thread.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00H42 */
         pr_default.execute(0, new Object[] {AV10UsrCodigo});
         // Status 101 means the cursor has no more rows. The SELECT is TOP 1, so the body runs at
         // most once, and not at all when no user has the code.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = (long)((long)(P00H42_A491UsrCodigo[0]));
            A25UsrSenha = P00H42_A25UsrSenha[0];
            A1711UsrSal = P00H42_A1711UsrSal[0];
            n1711UsrSal = P00H42_n1711UsrSal[0];
            // The values just read are replaced by the inputs, and only the key read from the row
            // is used by the update.
            A25UsrSenha = AV8UsrSenha;
            A1711UsrSal = AV11UsrSal;
            // Clearing the null flag makes setParameters bind the Guid instead of a database NULL,
            // even when the salt is Guid.Empty.
            n1711UsrSal = false;
            /* Using cursor P00H43 */
            pr_default.execute(1, new Object[] {A25UsrSenha, n1711UsrSal, A1711UsrSal, A491UsrCodigo});
            pr_default.close(1);
            // This marks TNUC002 as changed so that cached query results over it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // This also runs when no row matched, so the message alone does not show that a row
         // changed.
         new pnuc052(context ).execute( 0L, "¡Cambio de la contraseña de usuario realizado correctamente!", AV15Pgmname, 0L) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // The update is committed here, before open cursors are handled and connections may be
         // closed.
         context.CommitDataStores("pnuc143",pr_default);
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
         // Each one-element array is an output buffer, and getResults writes that column's value
         // for the current row into index 0.
         P00H42_A491UsrCodigo = new long[1] ;
         P00H42_A25UsrSenha = new string[] {""} ;
         P00H42_A1711UsrSal = new Guid[] {System.Guid.Empty} ;
         P00H42_n1711UsrSal = new bool[] {false} ;
         A25UsrSenha = "";
         A1711UsrSal = System.Guid.Empty;
         AV15Pgmname = "";
         // The first inner array lists cursor 0's buffers in the order getResults fills them.
         // Cursors 1 and 2 return no rows, so their lists are empty.
         pr_default = new DataStoreProvider(context, new pnuc143__default(),
            new Object[][]{
                new Object[] {
               P00H42_A491UsrCodigo, P00H42_A25UsrSenha, P00H42_A1711UsrSal, P00H42_n1711UsrSal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV15Pgmname = "PNUC143";
         /* GeneXus formulas. */
         AV15Pgmname = "PNUC143";
         // Clears the context error code before execution starts.
         context.Gx_err = 0;
      }

      private long AV10UsrCodigo ;
      private long A491UsrCodigo ;
      private string scmdbuf ;
      private string AV15Pgmname ;
      private bool n1711UsrSal ;
      private string AV8UsrSenha ;
      private string A25UsrSenha ;
      private Guid AV11UsrSal ;
      private Guid A1711UsrSal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00H42_A491UsrCodigo ;
      private string[] P00H42_A25UsrSenha ;
      private Guid[] P00H42_A1711UsrSal ;
      private bool[] P00H42_n1711UsrSal ;
   }

   public class pnuc143__default : DataStoreHelperBase, IDataStoreHelper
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
    /// The field is static, so the definitions are built once and shared by every instance, and
    /// cursorDefinitions checks for null before building them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00H42;
          prmP00H42 = new Object[] {
          new Object[] {"@AV10UsrCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00H43;
          prmP00H43 = new Object[] {
          new Object[] {"@UsrSenha",SqlDbType.VarChar,250,0} ,
          new Object[] {"@UsrSal",SqlDbType.UniqueIdentifier,4,0} ,
          new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00H44;
          prmP00H44 = new Object[] {
          new Object[] {"@UsrSenha",SqlDbType.VarChar,250,0} ,
          new Object[] {"@UsrSal",SqlDbType.UniqueIdentifier,4,0} ,
          new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0}
          };
          // Cursor indexes follow this array: 0 is the locked single-row select and 1 is the
          // update executePrivate uses. Index 2 holds the same update text.
          def= new CursorDef[] {
              new CursorDef("P00H42", "SELECT TOP 1 [UsrCodigo], [UsrSenha], [UsrSal] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H42,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00H43", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha, [UsrSal]=@UsrSal  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H43)
             ,new CursorDef("P00H44", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha, [UsrSal]=@UsrSal  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H44)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 3 may be NULL, so its null flag is stored in buf[3] alongside the Guid read
             // from it.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                // Parameter positions follow the Object[] that executePrivate passes. For example,
                // cursor 1 receives {password, null flag, salt, code}.
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                // parms[1] is the null flag: when it is true, parameter 2 is bound as a NULL
                // uniqueidentifier and parms[2] is ignored.
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.UniqueIdentifier );
                }
                else
                {
                   stmt.SetParameter(2, (Guid)parms[2]);
                }
                stmt.SetParameter(3, (long)parms[3]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.UniqueIdentifier );
                }
                else
                {
                   stmt.SetParameter(2, (Guid)parms[2]);
                }
                stmt.SetParameter(3, (long)parms[3]);
                return;
       }
    }

 }

}
