/*
 * Hands out the next number for a named series kept in table TNUC015. It reads the row for the
 * name with UPDLOCK, adds one and writes the new value back, or inserts a row starting at 1 when
 * none exists. cleanup commits the change. Example: stored 41 returns 42 and leaves 42 in the
 * table.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc019 : GXProcedure
   {
      public pnuc019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (GeneXus.Data.IGxDataStore)context.GetDataStore("Dashboards");
         dsLogs = (GeneXus.Data.IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (GeneXus.Data.IGxDataStore)context.GetDataStore("Dashboards");
         dsLogs = (GeneXus.Data.IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// The series name is stored straight into A251UnsTabela, the field cursors 0, 1 and 2 bind
      /// as their name parameter.
      /// </summary>
      public void execute( string aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      public long executeUdp( string aP0_UnsTabela )
      {
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate itself, and the
      /// out value is read from the field right after it returns.
      /// </summary>
      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      protected override void ExecutePrivate( )
      {
         // Stays 0 unless the select returns a row, which decides between update and insert.
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         // The break keeps this to at most one pass, so only the first row for the name is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV10GXLvl3 = 1;
            // Example: UnsCodigo 41 gives 42, which is both returned and written back by cursor 1
            // for the same name.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            // Marks TNUC015 as changed so cached reads of that table are not reused.
            pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
            if (true) break;
         }
         pr_default.close(0);
         // No row for this name: the series starts at 1 with a new row.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
            // An insert status of 1 sets the context error and the GXM_noupdate message; otherwise
            // the error state is cleared. AV9UnsCodigo is 1 in both cases.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV9UnsCodigo = 1;
         }
         cleanup();
      }

      /// <summary>
      /// Commits before closing, so the new value and the row lock from cursor 0 stay held until
      /// this point.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc019",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc019__default(),
            new Object[][] {
                new Object[] {
               P001B2_A251UnsTabela, P001B2_A252UnsCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV10GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private String Gx_emsg ;
      private String A251UnsTabela ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   /// <summary>
   /// Supplies the SQL, parameter types and result reading for the three cursors pnuc019 runs, in
   /// the index order 0 select, 1 update, 2 insert.
   /// </summary>
   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Built once on first use and then shared by every instance, since def is static.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP001B2;
         prmP001B2 = new Object[] {
         new ParDef("@UnsTabela",GXType.NChar,10,0)
         };
         Object[] prmP001B3;
         prmP001B3 = new Object[] {
         new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
         new ParDef("@UnsTabela",GXType.NChar,10,0)
         };
         Object[] prmP001B4;
         prmP001B4 = new Object[] {
         new ParDef("@UnsTabela",GXType.NChar,10,0) ,
         new ParDef("@UnsCodigo",GXType.Int64,18,0)
         };
         // UPDLOCK makes a second caller for the same name wait until the first commits, so two
         // callers cannot read the same value and both return it. The insert sets UnsMaxCodigo to
         // 0.
         def= new CursorDef[] {
             new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001B3)
            ,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP001B4)
         };
       }
     }

     /// <summary>
     /// Only cursor 0 returns columns: column 1 goes to the name buffer and column 2 to the code
     /// buffer, matching the order given in initialize.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
     }

     /// <summary>
     /// Parameters are bound by the base class from the ParDef lists above, in their listed order.
     /// </summary>
     void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
     {
        base.setParameters(cursor, stmt, parms);
     }

   }

}
