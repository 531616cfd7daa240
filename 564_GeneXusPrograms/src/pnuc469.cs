/*
 * Decides whether a user may work on a company and reports the answer through two out values.
 * execute stores the inputs, resets the outputs, builds the data store provider in initialize and
 * runs ExecutePrivate. ExecutePrivate first reads the user's type and partner key (cursor 0).
 * Unless that type grants access outright, it then runs one of two existence checks (cursor 1 or
 * 2). Access is true only when the chosen check returns a row, and database errors are caught and
 * returned as message text instead of being thrown.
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
   /// Whether the user may work on the company, by the rule that pnuc481 keeps a user's companies
   /// with: an administrator ("A") reaches every company; a partner ("P") the companies of his partner
   /// key (TNUC007Produtos) that are not closed (EmpSucStatus 3); any other user the companies he is
   /// given in TNUC002Empresas that are not closed. A failure reading them comes back as its text.
   /// </summary>
   public class pnuc469 : GXProcedure
   {
      /// <summary>
      /// This is the only constructor, and it takes a caller-supplied context. IsMain false means
      /// cleanup leaves that context's connections open.
      /// </summary>
      public pnuc469( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           long aP1_UsrCodigo ,
                           out bool aP2_isTemAcesso ,
                           out string aP3_Exception )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         // These defaults are what the caller gets back when nothing grants access.
         this.AV10isTemAcesso = false ;
         this.AV11Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_isTemAcesso=this.AV10isTemAcesso;
         aP3_Exception=this.AV11Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Reset so that a user with no TNUC002 row ends with an empty type. That type is
            // neither "A" nor "P", so it falls to the user check (cursor 2), which then finds
            // nothing.
            AV12UsrTipo = "";
            AV13UsrChaveParceiro = "";
            /* Using cursor P01JN2 */
            pr_default.execute(0, new Object[] {AV9UsrCodigo});
            // Status 101 means no row. The loop copies the first row only and leaves at once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               AV12UsrTipo = P01JN2_A1404UsrTipo[0];
               AV13UsrChaveParceiro = P01JN2_A1405UsrChaveParceiro[0];
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed before the check cursor is opened on the same provider.
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV12UsrTipo, "A") == 0 )
            {
               AV10isTemAcesso = true;
            }
            else
            {
               /* Using cursor P01JN3 (partner) or P01JN4 (user) */
               AV14Cursor = (short)(StringUtil.StrCmp(AV12UsrTipo, "P") == 0 ? 1 : 2);
               // Each argument array follows its cursor's parameter order: company before partner
               // key for cursor 1, and user before company for cursor 2. Swapping them would bind
               // the wrong values.
               pr_default.execute(AV14Cursor, (AV14Cursor == 1 ? new Object[] {AV8EmpCodigo, AV13UsrChaveParceiro} : new Object[] {AV9UsrCodigo, AV8EmpCodigo}));
               // Only existence matters here. Any row at all means access, and the company code it
               // fetched is never read.
               AV10isTemAcesso = (pr_default.getStatus(AV14Cursor) != 101);
               pr_default.close(AV14Cursor);
            }
         }
         catch ( Exception e )
         {
            // The exception becomes message text and access keeps the value it held when the
            // failure arose. This is why pnuc484 and pnuc486 test this text before trusting the
            // flag.
            AV11Exception = e.Message;
         }
         // Runs after the try block on both the normal and the caught-error path, so the cursors
         // are closed either way.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // False for this class, since its only constructor sets it so. The connections belong to
         // the caller's context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer holds one row. The order inside each inner array is the buf order that
      /// pnuc469__default.getResults writes, and the outer array's order matches the cursor
      /// numbers.
      /// </summary>
      public override void initialize( )
      {
         P01JN2_A1404UsrTipo = new string[] {""} ;
         P01JN2_A1405UsrChaveParceiro = new string[] {""} ;
         P01JN3_A1EmpCodigo = new long[1] ;
         P01JN4_A1EmpCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc469__default(),
            new Object[][] {
                new Object[] {
               P01JN2_A1404UsrTipo, P01JN2_A1405UsrChaveParceiro
               }
               , new Object[] {
               P01JN3_A1EmpCodigo
               }
               , new Object[] {
               P01JN4_A1EmpCodigo
               }
            }
         );
      }

      /// <summary>
      /// Holds the index of the check cursor chosen for this run, either 1 or 2.
      /// </summary>
      private short AV14Cursor ;
      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private bool AV10isTemAcesso ;
      private string AV11Exception ;
      private string AV12UsrTipo ;
      private string AV13UsrChaveParceiro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01JN2_A1404UsrTipo ;
      private string[] P01JN2_A1405UsrChaveParceiro ;
      private long[] P01JN3_A1EmpCodigo ;
      private long[] P01JN4_A1EmpCodigo ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for pnuc469. Index 0 reads the user, and indexes 1 and 2
   /// are the access checks.
   /// </summary>
   public class pnuc469__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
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
            Object[] prmP01JN2;
            prmP01JN2 = new Object[] {
            new ParDef("@AV9UsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01JN3;
            // The partner key is bound as a fixed-length NChar(40).
            prmP01JN3 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13UsrChaveParceiro",GXType.NChar,40,0)
            };
            Object[] prmP01JN4;
            prmP01JN4 = new Object[] {
            new ParDef("@AV9UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            // All three are TOP 1 reads WITH (NOLOCK), so they take no row locks and may see
            // uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P01JN2", "SELECT TOP 1 [UsrTipo], [UsrChaveParceiro] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV9UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JN3", "SELECT TOP 1 T1.[EmpCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[EmpCodigo] = @AV8EmpCodigo) AND (T2.[EmpSucStatus] <> 3) AND (T1.[EmpChaveParceiro] = @AV13UsrChaveParceiro) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JN4", "SELECT TOP 1 T1.[EmpCodigo] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[UsrCodigo] = @AV9UsrCodigo and T1.[EmpCodigo] = @AV8EmpCodigo) AND (T2.[EmpSucStatus] <> 3) ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN4,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Both checks return the same single company column, so they share one mapping into
               // buf[0].
               case 1 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
