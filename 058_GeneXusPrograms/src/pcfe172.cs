/*
 * Reads one configuration flag from the database. ExecutePrivate opens the single cursor that
 * pcfe172__default defines, which selects the first GALRORIO row ordered by ParCodigo. It copies
 * that row's ParFormatoV24 into AV8ParFormatoV24 and falls back to "N" when no row comes back or
 * the value is blank. The three entry points differ only in how they run the body and hand the
 * result out. pcfe172__default supplies the SQL text and maps each fetched column into the buffer
 * arrays that initialize registers with the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Caching.SckMemory;
using GeneXus.Caching;
using GeneXus.Search;
using GeneXus.Search.Model;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.grid;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Transactions;
using GeneXus.Security;
using GeneXus.Deploy;
using GeneXus.Workers;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the ParFormatoV24 setting from the lowest ParCodigo row of GALRORIO, or "N" when there
   /// is no row or the value is blank.
   /// </summary>
   public class pcfe172 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and marks the instance as
      /// main, so cleanup also closes the connections it opened.
      /// </summary>
      public pcfe172( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, and IsMain
      /// false leaves closing those connections to the caller.
      /// </summary>
      public pcfe172( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the result and builds the cursor provider in initialize before running the query;
      /// initialize has to come first because ExecutePrivate reads through pr_default.
      /// </summary>
      public void execute( out string aP0_ParFormatoV24 )
      {
         this.AV8ParFormatoV24 = "" ;
         initialize();
         ExecutePrivate();
         aP0_ParFormatoV24=this.AV8ParFormatoV24;
      }

      /// <summary>
      /// Follows the same path as execute but returns the flag as the function value instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( )
      {
         this.AV8ParFormatoV24 = "" ;
         initialize();
         ExecutePrivate();
         aP0_ParFormatoV24=this.AV8ParFormatoV24;
         return AV8ParFormatoV24 ;
      }

      /// <summary>
      /// Runs the body through SubmitImpl and copies AV8ParFormatoV24 out once that call returns.
      /// </summary>
      public void executeSubmit( out string aP0_ParFormatoV24 )
      {
         this.AV8ParFormatoV24 = "" ;
         SubmitImpl();
         aP0_ParFormatoV24=this.AV8ParFormatoV24;
      }

      protected override void ExecutePrivate( )
      {
         AV8ParFormatoV24 = "" ;
         /* Using cursor P01I72 */
         pr_default.execute(0);
         // A provider status of 101 means there is no further row, so an empty table skips the
         // loop body and leaves the value blank.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2285ParFormatoV24 = P01I72_A2285ParFormatoV24[0];
            A224ParCodigo = P01I72_A224ParCodigo[0];
            OV8ParFormatoV24 = AV8ParFormatoV24;
            // Only one row is taken: the SQL already limits the result to TOP 1 by ParCodigo, and
            // the break below stops after the first pass.
            AV8ParFormatoV24 = A2285ParFormatoV24;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The blank test uses the right-trimmed value, so a row holding "S" yields "S" while a
         // row holding only spaces, or no row at all, yields "N".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV24)) )
         {
            AV8ParFormatoV24 = "N";
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed, but connections are closed only when this instance created the
      /// context.
      /// </summary>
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
         AV8ParFormatoV24 = "N";
         P01I72_A2285ParFormatoV24 = new string[] {""} ;
         P01I72_A224ParCodigo = new long[1] ;
         A2285ParFormatoV24 = "";
         OV8ParFormatoV24 = "";
         // The buffer order must match getResults: slot 0 receives the varchar ParFormatoV24 and
         // slot 1 receives the long ParCodigo.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe172__default(),
            new Object[][] {
                new Object[] {
               P01I72_A2285ParFormatoV24, P01I72_A224ParCodigo
               }
            }
         );
      }

      private long A224ParCodigo ;
      private string AV8ParFormatoV24 ;
      private string A2285ParFormatoV24 ;
      private string OV8ParFormatoV24 ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01I72_A2285ParFormatoV24 ;
      private long[] P01I72_A224ParCodigo ;
      private string aP0_ParFormatoV24 ;
   }

   public class pcfe172__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
   }

   /// <summary>
   /// The definitions are static and built once per process, on the first getCursors call; the
   /// query takes no parameters.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
         if ( def == null )
         {
            Object[] prmP01I72;
            prmP01I72 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P01I72", "SELECT TOP 1 [ParFormatoV24], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01I72, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 copies result columns 1 and 2 into element 0 of each buffer array,
               // overwriting whatever the previous fetch left there.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
   }

}

}
