/*
 * Reads one general-parameters row through a single-row cursor and returns its analytics snippet,
 * or an empty string. initialize must run before ExecutePrivate, because it builds the one-element
 * buffers and the DataStoreProvider that the cursor fills. googleanalytics__default holds the
 * query and copies each column into those buffers by position, so the buffer order in initialize
 * and the indices in getResults must stay in step. execute, executeUdp and executeSubmit all hand
 * back the value left in AV8Script.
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
   /// Returns the Google Analytics snippet of the general parameters (GALRORIO, lowest ParCodigo),
   /// which the master page writes as it is into a label. The snippet is returned only when
   /// ParGoogleAnalAtivado is "S"; otherwise the result is empty.
   /// </summary>
   public class googleanalytics : GXProcedure
   {
      /// <summary>
      /// Owns its context, so IsMain is true and cleanup closes the connections. Both data stores
      /// are fetched right after the stores are loaded.
      /// </summary>
      public googleanalytics( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Works on the caller's context, and IsMain false keeps its connections open after cleanup.
      /// </summary>
      public googleanalytics( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( out string aP0_Script )
      {
         this.AV8Script = "" ;
         initialize();
         ExecutePrivate();
         aP0_Script=this.AV8Script;
      }

      /// <summary>
      /// Returns the same value that execute writes to the aP0_Script field. That field only
      /// receives the out argument.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_Script);
         return AV8Script ;
      }

      public void executeSubmit( out string aP0_Script )
      {
         this.AV8Script = "" ;
         SubmitImpl();
         aP0_Script=this.AV8Script;
      }

      protected override void ExecutePrivate( )
      {
         // Reset here as well as in initialize, so a row whose flag isn't "S" still yields an
         // empty string.
         AV8Script = "" ;
         /* Using cursor P01JV2 */
         pr_default.execute(0);
         // If the first fetch already reports status 101, the body never runs and the result stays
         // empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2501ParGoogleAnalAtivado = P01JV2_A2501ParGoogleAnalAtivado[0];
            n2501ParGoogleAnalAtivado = P01JV2_n2501ParGoogleAnalAtivado[0];
            A2502ParGoogleAnalScript = P01JV2_A2502ParGoogleAnalScript[0];
            n2502ParGoogleAnalScript = P01JV2_n2502ParGoogleAnalScript[0];
            A224ParCodigo = P01JV2_A224ParCodigo[0];
            // A null or "N" flag keeps the result empty, so no tracking code reaches the page.
            if ( StringUtil.StrCmp(A2501ParGoogleAnalAtivado, "S") == 0 )
            {
               // Copied verbatim. Nothing here escapes, trims or checks the snippet.
               AV8Script = A2502ParGoogleAnalScript;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed here before cleanup, which also calls CloseCursors.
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

      /// <summary>
      /// The one-element arrays are buffers that the provider overwrites on each fetch. Their order
      /// in the Object[] below (flag, flag-null, script, script-null, code) fixes the buf indices 0
      /// to 4 used in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV8Script = "";
         P01JV2_A2501ParGoogleAnalAtivado = new string[] {""} ;
         P01JV2_n2501ParGoogleAnalAtivado = new bool[] {false} ;
         P01JV2_A2502ParGoogleAnalScript = new string[] {""} ;
         P01JV2_n2502ParGoogleAnalScript = new bool[] {false} ;
         P01JV2_A224ParCodigo = new long[1] ;
         A2501ParGoogleAnalAtivado = "";
         A2502ParGoogleAnalScript = "";
         pr_default = new DataStoreProvider(context, new googleanalytics__default(),
            new Object[][] {
                new Object[] {
               P01JV2_A2501ParGoogleAnalAtivado, P01JV2_n2501ParGoogleAnalAtivado, P01JV2_A2502ParGoogleAnalScript, P01JV2_n2502ParGoogleAnalScript, P01JV2_A224ParCodigo
               }
            }
         );
      }

      private long A224ParCodigo ;
      private bool n2501ParGoogleAnalAtivado ;
      private bool n2502ParGoogleAnalScript ;
      private string AV8Script ;
      private string A2501ParGoogleAnalAtivado ;
      private string A2502ParGoogleAnalScript ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01JV2_A2501ParGoogleAnalAtivado ;
      private bool[] P01JV2_n2501ParGoogleAnalAtivado ;
      private string[] P01JV2_A2502ParGoogleAnalScript ;
      private bool[] P01JV2_n2502ParGoogleAnalScript ;
      private long[] P01JV2_A224ParCodigo ;
      private string aP0_Script ;
   }

   /// <summary>
   /// Describes the single cursor for the procedure above and maps its result columns into the
   /// procedure's buffers.
   /// </summary>
   public class googleanalytics__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JV2;
            prmP01JV2 = new Object[] {
            };
            // TOP 1 with ORDER BY ParCodigo picks the row with the lowest code. For example, with
            // codes 3 and 7 the row with code 3 is read. NOLOCK reads without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P01JV2", "SELECT TOP 1 [ParGoogleAnalAtivado], [ParGoogleAnalScript], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based, while buf indices are 0-based. Each value is
               // followed by its wasNull flag, and the script is read as a long varchar.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
