/*
 * Writes one row of table TNUC046, holding a code, a description and a tax-credit flag: it updates
 * the row whose code matches when the mode is "UPD" and inserts a new row otherwise. execute
 * copies the arguments into fields, initialize builds the data store provider over the two cursors
 * defined in pnuc573__default, and ExecutePrivate runs S111. S111 derives the flag in S121 and
 * then calls S131 or S141. A caught exception's message is returned through the out parameter, and
 * cleanup commits, closes cursors and closes connections only for a self-created context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc573 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, so IsMain is set and
      /// cleanup later closes the connections.
      /// </summary>
      public pnuc573( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc573( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The out value stays empty unless ExecutePrivate caught an exception, in which case it
      /// holds that exception's message.
      /// </summary>
      public void execute( string aP0_Modo ,
                           long aP1_Codigo ,
                           string aP2_Descricao ,
                           short aP3_Tipo ,
                           out string aP4_exception )
      {
         this.AV9Modo = aP0_Modo;
         this.AV10Codigo = aP1_Codigo;
         this.AV8Descricao = aP2_Descricao;
         this.AV11Tipo = aP3_Tipo;
         this.AV12exception = "" ;
         initialize();
         ExecutePrivate();
         aP4_exception=this.AV12exception;
      }

      /// <summary>
      /// Passes the aP4_exception field as a throwaway out target and returns the same text from
      /// AV12exception.
      /// </summary>
      public string executeUdp( string aP0_Modo ,
                                long aP1_Codigo ,
                                string aP2_Descricao ,
                                short aP3_Tipo )
      {
         execute(aP0_Modo, aP1_Codigo, aP2_Descricao, aP3_Tipo, out aP4_exception);
         return AV12exception ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_Modo ,
                                 long aP1_Codigo ,
                                 string aP2_Descricao ,
                                 short aP3_Tipo ,
                                 out string aP4_exception )
      {
         this.AV9Modo = aP0_Modo;
         this.AV10Codigo = aP1_Codigo;
         this.AV8Descricao = aP2_Descricao;
         this.AV11Tipo = aP3_Tipo;
         this.AV12exception = "" ;
         SubmitImpl();
         aP4_exception=this.AV12exception;
      }

      /// <summary>
      /// cleanup runs on the early-return path, the normal path and after a caught exception, so a
      /// failed insert or update still reaches commit and cursor closing.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         try
         {
            /* Function Step */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            AV12exception = e.Message;
         }

         cleanup();
      }

      /// <summary>
      /// SETFIELDS must run first because both INSERT and UPDATE write AV13CodRetIsCreditoFiscal;
      /// any mode other than "UPD", including an empty string, takes the insert path.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Execute user subroutine: 'SETFIELDS' */
         S121 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV9Modo, "UPD") == 0 )
         {
            /* Execute user subroutine: 'UPDATE' */
            S131 ();
            if (returnInSub)
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'INSERT' */
            S141 ();
            if (returnInSub)
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S141( )
      {
         /* 'INSERT' Routine */
         returnInSub = false;
         // Narrowing cast: the insert binds a 32-bit code, so a value above int range such as
         // 2147483648 wraps to -2147483648, while the update path binds the full 64-bit value.
         A1982CodRetCodigo = (int)(AV10Codigo);
         A1976CodRetDescripcion = AV8Descricao;
         A1977CodRetIsCreditoFiscal = AV13CodRetIsCreditoFiscal;
         /* Using cursor P018P2 */
         pr_default.execute(0, new Object[] {A1982CodRetCodigo, A1976CodRetDescripcion, A1977CodRetIsCreditoFiscal});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC046") ;
         // Status 1 from the insert cursor sets Gx_err and the GXM_noupdate message; neither
         // reaches AV12exception, so the caller sees an empty exception text in that case.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      protected void S131( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         /* Using cursor P018P3 */
         pr_default.execute(1, new Object[] {AV13CodRetIsCreditoFiscal, AV8Descricao, AV10Codigo});
         // No status is read here, so an update that matches no code leaves Gx_err and Gx_emsg
         // untouched.
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TNUC046") ;
      }

      protected void S121( )
      {
         /* 'SETFIELDS' Routine */
         returnInSub = false;
         // The flag defaults to true; only Tipo 1 clears it, so 0, 2 or any other value yields
         // true.
         AV13CodRetIsCreditoFiscal = true;
         if ( AV11Tipo == 1 )
         {
            AV13CodRetIsCreditoFiscal = false;
         }
      }

      public override void cleanup( )
      {
         // Commit comes before CloseCursors and before the connections are closed, so the written
         // row is committed while the store is still open.
         context.CommitDataStores("pnuc573",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12exception = "";
         A1976CodRetDescripcion = "";
         AV13CodRetIsCreditoFiscal = false;
         Gx_emsg = "";
         // One empty buffer per cursor, in cursor order, since neither the insert nor the update
         // returns rows.
         pr_default = new DataStoreProvider(context, new pnuc573__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV11Tipo ;
      private int GX_INS248 ;
      private int A1982CodRetCodigo ;
      private long AV10Codigo ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private bool A1977CodRetIsCreditoFiscal ;
      private bool AV13CodRetIsCreditoFiscal ;
      private string AV9Modo ;
      private string AV8Descricao ;
      private string AV12exception ;
      private string A1976CodRetDescripcion ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string aP4_exception ;
   }

   public class pnuc573__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number used by pr_default.execute: 0 is the insert, 1 is
         // the update.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once by the first getCursors call and then shared by
     /// every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP018P2;
           prmP018P2 = new Object[] {
           new ParDef("@CodRetCodigo",GXType.Int32,7,0) ,
           new ParDef("@CodRetDescripcion",GXType.NChar,80,0) ,
           new ParDef("@CodRetIsCreditoFiscal",GXType.Boolean,8,0)
           } ;
           Object[] prmP018P3;
           // Parameters bind by position, so their order must follow the SQL: the two SET values
           // first, then the WHERE code.
           prmP018P3 = new Object[] {
           new ParDef("@CodRetIsCreditoFiscal",GXType.Boolean,8,0) ,
           new ParDef("@CodRetDescripcion",GXType.NChar,80,0) ,
           new ParDef("@AV10Codigo",GXType.Int64,10,0)
           } ;
           def= new CursorDef[] {
               new CursorDef("P018P2", "INSERT INTO [TNUC046]([CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal]) VALUES(@CodRetCodigo, @CodRetDescripcion, @CodRetIsCreditoFiscal)", GxErrorMask.GX_NOMASK, prmP018P2)
              ,new CursorDef("P018P3", "UPDATE [TNUC046] SET [CodRetIsCreditoFiscal]=@CodRetIsCreditoFiscal, [CodRetDescripcion]=@CodRetDescripcion  WHERE [CodRetCodigo] = @AV10Codigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP018P3)
           };
        }
     }

     /// <summary>
     /// Left empty because both cursors only write and produce no result rows to read.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

     void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
     {
        base.setParameters(cursor, stmt, parms);
     }

   }

}
