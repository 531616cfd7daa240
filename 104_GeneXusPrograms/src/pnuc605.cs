/*
 * Deletes one row from table TNUC032, chosen by a company key (EmpRuc) and a parameter code
 * (PrmCodigo), and reports the result through an error code, a message and an exception text. The
 * execute entry point resets the outputs, builds the data-store provider in initialize, then runs
 * ExecutePrivate. ExecutePrivate fires the delete cursor defined in pnuc605__default and turns the
 * cursor status into a result. It then commits through cleanup, on both the success path and the
 * exception path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc605 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, and marks itself as main. Because of
      /// that, cleanup also closes the connections when it finishes.
      /// </summary>
      public pnuc605( )
      {
         context = new GxContext( );
		 DataStoreUtil.LoadDataStores( context);
		 dsLogs = context.GetDataStore("Logs");
		 dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context with IsMain false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc605( IGxContext context )
      {
         this.context = context;
         IsMain = false;
		 dsLogs = context.GetDataStore("Logs");
		 dsDefault = context.GetDataStore("Default");


      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates pr_default, which the delete
      /// cursor runs on.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_PrmCodigo ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Exception )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9PrmCodigo = aP1_PrmCodigo;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV12Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_Exception=this.AV12Exception;
      }

      public string executeUdp( string aP0_EmpRuc ,
                                long aP1_PrmCodigo ,
                                out short aP2_ErrorCode ,
                                out string aP3_ErrorDsc )
      {
         execute(aP0_EmpRuc, aP1_PrmCodigo, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Exception);
         return AV12Exception ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_PrmCodigo ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9PrmCodigo = aP1_PrmCodigo;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV12Exception = "" ;
         SubmitImpl();
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_Exception=this.AV12Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Acts as a flag that stays 0 unless the delete cursor reports a status other than
            // 101.
            AV14GXLvl2 = 0 ;
            /* Using cursor P01AV2 */
            pr_default.execute(0, new Object[] {AV8EmpRuc, AV9PrmCodigo});
            // The code reads status 101 as "no row matched". For example, a key pair with no row
            // leaves the flag at 0, which gives ErrorCode 1 and the not-found message.
            if ( pr_default.getStatus(0) != 101 )
            {
               AV14GXLvl2 = 1 ;
            }
            pr_default.close(0);
            // Marks TNUC032 as changed in the smart cache, whether or not a row was removed.
            pr_default.SmartCacheProvider.SetUpdated("TNUC032") ;
            if ( AV14GXLvl2 == 0 )
            {
               AV10ErrorCode = 1 ;
               AV11ErrorDsc = "¡Registro no encontrado!" ;
            }
            // The success message is set only while ErrorCode is still 0, so it never overwrites
            // the not-found message.
            if ( AV10ErrorCode == 0 )
            {
               AV11ErrorDsc = "¡Propietario de la Mercadoria eliminado!" ;
            }
         }
         catch ( Exception e )
         {
            // On any exception, ErrorCode becomes 101. The exception text is the message that
            // pcfe025 returns for code 101, then ": ", then e.ToString().
            AV10ErrorCode = 101 ;
            GXt_char1 = AV12Exception ;
            new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
            AV12Exception = GXt_char1 ;
            AV13auxException = e.ToString() ;
            AV12Exception = AV12Exception + ": " + AV13auxException ;
            cleanup();
            return ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing the cursors. Connections are closed only when this object
         // created its own context.
         context.CommitDataStores("pnuc605",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV12Exception = "";
         GXt_char1 = "";
         AV13auxException = "";
         pr_default = new DataStoreProvider(context, new pnuc605__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV10ErrorCode ;
      private short AV14GXLvl2 ;
      private long AV9PrmCodigo ;
      private string AV8EmpRuc ;
      private string GXt_char1 ;
      private string AV11ErrorDsc ;
      private string AV12Exception ;
      private string AV13auxException ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
   }

   public class pnuc605__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are built once and kept in the static def field, so every instance shares
      /// the same cursor definitions.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01AV2;
            // EmpRuc is bound as NVarChar with length 12, and PrmCodigo as a Decimal with 10
            // digits and 0 decimals.
            prmP01AV2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NVarChar,12,0) ,
            new ParDef("@AV9PrmCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01AV2", "DELETE FROM [TNUC032]  WHERE [EmpRuc] = @AV8EmpRuc and [PrmCodigo] = @AV9PrmCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01AV2)
             };
         }
      }

      /// <summary>
      /// Left empty, because the only cursor is a DELETE, which returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
