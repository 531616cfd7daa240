/*
 * Looks up a mail provider by its SMTP host and returns that provider's Google flag. execute
 * resets the result to false. ExecutePrivate trims and lowercases the host and runs a single-row
 * query on TNUC041 that compares the input with LOWER of the stored host, so letter case never
 * matters. pnuc558__default.getResults copies the read column into the shared buffer
 * P00Y12_A1950ProvIsGoogle, and ExecutePrivate copies it from there into the output. When several
 * providers share a host, the one with the lowest ProvSequencial decides.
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
   /// Whether an SMTP host is Google's, as the mail settings (pnuc091, pelnora025) mark the account:
   /// the provider of TNUC041 with that SMTP host and its ProvIsGoogle. A host of no provider is not
   /// Google's.
   /// </summary>
   public class pnuc558 : GXProcedure
   {
      public pnuc558( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc558( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmailHost ,
                           out bool aP1_isGoogle )
      {
         this.AV8EmailHost = aP0_EmailHost;
         this.AV9isGoogle = false ;
         initialize();
         ExecutePrivate();
         aP1_isGoogle=this.AV9isGoogle;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00Y12 */
         pr_default.execute(0, new Object[] {StringUtil.Lower( StringUtil.Trim( AV8EmailHost))});
         // Status 101 means no row was found, so the buffer is read only when a row was found. For
         // example, ' Mail.Host ' becomes 'mail.host' and matches a stored 'MAIL.HOST'.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9isGoogle = P00Y12_A1950ProvIsGoogle[0];
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-slot buffer handed to the DataStoreProvider below; getResults writes into this same
         // array, so the value is readable here after the query runs.
         P00Y12_A1950ProvIsGoogle = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc558__default(),
            new Object[][] {
                new Object[] {
               P00Y12_A1950ProvIsGoogle
               }
            }
         );
      }

      private string AV8EmailHost ;
      private bool AV9isGoogle ;
      private IDataStoreProvider pr_default ;
      private bool[] P00Y12_A1950ProvIsGoogle ;
   }

   public class pnuc558__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00Y12;
            prmP00Y12 = new Object[] {
            new ParDef("@AV8EmailHost",GXType.VarChar,100,0)
            };
            // NOLOCK reads without waiting on writers. TOP 1 together with ORDER BY makes the
            // chosen provider deterministic.
            def= new CursorDef[] {
                new CursorDef("P00Y12", "SELECT TOP 1 [ProvIsGoogle] FROM [TNUC041] WITH (NOLOCK) WHERE LOWER([ProvHostSMTP]) = @AV8EmailHost ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Y12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of P00Y12, ProvIsGoogle, goes into buffer slot 0.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  return;
         }
      }

   }

}
