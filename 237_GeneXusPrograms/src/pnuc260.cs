/*
 * Answers whether the company with a given RUC has reference-number validation switched on. The
 * procedure runs one query through pr_default, built on the pnuc260__default helper, and returns
 * true as soon as a row comes back. An unknown RUC, or any value other than 'S' in
 * EmpVldNumReferencia, leaves the result false. The helper class defines the SQL, binds the RUC
 * parameter and copies each fetched column into the single-slot buffer arrays that initialize
 * hands to the provider.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Util;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pnuc260 : GXProcedure
   {
      public pnuc260( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc260( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The out flag starts false and only ExecutePrivate sets it, so the caller gets false
      /// whenever the query finds nothing.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           out bool aP1_isValidaNumRef )
      {
         this.A156EmpRuc = aP0_EmpRuc;
         this.AV9isValidaNumRef = false ;
         initialize();
         ExecutePrivate();
         aP1_isValidaNumRef=this.AV9isValidaNumRef;
      }

      public bool executeUdp( string aP0_EmpRuc )
      {
         execute(aP0_EmpRuc, out aP1_isValidaNumRef);
         return AV9isValidaNumRef ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 out bool aP1_isValidaNumRef )
      {
         this.A156EmpRuc = aP0_EmpRuc;
         this.AV9isValidaNumRef = false ;
         SubmitImpl();
         aP1_isValidaNumRef=this.AV9isValidaNumRef;
      }

      protected override void ExecutePrivate( )
      {
         AV9isValidaNumRef = false;
         /* Using cursor P00PG2 */
         pr_default.execute(0, new Object[] {A156EmpRuc});
         // Status 101 ends the loop when no row is left. The first row found sets the flag and the
         // loop leaves at once, matching the TOP 1 in the SQL.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1284EmpVldNumReferencia = P00PG2_A1284EmpVldNumReferencia[0];
            AV9isValidaNumRef = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed before cleanup whether or not a row was read.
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
         // Each buffer is a one-element array: getResults writes the current row's columns into
         // element 0, and the loop reads them from there.
         P00PG2_A156EmpRuc = new string[] {""} ;
         P00PG2_A1284EmpVldNumReferencia = new string[] {""} ;
         A1284EmpVldNumReferencia = "";
         // The nested array lists the buffers for cursor 0 in column order, RUC first and then the
         // flag.
         pr_default = new DataStoreProvider(context, new pnuc260__default(),
            new Object[][] {
                new Object[] {
               P00PG2_A156EmpRuc, P00PG2_A1284EmpVldNumReferencia
               }
            }
         );
      }

      private string A156EmpRuc ;
      private bool AV9isValidaNumRef ;
      private string A1284EmpVldNumReferencia ;
      private IDataStoreProvider pr_default ;
      private string[] P00PG2_A156EmpRuc ;
      private string[] P00PG2_A1284EmpVldNumReferencia ;
      private bool aP1_isValidaNumRef ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
   }

   public class pnuc260__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PG2;
            prmP00PG2 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // The filter on 'S' runs in SQL, so the procedure only has to test whether any row
            // exists. NOLOCK reads without waiting on locks held by other transactions.
            def= new CursorDef[] {
                new CursorDef("P00PG2", "SELECT TOP 1 [EmpRuc], [EmpVldNumReferencia] FROM [TNUC007RUT] WITH (NOLOCK) WHERE ([EmpRuc] = @EmpRuc) AND ([EmpVldNumReferencia] = 'S') ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PG2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a 12-character string and column 2 as variable-length text,
               // in the order of the SELECT list.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      /// <summary>
      /// Parameter binding is handed to the base helper.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
