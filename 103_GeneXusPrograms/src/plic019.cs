/*
 * Checks an encrypted license status string against a company code and the database.
 * ExecutePrivate fetches a key from pnuc005, then runs three steps in order over shared fields.
 * S111 decrypts the input, and S121 splits the plain text on '#' into company code, RUC, last
 * consultation time, environment and status. S131 compares the company code and looks up two
 * tables through the cursors defined in plic019__default. Outputs are the decoded status, a
 * validity flag and the decoded consultation time.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class plic019 : GXProcedure
   {
      public plic019( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors bind the Default data store; the cursor provider built in initialize
         // runs its queries on this context.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public plic019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs start as status 0, invalid and DateTime.MinValue, and the caller receives exactly
      /// these when the input check in ExecutePrivate exits early.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           string aP1_StatusLicencaCrypt ,
                           out short aP2_StatusLicenca ,
                           out bool aP3_isLicencaValida ,
                           out DateTime aP4_ultimaConsultaLicenca )
      {
         this.AV14pEmpCodigo = aP0_pEmpCodigo;
         this.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
         this.AV17StatusLicenca = 0 ;
         this.AV12isLicencaValida = false ;
         this.AV22ultimaConsultaLicenca = (DateTime)(DateTime.MinValue) ;
         initialize();
         ExecutePrivate();
         aP2_StatusLicenca=this.AV17StatusLicenca;
         aP3_isLicencaValida=this.AV12isLicencaValida;
         aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
      }

      /// <summary>
      /// Returns the consultation time, passing this class's own aP4 field as the out target for
      /// it.
      /// </summary>
      public DateTime executeUdp( long aP0_pEmpCodigo ,
                                  string aP1_StatusLicencaCrypt ,
                                  out short aP2_StatusLicenca ,
                                  out bool aP3_isLicencaValida )
      {
         execute(aP0_pEmpCodigo, aP1_StatusLicencaCrypt, out aP2_StatusLicenca, out aP3_isLicencaValida, out aP4_ultimaConsultaLicenca);
         return AV22ultimaConsultaLicenca ;
      }

      /// <summary>
      /// Handles the arguments the same way as execute, but runs through SubmitImpl; the outputs
      /// are read back once it returns.
      /// </summary>
      public void executeSubmit( long aP0_pEmpCodigo ,
                                 string aP1_StatusLicencaCrypt ,
                                 out short aP2_StatusLicenca ,
                                 out bool aP3_isLicencaValida ,
                                 out DateTime aP4_ultimaConsultaLicenca )
      {
         this.AV14pEmpCodigo = aP0_pEmpCodigo;
         this.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
         this.AV17StatusLicenca = 0 ;
         this.AV12isLicencaValida = false ;
         this.AV22ultimaConsultaLicenca = (DateTime)(DateTime.MinValue) ;
         SubmitImpl();
         aP2_StatusLicenca=this.AV17StatusLicenca;
         aP3_isLicencaValida=this.AV12isLicencaValida;
         aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
      }

      protected override void ExecutePrivate( )
      {
         AV17StatusLicenca = 0 ;
         // A zero company code or blank encrypted text ends the run at once, with the license
         // invalid and nothing decrypted.
         if ( (0==AV14pEmpCodigo) || String.IsNullOrEmpty(StringUtil.RTrim( AV18StatusLicencaCrypt)) )
         {
            this.AV12isLicencaValida = false ;
            cleanup();
            return  ;
         }
         // The key used by S111 comes from pnuc005.
         GXt_char1 = AV20systemCryptKey;
         new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
         AV20systemCryptKey = GXt_char1;
         /* Execute user subroutine: 'DESCRIPTOGRAFAR' */
         S111 ();
         // S111 and S121 only clear returnInSub. Only S131 sets it, when the company codes differ.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         /* Execute user subroutine: 'FORMACAOARRAY' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         /* Execute user subroutine: 'VERIFICALICENCA' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'DESCRIPTOGRAFAR' Routine */
         returnInSub = false;
         // Decrypts with the fetched key; S121 parses the resulting plain text.
         AV19string = Decrypt64( AV18StatusLicencaCrypt, AV20systemCryptKey);
      }

      protected void S121( )
      {
         /* 'FORMACAOARRAY' Routine */
         returnInSub = false;
         AV16PosIni = 1;
         AV11I = 1;
         while ( true )
         {
            // Finds the next '#' from PosIni, and a result of 0 ends the loop, so text after the
            // last '#' is never stored. Example "5#ABC#": the '#' at 2 gives slot 0 "5" (length 1)
            // and PosIni 3; the '#' at 6 gives slot 1 "ABC" and PosIni 7; no further '#' ends the
            // loop.
            AV15Pos = (short)(StringUtil.StringSearch( AV19string, "#", AV16PosIni));
            if ( AV15Pos == 0 )
            {
               if (true) break;
            }
            AV21Tam = (int)(AV15Pos-AV16PosIni);
            AV8ArrayValores[AV11I-1] = StringUtil.Substring( AV19string, (int)(AV16PosIni), AV21Tam);
            AV16PosIni = (short)(AV15Pos+1);
            AV11I = (short)(AV11I+1);
         }
         // Fields are read by fixed position: slot 0 is the company code, 1 the RUC, 2 the last
         // consultation time (via CToT with format 2), 3 the environment and 4 the status. Slots
         // without a field keep the empty string set in initialize.
         AV10EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV8ArrayValores[0], "."), 18, MidpointRounding.ToEven));
         AV25auxEmpRUC = AV8ArrayValores[1];
         AV23EmpRUC = AV25auxEmpRUC;
         AV26auxultimaConsultaLicenca = AV8ArrayValores[2];
         AV22ultimaConsultaLicenca = context.localUtil.CToT( AV26auxultimaConsultaLicenca, 2);
         AV24ambienteLicenca = (short)(Math.Round(NumberUtil.Val( AV8ArrayValores[3], "."), 18, MidpointRounding.ToEven));
         // The status comes from the decrypted text even when S131 later marks the license
         // invalid, so the caller receives it either way.
         AV17StatusLicenca = (short)(Math.Round(NumberUtil.Val( AV8ArrayValores[4], "."), 18, MidpointRounding.ToEven));
      }

      protected void S131( )
      {
         /* 'VERIFICALICENCA' Routine */
         returnInSub = false;
         // The decrypted company code must equal the caller's. A mismatch stops before any query,
         // and the status and consultation time already set by S121 are still returned.
         if ( AV14pEmpCodigo != AV10EmpCodigo )
         {
            this.AV12isLicencaValida = false ;
            returnInSub = true;
            if (true) return;
         }
         /* Using cursor P010A2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo, AV23EmpRUC});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P010A2_A156EmpRuc[0];
            A1EmpCodigo = P010A2_A1EmpCodigo[0];
            AV28isRUCvalido = true ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P010A3 */
         pr_default.execute(1, new Object[] {AV10EmpCodigo, AV24ambienteLicenca});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A451EmpAmbiente = P010A3_A451EmpAmbiente[0];
            A1EmpCodigo = P010A3_A1EmpCodigo[0];
            A169ProCodigo = P010A3_A169ProCodigo[0];
            AV27isAmbienteValido = true ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // The license is valid only when both lookups found a row.
         if ( AV28isRUCvalido && AV27isAmbienteValido )
         {
            this.AV12isLicencaValida = true ;
         }
         else
         {
            this.AV12isLicencaValida = false ;
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV22ultimaConsultaLicenca = (DateTime)(DateTime.MinValue);
         AV20systemCryptKey = "";
         GXt_char1 = "";
         AV19string = "";
         // All 30 slots are set to "", so positions that S121 does not fill read as empty.
         AV8ArrayValores = new string [30] ;
         GX_I = 1;
         while ( GX_I <= 30 )
         {
            AV8ArrayValores[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV25auxEmpRUC = "";
         AV23EmpRUC = "";
         AV26auxultimaConsultaLicenca = "";
         P010A2_A156EmpRuc = new string[] {""} ;
         P010A2_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         P010A3_A451EmpAmbiente = new short[1] ;
         P010A3_A1EmpCodigo = new long[1] ;
         P010A3_A169ProCodigo = new long[1] ;
         // Result buffers are registered per cursor, in order. plic019__default.getResults writes
         // each fetched row into them by index, and S131 reads element 0.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.plic019__default(),
            new Object[][] {
                new Object[] {
               P010A2_A156EmpRuc, P010A2_A1EmpCodigo
               }
               , new Object[] {
               P010A3_A451EmpAmbiente, P010A3_A1EmpCodigo, P010A3_A169ProCodigo
               }
            }
         );
      }

      private short AV17StatusLicenca ;
      private short AV16PosIni ;
      private short AV11I ;
      private short AV15Pos ;
      private short AV24ambienteLicenca ;
      private short A451EmpAmbiente ;
      private int AV21Tam ;
      private int GX_I ;
      private long AV14pEmpCodigo ;
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private string GXt_char1 ;
      private string AV23EmpRUC ;
      private string A156EmpRuc ;
      private DateTime AV22ultimaConsultaLicenca ;
      private bool AV12isLicencaValida ;
      private bool returnInSub ;
      private bool AV28isRUCvalido ;
      private bool AV27isAmbienteValido ;
      private string AV18StatusLicencaCrypt ;
      private string AV20systemCryptKey ;
      private string AV19string ;
      private string[] AV8ArrayValores ;
      private string AV25auxEmpRUC ;
      private string AV26auxultimaConsultaLicenca ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P010A2_A156EmpRuc ;
      private long[] P010A2_A1EmpCodigo ;
      private short[] P010A3_A451EmpAmbiente ;
      private long[] P010A3_A1EmpCodigo ;
      private long[] P010A3_A169ProCodigo ;
      private short aP2_StatusLicenca ;
      private bool aP3_isLicencaValida ;
      private DateTime aP4_ultimaConsultaLicenca ;
   }

   /// <summary>
   /// Defines the two SQL queries used by plic019 and maps their result columns into the caller's
   /// buffers.
   /// </summary>
   public class plic019__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Cursor order must match the indexes 0 and 1 used in S131 and the buffer order set up in
      /// plic019.initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         }
          ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP010A2;
            // Parameter order matches the argument arrays passed in S131; the RUC is bound as
            // fixed-length 12 characters.
            prmP010A2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV23EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmP010A3;
            prmP010A3 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV24ambienteLicenca",GXType.Int16,1,0)
            };
            def = new CursorDef[] {
                new CursorDef("P010A2", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([EmpRuc] = @AV23EmpRUC) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010A2,1, GxCacheFrequency.OFF ,false,true ) ,
                new CursorDef("P010A3", "SELECT TOP 1 [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([EmpAmbiente] = @AV24ambienteLicenca) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010A3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, EmpRuc, is read as 12 characters into buf[0]; column 2, EmpCodigo, goes
               // into buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // EmpAmbiente, EmpCodigo and ProCodigo go into buffers 0 to 2, in column order.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // The base class binds the parameters from the argument array.
         base.setParameters( cursor , stmt , buf);
      }

   }

}
