/*
 * Reads one setting from GALRORIO and returns it to the caller. pcfe187__default holds the single
 * query. pcfe187's initialize creates one-element arrays and hands them to a DataStoreProvider in
 * the order getResults fills them, then ExecutePrivate runs cursor 0, copies the fetched column
 * into AV8ParFormatoV25, and closes the cursor. execute must run initialize before ExecutePrivate,
 * because the provider and buffers only exist after it; cleanup finishes by closing cursors and,
 * for an owned context, its connections.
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
   /// Returns the ParFormatoV25 setting ("S" or "N") from the lowest ParCodigo row of GALRORIO,
   /// or "N" when there is no row or the value is blank.
   /// </summary>
   public class pcfe187 : GXProcedure
   {
      /// <summary>
      /// Standalone construction: owns a new context and its data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pcfe187( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs within the caller's context; IsMain false means cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pcfe187( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( out string aP0_ParFormatoV25 )
      {
         this.AV8ParFormatoV25 = "" ;
         initialize();
         ExecutePrivate();
         aP0_ParFormatoV25=this.AV8ParFormatoV25;
      }

      /// <summary>
      /// Returns the flag as a value; the private out field only receives a copy.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_ParFormatoV25);
         return AV8ParFormatoV25 ;
      }

      public void executeSubmit( out string aP0_ParFormatoV25 )
      {
         this.AV8ParFormatoV25 = "" ;
         SubmitImpl();
         aP0_ParFormatoV25=this.AV8ParFormatoV25;
      }

      protected override void ExecutePrivate( )
      {
         AV8ParFormatoV25 = "" ;
         /* Using cursor P01JT2 */
         pr_default.execute(0);
         // Status 101 means no further row, so for an empty table the loop body is skipped and the
         // value stays "" until the fallback; otherwise only the lowest-ParCodigo row is copied
         // before the break.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2378ParFormatoV25 = P01JT2_A2378ParFormatoV25[0];
            A224ParCodigo = P01JT2_A224ParCodigo[0];
            AV8ParFormatoV25 = A2378ParFormatoV25;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before the fallback check, so the default is applied without any
         // open cursor.
         pr_default.close(0);
         // A blank stored value is treated like a missing row and gives the default "N".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV25)) )
         {
            AV8ParFormatoV25 = "N";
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
         // Unlike pcfe170 and pcfe171, the default here starts blank; the "N" comes only from the
         // check after the query.
         AV8ParFormatoV25 = "";
         P01JT2_A2378ParFormatoV25 = new string[] {""} ;
         P01JT2_A224ParCodigo = new long[1] ;
         A2378ParFormatoV25 = "";
         // The arrays' order matches getResults: buf[0] receives the flag and buf[1] the
         // ParCodigo, and ExecutePrivate reads these same instances back.
         pr_default = new DataStoreProvider(context, new pcfe187__default(),
            new Object[][] {
                new Object[] {
               P01JT2_A2378ParFormatoV25, P01JT2_A224ParCodigo
               }
            }
         );
      }

      private long A224ParCodigo ;
      private string AV8ParFormatoV25 ;
      private string A2378ParFormatoV25 ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01JT2_A2378ParFormatoV25 ;
      private long[] P01JT2_A224ParCodigo ;
      private string aP0_ParFormatoV25 ;
   }

   public class pcfe187__default : DataStoreHelperBase, IDataStoreHelper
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
         // Built on the first getCursors call and kept in a static field, so later instances reuse
         // the same definition.
         if ( def == null )
         {
            Object[] prmP01JT2;
            prmP01JT2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P01JT2", "SELECT TOP 1 [ParFormatoV25], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JT2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
