/*
 * Writes new screen-parameter text into one ExtensionesSocios row, chosen by the ExtSeq and socio
 * sequence keys given to execute. execute stores the three arguments, builds the data-store
 * provider in initialize and then runs ExecutePrivate. ExecutePrivate fires the single UPDATE
 * cursor defined by atualizaparametrostela__default, closes it, flags the table as changed in the
 * smart cache and calls cleanup to commit. pr_default is only assigned in initialize, so
 * ExecutePrivate depends on initialize having run first.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs.extensoes {
   public class atualizaparametrostela : GXProcedure {
      private long AV9ExtSeq ;
      private long AV11SocSequencial ;
      private bool n2104ExtParametrosTela ;
      private string AV10ExtParametrosTela ;
      private string A2104ExtParametrosTela ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;

      /// <summary>
      /// Standalone entry point: it creates and loads its own context and data stores, and IsMain
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public atualizaparametrostela( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// leaves closing the connections to that caller.
      /// </summary>
      public atualizaparametrostela( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           long aP1_SocSequencial ,
                           string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Only records the arguments and hands them to SubmitImpl; it does not call initialize or
      /// run the update itself.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 long aP1_SocSequencial ,
                                 string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01DF2 */
         n2104ExtParametrosTela = false;
         // Values follow the ParDef order of P01DF2: first the flag paired with the nullable text
         // parameter, kept false here, then the new text, then ExtSeq and SocSequencial for the
         // WHERE clause. If the key pair matches no row, the UPDATE changes nothing.
         pr_default.execute(0, new Object[] {n2104ExtParametrosTela, AV10ExtParametrosTela, AV9ExtSeq, AV11SocSequencial});
         pr_default.close(0);
         // Marks ExtensionesSocios as updated so the smart cache treats data read from that table
         // as changed after this write.
         pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios");
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the cursors and connections are closed, so the update is
         // committed while the connection is still open.
         this.context.CommitDataStores("extensoes.atualizaparametrostela",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A2104ExtParametrosTela = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.atualizaparametrostela__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

   }

   public class atualizaparametrostela__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
               new UpdateCursor(def[0])
            };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the cursor definitions are built once and shared by every instance of
         // this helper.
         if ( def == null )
         {
            Object[] prmP01DF2;
            prmP01DF2 = new Object[] {
            new ParDef("@ExtParametrosTela",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@AV9ExtSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV11SocSequencial",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01DF2", "UPDATE [ExtensionesSocios] SET [ExtParametrosTela]=@ExtParametrosTela  WHERE [ExtSeq] = @AV9ExtSeq and [ExtSocSequencial] = @AV11SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DF2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an UPDATE, which returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
