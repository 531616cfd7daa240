/*
 * Inserts, updates or deletes one payment-method row in the TNUC007MeiosPagamento table and
 * returns a message string built by pnuc037. execute stores the input and mode in fields,
 * initialize builds the cursor provider, and ExecutePrivate runs S121, which picks the operation
 * from the mode text. The cursor indexes passed to pr_default line up with the CursorDef array in
 * pdig016__default. On an exception, S111 writes a log entry and the error text becomes the
 * result. cleanup commits the Default store on every path before it closes cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pdig016 : GXProcedure
   {
      public pdig016( )
      {
         // A standalone run creates its own context and data stores. IsMain = true makes cleanup
         // close the connections when the run ends.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pdig016( IGxContext context )
      {
         // When called from another procedure it shares that caller's context and transaction.
         // IsMain = false leaves the connections open for the caller.
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize has to run before ExecutePrivate because it creates pr_default and the result
      /// buffers. AV13Retorno is only copied to the out parameter after the whole procedure,
      /// including the commit, has finished.
      /// </summary>
      public void execute( SdtSDTDIG016Entrada aP0_SDTDIG016Entrada ,
                           string aP1_modo ,
                           out string aP2_Retorno )
      {
         this.AV15SDTDIG016Entrada = aP0_SDTDIG016Entrada;
         this.AV17modo = aP1_modo;
         this.AV13Retorno = "" ;
         initialize();
         ExecutePrivate();
         aP2_Retorno=this.AV13Retorno;
      }

      /// <summary>
      /// Same work as execute, but the message comes back as the return value. The out slot is the
      /// aP2_Retorno field.
      /// </summary>
      public string executeUdp( SdtSDTDIG016Entrada aP0_SDTDIG016Entrada ,
                                string aP1_modo )
      {
         execute(aP0_SDTDIG016Entrada, aP1_modo, out aP2_Retorno);
         return AV13Retorno ;
      }

      public void executeSubmit( SdtSDTDIG016Entrada aP0_SDTDIG016Entrada ,
                                 string aP1_modo ,
                                 out string aP2_Retorno )
      {
         this.AV15SDTDIG016Entrada = aP0_SDTDIG016Entrada;
         this.AV17modo = aP1_modo;
         this.AV13Retorno = "" ;
         // Unlike execute, this path does not call initialize itself.
         SubmitImpl();
         aP2_Retorno=this.AV13Retorno;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc041 runs before the try block, so an exception it throws is not caught or logged
         // here.
         new pnuc041(context ).execute( ) ;
         try
         {
            // The company and payment-method codes are read from the Dados part of the input. An
            // exception raised while reading them or inside S121 goes to the catch block below.
            AV16EmpCodigo = AV15SDTDIG016Entrada.gxTpr_Dados.gxTpr_Empcodigo;
            AV9EmpMeiPagCodigo = AV15SDTDIG016Entrada.gxTpr_Dados.gxTpr_Empmeipagcodigo;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception ex )
         {
            // The exception text is logged first and then turned by pnuc037 (level 3) into the
            // result. It replaces any success message S121 may already have set.
            AV10ErrorDsc = ex.Message;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            GXt_char1 = AV13Retorno;
            new pnuc037(context ).execute(  AV10ErrorDsc,  3,  "", out  GXt_char1) ;
            AV13Retorno = GXt_char1;
         }
         cleanup();
      }

      /// <summary>
      /// Log entry carrying the company code, the fixed values 12 and 1, AV14RetornoValidacao
      /// (still at its default of zero), the error text and the program name "PDIG016".
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         new plog004(context ).execute(  AV16EmpCodigo,  12,  AV14RetornoValidacao,  AV10ErrorDsc,  AV19Pgmname,  1) ;
      }

      /// <summary>
      /// StrCmp matches the mode exactly. "INS" inserts and "UPD" updates; any other value,
      /// including empty or lower-case "ins", falls to the delete branch.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17modo, "INS") == 0 )
         {
            // For inserts the payment-method code from the input is replaced by the value pnuc001
            // returns for this company and "TNUC007Mpg".
            GXt_int2 = AV9EmpMeiPagCodigo;
            new pnuc001(context ).execute(  AV16EmpCodigo,  "TNUC007Mpg", out  GXt_int2) ;
            AV9EmpMeiPagCodigo = GXt_int2;
            A1EmpCodigo = AV16EmpCodigo;
            A571EmpMeiPagCodigo = AV9EmpMeiPagCodigo;
            A572EmpMeiPagDescricao = AV15SDTDIG016Entrada.gxTpr_Dados.gxTpr_Empmeipagdescricao;
            /* Using cursor P008T2 */
            pr_default.execute(0, new Object[] {A1EmpCodigo, A571EmpMeiPagCodigo, A572EmpMeiPagDescricao});
            pr_default.close(0);
            // Marks the table as changed in the smart cache so cached reads of it are refreshed.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento") ;
            // A status of 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
            // any other status clears the error.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            GXt_char1 = AV13Retorno;
            new pnuc037(context ).execute(  "¡Medio de pago ingresado correctamente!",  1,  "", out  GXt_char1) ;
            AV13Retorno = GXt_char1;
         }
         else if ( StringUtil.StrCmp(AV17modo, "UPD") == 0 )
         {
            // Set to 1 once a matching row is read, so that "not found" can be reported after the
            // loop.
            AV20GXLvl56 = 0;
            /* Using cursor P008T3 */
            pr_default.execute(1, new Object[] {AV16EmpCodigo, AV9EmpMeiPagCodigo});
            // Cursor 1 selects TOP 1 WITH (UPDLOCK), so the row stays locked until the commit in
            // cleanup. The loop runs until status 101 and breaks after the first row, so it
            // handles at most one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // getResults case 1 fills these one-element buffers from the current row.
               A571EmpMeiPagCodigo = P008T3_A571EmpMeiPagCodigo[0] ;
               A1EmpCodigo = P008T3_A1EmpCodigo[0] ;
               A572EmpMeiPagDescricao = P008T3_A572EmpMeiPagDescricao[0] ;
               AV20GXLvl56 = 1;
               // Only the description is changed. The key columns read from the row feed the WHERE
               // clause of cursor 2.
               A572EmpMeiPagDescricao = AV15SDTDIG016Entrada.gxTpr_Dados.gxTpr_Empmeipagdescricao;
               GXt_char1 = AV13Retorno;
               // The success message is set before the UPDATE runs, so a failing update surfaces
               // through the catch block instead.
               new pnuc037(context ).execute(  "Meio de pago cambiado com exito!",  1,  "", out  GXt_char1) ;
               AV13Retorno = GXt_char1;
               /* Using cursor P008T4 */
               pr_default.execute(2, new Object[] {A572EmpMeiPagDescricao, A1EmpCodigo, A571EmpMeiPagCodigo});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            if ( AV20GXLvl56 == 0 )
            {
               GXt_char1 = AV13Retorno;
               new pnuc037(context ).execute(  "Meio de pago no encontrado!",  1,  "", out  GXt_char1) ;
               AV13Retorno = GXt_char1;
            }
         }
         else
         {
            // The delete branch follows the update pattern with cursor 4 (locked lookup) and
            // cursor 5 (DELETE), using AV21GXLvl69 as its found flag. Example: mode "DEL" with a
            // code that has no row leaves the flag at 0 and returns "Meio de pago no encontrado!".
            AV21GXLvl69 = 0;
            /* Using cursor P008T6 */
            pr_default.execute(4, new Object[] {AV16EmpCodigo, AV9EmpMeiPagCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A571EmpMeiPagCodigo = P008T6_A571EmpMeiPagCodigo[0] ;
               A1EmpCodigo = P008T6_A1EmpCodigo[0] ;
               AV21GXLvl69 = 1;
               /* Using cursor P008T7 */
               pr_default.execute(5, new Object[] {A1EmpCodigo, A571EmpMeiPagCodigo});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento") ;
               GXt_char1 = AV13Retorno;
               new pnuc037(context ).execute(  "Meio de pago eliminado con exito!",  1,  "", out  GXt_char1) ;
               AV13Retorno = GXt_char1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            if ( AV21GXLvl69 == 0 )
            {
               GXt_char1 = AV13Retorno;
               new pnuc037(context ).execute(  "Meio de pago no encontrado!",  1,  "", out  GXt_char1) ;
               AV13Retorno = GXt_char1;
            }
         }
      }

      public override void cleanup( )
      {
         // Commits before the cursors close. Because cleanup also runs after the catch block,
         // writes finished before an exception are committed too.
         context.CommitDataStores("pdig016",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13Retorno = "" ;
         AV10ErrorDsc = "" ;
         AV19Pgmname = "" ;
         A572EmpMeiPagDescricao = "" ;
         Gx_emsg = "" ;
         // One-element arrays hold the current row's columns. They are handed to the provider
         // below and filled by getResults.
         P008T3_A571EmpMeiPagCodigo = new long[1] ;
         P008T3_A1EmpCodigo = new long[1] ;
         P008T3_A572EmpMeiPagDescricao = new string[] {""} ;
         P008T6_A571EmpMeiPagCodigo = new long[1] ;
         P008T6_A1EmpCodigo = new long[1] ;
         GXt_char1 = "" ;
         // The outer array is indexed by cursor number. Slot 1 (P008T3) gets three buffers and
         // slot 4 (P008T6) gets two; the insert, update and delete slots return no columns, so
         // their entries are empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdig016__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P008T3_A571EmpMeiPagCodigo, P008T3_A1EmpCodigo, P008T3_A572EmpMeiPagDescricao
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P008T6_A571EmpMeiPagCodigo, P008T6_A1EmpCodigo
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV19Pgmname = "PDIG016" ;
         AV19Pgmname = "PDIG016" ;
      }

      private short AV14RetornoValidacao ;
      /// <summary>
      /// Found flags for the update and delete lookups.
      /// </summary>
      private short AV20GXLvl56 ;
      private short AV21GXLvl69 ;
      private int GX_INS81 ;
      private long AV16EmpCodigo ;
      private long AV9EmpMeiPagCodigo ;
      private long GXt_int2 ;
      /// <summary>
      /// A-prefixed fields hold the table columns of the current row, which are used as cursor
      /// parameters.
      /// </summary>
      private long A1EmpCodigo ;
      private long A571EmpMeiPagCodigo ;
      private string AV19Pgmname ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV17modo ;
      private string AV13Retorno ;
      private string AV10ErrorDsc ;
      private string A572EmpMeiPagDescricao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P008T3_A571EmpMeiPagCodigo ;
      private long[] P008T3_A1EmpCodigo ;
      private string[] P008T3_A572EmpMeiPagDescricao ;
      private long[] P008T6_A571EmpMeiPagCodigo ;
      private long[] P008T6_A1EmpCodigo ;
      private string aP2_Retorno ;
      private SdtSDTDIG016Entrada AV15SDTDIG016Entrada ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions behind pdig016's cursors. Each cursor's position in
   /// getCursors is the number passed to pr_default.execute.
   /// </summary>
   public class pdig016__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index order 0 insert, 1 select, 2 update, 3 update, 4 select, 5 delete. Reordering this
      /// array would send calls to the wrong statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
       }

       /// <summary>
       /// The definitions are static, built on first use and then shared by every instance.
       /// </summary>
       private static CursorDef[] def;
       private void cursorDefinitions( )
       {
          if ( def == null )
          {
             Object[] prmP008T2;
             // Parameter order and names must match the @ placeholders in each statement. Keys are
             // Int64 with 10 digits and the description is NVarChar(100).
             prmP008T2 = new Object[] {
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0) ,
             new ParDef("@EmpMeiPagDescricao",GXType.NVarChar,100,0)
             } ;
             Object[] prmP008T3;
             prmP008T3 = new Object[] {
             new ParDef("@AV16EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@AV9EmpMeiPagCodigo",GXType.Int64,10,0)
             } ;
             Object[] prmP008T4;
             prmP008T4 = new Object[] {
             new ParDef("@EmpMeiPagDescricao",GXType.NVarChar,100,0) ,
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
             } ;
             Object[] prmP008T5;
             prmP008T5 = new Object[] {
             new ParDef("@EmpMeiPagDescricao",GXType.NVarChar,100,0) ,
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
             } ;
             Object[] prmP008T6;
             prmP008T6 = new Object[] {
             new ParDef("@AV16EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@AV9EmpMeiPagCodigo",GXType.Int64,10,0)
             } ;
             Object[] prmP008T7;
             prmP008T7 = new Object[] {
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
             } ;
             def= new CursorDef[] {
                 new CursorDef("P008T2", "INSERT INTO [TNUC007MeiosPagamento]([EmpCodigo], [EmpMeiPagCodigo], [EmpMeiPagDescricao]) VALUES(@EmpCodigo, @EmpMeiPagCodigo, @EmpMeiPagDescricao)", GxErrorMask.GX_NOMASK,prmP008T2)
                ,new CursorDef("P008T3", "SELECT TOP 1 [EmpMeiPagCodigo], [EmpCodigo], [EmpMeiPagDescricao] FROM [TNUC007MeiosPagamento] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo and [EmpMeiPagCodigo] = @AV9EmpMeiPagCodigo ORDER BY [EmpCodigo], [EmpMeiPagCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T3,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("P008T4", "UPDATE [TNUC007MeiosPagamento] SET [EmpMeiPagDescricao]=@EmpMeiPagDescricao  WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008T4)
                ,new CursorDef("P008T5", "UPDATE [TNUC007MeiosPagamento] SET [EmpMeiPagDescricao]=@EmpMeiPagDescricao  WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008T5)
                ,new CursorDef("P008T6", "SELECT TOP 1 [EmpMeiPagCodigo], [EmpCodigo] FROM [TNUC007MeiosPagamento] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo and [EmpMeiPagCodigo] = @AV9EmpMeiPagCodigo ORDER BY [EmpCodigo], [EmpMeiPagCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T6,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("P008T7", "DELETE FROM [TNUC007MeiosPagamento]  WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008T7)
             };
          }
       }

      /// <summary>
      /// Maps 1-based result columns to the buffers in SELECT-list order: EmpMeiPagCodigo, then
      /// EmpCodigo, then the description for cursor 1. Cursors that return no rows are absent from
      /// the switch.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is delegated entirely to the base helper, which uses the ParDef
         // lists.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
