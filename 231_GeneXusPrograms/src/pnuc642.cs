/*
 * Decides whether to call pnuc606 for a RUC, and with which sending and download flags, based on a
 * partner's extension settings. The work happens only when the license environment argument is 3.
 * In that case the sender is shortened, the partner key is resolved to a sequence through cursor
 * P01DE2, and the extension state for extension sequence 1 is read through interfacebd. When the
 * extension is active, its screen parameters are loaded from JSON. A combo value other than 1 is
 * turned into the two flags passed to pnuc606. When the extension is inactive, pnuc606 is called
 * with both flags false and an empty sender.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc642 : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc642( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry sharing the caller's context and connections.
      /// </summary>
      public pnuc642( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the four arguments in fields, prepares buffers and the provider, then runs the
      /// procedure synchronously.
      /// </summary>
      public void execute( string aP0_RUC ,
                           string aP1_pRemetente ,
                           short aP2_AmbienteLicenca ,
                           string aP3_ChaveParceiro )
      {
         this.AV12RUC = aP0_RUC;
         this.AV21pRemetente = aP1_pRemetente;
         this.AV8AmbienteLicenca = aP2_AmbienteLicenca;
         this.AV9ChaveParceiro = aP3_ChaveParceiro;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the arguments into a new instance with its own context and runs it on a thread-pool
      /// thread; this call returns at once.
      /// </summary>
      public void executeSubmit( string aP0_RUC ,
                                 string aP1_pRemetente ,
                                 short aP2_AmbienteLicenca ,
                                 string aP3_ChaveParceiro )
      {
         pnuc642 objpnuc642;
         objpnuc642 = new pnuc642();
         objpnuc642.AV12RUC = aP0_RUC;
         objpnuc642.AV21pRemetente = aP1_pRemetente;
         objpnuc642.AV8AmbienteLicenca = aP2_AmbienteLicenca;
         objpnuc642.AV9ChaveParceiro = aP3_ChaveParceiro;
         objpnuc642.context.SetSubmitInitialConfig(context);
         objpnuc642.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc642);
      }

      /// <summary>
      /// Exceptions from the background run are logged and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc642)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The extension sequence is always 1; both the state check and the parameter lookup use
         // it.
         AV14ExtSeq = 1;
         // For any other environment value the procedure does nothing except cleanup.
         if ( AV8AmbienteLicenca == 3 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            if ( AV19isAtiva )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // A combo value of 1 skips S151, so pnuc606 is not called at all for an active
               // extension with that setting.
               if ( AV23valueCombo != 1 )
               {
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
            }
            else
            {
               // For an inactive extension, pnuc606 still runs, with sending and download off and
               // no sender.
               new pnuc606(context ).execute( AV12RUC, false, "", false, out  AV22Exception) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Limits the sender to 30 characters. A 35-character value keeps characters 1–30 untrimmed;
      /// values of 30 or fewer are trimmed instead.
      /// </summary>
      protected void S111( )
      {
         if ( StringUtil.Len( AV21pRemetente) > 30 )
         {
            AV20Remetente = StringUtil.Substring( AV21pRemetente, 1, 30);
         }
         else
         {
            AV20Remetente = StringUtil.Trim( AV21pRemetente);
         }
      }

      /// <summary>
      /// Takes the lowest SocSequencial for the partner key. If no row matches, AV11SocSequencial
      /// keeps its previous value, which is 0 on a fresh instance.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P01DE2 */
         pr_default.execute(0, new Object[] {AV9ChaveParceiro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = P01DE2_A1575SocClaveSocio[0];
            A1574SocSequencial = P01DE2_A1574SocSequencial[0];
            AV11SocSequencial = A1574SocSequencial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Sets AV19isAtiva for the partner sequence and extension 1, which decides which branch
      /// executePrivate takes.
      /// </summary>
      protected void S131( )
      {
         new GeneXus.Programs.extensoes.interfacebd(context).gxep_estadoextensionparasocio( AV11SocSequencial,  AV14ExtSeq, out  AV19isAtiva) ;
      }

      /// <summary>
      /// Fetches the screen parameters as a JSON string, parses it into the SDT, and reads
      /// Dados.Valuecombo.
      /// </summary>
      protected void S141( )
      {
         new GeneXus.Programs.extensoes.interfacebd(context).gxep_buscaparametrostela( AV14ExtSeq,  AV11SocSequencial, out  AV15ExtParametrosTela) ;
         AV13SDTExtensaoParametrosTela.FromJSonString(AV15ExtParametrosTela, null);
         AV23valueCombo = AV13SDTExtensaoParametrosTela.gxTpr_Dados.gxTpr_Valuecombo;
      }

      /// <summary>
      /// Maps the combo value to flags: 2 turns both on, 3 turns on sending only, 4 turns on
      /// download only, and any other value leaves both off.
      /// </summary>
      protected void S151( )
      {
         AV16isEnvio = false;
         AV17isDescarga = false;
         if ( AV23valueCombo == 2 )
         {
            AV16isEnvio = true;
            AV17isDescarga = true;
         }
         else if ( AV23valueCombo == 3 )
         {
            AV16isEnvio = true;
         }
         else if ( AV23valueCombo == 4 )
         {
            AV17isDescarga = true;
         }
         new pnuc606(context ).execute( AV12RUC, AV16isEnvio, AV20Remetente, AV17isDescarga, out  AV22Exception) ;
      }

      /// <summary>
      /// Runs on every exit path; connections close only when this instance is standalone.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Initialization must come before executePrivate, because S121 reads the buffers and the
      /// provider created here.
      /// </summary>
      public override void initialize( )
      {
         AV22Exception = "";
         AV20Remetente = "";
         scmdbuf = "";
         P01DE2_A1575SocClaveSocio = new string[] {""} ;
         P01DE2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         AV15ExtParametrosTela = "";
         AV13SDTExtensaoParametrosTela = new SdtSDTExtensaoParametrosTela(context);
         // The buffer order, key then sequence, matches the buf indices in getResults.
         pr_default = new DataStoreProvider(context, new pnuc642__default(),
            new Object[][] {
                new Object[] {
               P01DE2_A1575SocClaveSocio, P01DE2_A1574SocSequencial
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8AmbienteLicenca ;
      private short AV23valueCombo ;
      private long AV14ExtSeq ;
      private long A1574SocSequencial ;
      private long AV11SocSequencial ;
      private string AV12RUC ;
      private string scmdbuf ;
      private bool returnInSub ;
      private bool AV19isAtiva ;
      private bool AV16isEnvio ;
      private bool AV17isDescarga ;
      private string AV15ExtParametrosTela ;
      private string AV21pRemetente ;
      private string AV9ChaveParceiro ;
      private string AV22Exception ;
      private string AV20Remetente ;
      private string A1575SocClaveSocio ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01DE2_A1575SocClaveSocio ;
      private long[] P01DE2_A1574SocSequencial ;
      private SdtSDTExtensaoParametrosTela AV13SDTExtensaoParametrosTela ;
   }

   public class pnuc642__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DE2;
            prmP01DE2 = new Object[] {
            new Object[] {"@AV9ChaveParceiro",SqlDbType.VarChar,40,0}
            };
            // The partner key is bound as a VarChar(40) parameter; TOP 1 with ORDER BY
            // SocSequencial returns the smallest matching sequence.
            def= new CursorDef[] {
                new CursorDef("P01DE2", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV9ChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DE2,1,GxCacheFrequency.OFF,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Binds parms[0], the partner key from S121, as parameter 1 of the cursor.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
