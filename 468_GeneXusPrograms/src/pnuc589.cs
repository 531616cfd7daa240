/*
 * Inserts a row into table TNUC047, or updates its description, keyed by TipCodSigla. S111
 * dispatches on the mode: "UPD" goes to S121, which reads the row under UPDLOCK and rewrites
 * TipCodDesc, and any other mode goes to S131, which inserts. Failures come back as text in
 * aP3_exception and are not thrown. A duplicate-insert status gets a fixed Spanish message, and
 * any exception contributes its Message. cleanup commits the data stores on every path.
 * pnuc589__default supplies the SQL, parameter layouts and result mapping, and its cursor indexes
 * 0 to 3 match the numbers passed to pr_default.execute.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Data;
namespace GeneXus.Programs {
public class pnuc589 : GXProcedure
{
   public pnuc589( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      // dsDefault is kept so the smart cache for TNUC047 can be marked updated after each write.
      dsDefault = (IGxDataStore) context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc589( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( string aP0_Modo ,
                        string aP1_TipCodSigla ,
                        string aP2_TipCodDesc ,
                        out string aP3_exception )
   {
      this.AV9Modo = aP0_Modo;
      this.AV15TipCodSigla = aP1_TipCodSigla;
      this.AV14TipCodDesc = aP2_TipCodDesc;
      // An empty exception text on return means neither write path reported a problem.
      this.AV12exception = "" ;
      initialize();
      executePrivate();
      aP3_exception=this.AV12exception;
   }

   public string executeUdp( string aP0_Modo ,
                             string aP1_TipCodSigla ,
                             string aP2_TipCodDesc )
   {
      execute(aP0_Modo, aP1_TipCodSigla, aP2_TipCodDesc, out aP3_exception);
      return AV12exception ;
   }

   public void executeSubmit( string aP0_Modo ,
                              string aP1_TipCodSigla ,
                              string aP2_TipCodDesc ,
                              out string aP3_exception )
   {
      pnuc589 objpnuc589;
      objpnuc589 = new pnuc589();
      objpnuc589.AV9Modo = aP0_Modo;
      objpnuc589.AV15TipCodSigla = aP1_TipCodSigla;
      objpnuc589.AV14TipCodDesc = aP2_TipCodDesc;
      objpnuc589.AV12exception = "" ;
      // The new instance takes the caller's submit configuration before it runs on the pool
      // thread.
      objpnuc589.context.SetSubmitInitialConfig(context);
      objpnuc589.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch)),objpnuc589);
      aP3_exception=this.AV12exception;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc589)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
         throw;
      }
   }

   void executePrivate( )
   {
      // An exception thrown in the insert or update routines is caught and its message becomes the
      // output. cleanup still runs, so the commit happens on that path too.
      try
      {
         /* Execute user subroutine: 'DOINSORUPD' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
      }
      catch ( Exception e )
      {
         AV12exception = e.Message;
         cleanup();
         return;
      }
      cleanup();
   }

   /// <summary>
   /// n1999TipCodDesc set to false sends the description as a value, even when it is empty, instead
   /// of SQL NULL.
   /// </summary>
   protected void S131( )
   {
      /* 'DOINSERT' Routine */
      A1998TipCodSigla = AV15TipCodSigla;
      A1999TipCodDesc = AV14TipCodDesc;
      n1999TipCodDesc = false;
      /* Using cursor P019J2 */
      pr_default.execute(0, new Object[] {A1998TipCodSigla, n1999TipCodDesc, A1999TipCodDesc});
      pr_default.close(0);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC047") ;
      // Status 1 after the insert is reported as an existing type: Gx_err is set to 1 and the
      // Spanish message is returned instead of throwing.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         AV12exception = "No fue posible insertar el registro, ya que este tipo ya existe.";
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// The row is read first with UPDLOCK, which holds the lock until the commit in cleanup. When no
   /// row matches (status 101), nothing is written and the exception text stays empty.
   /// </summary>
   protected void S121( )
   {
      /* 'DOUPDATE' Routine */
      /* Using cursor P019J3 */
      pr_default.execute(1, new Object[] {AV15TipCodSigla});
      if ( (pr_default.getStatus(1) != 101) )
      {
         A1998TipCodSigla = P019J3_A1998TipCodSigla[0];
         A1999TipCodDesc = P019J3_A1999TipCodDesc[0];
         n1999TipCodDesc = P019J3_n1999TipCodDesc[0];
         // The description just fetched is replaced by the new value, so the read only serves to
         // lock and confirm that the row exists.
         A1999TipCodDesc = AV14TipCodDesc;
         n1999TipCodDesc = false;
         /* Using cursor P019J4 */
         pr_default.execute(2, new Object[] {n1999TipCodDesc, A1999TipCodDesc, A1998TipCodSigla});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC047") ;
      }
      // Cursor 1 is closed whether or not a row was found.
      pr_default.close(1);
   }

   /// <summary>
   /// Only the exact string "UPD" selects the update; any other mode, including the empty string,
   /// inserts.
   /// </summary>
   protected void S111( )
   {
      /* 'DOINSORUPD' Routine */
      if ( StringUtil.StrCmp(AV9Modo, "UPD") == 0 )
      {
         /* Execute user subroutine: 'DOUPDATE' */
         S121 ();
         if (returnInSub) return;
      }
      else
      {
         /* Execute user subroutine: 'DOINSERT' */
         S131 ();
         if (returnInSub) return;
      }
   }

   /// <summary>
   /// Commits whatever the routines wrote, including on the path that caught an exception.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "pnuc589",pr_default);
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
      A1998TipCodSigla = "";
      A1999TipCodDesc = "";
      Gx_emsg = "";
      scmdbuf = "";
      // These one-element arrays are the buffers getResults fills for cursor 1. They are
      // registered in the second slot of the array below, which matches that cursor index.
      P019J3_A1998TipCodSigla = new string[] {""} ;
      P019J3_A1999TipCodDesc = new string[] {""} ;
      P019J3_n1999TipCodDesc = new bool[] {false} ;
      pr_default = new DataStoreProvider(context, new pnuc589__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            P019J3_A1998TipCodSigla, P019J3_A1999TipCodDesc, P019J3_n1999TipCodDesc
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private int GX_INS249 ;
   private string Gx_emsg ;
   private string scmdbuf ;
   private bool returnInSub ;
   private bool n1999TipCodDesc ;
   private string AV9Modo ;
   private string AV15TipCodSigla ;
   private string AV14TipCodDesc ;
   private string AV12exception ;
   private string A1998TipCodSigla ;
   private string A1999TipCodDesc ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P019J3_A1998TipCodSigla ;
   private string[] P019J3_A1999TipCodDesc ;
   private bool[] P019J3_n1999TipCodDesc ;
   private string aP3_exception ;
}

/// <summary>
/// Cursor catalogue for pnuc589: the position in getCursors is the index that pr_default.execute
/// and the switch statements below use. Index 1 is a ForEachCursor that returns rows, and the
/// others are write cursors.
/// </summary>
public class pnuc589__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new UpdateCursor(def[3])
     };
  }

  /// <summary>
  /// Static, so the definitions are built once and shared by all instances.
  /// </summary>
  private static CursorDef[] def;

  private void cursorDefinitions( )
  {
     // Built lazily the first time getCursors is called.
     if ( def == null )
     {
        Object[] prmP019J2;
        prmP019J2 = new Object[] {
        new Object[] {"@TipCodSigla",SqlDbType.VarChar,10,0} ,
        new Object[] {"@TipCodDesc",SqlDbType.VarChar,500,0}
        };
        Object[] prmP019J3;
        prmP019J3 = new Object[] {
        new Object[] {"@AV15TipCodSigla",SqlDbType.VarChar,10,0}
        };
        Object[] prmP019J4;
        prmP019J4 = new Object[] {
        new Object[] {"@TipCodDesc",SqlDbType.VarChar,500,0} ,
        new Object[] {"@TipCodSigla",SqlDbType.VarChar,10,0}
        };
        Object[] prmP019J5;
        prmP019J5 = new Object[] {
        new Object[] {"@TipCodDesc",SqlDbType.VarChar,500,0} ,
        new Object[] {"@TipCodSigla",SqlDbType.VarChar,10,0}
        };
        def= new CursorDef[] {
            new CursorDef("P019J2", "INSERT INTO [TNUC047]([TipCodSigla], [TipCodDesc]) VALUES(@TipCodSigla, @TipCodDesc)", GxErrorMask.GX_NOMASK, prmP019J2)
           ,new CursorDef("P019J3", "SELECT TOP 1 [TipCodSigla], [TipCodDesc] FROM [TNUC047] WITH (UPDLOCK) WHERE [TipCodSigla] = @AV15TipCodSigla ORDER BY [TipCodSigla] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019J3,1, GxCacheFrequency.OFF ,true,true )
           ,new CursorDef("P019J4", "UPDATE [TNUC047] SET [TipCodDesc]=@TipCodDesc  WHERE [TipCodSigla] = @TipCodSigla", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP019J4)
           ,new CursorDef("P019J5", "UPDATE [TNUC047] SET [TipCodDesc]=@TipCodDesc  WHERE [TipCodSigla] = @TipCodSigla", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP019J5)
        };
     }
  }

  /// <summary>
  /// Only cursor 1 returns data. buf holds the P019J3 arrays registered in initialize, and
  /// wasNull(2) records whether the stored description is NULL.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 1 :
              ((string[]) buf[0])[0] = rslt.getVarchar(1);
              ((string[]) buf[1])[0] = rslt.getVarchar(2);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              return;
     }
  }

  /// <summary>
  /// Copies each parms array into positional SQL parameters, and a true null flag sends SQL NULL
  /// for the description.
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
                 stmt.setNull( 2 , SqlDbType.VarChar );
              }
              else
              {
                 stmt.SetParameter(2, (string)parms[2]);
              }
              return;
           case 1 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 2 :
              if ( (bool)parms[0] )
              {
                 stmt.setNull( 1 , SqlDbType.VarChar );
              }
              else
              {
                 stmt.SetParameter(1, (string)parms[1]);
              }
              stmt.SetParameter(2, (string)parms[2]);
              return;
           // Same layout as case 2: null flag, description, then key.
           case 3 :
              if ( (bool)parms[0] )
              {
                 stmt.setNull( 1 , SqlDbType.VarChar );
              }
              else
              {
                 stmt.SetParameter(1, (string)parms[1]);
              }
              stmt.SetParameter(2, (string)parms[2]);
              return;
     }
  }

}

}
