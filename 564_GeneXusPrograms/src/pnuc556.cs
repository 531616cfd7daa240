/*
 * Points the company's incoming-mail settings at an OAuth account with one UPDATE keyed by the
 * company's RUC. execute stores the account number, and initialize creates the globals holder and
 * the data store. ExecutePrivate fills the globals through pnuc004 with argument 2, then runs the
 * statement with the RUC taken from those globals. cleanup commits whether the statement succeeded
 * or threw. pnuc556__default defines that one statement, and its getResults is empty because an
 * UPDATE reads nothing back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The OAuth account that the sign-in callback (pelnora156) has just saved (pnuc549, mail type 2)
   /// set as the incoming mail (POP3) account of the session's company: its TNUC007RUT row gets
   /// EmpEmlIsOAuth and EmpEmlAuthContaSeq, the columns the company's POP3 page (pelnora049) reads the
   /// account back by. Any failure comes back as its text in ErrorDsc.
   /// </summary>
   public class pnuc556 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and sets IsMain, so cleanup also closes
      /// the connections.
      /// </summary>
      public pnuc556( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it runs in the caller's context, so cleanup commits there but leaves
      /// the connections open.
      /// </summary>
      public pnuc556( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_AuthContaSeq ,
                           out string aP1_ErrorDsc )
      {
         this.AV8AuthContaSeq = aP0_AuthContaSeq;
         this.AV9ErrorDsc = "" ;
         // initialize must run before ExecutePrivate, since it creates pr_default and the globals
         // object that pnuc004 fills.
         initialize();
         ExecutePrivate();
         aP1_ErrorDsc=this.AV9ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The RUC used in the WHERE clause comes only from these globals, so every TNUC007RUT
            // row with that EmpRuc is updated.
            new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
            /* Using cursor P02562 */
            pr_default.execute(0, new Object[] {AV8AuthContaSeq, AV10VariaveisGlobais.gxTpr_Rucempresa});
            pr_default.close(0);
            // Marks TNUC007RUT as changed so the smart cache does not keep serving the company row
            // as it was before the update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT");
         }
         catch ( Exception e )
         {
            // The full ToString text is returned, with its stack, and execution goes on to cleanup
            // instead of rethrowing.
            AV9ErrorDsc = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs on both the success and the exception path.
         context.CommitDataStores("pnuc556",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc556__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private long AV8AuthContaSeq ;
      private string AV9ErrorDsc ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
   }

   public class pnuc556__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the statement list is built once and shared by every instance of this
         // helper.
         if ( def == null )
         {
            Object[] prmP02562;
            prmP02562 = new Object[] {
            new ParDef("@AV8AuthContaSeq",GXType.Decimal,18,0) ,
            new ParDef("@AV10Varia_1Rucempresa",GXType.NChar,12,0)
            };
            // EmpEmlIsOAuth is set to the constant 1, and the account number is bound as an
            // 18-digit Decimal.
            def= new CursorDef[] {
                new CursorDef("P02562", "UPDATE [TNUC007RUT] SET [EmpEmlIsOAuth]=1, [EmpEmlAuthContaSeq]=@AV8AuthContaSeq  WHERE [EmpRuc] = @AV10Varia_1Rucempresa", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02562)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
