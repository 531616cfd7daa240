/*
 * Decides whether the company identified by the RUC in AV10EmpRuc counts as active and returns the
 * answer in AV8isAtiva. The result of pnuc308.executeUdp picks one of two paths. If it returns
 * true, the flag comes from interfacebd.gxep_buscadadosentidade, and a second RUC, when given,
 * must have a non-blank RecWsvURL in TNUC016. If it returns false, the code finds the company's
 * partner key through TNUC007 and TNUC007Produtos. It then combines a stored hash, a sync
 * timestamp and a per-company flag, and finally requires the company's own RecWsvURL. The
 * pint008__default helper supplies the seven SQL cursors that pr_default runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pint008 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain is
      /// true, so cleanup will also close the database connections.
      /// </summary>
      public pint008( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context. IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pint008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           string aP1_EnvioEmpRuc ,
                           out bool aP2_isAtiva )
      {
         // The flag is reset before initialize so that any path that never sets it returns false.
         // initialize must run before ExecutePrivate because it builds pr_default and the
         // single-element buffers the cursors fill.
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV23EnvioEmpRuc = aP1_EnvioEmpRuc;
         this.AV8isAtiva = false ;
         initialize();
         ExecutePrivate();
         aP2_isAtiva=this.AV8isAtiva;
      }

      public bool executeUdp( string aP0_EmpRuc ,
                              string aP1_EnvioEmpRuc )
      {
         // The private field aP2_isAtiva exists only to satisfy the out parameter; the returned
         // value is read back from AV8isAtiva.
         execute(aP0_EmpRuc, aP1_EnvioEmpRuc, out aP2_isAtiva);
         return AV8isAtiva ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EnvioEmpRuc ,
                                 out bool aP2_isAtiva )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV23EnvioEmpRuc = aP1_EnvioEmpRuc;
         this.AV8isAtiva = false ;
         // This path does not call initialize itself. The out value is whatever AV8isAtiva holds
         // once SubmitImpl returns.
         SubmitImpl();
         aP2_isAtiva=this.AV8isAtiva;
      }

      protected override void ExecutePrivate( )
      {
         // The branch depends only on pnuc308's boolean result.
         if ( new pnuc308(context ).executeUdp( ) )
         {
            // GXt_char1 and GXt_char2 only receive outputs of the call below. Only the flag and
            // the exception text are inspected afterwards.
            GXt_char1 = "";
            GXt_char2 = "";
            // The call writes AV8isAtiva directly. The literal 3 matches the ExtInTipo value
            // hard-coded in cursors P01JE4 and P01JE6.
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade( 3, AV10EmpRuc, out  GXt_char1, out  AV8isAtiva, out  GXt_char2, out  AV9Exception) ;
            // Exception text that is blank after RTrim counts as success. Any other text sends
            // control to the else branch, which forces the flag to false even if the call set it
            // to true.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Exception)) )
            {
               if ( AV8isAtiva )
               {
                  // A blank second RUC leaves the flag exactly as interfacebd returned it. Only a
                  // given RUC adds the URL check.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23EnvioEmpRuc)) )
                  {
                     /* Using cursor P01JE2 */
                     pr_default.execute(0, new Object[] {AV23EnvioEmpRuc});
                     // Cursor 0 is TOP 1, and the loop breaks after its first row. So at most one
                     // TNUC016 row is read and readNext is never needed.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A258RecRUC = P01JE2_A258RecRUC[0] ;
                        A2316RecWsvURL = P01JE2_A2316RecWsvURL[0] ;
                        n2316RecWsvURL = P01JE2_n2316RecWsvURL[0] ;
                        A257RecCodigo = P01JE2_A257RecCodigo[0] ;
                        AV11RecWsvURL = A2316RecWsvURL;
                        if (true) break;
                     }
                     pr_default.close(0);
                     // If no row matched, AV11RecWsvURL keeps the empty value set in initialize. A
                     // missing row and a blank URL therefore both turn the flag off.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11RecWsvURL)) )
                     {
                        AV8isAtiva = false ;
                     }
                  }
               }
            }
            else
            {
               AV8isAtiva = false ;
            }
         }
         else
         {
            /* Using cursor P01JE3 */
            pr_default.execute(1, new Object[] {AV10EmpRuc});
            // Cursor 1 walks every TNUC007 company with this RUC. For each company it calls S111,
            // stopping at the first one whose partner key is non-blank. If none has a key,
            // AV13ChaveParceiro ends empty and the later lookups use the empty key.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = P01JE3_A156EmpRuc[0] ;
               A1EmpCodigo = P01JE3_A1EmpCodigo[0] ;
               AV21auxEmpCodigo = A1EmpCodigo ;
               /* Execute user subroutine: 'BUSCACHAVEPRODUTO' */
               S111 ();
               // The cursor is closed and cleanup runs before an early exit, so nothing stays
               // open.
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ChaveParceiro)) )
               {
                  if (true) break;
               }
               // The cursor advances only while the key is still blank.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Using cursor P01JE4 */
            pr_default.execute(2, new Object[] {AV13ChaveParceiro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A2332ExtInSocio = P01JE4_A2332ExtInSocio[0] ;
               A2331ExtInTipo = P01JE4_A2331ExtInTipo[0] ;
               A2335ExtInHash = P01JE4_A2335ExtInHash[0] ;
               n2335ExtInHash = P01JE4_n2335ExtInHash[0] ;
               AV14ExtInHash = A2335ExtInHash;
               if (true) break;
            }
            pr_default.close(2);
            /* Using cursor P01JE5 */
            pr_default.execute(3);
            // Cursor 3 takes no parameters and reads the GALRORIO row with the lowest ParCodigo.
            // If the table is empty, the timestamp stays DateTime.MinValue.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1765ParSincNubeFchHoraUlt = P01JE5_A1765ParSincNubeFchHoraUlt[0] ;
               n1765ParSincNubeFchHoraUlt = P01JE5_n1765ParSincNubeFchHoraUlt[0] ;
               A224ParCodigo = P01JE5_A224ParCodigo[0] ;
               AV15ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt;
               if (true) break;
            }
            pr_default.close(3);
            // Reset first, so a missing TNUC051Empresas row for this key and RUC leaves the
            // company treated as inactive.
            AV19ExtInEmpAtiva = false ;
            /* Using cursor P01JE6 */
            pr_default.execute(4, new Object[] {AV13ChaveParceiro, AV10EmpRuc});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A2333ExtInEmpRuc = P01JE6_A2333ExtInEmpRuc[0] ;
               A2332ExtInSocio = P01JE6_A2332ExtInSocio[0] ;
               A2331ExtInTipo = P01JE6_A2331ExtInTipo[0] ;
               A2336ExtInEmpAtiva = P01JE6_A2336ExtInEmpAtiva[0] ;
               AV19ExtInEmpAtiva = A2336ExtInEmpAtiva;
               if (true) break;
            }
            pr_default.close(4);
            // The timestamp is turned into text by TToC and trimmed, then passed to pnuc397
            // together with the hash. Only the first string output feeds the decision below, so
            // changing the stored timestamp or its text format changes the result.
            new pnuc397(context ).gxep_sdecrypt(  StringUtil.Trim( context.localUtil.TToC( AV15ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " ")), AV14ExtInHash, out  AV16stringDescriptografada, out  AV22isDadosIntegros) ;
            // The trimmed string is parsed with BooleanUtil.Val; the parsed value is the partner's
            // own active state.
            AV20isSocioAtiva = BooleanUtil.Val( StringUtil.Trim( AV16stringDescriptografada));
            // Both conditions are required. For example, if the string parses as true but
            // ExtInEmpAtiva is false, the else branch sets the flag to false.
            if ( AV20isSocioAtiva && AV19ExtInEmpAtiva )
            {
               // The flag is set true only provisionally. Cursor 5 runs the same TNUC016 query as
               // cursor 0 but with the company's own RUC, and a missing or blank URL reverts the
               // flag.
               AV8isAtiva = true ;
               /* Using cursor P01JE7 */
               pr_default.execute(5, new Object[] {AV10EmpRuc});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A258RecRUC = P01JE7_A258RecRUC[0] ;
                  A2316RecWsvURL = P01JE7_A2316RecWsvURL[0] ;
                  n2316RecWsvURL = P01JE7_n2316RecWsvURL[0] ;
                  A257RecCodigo = P01JE7_A257RecCodigo[0] ;
                  AV11RecWsvURL = A2316RecWsvURL;
                  if (true) break;
               }
               pr_default.close(5);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11RecWsvURL)) )
               {
                  AV8isAtiva = false ;
               }
            }
            else
            {
               AV8isAtiva = false ;
            }
         }
         // cleanup runs at the end of both branches.
         cleanup();
      }

      /// <summary>
      /// Looks up the partner key for the company code in AV21auxEmpCodigo. The key is cleared
      /// first, so a company without a qualifying product row yields an empty key rather than the
      /// previous company's key. Cursor 6 already filters out empty and NULL keys and keeps only
      /// the first row by EmpCodigo.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCACHAVEPRODUTO' Routine */
         returnInSub = false;
         AV13ChaveParceiro = "";
         /* Using cursor P01JE8 */
         pr_default.execute(6, new Object[] {AV21auxEmpCodigo});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A508EmpChaveParceiro = P01JE8_A508EmpChaveParceiro[0] ;
            A1EmpCodigo = P01JE8_A1EmpCodigo[0] ;
            A169ProCodigo = P01JE8_A169ProCodigo[0] ;
            AV13ChaveParceiro = A508EmpChaveParceiro;
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Closes every cursor. Connections are closed only in standalone use (IsMain), then ExitApp
      /// runs.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// The one-element arrays are the buffers the data store writes each fetched row into. Each
      /// inner group must list them in the same order that getResults fills for that cursor. The
      /// groups must follow cursor numbers 0 to 6, the same numbers passed to execute, getStatus
      /// and close.
      /// </summary>
      public override void initialize( )
      {
         P01JE2_A258RecRUC = new string[] {""} ;
         P01JE2_A2316RecWsvURL = new string[] {""} ;
         P01JE2_n2316RecWsvURL = new bool[] {false} ;
         P01JE2_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A2316RecWsvURL = "";
         AV11RecWsvURL = "";
         P01JE3_A156EmpRuc = new string[] {""} ;
         P01JE3_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         AV13ChaveParceiro = "";
         P01JE4_A2332ExtInSocio = new string[] {""} ;
         P01JE4_A2331ExtInTipo = new short[1] ;
         P01JE4_A2335ExtInHash = new string[] {""} ;
         P01JE4_n2335ExtInHash = new bool[] {false} ;
         A2332ExtInSocio = "";
         A2335ExtInHash = "";
         AV14ExtInHash = "";
         P01JE5_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         P01JE5_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         P01JE5_A224ParCodigo = new long[1] ;
         A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         AV15ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         P01JE6_A2333ExtInEmpRuc = new string[] {""} ;
         P01JE6_A2332ExtInSocio = new string[] {""} ;
         P01JE6_A2331ExtInTipo = new short[1] ;
         P01JE6_A2336ExtInEmpAtiva = new bool[] {false} ;
         A2333ExtInEmpRuc = "";
         GXt_char1 = "";
         GXt_char2 = "";
         AV9Exception = "";
         AV16stringDescriptografada = "";
         P01JE7_A258RecRUC = new string[] {""} ;
         P01JE7_A2316RecWsvURL = new string[] {""} ;
         P01JE7_n2316RecWsvURL = new bool[] {false} ;
         P01JE7_A257RecCodigo = new long[1] ;
         P01JE8_A508EmpChaveParceiro = new string[] {""} ;
         P01JE8_A1EmpCodigo = new long[1] ;
         P01JE8_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         pr_default = new DataStoreProvider(context, new pint008__default(),
            new Object[][] {
                new Object[] {
               P01JE2_A258RecRUC, P01JE2_A2316RecWsvURL, P01JE2_n2316RecWsvURL, P01JE2_A257RecCodigo
               }
               , new Object[] {
               P01JE3_A156EmpRuc, P01JE3_A1EmpCodigo
               }
               , new Object[] {
               P01JE4_A2332ExtInSocio, P01JE4_A2331ExtInTipo, P01JE4_A2335ExtInHash, P01JE4_n2335ExtInHash
               }
               , new Object[] {
               P01JE5_A1765ParSincNubeFchHoraUlt, P01JE5_n1765ParSincNubeFchHoraUlt, P01JE5_A224ParCodigo
               }
               , new Object[] {
               P01JE6_A2333ExtInEmpRuc, P01JE6_A2332ExtInSocio, P01JE6_A2331ExtInTipo, P01JE6_A2336ExtInEmpAtiva
               }
               , new Object[] {
               P01JE7_A258RecRUC, P01JE7_A2316RecWsvURL, P01JE7_n2316RecWsvURL, P01JE7_A257RecCodigo
               }
               , new Object[] {
               P01JE8_A508EmpChaveParceiro, P01JE8_A1EmpCodigo, P01JE8_A169ProCodigo
               }
            }
         );
      }

      /// <summary>
      /// Fields starting with A hold columns copied from the current cursor row, and AV fields hold
      /// the procedure's variables. Fields starting with n hold the wasNull indicators read with
      /// those columns.
      /// </summary>
      private short A2331ExtInTipo ;
      private long A257RecCodigo ;
      private long A1EmpCodigo ;
      private long AV21auxEmpCodigo ;
      private long A224ParCodigo ;
      private long A169ProCodigo ;
      private String AV10EmpRuc ;
      private String AV23EnvioEmpRuc ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String A258RecRUC ;
      private String A156EmpRuc ;
      private String A2333ExtInEmpRuc ;
      private DateTime A1765ParSincNubeFchHoraUlt ;
      private DateTime AV15ParSincNubeFchHoraUlt ;
      private bool AV8isAtiva ;
      private bool n2316RecWsvURL ;
      private bool returnInSub ;
      private bool n2335ExtInHash ;
      private bool n1765ParSincNubeFchHoraUlt ;
      private bool AV19ExtInEmpAtiva ;
      private bool A2336ExtInEmpAtiva ;
      private bool AV22isDadosIntegros ;
      private bool AV20isSocioAtiva ;
      private String AV9Exception ;
      private String A2316RecWsvURL ;
      private String AV11RecWsvURL ;
      private String AV13ChaveParceiro ;
      private String A2332ExtInSocio ;
      private String A2335ExtInHash ;
      private String AV14ExtInHash ;
      private String AV16stringDescriptografada ;
      private String A508EmpChaveParceiro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01JE2_A258RecRUC ;
      private String[] P01JE2_A2316RecWsvURL ;
      private bool[] P01JE2_n2316RecWsvURL ;
      private long[] P01JE2_A257RecCodigo ;
      private String[] P01JE3_A156EmpRuc ;
      private long[] P01JE3_A1EmpCodigo ;
      private String[] P01JE4_A2332ExtInSocio ;
      private short[] P01JE4_A2331ExtInTipo ;
      private String[] P01JE4_A2335ExtInHash ;
      private bool[] P01JE4_n2335ExtInHash ;
      private DateTime[] P01JE5_A1765ParSincNubeFchHoraUlt ;
      private bool[] P01JE5_n1765ParSincNubeFchHoraUlt ;
      private long[] P01JE5_A224ParCodigo ;
      private String[] P01JE6_A2333ExtInEmpRuc ;
      private String[] P01JE6_A2332ExtInSocio ;
      private short[] P01JE6_A2331ExtInTipo ;
      private bool[] P01JE6_A2336ExtInEmpAtiva ;
      private String[] P01JE7_A258RecRUC ;
      private String[] P01JE7_A2316RecWsvURL ;
      private bool[] P01JE7_n2316RecWsvURL ;
      private long[] P01JE7_A257RecCodigo ;
      private String[] P01JE8_A508EmpChaveParceiro ;
      private long[] P01JE8_A1EmpCodigo ;
      private long[] P01JE8_A169ProCodigo ;
      private bool aP2_isAtiva ;
   }

   /// <summary>
   /// Describes the seven cursors as SQL text with typed parameters, and maps each result row into
   /// the buffers that pint008.initialize registers.
   /// </summary>
   public class pint008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition in def order. Cursor index N here is the N used
      /// by pr_default in pint008.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6]) };
      }

      /// <summary>
      /// def is static, so it is built on the first call and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JE2;
            // RUC parameters are declared as 12-character NChar, matching the getString(…, 12)
            // reads in getResults.
            prmP01JE2 = new Object[] {
            new ParDef("@AV23EnvioEmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01JE3;
            prmP01JE3 = new Object[] {
            new ParDef("@AV10EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01JE4;
            prmP01JE4 = new Object[] {
            new ParDef("@AV13ChaveParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmP01JE5;
            prmP01JE5 = new Object[] {
            };
            Object[] prmP01JE6;
            prmP01JE6 = new Object[] {
            new ParDef("@AV13ChaveParceiro",GXType.NVarChar,40,0) ,
            new ParDef("@AV10EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01JE7;
            prmP01JE7 = new Object[] {
            new ParDef("@AV10EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01JE8;
            prmP01JE8 = new Object[] {
            new ParDef("@AV21auxEmpCodigo",GXType.Decimal,10,0)
            };
            // P01JE3 is the only query without TOP 1, because pint008 may loop through several
            // companies that share a RUC. Every other query feeds a loop that reads a single row.
            def= new CursorDef[] {
                new CursorDef("P01JE2", "SELECT TOP 1 [RecRUC], [RecWsvURL], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV23EnvioEmpRuc ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JE3", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01JE4", "SELECT TOP 1 [ExtInSocio], [ExtInTipo], [ExtInHash] FROM [TNUC051] WITH (NOLOCK) WHERE [ExtInTipo] = 3 and [ExtInSocio] = @AV13ChaveParceiro ORDER BY [ExtInTipo], [ExtInSocio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JE5", "SELECT TOP 1 [ParSincNubeFchHoraUlt], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JE6", "SELECT TOP 1 [ExtInEmpRuc], [ExtInSocio], [ExtInTipo], [ExtInEmpAtiva] FROM [TNUC051Empresas] WITH (NOLOCK) WHERE [ExtInTipo] = 3 and [ExtInSocio] = @AV13ChaveParceiro and [ExtInEmpRuc] = @AV10EmpRuc ORDER BY [ExtInTipo], [ExtInSocio], [ExtInEmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JE7", "SELECT TOP 1 [RecRUC], [RecWsvURL], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV10EmpRuc ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JE8", "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV21auxEmpCodigo) AND (Not ([EmpChaveParceiro] = '') and Not [EmpChaveParceiro] IS NULL) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JE8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the columns of the current row into buf by cursor number. Each wasNull call follows
      /// the read of the same column, so it reports that column's NULL state.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cases 0 and 5 share a layout because both cursors run the same TNUC016 query and
               // differ only in the RUC they bind.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               case 3 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               // The fourth column is read with getBool; it becomes AV19ExtInEmpAtiva in pint008.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
