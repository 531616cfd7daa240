/*
 * Recomputes and stores a hash-like value for one partner extension row in ExtensionesSocios. S111
 * first reads the partner from TNUC035. It then passes the trimmed last-sync timestamp text and
 * the active-sync flag text to pnuc397's gxep_sencrypt, and the result is kept in
 * AV14stringCriptografada. ExecutePrivate then locks the matching row, writes that string into
 * ExtSocHash, and cleanup commits. The string is returned as the output whether or not a row
 * matched. Cursor numbers are indexes into atualizahash__default: 0 and 3 read, and 1 writes the
 * hash.
 */
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using GeneXus.Programs;
using GeneXus.Programs.sncr;
using GeneXus.Programs.pff;
using GeneXus.Programs.pcp;
using GeneXus.Programs.rec;
using GeneXus.Programs.pnuc;
using GeneXus.Programs.nuc;
using GeneXus.Programs.wwpbaseobjects.user_contents;
using GeneXus.Programs.wwpbaseobjects.workwithdevices;
using GeneXus.Programs.genexusportal;
using GeneXus.Programs.wwpbaseobjects.executionsummary;
using GeneXus.Programs.wwpbaseobjects.sessionpreferences;
using GeneXus.Programs.wwpbaseobjects.savedusersearches;
using GeneXus.Programs.usuarioinvitado;
using GeneXus.Programs.devolucionpagos;
using GeneXus.Programs.wwpbaseobjects.favorite;
using GeneXus.Programs.liquidacaoareceber;
using GeneXus.Programs.xhunparsenotafiscal;
using GeneXus.Programs.newgen;
using GeneXus.Programs.tablero;
using GeneXus.Programs.nivelpermisoxusuario;
using GeneXus.Programs.procesoenp;
using GeneXus.Programs.reportes;
using GeneXus.Programs.contenidoreportepersonalizado;
using GeneXus.Programs.asociacionesestudiosusuario;
using GeneXus.Programs.usuario1;
using GeneXus.Programs.wwpbaseobject;
using GeneXus.Programs.extensao;
namespace GeneXus.Programs.extensoes {
   public class atualizahash : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point: it creates its own context and looks up both data stores. IsMain
      /// set to true lets cleanup close the connections.
      /// </summary>
      public atualizahash( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it uses the caller's context and its data stores. IsMain set to false
      /// leaves the connections open in cleanup.
      /// </summary>
      public atualizahash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// ExtSocSequencial and ExtSeq together select the row to update. The flag and the timestamp
      /// are the inputs to the stored string.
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
      /// Returns the computed string as the method result instead of through an out argument.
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
      /// Takes the same inputs but runs through SubmitImpl. The out value is whatever the field
      /// holds when SubmitImpl returns.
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
         aP4_stringCriptografada=this.AV14stringCriptografada;
      }

      protected override void ExecutePrivate( )
      {
         // S111 must run first, because the update below writes the string that S111 produces.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P01JI2 */
         pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtSocSequencial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01JI2_A2040ExtSocSequencial[0];
            A2026ExtSeq = P01JI2_A2026ExtSeq[0];
            A2343ExtSocHash = P01JI2_A2343ExtSocHash[0];
            n2343ExtSocHash = P01JI2_n2343ExtSocHash[0];
            // The fetched hash is replaced. Clearing the null flag stores the value as non-null,
            // even when the string is empty.
            A2343ExtSocHash = AV14stringCriptografada;
            n2343ExtSocHash = false;
            /* Using cursor P01JI3 */
            pr_default.execute(1, new Object[] {n2343ExtSocHash, A2343ExtSocHash, A2026ExtSeq, A2040ExtSocSequencial});
            pr_default.close(1);
            // Marks ExtensionesSocios as updated for the smart cache provider after the write.
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios");
            // The break ends the loop after the single row that TOP 1 can return.
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Looks up the partner by ExtSocSequencial without taking a lock, then computes the output
      /// string.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P01JI5 */
         pr_default.execute(3, new Object[] {AV9ExtSocSequencial});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1574SocSequencial = P01JI5_A1574SocSequencial[0];
            A1575SocClaveSocio = P01JI5_A1575SocClaveSocio[0];
            // Only the first matching row is used. If no partner row exists, the key stays as the
            // empty string set in initialize.
            AV15ChaveParceiro = A1575SocClaveSocio;
            break;
         }
         pr_default.close(3);
         // The timestamp is formatted by TToC with fixed format arguments and the separators "/",
         // ":" and " ", and the flag is converted with BoolToStr. Both strings are trimmed before
         // being passed, and the call fills AV14stringCriptografada.
         new GeneXus.Programs.pnuc397(context ).gxep_sencrypt( StringUtil.Trim( context.localUtil.TToC( AV13InsFchHorUltimaSincronizacion, 8, 5, 0, 3, "/", ":", " ")), StringUtil.Trim( StringUtil.BoolToStr( AV12ExtSincInAtiva)), out  AV14stringCriptografada) ;
      }

      /// <summary>
      /// Commits pr_default before closing cursors. Both exit paths of ExecutePrivate go through
      /// here, so the hash write is committed whenever it happened.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "extensoes.atualizahash",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each holder array has one element because each fetch fills index 0. Their order in the
      /// Object[][] matches cursor indexes 0 to 3, with empty entries for the two update cursors.
      /// </summary>
      public override void initialize( )
      {
         AV14stringCriptografada = "";
         P01JI2_A2040ExtSocSequencial = new long[1] ;
         P01JI2_A2026ExtSeq = new long[1] ;
         P01JI2_A2343ExtSocHash = new string[] {""} ;
         P01JI2_n2343ExtSocHash = new bool[] {false} ;
         A2343ExtSocHash = "";
         P01JI5_A1574SocSequencial = new long[1] ;
         P01JI5_A1575SocClaveSocio = new string[] {""} ;
         A1575SocClaveSocio = "";
         AV15ChaveParceiro = "";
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
      private bool n2343ExtSocHash ;
      private string AV14stringCriptografada ;
      private string A2343ExtSocHash ;
      private string A1575SocClaveSocio ;
      private string AV15ChaveParceiro ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01JI2_A2040ExtSocSequencial ;
      private long[] P01JI2_A2026ExtSeq ;
      private string[] P01JI2_A2343ExtSocHash ;
      private bool[] P01JI2_n2343ExtSocHash ;
      private long[] P01JI5_A1574SocSequencial ;
      private string[] P01JI5_A1575SocClaveSocio ;
      private string aP4_stringCriptografada ;
   }

   /// <summary>
   /// Holds the SQL for the four cursors and copies fetched columns into the holder arrays,
   /// selected by cursor index.
   /// </summary>
   public class atualizahash__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the indexes 0 to 3 that pr_default.execute uses.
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
    /// Static and built only when null, so every instance shares the same definitions once they
    /// exist.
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
          } ;
          Object[] prmP01JI3;
          // The nullable ExtSocHash parameter takes two values from the caller, the null flag and
          // then the value. That is why cursor 1 is executed with four arguments for three
          // parameters.
          prmP01JI3 = new Object[] {
          new ParDef("@ExtSocHash",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@ExtSocSequencial",GXType.Decimal,10,0)
          } ;
          Object[] prmP01JI4;
          prmP01JI4 = new Object[] {
          new ParDef("@ExtSocHash",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@ExtSocSequencial",GXType.Decimal,10,0)
          } ;
          Object[] prmP01JI5;
          prmP01JI5 = new Object[] {
          new ParDef("@AV9ExtSocSequencial",GXType.Decimal,10,0)
          } ;
          // P01JI2 takes UPDLOCK, so the selected row stays locked until the transaction ends at
          // the commit in cleanup. P01JI5 reads TNUC035 WITH NOLOCK. The parameter definitions cap
          // ExtSocHash at 150 characters.
          def= new CursorDef[] {
              new CursorDef("P01JI2", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq], [ExtSocHash] FROM [ExtensionesSocios] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtSocSequencial] = @AV9ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01JI3", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01JI3)
             ,new CursorDef("P01JI4", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01JI4)
             ,new CursorDef("P01JI5", "SELECT TOP 1 [SocSequencial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV9ExtSocSequencial ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each holder array in column order. For cursor 0,
    /// wasNull records whether ExtSocHash was NULL. Cursors 1 and 2 are updates that return
    /// nothing, so they have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

 }

}
