/*
 * Computes a string for one ExtensionesSocios row and stores it in that row's ExtSocHash column,
 * returning the same string to the caller. execute copies the inputs into fields, initialize
 * creates the cursor buffers and the data-store provider, and ExecutePrivate first runs S111. S111
 * reads the partner's SocClaveSocio from TNUC035, then fills AV14stringCriptografada through
 * pnuc397's gxep_sencrypt from the trimmed text of the last-sync timestamp and of the active flag.
 * ExecutePrivate then locks the matching row, writes the string into ExtSocHash, and cleanup
 * commits before closing cursors.
 */
namespace GeneXus.Programs.extensoes {
   using System;
   using System.Web.Services;
   using System.Web.UI;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Mime;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class atualizahash : GXProcedure
   {
      /// <summary>
      /// This is the standalone entry point. It builds its own context and data stores, and IsMain
      /// makes cleanup close the connections as well.
      /// </summary>
      public atualizahash( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This is the nested entry point. It reuses the caller's context, and IsMain false leaves
      /// the caller's connections open after cleanup.
      /// </summary>
      public atualizahash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the buffers
      /// the cursors fill. The out value is read afterwards, so it carries whatever S111 produced.
      /// </summary>
      public void execute( long aP0_ExtSocSequencial ,
                           long aP1_ExtSeq ,
                           bool aP2_ExtSincInAtiva ,
                           DateTime aP3_InsFchHorUltimaSincronizacion ,
                           out string aP4_stringCriptografada )
      {
         this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV8ExtSeq = aP1_ExtSeq;
         this.AV12ExtSincInAtiva = aP2_ExtSincInAtiva;
         this.AV13InsFchHorUltimaSincronizacion = aP3_InsFchHorUltimaSincronizacion;
         this.AV14stringCriptografada = "" ;
         initialize();
         ExecutePrivate();
         aP4_stringCriptografada=this.AV14stringCriptografada;
      }

      /// <summary>
      /// A function-style wrapper: the out argument lands in a field, and the result is returned
      /// from AV14stringCriptografada, which execute has already set.
      /// </summary>
      public string executeUdp( long aP0_ExtSocSequencial ,
                                long aP1_ExtSeq ,
                                bool aP2_ExtSincInAtiva ,
                                DateTime aP3_InsFchHorUltimaSincronizacion )
      {
         execute(aP0_ExtSocSequencial, aP1_ExtSeq, aP2_ExtSincInAtiva, aP3_InsFchHorUltimaSincronizacion, out aP4_stringCriptografada);
         return AV14stringCriptografada ;
      }

      /// <summary>
      /// Sets the same inputs but hands the run to SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly. The out value is whatever AV14stringCriptografada holds when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSocSequencial ,
                                 long aP1_ExtSeq ,
                                 bool aP2_ExtSincInAtiva ,
                                 DateTime aP3_InsFchHorUltimaSincronizacion ,
                                 out string aP4_stringCriptografada )
      {
         this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV8ExtSeq = aP1_ExtSeq;
         this.AV12ExtSincInAtiva = aP2_ExtSincInAtiva;
         this.AV13InsFchHorUltimaSincronizacion = aP3_InsFchHorUltimaSincronizacion;
         this.AV14stringCriptografada = "" ;
         SubmitImpl();
         aP4_stringCriptografada=  this.AV14stringCriptografada;
      }

      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         // If S111 asked for an early return, cleanup runs and no row is updated.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P01JI2 */
         pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtSocSequencial});
         // The arguments follow cursor 0's ParDef order, ExtSeq then ExtSocSequencial. For
         // example, ExtSeq 7 and ExtSocSequencial 42 select the single row holding both keys. If
         // none matches, status 101 ends the loop at once and nothing is written.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01JI2_A2040ExtSocSequencial[0] ;
            A2026ExtSeq = P01JI2_A2026ExtSeq[0] ;
            A2343ExtSocHash = P01JI2_A2343ExtSocHash[0] ;
            n2343ExtSocHash = P01JI2_n2343ExtSocHash[0] ;
            // The value read from the row is discarded in favour of S111's string, and the null
            // indicator is cleared so the column is written as a value rather than NULL.
            A2343ExtSocHash = AV14stringCriptografada;
            n2343ExtSocHash = false ;
            /* Using cursor P01JI3 */
            pr_default.execute(1, new Object[] {n2343ExtSocHash, A2343ExtSocHash, A2026ExtSeq, A2040ExtSocSequencial});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios") ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 0 is closed only after the update, so the UPDLOCK held while reading covers the
         // write.
         pr_default.close(0);
         cleanup();
      }

      protected void S111( )
      {
         /* 'INCHAVESOCIO' Routine */
         returnInSub = false;
         /* Using cursor P01JI5 */
         pr_default.execute(3, new Object[] {AV9ExtSocSequencial});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1574SocSequencial = P01JI5_A1574SocSequencial[0] ;
            A1575SocClaveSocio = P01JI5_A1575SocClaveSocio[0] ;
            AV15ChaveParceiro = A1575SocClaveSocio;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(3);
         // The call does not use the TNUC035 result, so it runs even when no partner row was
         // found. Its inputs are the timestamp rendered by TToC with the shown format arguments
         // and separators, and the flag as text from BoolToStr, both trimmed.
         new GeneXus.Programs.pnuc397(context ).gxep_sencrypt(  StringUtil.Trim( context.localUtil.TToC( AV13InsFchHorUltimaSincronizacion, 8, 5, 0, 3, "/", ":", " ")), StringUtil.Trim( StringUtil.BoolToStr( AV12ExtSincInAtiva)), out  AV14stringCriptografada) ;
      }

      public override void cleanup( )
      {
         // The commit comes before the cursors are closed so the ExtSocHash update is kept. It
         // runs on every path, including when no row matched.
         context.CommitDataStores( "extensoes.atualizahash", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14stringCriptografada = "" ;
         P01JI2_A2040ExtSocSequencial = new long[1] ;
         P01JI2_A2026ExtSeq = new long[1] ;
         P01JI2_A2343ExtSocHash = new string[] {""} ;
         P01JI2_n2343ExtSocHash = new bool[] {false} ;
         A2343ExtSocHash = "" ;
         P01JI5_A1574SocSequencial = new long[1] ;
         P01JI5_A1575SocClaveSocio = new string[] {""} ;
         A1575SocClaveSocio = "" ;
         AV15ChaveParceiro = "" ;
         // The outer array is indexed like the cursors in atualizahash__default. Slot 0 holds
         // P01JI2's buffers, slots 1 and 2 are empty because the updates return nothing, and slot
         // 3 holds P01JI5's buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.atualizahash__default(),
            new Object[][] {
                new Object[] {
               P01JI2_A2040ExtSocSequencial, P01JI2_A2026ExtSeq, P01JI2_A2343ExtSocHash, P01JI2_n2343ExtSocHash
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01JI5_A1574SocSequencial, P01JI5_A1575SocClaveSocio
               }
            }
         );
      }

      private long AV9ExtSocSequencial ;
      private long AV8ExtSeq ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private long A1574SocSequencial ;
      private DateTime AV13InsFchHorUltimaSincronizacion ;
      private bool AV12ExtSincInAtiva ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for ExtSocHash; true means the column holds NULL.
      /// </summary>
      private bool n2343ExtSocHash ;
      private string AV14stringCriptografada ;
      private string A2343ExtSocHash ;
      private string A1575SocClaveSocio ;
      private string AV15ChaveParceiro ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01JI2_A2040ExtSocSequencial ;
      private long[] P01JI2_A2026ExtSeq ;
      private string[] P01JI2_A2343ExtSocHash ;
      private bool[] P01JI2_n2343ExtSocHash ;
      private long[] P01JI5_A1574SocSequencial ;
      private string[] P01JI5_A1575SocClaveSocio ;
      /// <summary>
      /// Only receives the out argument inside executeUdp.
      /// </summary>
      private string aP4_stringCriptografada ;
   }

   public class atualizahash__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This order must match the buffer slots built in atualizahash.initialize and the cursor
      /// numbers used in its execute calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Built lazily on the first getCursors call and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01JI2;
          prmP01JI2 = new Object[] {
          new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@AV9ExtSocSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP01JI3;
          prmP01JI3 = new Object[] {
          new ParDef("@ExtSocHash",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@ExtSocSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP01JI4;
          prmP01JI4 = new Object[] {
          new ParDef("@ExtSocHash",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@ExtSocSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP01JI5;
          prmP01JI5 = new Object[] {
          new ParDef("@AV9ExtSocSequencial",GXType.Decimal,10,0)
          };
          // Cursor 0 locks the row it reads so that cursor 1's UPDATE works on a row this
          // transaction holds. Cursor 3 only reads, so it uses NOLOCK.
          def= new CursorDef[] {
              new CursorDef("P01JI2", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq], [ExtSocHash] FROM [ExtensionesSocios] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtSocSequencial] = @AV9ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P01JI3", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01JI3)
             ,new CursorDef("P01JI4", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01JI4)
             ,new CursorDef("P01JI5", "SELECT TOP 1 [SocSequencial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV9ExtSocSequencial ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI5, 1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills cursor 0's four buffers in column order, with wasNull(3) telling whether
             // ExtSocHash was NULL.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Cursor 3 returns two non-nullable columns, so it has no null flag.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

    public new void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
    {
       // Binding is left to the base class, which uses each cursor's ParDef list.
       base.setParameters(cursor, stmt, parms);
       return;
    }

 }

}
