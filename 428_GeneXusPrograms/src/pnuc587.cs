/*
 * Creates one TNUC007RUTInformes row for each report type of the gxdomaintipoinforme domain, for
 * one company code or for every code in TNUC007RUT. ExecutePrivate picks the scope from the input:
 * a blank value walks the TNUC007RUT cursor, otherwise only the given code is used. Either way the
 * code is put in AV8EmpRuc and S111 does the inserts, each marking the row to be sent ("S") with
 * no last date. A failed insert sets the context error and message but does not stop the loop, and
 * cleanup commits at the end.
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
   public class pnuc587 : GXProcedure
   {
      private short AV9tipoInformeItem ;
      private short A2000EmpInfTipo ;
      private int AV13GXV2 ;
      private int GX_INS250 ;
      private string AV10pEmpRuc ;
      private string A156EmpRuc ;
      private string AV8EmpRuc ;
      private string Gx_emsg ;
      private DateTime A2002EmpInfDatUltimo ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the last-date column; when true the insert sends null instead of
      /// A2002EmpInfDatUltimo.
      /// </summary>
      private bool n2002EmpInfDatUltimo ;
      private string A2001EmpInfEnviar ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P019H2_A156EmpRuc ;
      /// <summary>
      /// Values of the report-type domain, walked with the 1-based index AV13GXV2.
      /// </summary>
      private GxSimpleCollection<short> AV12GXV1 ;

      /// <summary>
      /// Standalone entry: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc587( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc587( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run; initialize must come before ExecutePrivate because it builds pr_default
      /// and the read buffer.
      /// </summary>
      public void execute( string aP0_pEmpRuc )
      {
         this.AV10pEmpRuc = aP0_pEmpRuc;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_pEmpRuc )
      {
         this.AV10pEmpRuc = aP0_pEmpRuc;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // RTrim makes a value of only spaces count as empty, so it also takes the all-companies
         // path.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10pEmpRuc)) )
         {
            /* Using cursor P019H2 */
            pr_default.execute(0);
            // Cursor 0 reads every code WITH (NOLOCK), ordered by code; status 101 ends the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P019H2_A156EmpRuc[0];
               AV8EmpRuc = A156EmpRuc;
               S111 ();
               if (returnInSub)
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // Moves to the next code only after all inserts for the current one are done.
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            AV8EmpRuc = AV10pEmpRuc;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'REGISTRARCONFIGURACION' Routine */
         returnInSub = false;
         // Example: with three domain values, AV13GXV2 takes 1, 2 and 3, and three rows are
         // inserted for the current code.
         AV13GXV2 = 1;
         AV12GXV1 = gxdomaintipoinforme.getValues();
         while ( AV13GXV2 <= AV12GXV1.Count )
         {
            AV9tipoInformeItem = AV12GXV1.GetNumeric(AV13GXV2);
            /*
               INSERT RECORD ON TABLE TNUC007RUTINFORMES

            */
            A156EmpRuc = AV8EmpRuc;
            A2000EmpInfTipo = AV9tipoInformeItem;
            A2001EmpInfEnviar = "S";
            A2002EmpInfDatUltimo = DateTime.MinValue;
            n2002EmpInfDatUltimo = false;
            // The flag ends true, so the date column is inserted as null; the MinValue assignment
            // above only fills the parameter slot.
            n2002EmpInfDatUltimo = true;
            /* Using cursor P019H3 */
            pr_default.execute(1, new Object[] {A156EmpRuc, A2000EmpInfTipo, A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo});
            // The insert cursor is closed right after it runs, its status is still read below, and
            // SetUpdated marks the table as changed for the smart cache.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
            // Status 1 after the insert is treated as a failed write, but the loop goes on with
            // the next type; each pass overwrites Gx_err and Gx_emsg, so only the last insert's
            // result remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV13GXV2 = (int)(AV13GXV2+1);
         }
      }

      public override void cleanup( )
      {
         // The only commit in this procedure; every insert of the run is committed here.
         this.context.CommitDataStores("pnuc587",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Buffer filled by getResults for cursor 0 and registered with the provider below.
         P019H2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV8EmpRuc = "";
         AV12GXV1 = new GxSimpleCollection<short>();
         A2001EmpInfEnviar = "";
         A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc587__default(),
            new Object[][] {
                new Object[] {
               P019H2_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

   }

   public class pnuc587__default : DataStoreHelperBase, IDataStoreHelper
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
     /// Static, so the definitions are built once and shared by every instance.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP019H2;
           prmP019H2 = new Object[] {
           };
           Object[] prmP019H3;
           prmP019H3 = new Object[] {
           new ParDef("@EmpRuc",GXType.Char,12,0) ,
           new ParDef("@EmpInfTipo",GXType.Int16,1,0) ,
           new ParDef("@EmpInfEnviar",GXType.VarChar,1,0) ,
           new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true}
           };
           // Cursor 0 is the unlocked select of all codes and cursor 1 the insert, whose date
           // parameter is nullable.
           def = new CursorDef[] {
               new CursorDef("P019H2", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019H2 ,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P019H3", "INSERT INTO [TNUC007RUTInformes]([EmpRuc], [EmpInfTipo], [EmpInfEnviar], [EmpInfDatUltimo]) VALUES(@EmpRuc, @EmpInfTipo, @EmpInfEnviar, @EmpInfDatUltimo)", GxErrorMask.GX_NOMASK,prmP019H3)
           };
        }
     }

     public  void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 12);
                 return;
        }
     }

     /// <summary>
     /// Parameter binding is left entirely to the base helper.
     /// </summary>
     void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
     {
        base.setParameters(cursor, stmt, parms);
     }

  }

}
