/*
 * Links a stored file to a TRPT001 row, found by the migration header's RUC emitter, signature
 * date and sequence number. S121 first reads that row, and if none matches, the run ends quietly
 * with no error and no return flag. Otherwise it passes the file's type, base64 content and full
 * name, with empty placeholders and the repository code, to pmig020. Only when pmig020 reports the
 * file saved does it write the repository code into the row's RptRepCodigo. ExecutePrivate wraps
 * the routine in a rollback-and-retry loop, and cleanup commits the default data store on every
 * exit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Server.NTier;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Debugger = GeneXus.Diagnostics.Debugger;
using GeneXus.Http;
using Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Results travel through instance fields: execute copies the inputs in, ExecutePrivate and the
   /// S-routines fill AV9isError, AV10ErrorDsc and AV25isReturn, and execute copies them back out.
   /// </summary>
   public class pmig019 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry builds its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public pmig019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry reuses the caller's context, so IsMain false leaves the connections open for
      /// the caller after cleanup.
      /// </summary>
      public pmig019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtSDTMigracionDatosXMLRepDir aP0_SDTMigracionDatosXMLRepDir ,
                           long aP1_RepCodigo ,
                           out bool aP2_isError ,
                           out string aP3_ErrorDsc ,
                           out bool aP4_isReturn )
      {
         // Outputs are reset before each run, so a reused instance does not return the previous
         // call's error or flag.
         this.AV8SDTMigracionDatosXMLRepDir = aP0_SDTMigracionDatosXMLRepDir;
         this.AV14RepCodigo = aP1_RepCodigo;
         this.AV9isError = false ;
         this.AV10ErrorDsc = "" ;
         this.AV25isReturn = false ;
         // initialize must run before ExecutePrivate because it creates the data store providers
         // and the cursor buffers that S121 reads into.
         initialize();
         ExecutePrivate();
         aP2_isError=this.AV9isError;
         aP3_ErrorDsc=this.AV10ErrorDsc;
         aP4_isReturn=this.AV25isReturn;
      }

      public bool executeUdp( SdtSDTMigracionDatosXMLRepDir aP0_SDTMigracionDatosXMLRepDir ,
                              long aP1_RepCodigo ,
                              out bool aP2_isError ,
                              out string aP3_ErrorDsc )
      {
         // Returns pmig020's isReturn flag as the result; the out argument here is written into
         // the aP4_isReturn field.
         execute(aP0_SDTMigracionDatosXMLRepDir, aP1_RepCodigo, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
         return AV25isReturn ;
      }

      /// <summary>
      /// Sets up inputs and outputs like execute, but skips initialize and runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosXMLRepDir aP0_SDTMigracionDatosXMLRepDir ,
                                 long aP1_RepCodigo ,
                                 out bool aP2_isError ,
                                 out string aP3_ErrorDsc ,
                                 out bool aP4_isReturn )
      {
         this.AV8SDTMigracionDatosXMLRepDir = aP0_SDTMigracionDatosXMLRepDir;
         this.AV14RepCodigo = aP1_RepCodigo;
         this.AV9isError = false ;
         this.AV10ErrorDsc = "" ;
         this.AV25isReturn = false ;
         SubmitImpl();
         aP2_isError=this.AV9isError;
         aP3_ErrorDsc=this.AV10ErrorDsc;
         aP4_isReturn=this.AV25isReturn;
      }

      protected override void ExecutePrivate( )
      {
         // Retry counter: each exception rolls back, pauses and retries while the counter is below
         // 3, giving at most four attempts (0→1→2→3, and the fourth failure is logged).
         AV23tentativas = 0;
         S111_RETRY:
         try
         {
            /* Execute user subroutine: 'UPDATE' */
            S111 ();
            // returnInSub is set when no TRPT001 row matches; cleanup still commits, and the
            // outputs keep their reset values (isError false, isReturn false).
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Rolling back first discards any partial update from the failed attempt, whether a
            // retry follows or not.
            context.RollbackDataStores("pmig019",pr_default);
            if ( AV23tentativas < 3 )
            {
               AV23tentativas = (short)(AV23tentativas+1);
               // Pause before the next attempt; the return value is only stored in AV24slp.
               AV24slp = GXUtil.Sleep( 1);
               /* Execute user subroutine: 'UPDATE' */
               goto S111_RETRY;
            }
            else
            {
               // Retries exhausted: the full exception text becomes the returned error description
               // and is logged through plog001 with category 45, the emitter RUC and the program
               // name, with zeros or empty values for the other identifiers.
               AV22ExceptionErrorDsc = e.ToString();
               AV9isError = true;
               AV10ErrorDsc = AV22ExceptionErrorDsc;
               new plog001(context ).execute(  0L,  AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi,  0,  0,  "",  0L,  0L,  45,  0,  AV22ExceptionErrorDsc,  AV26Pgmname,  1) ;
               // cleanup commits here as well, after the rollback in this catch.
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Wrapper for LOCKTABLES; it resets returnInSub and passes its early exit up to
      /// ExecutePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOCKTABLES' */
         S121 ();
         if (returnInSub) return;
      }

      protected void S121( )
      {
         /* 'LOCKTABLES' Routine */
         returnInSub = false;
         // Found flag for the lookup; it stays 0 unless the cursor yields at least one row.
         AV27GXLvl28 = 0;
         /* Using cursor P01392 */
         pr_default.execute(0, new Object[] {AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptdtaassinatura, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptseq});
         // For-first loop: status 101 ends it when no rows remain, and the break stops after the
         // first row, so only the row's existence matters. The read uses WITH (NOLOCK).
         while ( (pr_default.getStatus(0) != 101) )
         {
            A389RptDtaAssinatura = P01392_A389RptDtaAssinatura[0];
            A388RptRucEmi = P01392_A388RptRucEmi[0];
            A390RptSeq = P01392_A390RptSeq[0];
            AV27GXLvl28 = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No matching header row: set returnInSub and skip both the file transfer and the update.
         if ( AV27GXLvl28 == 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         AV13NomArquivo = AV8SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Repnomecompleto;
         // pmig020 gets real values only for the file type, base64 content, file name, emitter RUC
         // and repository code. Every other argument is an Empty field that this class never
         // assigns. pmig020 sets AV21isGravou and AV25isReturn.
         new pmig020(context ).execute(  AV8SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Reptipo,  AV11EmptyCaminhoArquivo,  AV8SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Base64archivo,  AV13NomArquivo,  AV15EmptyRepCAESeq,  AV16EmptyRepTipCFE,  AV17EmptyRepCFESerie, AV18EmptyRepCFENumero,  AV19EmptyEmpCodigo,  AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi,  AV20EmptyRepIdLote,  AV12EmptyRepEmiRuc,  AV14RepCodigo, out  AV21isGravou, out  AV25isReturn) ;
         if ( AV21isGravou )
         {
            /* Optimized UPDATE. */
            /* Using cursor P01393 */
            n439RptRepCodigo = false;
            // Updates the row under the same three-part key used in the lookup, setting
            // RptRepCodigo to the repository code passed in.
            pr_default.execute(1, new Object[] {n439RptRepCodigo, AV14RepCodigo, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptdtaassinatura, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptseq});
            pr_default.close(1);
            // Marks TRPT001 as changed, so the smart cache stops serving earlier reads of that
            // table.
            pr_default.SmartCacheProvider.SetUpdated("TRPT001");
            /* End optimized UPDATE. */
         }
      }

      public override void cleanup( )
      {
         // Commits on every exit path, including after a no-match lookup and after the retries are
         // exhausted.
         context.CommitDataStores("pmig019",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10ErrorDsc = "";
         AV22ExceptionErrorDsc = "";
         AV26Pgmname = "";
         // One-element buffers that cursor P01392 fills; their order must match the column order
         // written in pmig019__default.getResults.
         P01392_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P01392_A388RptRucEmi = new string[] {""} ;
         P01392_A390RptSeq = new int[1] ;
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         AV13NomArquivo = "";
         AV11EmptyCaminhoArquivo = "";
         AV17EmptyRepCFESerie = "";
         AV12EmptyRepEmiRuc = "";
         pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.pmig019__dashboards(),
            new Object[][] {}
         );
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pmig019__logs(),
            new Object[][] {}
         );
         // Cursor 0 (P01392) receives the three result buffers; cursor 1 (P01393) is an update
         // with no results, so its buffer array is empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmig019__default(),
            new Object[][] {
                new Object[] {
               P01392_A389RptDtaAssinatura, P01392_A388RptRucEmi, P01392_A390RptSeq
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV26Pgmname = "PMIG019";
      }

      private short AV23tentativas ;
      private short AV24slp ;
      private short AV27GXLvl28 ;
      private short AV16EmptyRepTipCFE ;
      private int A390RptSeq ;
      private int AV15EmptyRepCAESeq ;
      private int AV18EmptyRepCFENumero ;
      private long AV14RepCodigo ;
      private long AV19EmptyEmpCodigo ;
      private long AV20EmptyRepIdLote ;
      private long A439RptRepCodigo ;
      private string AV26Pgmname ;
      private string A388RptRucEmi ;
      private string AV12EmptyRepEmiRuc ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV9isError ;
      private bool AV25isReturn ;
      private bool returnInSub ;
      private bool AV21isGravou ;
      private bool n439RptRepCodigo ;
      private string AV10ErrorDsc ;
      private string AV22ExceptionErrorDsc ;
      private string AV13NomArquivo ;
      private string AV11EmptyCaminhoArquivo ;
      private string AV17EmptyRepCFESerie ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTMigracionDatosXMLRepDir AV8SDTMigracionDatosXMLRepDir ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P01392_A389RptDtaAssinatura ;
      private string[] P01392_A388RptRucEmi ;
      private int[] P01392_A390RptSeq ;
      private bool aP2_isError ;
      private string aP3_ErrorDsc ;
      private bool aP4_isReturn ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Cursor definitions for the default data store: index 0 is the existence lookup and index 1 is
   /// the RptRepCodigo update, matching the numbers passed to pr_default.execute and close.
   /// </summary>
   public class pmig019__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static and built only while null, so the definitions are created once and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01392;
            // Parameter order matches the value array passed in S121: RUC (12 characters),
            // signature date, then sequence.
            prmP01392 = new Object[] {
            new ParDef("@AV8SDTMi_3Encabezado_3Rptruce",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTMi_2Encabezado_2Rptdtaa",GXType.Date,8,0) ,
            new ParDef("@AV8SDTMi_1Encabezado_1Rptseq",GXType.Int16,5,0)
            };
            Object[] prmP01393;
            // The nullable RptRepCodigo comes first, pairing with the null indicator and code that
            // open the update's value array; the key parameters follow in the lookup's order.
            prmP01393 = new Object[] {
            new ParDef("@RptRepCodigo",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@AV8SDTMi_3Encabezado_3Rptruce",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTMi_2Encabezado_2Rptdtaa",GXType.Date,8,0) ,
            new ParDef("@AV8SDTMi_1Encabezado_1Rptseq",GXType.Int16,5,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01392", "SELECT [RptDtaAssinatura], [RptRucEmi], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8SDTMi_3Encabezado_3Rptruce and [RptDtaAssinatura] = @AV8SDTMi_2Encabezado_2Rptdtaa and [RptSeq] = @AV8SDTMi_1Encabezado_1Rptseq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP01392,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01393", "UPDATE [TRPT001] SET [RptRepCodigo]=@RptRepCodigo  WHERE [RptRucEmi] = @AV8SDTMi_3Encabezado_3Rptruce and [RptDtaAssinatura] = @AV8SDTMi_2Encabezado_2Rptdtaa and [RptSeq] = @AV8SDTMi_1Encabezado_1Rptseq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP01393)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the date, column 2 the RUC read at 12 characters, and column 3 the
               // sequence. Each is written into element 0 of the buffers created in initialize.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
