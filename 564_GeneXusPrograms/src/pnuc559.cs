/*
 * Points the company's sending-mail settings at an OAuth account and sets the sender name, all in
 * one UPDATE keyed by the company's RUC. execute stores both inputs, and initialize creates the
 * globals holder and the data store. ExecutePrivate fills the globals through pnuc004 with
 * argument 2, cuts the name to 30 characters, and runs the statement. cleanup commits on both the
 * normal and the failed path, and any exception comes back as its full ToString text.
 * pnuc559__default holds the single UPDATE, and its getResults is empty because nothing is read
 * back.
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
   /// The OAuth account that the sign-in callback (pelnora156) has just saved (pnuc549, mail type 1)
   /// set as the sending (SMTP) account of the session's company, with the sender name of the
   /// account's profile: its TNUC007RUT row gets EmpEmailIsOAuth, EmpEmailAuthContaSeq and
   /// EmpEmailNombreRemetente, the columns the company's SMTP page (pelnora025) and the sending
   /// (pnuc372) read. Any failure comes back as its text in ErrorDsc.
   /// </summary>
   public class pnuc559 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns its context, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pnuc559( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and transaction, so cleanup leaves the
      /// connections open.
      /// </summary>
      public pnuc559( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_AuthContaSeq ,
                           string aP1_EmpEmailNombreRemetente ,
                           out string aP2_ErrorDsc )
      {
         this.AV8AuthContaSeq = aP0_AuthContaSeq;
         this.AV11EmpEmailNombreRemetente = aP1_EmpEmailNombreRemetente;
         this.AV9ErrorDsc = "" ;
         // initialize has to come first, because ExecutePrivate uses the pr_default and the
         // globals object it creates.
         initialize();
         ExecutePrivate();
         aP2_ErrorDsc=this.AV9ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The RUC that selects the row to update comes from the globals this call fills, not
            // from an argument.
            new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
            /* Using cursor P02592 */
            pr_default.execute(0, new Object[] {AV8AuthContaSeq, StringUtil.Left( AV11EmpEmailNombreRemetente, 30), AV10VariaveisGlobais.gxTpr_Rucempresa});
            pr_default.close(0);
            // Tells the smart cache that TNUC007RUT changed, so later reads do not get the row as
            // it was before the update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT");
         }
         catch ( Exception e )
         {
            // Failures are not rethrown: the text is handed back, and cleanup still runs and
            // commits.
            AV9ErrorDsc = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pnuc559",pr_default);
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
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc559__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private long AV8AuthContaSeq ;
      private string AV9ErrorDsc ;
      private string AV11EmpEmailNombreRemetente ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
   }

   public class pnuc559__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the statement is built once for all instances.
         if ( def == null )
         {
            Object[] prmP02592;
            prmP02592 = new Object[] {
            new ParDef("@AV8AuthContaSeq",GXType.Decimal,18,0) ,
            new ParDef("@AV11EmpEmailNombreRemetente",GXType.VarChar,30,0) ,
            new ParDef("@AV10Varia_1Rucempresa",GXType.NChar,12,0)
            };
            // The sender name is cut with Left before binding to match the VarChar(30) parameter.
            // For example, a 35-character name keeps only its first 30 characters. EmpEmailIsOAuth
            // is always set to 1.
            def= new CursorDef[] {
                new CursorDef("P02592", "UPDATE [TNUC007RUT] SET [EmpEmailIsOAuth]=1, [EmpEmailAuthContaSeq]=@AV8AuthContaSeq, [EmpEmailNombreRemetente]=@AV11EmpEmailNombreRemetente  WHERE [EmpRuc] = @AV10Varia_1Rucempresa", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02592)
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
