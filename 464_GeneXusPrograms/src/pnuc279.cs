/*
 * Saves a TNUC036 row from the given sequencial, name, description, sigla and active flag, and
 * reports the outcome through ErrorDsc and TpMsg. executePrivate first uses cursor 0 to look for
 * another row with the same sigla. A hit sets TpMsg to 3, and nothing is written. Otherwise cursor
 * 1 locks and reads the row with the given sequencial and updates it; if there is no such row, it
 * takes a new key from pnuc095 and inserts one. pnuc279__default supplies the SQL, parameter
 * binding and result reading for the cursors that the DataStoreProvider built in initialize
 * drives, and cleanup commits at the end.
 */
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Callers pick one of three entry points: execute for a synchronous call with both outputs,
   /// executeUdp to get TpMsg as the return value, or executeSubmit to queue the work on the thread
   /// pool. Each one sets the AV inputs, calls initialize and then runs executePrivate.
   /// </summary>
   public class pnuc279 : GXProcedure
   {
      /// <summary>
      /// For standalone use: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections this context opened.
      /// </summary>
      public pnuc279( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// For nested use: shares the caller's context. IsMain false leaves the connections open for
      /// the caller when cleanup runs.
      /// </summary>
      public pnuc279( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs start as an empty string and 0 and keep those values unless executePrivate
      /// sets them. TpMsg ends as 3 for a duplicate sigla and as 1 for an update or insert.
      /// </summary>
      public void execute( long aP0_ModComSequencial ,
                           string aP1_ModComNome ,
                           string aP2_ModComDescricao ,
                           string aP3_ModComSigla ,
                           string aP4_ModComAtivo ,
                           out string aP5_ErrorDsc ,
                           out short aP6_TpMsg )
      {
         this.AV8ModComSequencial = aP0_ModComSequencial;
         this.AV9ModComNome = aP1_ModComNome;
         this.AV10ModComDescricao = aP2_ModComDescricao;
         this.AV12ModComSigla = aP3_ModComSigla;
         this.AV11ModComAtivo = aP4_ModComAtivo;
         this.AV13ErrorDsc = "" ;
         this.AV14TpMsg = 0 ;
         initialize();
         executePrivate();
         aP5_ErrorDsc=this.AV13ErrorDsc;
         aP6_TpMsg=this.AV14TpMsg;
      }

      /// <summary>
      /// Same flow as execute, but TpMsg is also the return value, so a caller can test it directly
      /// for 1 or 3.
      /// </summary>
      public short executeUdp( long aP0_ModComSequencial ,
                               string aP1_ModComNome ,
                               string aP2_ModComDescricao ,
                               string aP3_ModComSigla ,
                               string aP4_ModComAtivo ,
                               out string aP5_ErrorDsc )
      {
         this.AV8ModComSequencial = aP0_ModComSequencial;
         this.AV9ModComNome = aP1_ModComNome;
         this.AV10ModComDescricao = aP2_ModComDescricao;
         this.AV12ModComSigla = aP3_ModComSigla;
         this.AV11ModComAtivo = aP4_ModComAtivo;
         this.AV13ErrorDsc = "" ;
         this.AV14TpMsg = 0 ;
         initialize();
         executePrivate();
         aP5_ErrorDsc=this.AV13ErrorDsc;
         // aP6_TpMsg here is the class field, because this overload has no out parameter of that
         // name.
         aP6_TpMsg=this.AV14TpMsg;
         return AV14TpMsg ;
      }

      /// <summary>
      /// The work runs on a fresh instance whose context takes the submit configuration from this
      /// one. initialize must run on it before queuing, because executePrivate uses the pr_default
      /// that initialize creates.
      /// </summary>
      public void executeSubmit( long aP0_ModComSequencial ,
                                 string aP1_ModComNome ,
                                 string aP2_ModComDescricao ,
                                 string aP3_ModComSigla ,
                                 string aP4_ModComAtivo ,
                                 out string aP5_ErrorDsc ,
                                 out short aP6_TpMsg )
      {
         pnuc279 objpnuc279;
         objpnuc279 = new pnuc279();
         objpnuc279.AV8ModComSequencial = aP0_ModComSequencial;
         objpnuc279.AV9ModComNome = aP1_ModComNome;
         objpnuc279.AV10ModComDescricao = aP2_ModComDescricao;
         objpnuc279.AV12ModComSigla = aP3_ModComSigla;
         objpnuc279.AV11ModComAtivo = aP4_ModComAtivo;
         objpnuc279.AV13ErrorDsc = "" ;
         objpnuc279.AV14TpMsg = 0 ;
         objpnuc279.context.SetSubmitInitialConfig(context);
         objpnuc279.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc279);
         // The outputs are read from this instance, not from the queued one, so they hold this
         // instance's current field values rather than the result of the background run.
         aP5_ErrorDsc=this.AV13ErrorDsc;
         aP6_TpMsg=this.AV14TpMsg;
      }

      /// <summary>
      /// Thread-pool entry point. stateInfo is the instance queued by executeSubmit, and any
      /// exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc279)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.38.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV16isSiglaExiste = false;
         // Gives cursor 0 its dynamic constraints. getDynamicStatement passes them to
         // conditional_P00RF2, which drops the sequencial filter when AV8ModComSequencial is 0.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8ModComSequencial ,
                                              A1568ModComSequencial ,
                                              A1571ModComSigla ,
                                              AV12ModComSigla } ,
                                              new int[]{
                                              4, 4, 7, 7
                                              }
         });
         /* Using cursor P00RF2 */
         pr_default.execute(0, new Object[] {AV12ModComSigla, AV8ModComSequencial});
         // Only the first row matters. Any row means another record already uses the sigla, so
         // TpMsg is set to 3 and the break leaves after one fetch.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1571ModComSigla = P00RF2_A1571ModComSigla[0] ;
            A1568ModComSequencial = P00RF2_A1568ModComSequencial[0] ;
            AV13ErrorDsc = "La Sigla informada ya está siendo utilizada en otro Modelo Comercial.";
            AV14TpMsg = 3;
            AV16isSiglaExiste = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // When the sigla is taken nothing is written, and control goes straight to cleanup.
         if ( AV16isSiglaExiste == false )
         {
            // AV20GXLvl16 records whether cursor 1 found the row, and the test below uses it to
            // choose between update and insert.
            AV20GXLvl16 = 0;
            /* Using cursor P00RF3 */
            pr_default.execute(1, new Object[] {AV8ModComSequencial});
            // Cursor 1 reads with UPDLOCK, so it takes an update lock on the row that the UPDATE
            // through cursor 2 then changes.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1568ModComSequencial = P00RF3_A1568ModComSequencial[0] ;
               A1569ModComNome = P00RF3_A1569ModComNome[0] ;
               A1570ModComDescricao = P00RF3_A1570ModComDescricao[0] ;
               n1570ModComDescricao = P00RF3_n1570ModComDescricao[0] ;
               A1571ModComSigla = P00RF3_A1571ModComSigla[0] ;
               A1572ModComAtivo = P00RF3_A1572ModComAtivo[0] ;
               AV20GXLvl16 = 1;
               // The values just read are overwritten by the inputs. The sigla is stored
               // upper-cased, so "abc" becomes "ABC". The null flag is forced false, so
               // setParameters binds the description text rather than NULL.
               A1569ModComNome = AV9ModComNome;
               A1570ModComDescricao = AV10ModComDescricao;
               n1570ModComDescricao = false;
               A1571ModComSigla = StringUtil.Upper( AV12ModComSigla);
               A1572ModComAtivo = AV11ModComAtivo;
               AV13ErrorDsc = "Modelo Comercial cambiado con éxito.";
               AV14TpMsg = 1;
               /* Using cursor P00RF4 */
               pr_default.execute(2, new Object[] {A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo, A1568ModComSequencial});
               pr_default.close(2);
               // Flags table TNUC036 as changed to the default data store's smart cache provider
               // after the write.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC036") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Reached when no row has the given sequencial, including sequencial 0. The key from
            // pnuc095 replaces the passed value, so a caller passing 99 for a missing row gets a
            // row under whatever key pnuc095 returns, not under 99.
            if ( AV20GXLvl16 == 0 )
            {
               GXt_int1 = A1568ModComSequencial;
               new pnuc095(context ).execute(  "TNUC036", "", out  GXt_int1) ;
               A1568ModComSequencial = GXt_int1 ;
               A1569ModComNome = AV9ModComNome;
               A1570ModComDescricao = AV10ModComDescricao;
               n1570ModComDescricao = false;
               A1571ModComSigla = StringUtil.Upper( AV12ModComSigla);
               A1572ModComAtivo = AV11ModComAtivo;
               AV13ErrorDsc = "Modelo Comercial creado con éxito.";
               AV14TpMsg = 1;
               /*
                  INSERT RECORD ON TABLE TNUC036

               */
               /* Using cursor P00RF6 */
               pr_default.execute(4, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC036") ;
               // Status 1 from cursor 4 is treated as a failed write: Gx_err becomes 1 and Gx_emsg
               // gets the GXM_noupdate message. Any other status clears both.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "" ;
               }
            }
         }
         // Reached on the duplicate, update and insert paths alike, so the commit in cleanup
         // covers whichever write happened.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits first. With IsMain true, the connections of this instance's own context are
         // then closed as well.
         context.CommitDataStores( "pnuc279",pr_default);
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
      /// Must run before executePrivate. It allocates the one-element arrays that getResults fills
      /// and builds pr_default, whose outer array gives each cursor index its output buffers in the
      /// order getResults writes them. Cursors 2 to 4 return no rows and get empty buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A1571ModComSigla = "";
         P00RF2_A1571ModComSigla = new string[] {""} ;
         P00RF2_A1568ModComSequencial = new long[1] ;
         P00RF3_A1568ModComSequencial = new long[1] ;
         P00RF3_A1569ModComNome = new string[] {""} ;
         P00RF3_A1570ModComDescricao = new string[] {""} ;
         P00RF3_n1570ModComDescricao = new bool[] {false} ;
         P00RF3_A1571ModComSigla = new string[] {""} ;
         P00RF3_A1572ModComAtivo = new string[] {""} ;
         A1569ModComNome = "";
         A1570ModComDescricao = "";
         A1572ModComAtivo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc279__default(),
            new Object[][] {
                new Object[] {
               P00RF2_A1571ModComSigla, P00RF2_A1568ModComSequencial
               }
               , new Object[] {
               P00RF3_A1568ModComSequencial, P00RF3_A1569ModComNome, P00RF3_A1570ModComDescricao, P00RF3_n1570ModComDescricao, P00RF3_A1571ModComSigla, P00RF3_A1572ModComAtivo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Stays 0 until set: 1 after a successful update or insert, 3 after a duplicate sigla.
      /// </summary>
      private short AV14TpMsg ;
      /// <summary>
      /// 1 once cursor 1 has returned the target row, otherwise 0.
      /// </summary>
      private short AV20GXLvl16 ;
      private int GX_INS201 ;
      private long AV8ModComSequencial ;
      private long A1568ModComSequencial ;
      /// <summary>
      /// Receives the new key through pnuc095's out parameter.
      /// </summary>
      private long GXt_int1 ;
      private String AV12ModComSigla ;
      private String scmdbuf ;
      private String A1571ModComSigla ;
      private String Gx_emsg ;
      private bool AV16isSiglaExiste ;
      /// <summary>
      /// True means the description is NULL. getResults sets it from cursor 1, and setParameters
      /// reads it to bind NULL.
      /// </summary>
      private bool n1570ModComDescricao ;
      private String AV9ModComNome ;
      private String AV10ModComDescricao ;
      private String AV11ModComAtivo ;
      private String AV13ErrorDsc ;
      private String A1569ModComNome ;
      private String A1570ModComDescricao ;
      private String A1572ModComAtivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers registered with pr_default; getResults writes each fetched column
      /// into element 0.
      /// </summary>
      private String[] P00RF2_A1571ModComSigla ;
      private long[] P00RF2_A1568ModComSequencial ;
      private long[] P00RF3_A1568ModComSequencial ;
      private String[] P00RF3_A1569ModComNome ;
      private String[] P00RF3_A1570ModComDescricao ;
      private bool[] P00RF3_n1570ModComDescricao ;
      private String[] P00RF3_A1571ModComSigla ;
      private String[] P00RF3_A1572ModComAtivo ;
      private String aP5_ErrorDsc ;
      private short aP6_TpMsg ;
   }

   /// <summary>
   /// Holds the SQL Server statements behind pnuc279's cursor indexes 0 to 4, together with their
   /// parameter types, how values are bound and how result columns are copied into buffers.
   /// </summary>
   public class pnuc279__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 0's SQL at run time. skipFlags[i] is 1 when parameter i is left out of the
      /// statement, and slot 0 (the sigla) is never skipped. Example: sequencial 0 gives a WHERE on
      /// the sigla only with flags {0,1}, while sequencial 42 adds the &lt;&gt; 42 filter with
      /// flags {0,0}.
      /// </summary>
      protected Object[] conditional_P00RF2( IGxContext context ,
                                             long AV8ModComSequencial ,
                                             long A1568ModComSequencial ,
                                             String A1571ModComSigla ,
                                             String AV12ModComSigla )
      {
         String whereText = "" ;
         String commandText ;
         short[] skipFlags ;
         skipFlags = new short [2] ;
         Object[] statement ;
         statement = new Object [2] ;
         // NOLOCK reads without taking shared locks, and TOP 1 is enough because only existence is
         // tested.
         commandText = "SELECT TOP 1 [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK)";
         commandText = commandText + " WHERE ([ModComSigla] = @AV12ModComSigla)";
         // Excluding the caller's own row lets an update keep its current sigla without matching
         // itself.
         if ( ! (0==AV8ModComSequencial) )
         {
            whereText = whereText + " and ([ModComSequencial] <> @AV8ModComSequencial)";
         }
         else
         {
            skipFlags[1] = 1;
         }
         commandText = commandText + whereText;
         commandText = commandText + " ORDER BY [ModComSequencial]";
         statement[0] = commandText;
         statement[1] = skipFlags;
         return statement ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Only cursor 0 is built here. dynConstraints arrive in the order given to dynParam in
         // executePrivate: the sequencial input, the sequencial column, the sigla column and the
         // sigla input.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00RF2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The position in the array is the cursor number passed to pr_default.execute. Positions 0
      /// and 1 read rows, and 2 to 4 run UPDATE or INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static and built once, on first use, then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00RF2;
          prmP00RF2 = new Object[] {
          new Object[] {"@AV12ModComSigla",SqlDbType.Char,3,0} ,
          new Object[] {"@AV8ModComSequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00RF3;
          prmP00RF3 = new Object[] {
          new Object[] {"@AV8ModComSequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00RF4;
          prmP00RF4 = new Object[] {
          new Object[] {"@ModComNome",SqlDbType.VarChar,40,0} ,
          new Object[] {"@ModComDescricao",SqlDbType.VarChar,500,0} ,
          new Object[] {"@ModComSigla",SqlDbType.Char,3,0} ,
          new Object[] {"@ModComAtivo",SqlDbType.VarChar,1,0} ,
          new Object[] {"@ModComSequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00RF5;
          prmP00RF5 = new Object[] {
          new Object[] {"@ModComNome",SqlDbType.VarChar,40,0} ,
          new Object[] {"@ModComDescricao",SqlDbType.VarChar,500,0} ,
          new Object[] {"@ModComSigla",SqlDbType.Char,3,0} ,
          new Object[] {"@ModComAtivo",SqlDbType.VarChar,1,0} ,
          new Object[] {"@ModComSequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00RF6;
          prmP00RF6 = new Object[] {
          new Object[] {"@ModComSequencial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ModComNome",SqlDbType.VarChar,40,0} ,
          new Object[] {"@ModComDescricao",SqlDbType.VarChar,500,0} ,
          new Object[] {"@ModComSigla",SqlDbType.Char,3,0} ,
          new Object[] {"@ModComAtivo",SqlDbType.VarChar,1,0}
          };
          // P00RF2 is the cursor whose statement conditional_P00RF2 builds. The parameter lists
          // give SQL Server types and sizes: sigla as Char(3), sequencial as Decimal(10), name as
          // VarChar(40) and description as VarChar(500).
          def= new CursorDef[] {
              new CursorDef("P00RF2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RF2,1, 0,false,true )
             ,new CursorDef("P00RF3", "SELECT TOP 1 [ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo] FROM [TNUC036] WITH (UPDLOCK) WHERE [ModComSequencial] = @AV8ModComSequencial ORDER BY [ModComSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RF3,1, 0,true,true )
             ,new CursorDef("P00RF4", "UPDATE [TNUC036] SET [ModComNome]=@ModComNome, [ModComDescricao]=@ModComDescricao, [ModComSigla]=@ModComSigla, [ModComAtivo]=@ModComAtivo  WHERE [ModComSequencial] = @ModComSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RF4)
             ,new CursorDef("P00RF5", "UPDATE [TNUC036] SET [ModComNome]=@ModComNome, [ModComDescricao]=@ModComDescricao, [ModComSigla]=@ModComSigla, [ModComAtivo]=@ModComAtivo  WHERE [ModComSequencial] = @ModComSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RF5)
             ,new CursorDef("P00RF6", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK,prmP00RF6)
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer in column order. The sigla is read as 3
    /// fixed characters, and for cursor 1 wasNull(3) also records whether the description was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 3);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms holds cursor 0's two skip flags followed by the sigla and sequencial values.
             // Bound positions are counted up, so a skipped sequencial leaves a single parameter.
             // Example: flags {0,1} bind only the sigla, at position 1.
             case 0 :
                short gxdynajlvl9 ;
                gxdynajlvl9 = (short)(0) ;
                if ( ((short)parms[0]) == 0 )
                {
                   gxdynajlvl9 = (short)(gxdynajlvl9+1) ;
                   stmt.SetParameter(gxdynajlvl9, (String)parms[2]);
                }
                if ( ((short)parms[1]) == 0 )
                {
                   gxdynajlvl9 = (short)(gxdynajlvl9+1) ;
                   stmt.SetParameter(gxdynajlvl9, (long)parms[3]);
                }
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // Positions follow the UPDATE text: name, description (NULL when parms[1] is true),
             // sigla, active flag, then the sequencial key in the WHERE clause.
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                if ( ((bool)parms[1]) )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[2]);
                }
                stmt.SetParameter(3, (String)parms[3]);
                stmt.SetParameter(4, (String)parms[4]);
                stmt.SetParameter(5, (long)parms[5]);
                return;
             // Same binding as cursor 2, matching P00RF5's identical statement.
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                if ( ((bool)parms[1]) )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[2]);
                }
                stmt.SetParameter(3, (String)parms[3]);
                stmt.SetParameter(4, (String)parms[4]);
                stmt.SetParameter(5, (long)parms[5]);
                return;
             // Follows the INSERT column list, so the key is bound first and the description
             // third, as NULL when parms[2] is true.
             case 4 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                if ( ((bool)parms[2]) )
                {
                   stmt.setNull( 3 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(3, (String)parms[3]);
                }
                stmt.SetParameter(4, (String)parms[4]);
                stmt.SetParameter(5, (String)parms[5]);
                return;
       }
    }

 }

}
