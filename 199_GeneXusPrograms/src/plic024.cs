/*
 * Decides a licensing action code for one company by comparing the incoming environment, partner
 * key, commercial model and branch status with the previous values held in a collection of old
 * records. execute copies the arguments into fields, and initialize builds the data-store provider
 * over the result buffers. executePrivate then finds the matching old record, resolves the
 * commercial-model sequence through cursor P01102, and may refresh the license status through
 * cursor P01103 and plic019 before it picks the code. The plic024__default helper supplies the
 * SQL, binds the parameters and copies each fetched row into the buffers that executePrivate
 * reads.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All per-call state lives in instance fields, so initialize must run before executePrivate on
   /// each call, as execute and executeSubmit both do.
   /// </summary>
   public class plic024 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close the connections at the end.
      /// </summary>
      public plic024( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false leaves the caller's connections open in cleanup.
      /// </summary>
      public plic024( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts at 0 and changes only where a branch in executePrivate assigns it, so a
      /// non-zero branch status other than 1, 2 or 3 comes back as 0.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpChaveParceiro ,
                           string aP2_ModeloComercial ,
                           short aP3_EmpAmbiente ,
                           short aP4_EmpSucStatus ,
                           GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> aP5_SDTDadosAntigos ,
                           out short aP6_AcaoLicenciamiento )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV20EmpChaveParceiro = aP1_EmpChaveParceiro;
         this.AV25ModeloComercial = aP2_ModeloComercial;
         this.AV19EmpAmbiente = aP3_EmpAmbiente;
         this.AV23EmpSucStatus = aP4_EmpSucStatus;
         this.AV11SDTDadosAntigos = aP5_SDTDadosAntigos;
         this.AV12AcaoLicenciamiento = 0 ;
         initialize();
         executePrivate();
         aP6_AcaoLicenciamiento=this.AV12AcaoLicenciamiento;
      }

      /// <summary>
      /// Value-returning form: it delegates to execute and returns the action code that execute
      /// left in the field.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_EmpChaveParceiro ,
                               string aP2_ModeloComercial ,
                               short aP3_EmpAmbiente ,
                               short aP4_EmpSucStatus ,
                               GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> aP5_SDTDadosAntigos )
      {
         execute(aP0_EmpCodigo, aP1_EmpChaveParceiro, aP2_ModeloComercial, aP3_EmpAmbiente, aP4_EmpSucStatus, aP5_SDTDadosAntigos, out aP6_AcaoLicenciamiento);
         return AV12AcaoLicenciamiento ;
      }

      /// <summary>
      /// Builds a fresh instance, copies the arguments and the caller's submit configuration onto
      /// it, initializes it and hands it to Submit with executePrivateCatch as the work callback.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpChaveParceiro ,
                                 string aP2_ModeloComercial ,
                                 short aP3_EmpAmbiente ,
                                 short aP4_EmpSucStatus ,
                                 GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> aP5_SDTDadosAntigos ,
                                 out short aP6_AcaoLicenciamiento )
      {
         plic024 objplic024;
         objplic024 = new plic024();
         objplic024.AV10EmpCodigo = aP0_EmpCodigo;
         objplic024.AV20EmpChaveParceiro = aP1_EmpChaveParceiro;
         objplic024.AV25ModeloComercial = aP2_ModeloComercial;
         objplic024.AV19EmpAmbiente = aP3_EmpAmbiente;
         objplic024.AV23EmpSucStatus = aP4_EmpSucStatus;
         objplic024.AV11SDTDadosAntigos = aP5_SDTDadosAntigos;
         objplic024.AV12AcaoLicenciamiento = 0 ;
         objplic024.context.SetSubmitInitialConfig(context);
         objplic024.initialize();
         Submit( executePrivateCatch,objplic024);
         aP6_AcaoLicenciamiento=this.AV12AcaoLicenciamiento;
      }

      /// <summary>
      /// Submit callback: any exception is written to the event log and then rethrown, so the
      /// failure is not hidden from the submitting side.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plic024)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The global-variables object is filled through pnuc004 before the comparison starts.
         new pnuc004(context ).execute(  2, ref  AV35VariaveisGlobais) ;
         AV8auxEmpChaveParceiro = AV20EmpChaveParceiro;
         AV13auxEmpAmbiente = AV19EmpAmbiente;
         AV14auxEmpSucStatus = AV23EmpSucStatus;
         // Walks the 1-based collection and stops at the first item whose company code equals the
         // input, so later duplicates are ignored. When nothing matches, the Old* fields keep what
         // initialize gave them: model 0, branch status 1 and an empty partner key.
         AV38GXV1 = 1;
         while ( AV38GXV1 <= AV11SDTDadosAntigos.Count )
         {
            AV31SDTDadosAntigos_Item = ((SdtSDTDadosAntigos_SDTDadosAntigosItem)AV11SDTDadosAntigos.Item(AV38GXV1));
            if ( AV31SDTDadosAntigos_Item.gxTpr_Empcodigo == AV10EmpCodigo )
            {
               AV26OldEmpAmbiente = AV31SDTDadosAntigos_Item.gxTpr_Empambiente;
               AV28OldEmpModComercial = AV31SDTDadosAntigos_Item.gxTpr_Empmodcomercial;
               AV30OldEmpSucStatus = AV31SDTDadosAntigos_Item.gxTpr_Empsucstatus;
               AV27OldEmpChaveParceiro = AV31SDTDadosAntigos_Item.gxTpr_Empchaveparceiro;
               AV29OldEmpStatusLicenca = AV31SDTDadosAntigos_Item.gxTpr_Empstatuslicenca;
               if (true) break;
            }
            AV38GXV1 = (int)(AV38GXV1+1);
         }
         // The model sequence is looked up only when the model code is not blank after trimming.
         // Otherwise AV21EmpModComercial stays at the 0 set in initialize, which later allows code
         // 1.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25ModeloComercial), "") != 0 )
         {
            /* Using cursor P01102 */
            pr_default.execute(0, new Object[] {AV20EmpChaveParceiro, AV25ModeloComercial});
            // Each matching row overwrites AV21EmpModComercial, and rows come ordered by
            // ModComSequencial, so the highest sequence wins. For example, rows with 4 and 9 leave
            // 9, while OV21EmpModComercial holds the 4 it had before the last overwrite.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1574SocSequencial = P01102_A1574SocSequencial[0];
               A1571ModComSigla = P01102_A1571ModComSigla[0];
               A1575SocClaveSocio = P01102_A1575SocClaveSocio[0];
               A1568ModComSequencial = P01102_A1568ModComSequencial[0];
               A1575SocClaveSocio = P01102_A1575SocClaveSocio[0];
               A1571ModComSigla = P01102_A1571ModComSigla[0];
               OV21EmpModComercial = AV21EmpModComercial;
               AV21EmpModComercial = A1568ModComSequencial;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // The license status defaults to the old record's value and is replaced only if P01103
         // returns a product row.
         AV15auxStatusSolLicenca = AV29OldEmpStatusLicenca;
         // Branch status 0 takes the detailed comparison path; any other status maps directly to a
         // code in the else part.
         if ( ( AV14auxEmpSucStatus == 0 ) )
         {
            /* Using cursor P01103 */
            pr_default.execute(1, new Object[] {AV10EmpCodigo});
            // Only the first row is used: plic019 receives its stored license status and returns
            // the refreshed status, a validity flag and the last-query date, and then the loop
            // exits.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P01103_A169ProCodigo[0];
               A1EmpCodigo = P01103_A1EmpCodigo[0];
               A1435EmpStatusLicenca = P01103_A1435EmpStatusLicenca[0];
               new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV15auxStatusSolLicenca, out  AV24isLicencaValida, out  AV16dataUltimaConsultaLicenca) ;
               if (true) break;
            }
            pr_default.close(1);
            if ( ( AV19EmpAmbiente == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV9ChaveParceiro)) && ( AV21EmpModComercial == 0 ) )
            {
               // Code 1 requires environment 0, an empty AV9ChaveParceiro and no resolved model
               // sequence, for example when the model code was blank.
               AV12AcaoLicenciamiento = 1;
            }
            else if ( ( AV26OldEmpAmbiente != AV19EmpAmbiente ) && ( AV19EmpAmbiente != 0 ) || ( AV15auxStatusSolLicenca == 2 ) || ( AV29OldEmpStatusLicenca == 0 ) )
            {
               // Because && binds tighter than ||, code 2 is chosen when the environment changed
               // to a non-zero value, or the refreshed license status is 2, or the old license
               // status is 0. For example, old environment 1 and new environment 2 give 2 whatever
               // the other fields are.
               AV12AcaoLicenciamiento = 2;
            }
            else if ( ( AV26OldEmpAmbiente == AV19EmpAmbiente ) && ( AV28OldEmpModComercial == AV21EmpModComercial ) && ( StringUtil.StrCmp(AV27OldEmpChaveParceiro, AV20EmpChaveParceiro) != 0 ) )
            {
               // Code 3 means same environment and same model sequence but a different partner
               // key. For example, model 5 both times with key "A" before and "B" now gives 3.
               AV12AcaoLicenciamiento = 3;
            }
            else if ( ( AV26OldEmpAmbiente == AV19EmpAmbiente ) && ( AV28OldEmpModComercial != AV21EmpModComercial ) && ( StringUtil.StrCmp(AV27OldEmpChaveParceiro, AV20EmpChaveParceiro) != 0 ) )
            {
               // Code 4 means same environment with both the model sequence and the partner key
               // changed.
               AV12AcaoLicenciamiento = 4;
            }
            else if ( ( AV26OldEmpAmbiente == AV19EmpAmbiente ) && ( AV28OldEmpModComercial != AV21EmpModComercial ) && ( StringUtil.StrCmp(AV27OldEmpChaveParceiro, AV20EmpChaveParceiro) == 0 ) )
            {
               // Code 5 means same environment and same partner key, but a different model
               // sequence.
               AV12AcaoLicenciamiento = 5;
            }
            else
            {
               // Fallback code 2 covers the remaining cases, such as nothing changed at all, or
               // the environment moved to 0 while the model code was set.
               AV12AcaoLicenciamiento = 2;
            }
            // After the decision, the working branch status takes the old record's value; nothing
            // later in this method reads it.
            AV14auxEmpSucStatus = AV30OldEmpSucStatus;
         }
         else
         {
            // Status 3 gives 6, status 1 gives 7 and status 2 gives 8; any other value keeps the
            // initial 0.
            if ( ( AV14auxEmpSucStatus == 3 ) )
            {
               AV12AcaoLicenciamiento = 6;
            }
            else if ( ( AV14auxEmpSucStatus == 1 ) )
            {
               AV12AcaoLicenciamiento = 7;
            }
            else if ( ( AV14auxEmpSucStatus == 2 ) )
            {
               AV12AcaoLicenciamiento = 8;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance runs standalone (IsMain), then
      /// exitApplication ends the run.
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
      /// Resets the working fields to their defaults and registers the single-slot result arrays
      /// with the provider.
      /// </summary>
      public override void initialize( )
      {
         AV35VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV8auxEmpChaveParceiro = "";
         AV14auxEmpSucStatus = 1;
         AV31SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV28OldEmpModComercial = 0;
         AV30OldEmpSucStatus = 1;
         AV27OldEmpChaveParceiro = "";
         scmdbuf = "";
         P01102_A1574SocSequencial = new long[1] ;
         P01102_A1571ModComSigla = new string[] {""} ;
         P01102_A1575SocClaveSocio = new string[] {""} ;
         P01102_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         A1575SocClaveSocio = "";
         AV21EmpModComercial = 0;
         P01103_A169ProCodigo = new long[1] ;
         P01103_A1EmpCodigo = new long[1] ;
         P01103_A1435EmpStatusLicenca = new string[] {""} ;
         A1435EmpStatusLicenca = "";
         AV16dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
         AV9ChaveParceiro = "";
         // The order of each inner buffer array must match the buf indices used for that cursor in
         // getResults, and the outer order must match the cursor indices 0 and 1.
         this.pr_default = new DataStoreProvider(context, new plic024__default(),
            new Object[][] {
                new Object[] {
               P01102_A1574SocSequencial, P01102_A1571ModComSigla, P01102_A1575SocClaveSocio, P01102_A1568ModComSequencial
               }
               , new Object[] {
               P01103_A169ProCodigo, P01103_A1EmpCodigo, P01103_A1435EmpStatusLicenca
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV19EmpAmbiente ;
      private short AV23EmpSucStatus ;
      private short AV12AcaoLicenciamiento ;
      private short AV13auxEmpAmbiente ;
      private short AV14auxEmpSucStatus ;
      private short AV26OldEmpAmbiente ;
      private short AV30OldEmpSucStatus ;
      private short AV29OldEmpStatusLicenca ;
      private short AV15auxStatusSolLicenca ;
      private int AV38GXV1 ;
      private long AV10EmpCodigo ;
      private long AV28OldEmpModComercial ;
      private long A1574SocSequencial ;
      private long A1568ModComSequencial ;
      private long OV21EmpModComercial ;
      private long AV21EmpModComercial ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      private string AV25ModeloComercial ;
      private string scmdbuf ;
      private string A1571ModComSigla ;
      private DateTime AV16dataUltimaConsultaLicenca ;
      private bool AV24isLicencaValida ;
      private string AV20EmpChaveParceiro ;
      private string AV8auxEmpChaveParceiro ;
      private string AV27OldEmpChaveParceiro ;
      private string A1575SocClaveSocio ;
      private string A1435EmpStatusLicenca ;
      private string AV9ChaveParceiro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01102_A1574SocSequencial ;
      private string[] P01102_A1571ModComSigla ;
      private string[] P01102_A1575SocClaveSocio ;
      private long[] P01102_A1568ModComSequencial ;
      private long[] P01103_A169ProCodigo ;
      private long[] P01103_A1EmpCodigo ;
      private string[] P01103_A1435EmpStatusLicenca ;
      private short aP6_AcaoLicenciamiento ;
      private GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV11SDTDadosAntigos ;
      private SdtSDTDadosAntigos_SDTDadosAntigosItem AV31SDTDadosAntigos_Item ;
      private SdtVariaveisGlobais AV35VariaveisGlobais ;
   }

   /// <summary>
   /// SQL helper for the two cursors: index 0 is P01102 and index 1 is P01103, the same indices
   /// that executePrivate passes to pr_default.
   /// </summary>
   public class plic024__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
   }

   /// <summary>
   /// Static, so the definitions are built once on the first getCursors call and shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01102;
         // Parameter metadata declares the partner key as VarChar of 40 and the model code as Char
         // of 3. Their order matches the positions bound in setParameters.
         prmP01102 = new Object[] {
         new Object[] {"@AV20EmpChaveParceiro",SqlDbType.VarChar,40,0} ,
         new Object[] {"@AV25ModeloComercial",SqlDbType.Char,3,0}
         };
         Object[] prmP01103;
         prmP01103 = new Object[] {
         new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0}
         };
         // P01102 joins the model link table to the partner and model tables and filters by
         // partner key and model code. P01103 reads the company's product row with ProCodigo 24.
         // Both read with NOLOCK hints.
         def= new CursorDef[] {
             new CursorDef("P01102", "SELECT T1.[SocSequencial], T3.[ModComSigla], T2.[SocClaveSocio], T1.[ModComSequencial] FROM (([TNUC035Modelos] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC036] T3 WITH (NOLOCK) ON T3.[ModComSequencial] = T1.[ModComSequencial]) WHERE (T2.[SocClaveSocio] = @AV20EmpChaveParceiro) AND (T3.[ModComSigla] = @AV25ModeloComercial) ORDER BY T1.[ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01102,100, GxCacheFrequency.OFF,false,false )
            ,new CursorDef("P01103", "SELECT [ProCodigo], [EmpCodigo], [EmpStatusLicenca] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01103,1, GxCacheFrequency.OFF,true,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Cursor 0 copies columns 1 to 4 into slot 0 of each buffer; the model code is read
            // with a length of 3, matching its Char(3) declaration.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               break;
            // Cursor 1 fills the product code, the company code and the stored license status that
            // executePrivate passes to plic019.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Positions are 1-based and follow the parameter order declared in
               // cursorDefinitions.
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               break;
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               break;
      }
   }

}

}
