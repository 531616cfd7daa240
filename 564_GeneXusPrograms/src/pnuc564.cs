/*
 * Answers with one existence query whether any active notification exists for either a company or
 * a user. Only the nested constructor exists, so IsMain is always false and cleanup never closes
 * connections. ExecutePrivate runs the TOP 1 query of pnuc564__default and treats any returned row
 * as a yes. The NotSequencial read into the buffer does not affect the answer. Failures are caught
 * and reported through ErrorCode and Exception instead of being thrown.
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
   /// Whether a notification is pending for the company or the user: an active (NotStatus 1) row of
   /// TNUC017 addressed to the company (NotEmpCodigo) or to the user (NotUsrCodigo). A failure reading
   /// them comes back as code 101 and its text.
   /// </summary>
   public class pnuc564 : GXProcedure
   {
      public pnuc564( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           long aP1_UsrCodigo ,
                           out bool aP2_isTemNotificacao ,
                           out short aP3_ErrorCode ,
                           out string aP4_Exception )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         // These defaults are what a caller gets on success with no match: false, code 0 and empty
         // text.
         this.AV10isTemNotificacao = false ;
         this.AV11ErrorCode = 0 ;
         this.AV12Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_isTemNotificacao=this.AV10isTemNotificacao;
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_Exception=this.AV12Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* Using cursor P01KA2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9UsrCodigo});
            // 101 is the no-row status, so any active row for either code gives true. For example,
            // company 5 with no rows and user 7 with one active row gives true.
            AV10isTemNotificacao = (pr_default.getStatus(0) != 101);
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // If the query throws before the result is set, isTemNotificacao stays false, so only
            // ErrorCode 101 tells a failed read apart from "nothing pending". Only the Message is
            // returned, not the stack.
            AV11ErrorCode = 101;
            AV12Exception = e.Message;
         }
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
         // One-slot buffer that getResults fills through the DataStoreProvider; it is written but
         // never read for the answer.
         P01KA2_A1089NotSequencial = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc564__default(),
            new Object[][] {
                new Object[] {
               P01KA2_A1089NotSequencial
               }
            }
         );
      }

      private short AV11ErrorCode ;
      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private bool AV10isTemNotificacao ;
      private string AV12Exception ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01KA2_A1089NotSequencial ;
   }

   public class pnuc564__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01KA2;
            prmP01KA2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9UsrCodigo",GXType.Decimal,10,0)
            };
            // NotStatus 1 restricts the query to active rows, and the OR lets a match on either
            // the company or the user column count.
            def= new CursorDef[] {
                new CursorDef("P01KA2", "SELECT TOP 1 [NotSequencial] FROM [TNUC017] WITH (NOLOCK) WHERE ([NotStatus] = 1) AND ([NotEmpCodigo] = @AV8EmpCodigo or [NotUsrCodigo] = @AV9UsrCodigo) ORDER BY [NotSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KA2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, NotSequencial, goes into buffer slot 0.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
