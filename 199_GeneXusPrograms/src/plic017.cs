/*
 * Records a licensing history entry for one company's product 24 by comparing new values (partner
 * key, commercial model code, environment, branch status) with the old values held in the passed
 * collection. It loads global variables, finds the company's old data, and resolves the model code
 * from the partner key and model code. If the branch status is 0, it reads the current license
 * status through plic019 and derives an action code from 1 to 5 by comparing old and new values;
 * statuses 3, 1 and 2 map directly to actions 6, 7 and 8. S111 then inserts the row, and cleanup
 * commits.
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
   /// <summary>
   /// Entry point for the licensing history procedure; call execute or executeSubmit, both of which
   /// run initialize before any cursor is used.
   /// </summary>
   public class plic017 : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public plic017( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and with IsMain false cleanup commits but leaves
      /// the caller's connections open.
      /// </summary>
      public plic017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields and runs synchronously; initialize must come before
      /// executePrivate because it creates pr_default and the cursor buffers.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpChaveParceiro ,
                           string aP2_ModeloComercial ,
                           short aP3_EmpAmbiente ,
                           short aP4_EmpSucStatus ,
                           GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> aP5_SDTDadosAntigos )
      {
         this.AV18EmpCodigo = aP0_EmpCodigo;
         this.AV14EmpChaveParceiro = aP1_EmpChaveParceiro;
         this.AV15ModeloComercial = aP2_ModeloComercial;
         this.AV16EmpAmbiente = aP3_EmpAmbiente;
         this.AV9EmpSucStatus = aP4_EmpSucStatus;
         this.AV31SDTDadosAntigos = aP5_SDTDadosAntigos;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous variant: fills a fresh instance whose context takes the submit configuration,
      /// then queues it on the thread pool and returns at once without waiting.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpChaveParceiro ,
                                 string aP2_ModeloComercial ,
                                 short aP3_EmpAmbiente ,
                                 short aP4_EmpSucStatus ,
                                 GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> aP5_SDTDadosAntigos )
      {
         plic017 objplic017;
         objplic017 = new plic017();
         objplic017.AV18EmpCodigo = aP0_EmpCodigo;
         objplic017.AV14EmpChaveParceiro = aP1_EmpChaveParceiro;
         objplic017.AV15ModeloComercial = aP2_ModeloComercial;
         objplic017.AV16EmpAmbiente = aP3_EmpAmbiente;
         objplic017.AV9EmpSucStatus = aP4_EmpSucStatus;
         objplic017.AV31SDTDadosAntigos = aP5_SDTDadosAntigos;
         objplic017.context.SetSubmitInitialConfig(context);
         objplic017.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplic017);
      }

      /// <summary>
      /// Thread-pool wrapper that writes any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((plic017)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Fills AV23VariaveisGlobais by reference; S111 later takes the logged user code from it.
         new pnuc004(context ).execute(  2, ref  AV23VariaveisGlobais) ;
         // Working copies receive fallback values below, while the original parameters stay
         // unchanged for the comparisons.
         AV29auxEmpChaveParceiro = AV14EmpChaveParceiro;
         AV30auxEmpAmbiente = AV16EmpAmbiente;
         AV28auxEmpSucStatus = AV9EmpSucStatus;
         // One-based scan that stops at the first item with this company code. If no item matches,
         // the old values keep their initialize defaults: model 0, branch status 1 and an empty
         // key. Environment and license status stay at 0.
         AV39GXV1 = 1;
         while ( AV39GXV1 <= AV31SDTDadosAntigos.Count )
         {
            AV35SDTDadosAntigos_Item = ((SdtSDTDadosAntigos_SDTDadosAntigosItem)AV31SDTDadosAntigos.Item(AV39GXV1));
            if ( AV35SDTDadosAntigos_Item.gxTpr_Empcodigo == AV18EmpCodigo )
            {
               AV19OldEmpAmbiente = AV35SDTDadosAntigos_Item.gxTpr_Empambiente;
               AV20OldEmpModComercial = AV35SDTDadosAntigos_Item.gxTpr_Empmodcomercial;
               AV25OldEmpSucStatus = AV35SDTDadosAntigos_Item.gxTpr_Empsucstatus;
               AV33OldEmpChaveParceiro = AV35SDTDadosAntigos_Item.gxTpr_Empchaveparceiro;
               AV34OldEmpStatusLicenca = AV35SDTDadosAntigos_Item.gxTpr_Empstatuslicenca;
               break;
            }
            AV39GXV1 = (int)(AV39GXV1+1);
         }
         // A blank or all-space model code skips the lookup and leaves AV26EmpModComercial at 0,
         // so later it falls back to the old model.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ModeloComercial)) )
         {
            /* Using cursor P00X82 */
            pr_default.execute(0, new Object[] {AV14EmpChaveParceiro, AV15ModeloComercial});
            // Reads rows until status 101. Rows are ordered by ModComSequencial and each one
            // overwrites AV26EmpModComercial, so the highest sequence wins: rows 3 then 8 give 8.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1574SocSequencial = P00X82_A1574SocSequencial[0];
               A1571ModComSigla = P00X82_A1571ModComSigla[0];
               A1575SocClaveSocio = P00X82_A1575SocClaveSocio[0];
               A1568ModComSequencial = P00X82_A1568ModComSequencial[0];
               A1571ModComSigla = P00X82_A1571ModComSigla[0];
               A1575SocClaveSocio = P00X82_A1575SocClaveSocio[0];
               OV26EmpModComercial = AV26EmpModComercial;
               AV26EmpModComercial = A1568ModComSequencial;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // Starts from the old license status; only the plic019 call below replaces it.
         AV32auxStatusSolLicenca = AV34OldEmpStatusLicenca;
         // Only a branch status of 0 triggers the old-versus-new comparison. Any other status goes
         // to the direct mapping in the else branch.
         if ( 0 == AV28auxEmpSucStatus )
         {
            /* Using cursor P00X83 */
            pr_default.execute(1, new Object[] {AV18EmpCodigo});
            // Handles only the first product row and then breaks. plic019 returns the solicited
            // status, a validity flag and the last query date, and only the status is used
            // afterwards.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P00X83_A169ProCodigo[0];
               A1EmpCodigo = P00X83_A1EmpCodigo[0];
               A1435EmpStatusLicenca = P00X83_A1435EmpStatusLicenca[0];
               new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV32auxStatusSolLicenca, out  AV27isLicencaValida, out  AV36dataUltimaConsultaLicenca) ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Conditions are tested in order, and the first match sets the action. Example: old
            // environment 1, new 1, old model 5, new model 7, same partner key, old license status
            // 1 and plic019 status 1. This falls through the first two tests and the key test of
            // action 3, fails action 4 because the keys are equal, and gives action 5.
            if ( AV16EmpAmbiente == 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV22ChaveParceiro)) && 0 == AV26EmpModComercial )
            {
               AV8AcaoLicenciamiento = 1;
            }
            else if ( ( AV19OldEmpAmbiente != AV16EmpAmbiente && AV16EmpAmbiente != 0 ) || AV32auxStatusSolLicenca == 2 || AV34OldEmpStatusLicenca == 0 )
            {
               AV8AcaoLicenciamiento = 2;
            }
            else if ( AV19OldEmpAmbiente == AV16EmpAmbiente && AV20OldEmpModComercial == AV26EmpModComercial && StringUtil.StrCmp(AV33OldEmpChaveParceiro, AV14EmpChaveParceiro) != 0 )
            {
               AV8AcaoLicenciamiento = 3;
            }
            else if ( AV19OldEmpAmbiente == AV16EmpAmbiente && AV20OldEmpModComercial != AV26EmpModComercial && StringUtil.StrCmp(AV33OldEmpChaveParceiro, AV14EmpChaveParceiro) != 0 )
            {
               AV8AcaoLicenciamiento = 4;
            }
            else if ( AV19OldEmpAmbiente == AV16EmpAmbiente && AV20OldEmpModComercial != AV26EmpModComercial && StringUtil.StrCmp(AV33OldEmpChaveParceiro, AV14EmpChaveParceiro) == 0 )
            {
               AV8AcaoLicenciamiento = 5;
            }
            else
            {
               AV8AcaoLicenciamiento = 2;
            }
            // Whatever action was chosen, the history row on this path stores the old branch
            // status instead of 0.
            AV28auxEmpSucStatus = AV25OldEmpSucStatus;
         }
         else
         {
            // Status 3 gives 6, 1 gives 7 and 2 gives 8. Any other value leaves the action field
            // at its default of 0, because initialize does not set it.
            if ( AV28auxEmpSucStatus == 3 )
            {
               AV8AcaoLicenciamiento = 6;
            }
            else if ( AV28auxEmpSucStatus == 1 )
            {
               AV8AcaoLicenciamiento = 7;
            }
            else if ( AV28auxEmpSucStatus == 2 )
            {
               AV8AcaoLicenciamiento = 8;
            }
         }
         // When a new value is zero or blank, the old value is logged instead. Example: a blank
         // partner key with old key "X" logs "X".
         if ( 0 == AV26EmpModComercial )
         {
            AV26EmpModComercial = AV20OldEmpModComercial;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29auxEmpChaveParceiro)) )
         {
            AV29auxEmpChaveParceiro = AV33OldEmpChaveParceiro;
         }
         if ( 0 == AV30auxEmpAmbiente )
         {
            AV30auxEmpAmbiente = AV19OldEmpAmbiente;
         }
         // S111 inserts the history row; cleanup commits on both exit paths.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Builds and inserts one TNUC007ProdutosHistorico row for this company and product 24. It
      /// uses the action and the working values computed in executePrivate, then sets Gx_err from
      /// the insert status.
      /// </summary>
      protected void S111( )
      {
         /*
            INSERT RECORD ON TABLE TNUC007ProdutosHistorico

         */
         A1EmpCodigo = AV18EmpCodigo;
         A169ProCodigo = 24;
         // pnuc019 supplies the next history sequence for the named table through the temporary
         // GXt_int1.
         GXt_int1 = A1658EmpHistSeq;
         new pnuc019(context ).execute(  "TNUC007ProdutosHistorico", out  GXt_int1) ;
         A1658EmpHistSeq = GXt_int1;
         A1659EmpHistUsrCodigo = AV23VariaveisGlobais.gxTpr_Usuariologado;
         // A false null flag makes setParameters bind the user code instead of NULL to the fourth
         // parameter.
         n1659EmpHistUsrCodigo = false;
         A1661EmpHistAcao = AV8AcaoLicenciamiento;
         GXt_dtime2 = A1662EmpHistDataHora;
         // The timestamp comes from pnuc140, not from the local clock.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A1662EmpHistDataHora = GXt_dtime2;
         A1663EmpHistChaveParceiro = AV29auxEmpChaveParceiro;
         A1664EmpHistModComercial = AV26EmpModComercial;
         A1666EmpHistAmbiente = AV30auxEmpAmbiente;
         A1667EmpHistStatusLicenca = AV32auxStatusSolLicenca;
         A1665EmpHistSucStatus = AV28auxEmpSucStatus;
         /* Using cursor P00X84 */
         pr_default.execute(2, new Object[] {A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, n1659EmpHistUsrCodigo, A1659EmpHistUsrCodigo, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1665EmpHistSucStatus, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
         pr_default.close(2);
         // Flags the history table as updated in the data store's smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico");
         // An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
         // clears both.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the data stores under this procedure's name before closing. Connections close only
      /// when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "plic017",pr_default);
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
      /// Resets fields to their defaults and allocates one-element buffers that getResults fills
      /// row by row. The provider must exist before executePrivate opens any cursor.
      /// </summary>
      public override void initialize( )
      {
         AV23VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV29auxEmpChaveParceiro = "";
         // Default branch status 1 is what reaches the direct mapping if no caller value replaces
         // it before executePrivate.
         AV28auxEmpSucStatus = 1;
         scmdbuf = "";
         P00X82_A1574SocSequencial = new long[1] ;
         P00X82_A1571ModComSigla = new string[] {""} ;
         P00X82_A1575SocClaveSocio = new string[] {""} ;
         P00X82_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         A1575SocClaveSocio = "";
         AV35SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV20OldEmpModComercial = 0;
         AV26EmpModComercial = 0;
         P00X83_A169ProCodigo = new long[1] ;
         P00X83_A1EmpCodigo = new long[1] ;
         P00X83_A1435EmpStatusLicenca = new string[] {""} ;
         A1435EmpStatusLicenca = "";
         AV25OldEmpSucStatus = 1;
         AV36dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
         AV33OldEmpChaveParceiro = "";
         AV22ChaveParceiro = "";
         A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A1663EmpHistChaveParceiro = "";
         Gx_emsg = "";
         // The buffer groups are in cursor order 0, 1, 2, and their element order matches the buf
         // indexes in getResults. The insert cursor returns no rows, so its group is empty.
         pr_default = new DataStoreProvider(context, new plic017__default(),
            new Object[][] {
                new Object[] {
               P00X82_A1574SocSequencial, P00X82_A1571ModComSigla, P00X82_A1575SocClaveSocio, P00X82_A1568ModComSequencial
               }
               , new Object[] {
               P00X83_A169ProCodigo, P00X83_A1EmpCodigo, P00X83_A1435EmpStatusLicenca
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16EmpAmbiente ;
      private short AV9EmpSucStatus ;
      private short AV30auxEmpAmbiente ;
      private short AV28auxEmpSucStatus ;
      private short AV19OldEmpAmbiente ;
      private short AV25OldEmpSucStatus ;
      private short AV34OldEmpStatusLicenca ;
      private short AV32auxStatusSolLicenca ;
      private short AV8AcaoLicenciamiento ;
      private short A1661EmpHistAcao ;
      private short A1666EmpHistAmbiente ;
      private short A1667EmpHistStatusLicenca ;
      private short A1665EmpHistSucStatus ;
      private int AV39GXV1 ;
      private int GX_INS210 ;
      private long AV18EmpCodigo ;
      private long AV20OldEmpModComercial ;
      private long A1574SocSequencial ;
      private long A1568ModComSequencial ;
      private long OV26EmpModComercial ;
      private long AV26EmpModComercial ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      private long A1658EmpHistSeq ;
      private long GXt_int1 ;
      private long A1659EmpHistUsrCodigo ;
      private long A1664EmpHistModComercial ;
      private string AV15ModeloComercial ;
      private string scmdbuf ;
      private string A1571ModComSigla ;
      private string Gx_emsg ;
      private DateTime AV36dataUltimaConsultaLicenca ;
      private DateTime A1662EmpHistDataHora ;
      private DateTime GXt_dtime2 ;
      private bool AV27isLicencaValida ;
      private bool returnInSub ;
      private bool n1659EmpHistUsrCodigo ;
      private string AV14EmpChaveParceiro ;
      private string AV29auxEmpChaveParceiro ;
      private string AV33OldEmpChaveParceiro ;
      private string A1575SocClaveSocio ;
      private string A1435EmpStatusLicenca ;
      private string AV22ChaveParceiro ;
      private string A1663EmpHistChaveParceiro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00X82_A1574SocSequencial ;
      private string[] P00X82_A1571ModComSigla ;
      private string[] P00X82_A1575SocClaveSocio ;
      private long[] P00X82_A1568ModComSequencial ;
      private long[] P00X83_A169ProCodigo ;
      private long[] P00X83_A1EmpCodigo ;
      private string[] P00X83_A1435EmpStatusLicenca ;
      private GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV31SDTDadosAntigos ;
      private SdtSDTDadosAntigos_SDTDadosAntigosItem AV35SDTDadosAntigos_Item ;
      private SdtVariaveisGlobais AV23VariaveisGlobais ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter metadata, parameter binding and result reading for the three
   /// cursors plic017 uses.
   /// </summary>
   public class plic017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions are the cursor numbers passed to pr_default: 0 for the model lookup, 1 for
      /// the product read and 2 for the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00X82;
          // Each entry gives a parameter's name, SQL type, length and scale, in the order
          // setParameters binds them.
          prmP00X82 = new Object[] {
          new Object[] {"@AV14EmpChaveParceiro",SqlDbType.VarChar,40,0} ,
          new Object[] {"@AV15ModeloComercial",SqlDbType.Char,3,0}
          };
          Object[] prmP00X83;
          prmP00X83 = new Object[] {
          new Object[] {"@AV18EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00X84;
          prmP00X84 = new Object[] {
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistSeq",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistUsrCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistAcao",SqlDbType.SmallInt,2,0} ,
          new Object[] {"@EmpHistDataHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpHistChaveParceiro",SqlDbType.VarChar,40,0} ,
          new Object[] {"@EmpHistModComercial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistSucStatus",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@EmpHistAmbiente",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@EmpHistStatusLicenca",SqlDbType.SmallInt,1,0}
          };
          // P00X82 joins models with partners and model codes; P00X83 reads product 24 for one
          // company; P00X84 inserts one history row.
          def = new CursorDef[] {
              new CursorDef("P00X82", "SELECT T1.[SocSequencial], T3.[ModComSigla], T2.[SocClaveSocio], T1.[ModComSequencial] FROM (([TNUC035Modelos] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC036] T3 WITH (NOLOCK) ON T3.[ModComSequencial] = T1.[ModComSequencial]) WHERE (T2.[SocClaveSocio] = @AV14EmpChaveParceiro) AND (T3.[ModComSigla] = @AV15ModeloComercial) ORDER BY T1.[ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X82,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00X83", "SELECT [ProCodigo], [EmpCodigo], [EmpStatusLicenca] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X83,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00X84", "INSERT INTO [TNUC007ProdutosHistorico]([EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistUsrCodigo], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistSucStatus], [EmpHistAmbiente], [EmpHistStatusLicenca]) VALUES(@EmpCodigo, @ProCodigo, @EmpHistSeq, @EmpHistUsrCodigo, @EmpHistAcao, @EmpHistDataHora, @EmpHistChaveParceiro, @EmpHistModComercial, @EmpHistSucStatus, @EmpHistAmbiente, @EmpHistStatusLicenca)", GxErrorMask.GX_NOMASK,prmP00X84)
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer. Column 2 of cursor 0 is read as a
    /// fixed three-character string, which matches the Char 3 model code parameter.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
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
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                // parms[3] is the null flag for the user code; when it is true, parms[4] is
                // ignored and parameter 4 is bound as a NULL decimal.
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(4, (long)parms[4]);
                }
                stmt.SetParameter(5, (short)parms[5]);
                stmt.SetParameterDatetime(6, (DateTime)parms[6]);
                stmt.SetParameter(7, (string)parms[7]);
                stmt.SetParameter(8, (long)parms[8]);
                stmt.SetParameter(9, (short)parms[9]);
                stmt.SetParameter(10, (short)parms[10]);
                stmt.SetParameter(11, (short)parms[11]);
                return;
       }
    }

 }

}
