/*
 * Checks a GUID against TNUC002RecuperaSenha. It reads the matching row's timestamp and user code,
 * then looks for an active TNUC002 user with that code to get the name. When both are found, the
 * current time from pnuc140 decides the result. A row older than 60 minutes is deleted and the
 * GUID reported invalid; otherwise it is reported valid and the user code is stored in the web
 * session. pnuc374__default defines the four SQL statements as cursors 0–3. getResults copies
 * their rows into the one-element arrays that initialize registers, and cleanup commits.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc374 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections as well.
      /// </summary>
      public pnuc374( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.dsDashboards = context.GetDataStore("Dashboards") ;
         this.dsLogs = context.GetDataStore("Logs") ;
         this.dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context and data stores; IsMain stays false so cleanup leaves
      /// connections open.
      /// </summary>
      public pnuc374( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDashboards = context.GetDataStore("Dashboards") ;
         this.dsLogs = context.GetDataStore("Logs") ;
         this.dsDefault = context.GetDataStore("Default") ;
      }

      public void execute( Guid aP0_GUID ,
                           out bool aP1_IsExisteGUID ,
                           out bool aP2_IsGuIdValido ,
                           out bool aP3_isUsuarioExiste ,
                           out string aP4_UsrNome )
      {
         this.AV8GUID = aP0_GUID;
         this.AV10IsExisteGUID = false ;
         this.AV9IsGuIdValido = false ;
         this.AV18isUsuarioExiste = false ;
         this.AV15UsrNome = "" ;
         initialize();
         ExecutePrivate();
         aP1_IsExisteGUID=this.AV10IsExisteGUID;
         aP2_IsGuIdValido=this.AV9IsGuIdValido;
         aP3_isUsuarioExiste=this.AV18isUsuarioExiste;
         aP4_UsrNome=this.AV15UsrNome;
      }

      /// <summary>
      /// Same as execute, but the user name is returned instead of passed through a fifth out
      /// parameter.
      /// </summary>
      public string executeUdp( Guid aP0_GUID ,
                                out bool aP1_IsExisteGUID ,
                                out bool aP2_IsGuIdValido ,
                                out bool aP3_isUsuarioExiste )
      {
         execute(aP0_GUID, out aP1_IsExisteGUID, out aP2_IsGuIdValido, out aP3_isUsuarioExiste, out aP4_UsrNome);
         return AV15UsrNome ;
      }

      /// <summary>
      /// Sets the same inputs but passes control to the base SubmitImpl; the outputs are whatever
      /// the fields hold when it returns.
      /// </summary>
      public void executeSubmit( Guid aP0_GUID ,
                                 out bool aP1_IsExisteGUID ,
                                 out bool aP2_IsGuIdValido ,
                                 out bool aP3_isUsuarioExiste ,
                                 out string aP4_UsrNome )
      {
         this.AV8GUID = aP0_GUID;
         this.AV10IsExisteGUID = false ;
         this.AV9IsGuIdValido = false ;
         this.AV18isUsuarioExiste = false ;
         this.AV15UsrNome = "" ;
         SubmitImpl();
         aP1_IsExisteGUID=this.AV10IsExisteGUID;
         aP2_IsGuIdValido=this.AV9IsGuIdValido;
         aP3_isUsuarioExiste=this.AV18isUsuarioExiste;
         aP4_UsrNome=this.AV15UsrNome;
      }

      protected override void ExecutePrivate( )
      {
         // Cursor 0 reads TOP 1 by GUID with NOLOCK and the loop breaks after one row, so if
         // several rows share the GUID, the one with the lowest UsrCodigo wins.
         AV10IsExisteGUID = false;
         /* Using cursor P00X72 */
         pr_default.execute(0, new Object[] {AV8GUID});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1677RecUsrGUID = P00X72_A1677RecUsrGUID[0];
            A1678RecUsrDatHora = P00X72_A1678RecUsrDatHora[0];
            A491UsrCodigo = P00X72_A491UsrCodigo[0];
            AV10IsExisteGUID = true;
            AV11RecUsrDatHora = A1678RecUsrDatHora;
            AV16UsrCodigo = A491UsrCodigo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // This lookup runs whether or not a GUID row was found; the combined check below is what
         // rejects a missing GUID. Cursor 1 also requires UsrAtivo = 1, so an inactive user counts
         // as missing and UsrNome stays empty.
         AV18isUsuarioExiste = false;
         /* Using cursor P00X73 */
         pr_default.execute(1, new Object[] {AV16UsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18UsrAtivo = P00X73_A18UsrAtivo[0];
            A491UsrCodigo = P00X73_A491UsrCodigo[0];
            A24UsrNome = P00X73_A24UsrNome[0];
            AV15UsrNome = A24UsrNome;
            AV18isUsuarioExiste = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // The clock is read only when both the GUID row and an active user exist.
         if ( AV10IsExisteGUID && AV18isUsuarioExiste )
         {
            GXt_dtime1 = AV12Agora;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV12Agora = GXt_dtime1;
            // TDiff's seconds are divided by 60 and the long cast truncates: 3,659 seconds gives
            // 60 and passes, while 3,660 gives 61 and expires. A stored time later than now gives
            // a negative value, which counts as valid.
            AV14DiferencaMinutos = (long)((decimal)(DateTimeUtil.TDiff( AV12Agora, AV11RecUsrDatHora))/ (decimal)(60));
            if ( AV14DiferencaMinutos > 60 )
            {
               // Expired: cursor 2 re-reads the row by user code and GUID under UPDLOCK, and
               // cursor 3 deletes it with the values just read, so a later call with this GUID
               // finds no row and is rejected.
               AV9IsGuIdValido = false;
               /* Using cursor P00X74 */
               pr_default.execute(2, new Object[] {AV16UsrCodigo, AV8GUID});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1677RecUsrGUID = P00X74_A1677RecUsrGUID[0];
                  A491UsrCodigo = P00X74_A491UsrCodigo[0];
                  /* Using cursor P00X75 */
                  pr_default.execute(3, new Object[] {A491UsrCodigo, A1677RecUsrGUID});
                  pr_default.close(3);
                  // Tells the smart cache that the table changed after the delete.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002RecuperaSenha") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
            }
            else
            {
               // Valid: stores the user code under 'UC-' plus the GUID text; Str with width 10,
               // then Trim, turns code 42 into '42'.
               AV9IsGuIdValido = true;
               AV17WebSession.Set("UC-"+AV8GUID.ToString(), StringUtil.Trim( StringUtil.Str( (decimal)(AV16UsrCodigo), 10, 0)));
            }
         }
         else
         {
            // GUID not found, or no active user for its code; the name output may still be empty.
            AV9IsGuIdValido = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The delete from the expiry branch becomes permanent here, after ExecutePrivate has
         // finished; the other paths write nothing.
         context.CommitDataStores( "pnuc374",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15UsrNome = "";
         P00X72_A1677RecUsrGUID = new Guid[] {Guid.Empty} ;
         P00X72_A1678RecUsrDatHora = new DateTime[] {DateTime.MinValue} ;
         P00X72_A491UsrCodigo = new long[1] ;
         A1677RecUsrGUID = Guid.Empty;
         A1678RecUsrDatHora = (DateTime)(DateTime.MinValue);
         AV11RecUsrDatHora = (DateTime)(DateTime.MinValue);
         P00X73_A18UsrAtivo = new bool[] {false} ;
         P00X73_A491UsrCodigo = new long[1] ;
         P00X73_A24UsrNome = new string[] {""} ;
         A24UsrNome = "";
         AV12Agora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P00X74_A1677RecUsrGUID = new Guid[] {Guid.Empty} ;
         P00X74_A491UsrCodigo = new long[1] ;
         AV17WebSession = context.GetSession();
         // One buffer list per cursor, in getCursors order; getResults writes element 0 of these
         // arrays, and the DELETE cursor's list is empty because it returns no rows.
         pr_default = new DataStoreProvider(context, new pnuc374__default(),
            new Object[][] {
                new Object[] {
               P00X72_A1677RecUsrGUID, P00X72_A1678RecUsrDatHora, P00X72_A491UsrCodigo
               }
               , new Object[] {
               P00X73_A18UsrAtivo, P00X73_A491UsrCodigo, P00X73_A24UsrNome
               }
               , new Object[] {
               P00X74_A1677RecUsrGUID, P00X74_A491UsrCodigo
               }
               , new Object[] {
               }
            }
         );
      }

      private long A491UsrCodigo ;
      private long AV16UsrCodigo ;
      private long AV14DiferencaMinutos ;
      private IGxSession AV17WebSession ;
      private IDataStoreProvider pr_default ;
      private Guid[] P00X72_A1677RecUsrGUID ;
      private DateTime[] P00X72_A1678RecUsrDatHora ;
      private long[] P00X72_A491UsrCodigo ;
      private bool[] P00X73_A18UsrAtivo ;
      private long[] P00X73_A491UsrCodigo ;
      private string[] P00X73_A24UsrNome ;
      private Guid[] P00X74_A1677RecUsrGUID ;
      private long[] P00X74_A491UsrCodigo ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private bool aP1_IsExisteGUID ;
      private bool aP2_IsGuIdValido ;
      private bool aP3_isUsuarioExiste ;
      private string aP4_UsrNome ;
      private Guid A1677RecUsrGUID ;
      private Guid AV8GUID ;
      private DateTime A1678RecUsrDatHora ;
      private DateTime AV11RecUsrDatHora ;
      private DateTime AV12Agora ;
      private DateTime GXt_dtime1 ;
      private bool AV10IsExisteGUID ;
      private bool AV9IsGuIdValido ;
      private bool AV18isUsuarioExiste ;
      private bool A18UsrAtivo ;
      private string AV15UsrNome ;
      private string A24UsrNome ;
   }

   /// <summary>
   /// Supplies pnuc374's SQL. The cursor index used in ExecutePrivate is the position in
   /// getCursors: the three selects are read as row cursors and the delete runs as an update
   /// cursor.
   /// </summary>
   public class pnuc374__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static and built only when still null, so every instance shares one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00X72;
          prmP00X72 = new Object[] {
          new ParDef("@AV8GUID",GXType.UniqueIdentifier,4,0)
          };
          Object[] prmP00X73;
          prmP00X73 = new Object[] {
          new ParDef("@AV16UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00X74;
          prmP00X74 = new Object[] {
          new ParDef("@AV16UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV8GUID",GXType.UniqueIdentifier,4,0)
          };
          Object[] prmP00X75;
          prmP00X75 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@RecUsrGUID",GXType.UniqueIdentifier,4,0)
          };
          // Each select is TOP 1 to match the single-row loops in ExecutePrivate. The two lookups
          // read with NOLOCK, while P00X74 takes UPDLOCK before its row is deleted.
          def= new CursorDef[] {
              new CursorDef("P00X72", "SELECT TOP 1 [RecUsrGUID], [RecUsrDatHora], [UsrCodigo] FROM [TNUC002RecuperaSenha] WITH (NOLOCK) WHERE [RecUsrGUID] = @AV8GUID ORDER BY [UsrCodigo], [RecUsrGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X72,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00X73", "SELECT TOP 1 [UsrAtivo], [UsrCodigo], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE ([UsrCodigo] = @AV16UsrCodigo) AND ([UsrAtivo] = 1) ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X73,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00X74", "SELECT TOP 1 [RecUsrGUID], [UsrCodigo] FROM [TNUC002RecuperaSenha] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV16UsrCodigo and [RecUsrGUID] = @AV8GUID ORDER BY [UsrCodigo], [RecUsrGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X74,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00X75", "DELETE FROM [TNUC002RecuperaSenha]  WHERE [UsrCodigo] = @UsrCodigo AND [RecUsrGUID] = @RecUsrGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00X75)
          };
       }
    }

     /// <summary>
     /// Copies the current row into the buffers registered for that cursor; column numbers start at
     /// 1 and follow each SELECT list, and cursor 3 has no case because the delete returns no row.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                 ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                 ((long[]) buf[2])[0] = rslt.getLong(3);
                 return;
              case 1 :
                 ((bool[]) buf[0])[0] = rslt.getBool(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((string[]) buf[2])[0] = rslt.getVarchar(3);
                 return;
              case 2 :
                 ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
        }
     }

  }

}
