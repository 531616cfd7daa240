/*
 * Decides whether an e-mail address counts as blocked by reading at most one matching BlackList
 * row through cursor P01CV2 and applying whitelist, state and release-date rules. A caller runs
 * execute, executeUdp or executeSubmit, which store the address and reset the outputs before the
 * work runs; the result fields are then copied back to the out parameters. The companion helper
 * class defines the SQL and copies each fetched column into the one-element buffer arrays that
 * initialize registers with the provider. When a block has passed its release date, removeremail
 * runs in the same context and the address is reported as free.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
   public class verificarseemailbloqueado : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a new context, so IsMain is true and cleanup also closes
      /// its connections.
      /// </summary>
      public verificarseemailbloqueado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public verificarseemailbloqueado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_BlkEmail ,
                           out bool aP1_isBloqueado ,
                           out string aP2_Exception )
      {
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV10isBloqueado = false ;
         this.AV9Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_isBloqueado=this.AV10isBloqueado;
         aP2_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Same check as execute, but the exception text is the return value and the flag comes back
      /// through the out parameter; an empty string means nothing was caught.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                out bool aP1_isBloqueado )
      {
         execute(aP0_BlkEmail, out aP1_isBloqueado, out aP2_Exception);
         return AV9Exception ;
      }

      /// <summary>
      /// Copies inputs in and outputs out around SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 out bool aP1_isBloqueado ,
                                 out string aP2_Exception )
      {
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV10isBloqueado = false ;
         this.AV9Exception = "" ;
         SubmitImpl();
         aP1_isBloqueado=this.AV10isBloqueado;
         aP2_Exception=this.AV9Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV9Exception = "" ;
         try
         {
            // Records whether any row was fetched; it stays 0 when the address has no BlackList
            // row, and the check after the loop then reports it as not blocked.
            AV11GXLvl6 = 0 ;
            /* Using cursor P01CV2 */
            pr_default.execute(0, new Object[] {AV8BlkEmail});
            // Status 101 means no more rows. Every path through the body breaks, so only the first
            // row is evaluated, matching the TOP 1 query.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01CV2_A2068BlkEmail[0] ;
               A2200BlkWhiteList = P01CV2_A2200BlkWhiteList[0] ;
               A2197BlkEstado = P01CV2_A2197BlkEstado[0] ;
               A2072BlkFechaLiberacion = P01CV2_A2072BlkFechaLiberacion[0] ;
               n2072BlkFechaLiberacion = P01CV2_n2072BlkFechaLiberacion[0] ;
               AV11GXLvl6 = 1 ;
               // A whitelisted row ("S") is never blocked, whatever its state or release date.
               if ( StringUtil.StrCmp(A2200BlkWhiteList, "S") == 0 )
               {
                  AV10isBloqueado = false ;
               }
               else
               {
                  // State "D" also means not blocked, and the release date is not examined.
                  if ( StringUtil.StrCmp(A2197BlkEstado, "D") == 0 )
                  {
                     AV10isBloqueado = false ;
                     if (true) break;
                  }
                  AV10isBloqueado = true ;
                  // Unblocking needs all three: now has reached the release date, the date is not
                  // the MinValue default, and the column was not NULL. A release date one hour in
                  // the past unblocks; a NULL date keeps the address blocked.
                  if ( DateTimeUtil.Now( context) >= A2072BlkFechaLiberacion && ! ( DateTime.MinValue == A2072BlkFechaLiberacion ) && ! ( P01CV2_n2072BlkFechaLiberacion[0] ) )
                  {
                     // Any error text from removeremail lands in the Exception output, but the
                     // flag is still set to false afterwards.
                     new removeremail(context ).execute( AV8BlkEmail, out  AV9Exception) ;
                     AV10isBloqueado = false ;
                     if (true) break;
                  }
               }
               if (true) break;
            }
            pr_default.close(0);
            if ( AV11GXLvl6 == 0 )
            {
               AV10isBloqueado = false ;
            }
         }
         catch ( Exception ex )
         {
            // Errors are returned as text instead of thrown; the flag keeps whatever value it had
            // when the exception was raised.
            AV9Exception = ex.ToString() ;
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
         AV9Exception = "" ;
         // One-element fetch buffers; their order must match buf[0] to buf[4] in getResults or
         // columns land in the wrong fields.
         P01CV2_A2068BlkEmail = new string[] {""} ;
         P01CV2_A2200BlkWhiteList = new string[] {""} ;
         P01CV2_A2197BlkEstado = new string[] {""} ;
         P01CV2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P01CV2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2068BlkEmail = "" ;
         A2200BlkWhiteList = "" ;
         A2197BlkEstado = "" ;
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue) ;
         pr_default = new DataStoreProvider(context, new verificarseemailbloqueado__default(),
            new Object[][] {
                new Object[] {
               P01CV2_A2068BlkEmail, P01CV2_A2200BlkWhiteList, P01CV2_A2197BlkEstado, P01CV2_A2072BlkFechaLiberacion, P01CV2_n2072BlkFechaLiberacion
               }
            }
         );
      }

      private short AV11GXLvl6 ;
      private DateTime A2072BlkFechaLiberacion ;
      private bool AV10isBloqueado ;
      private bool n2072BlkFechaLiberacion ;
      private string AV9Exception ;
      private string AV8BlkEmail ;
      private string A2068BlkEmail ;
      private string A2200BlkWhiteList ;
      private string A2197BlkEstado ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01CV2_A2068BlkEmail ;
      private string[] P01CV2_A2200BlkWhiteList ;
      private string[] P01CV2_A2197BlkEstado ;
      private DateTime[] P01CV2_A2072BlkFechaLiberacion ;
      private bool[] P01CV2_n2072BlkFechaLiberacion ;
      private bool aP1_isBloqueado ;
      private string aP2_Exception ;
   }

   public class verificarseemailbloqueado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CV2;
            prmP01CV2 = new Object[] {
            new ParDef("@AV8BlkEmail",GXType.VarChar,100,0)
            };
            // Exact-match lookup returning at most one row; the NOLOCK hint reads without taking
            // shared locks, and the address parameter is a VarChar of length 100.
            def = new CursorDef[] {
                new CursorDef("P01CV2", "SELECT TOP 1 [BlkEmail], [BlkWhiteList], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CV2, 1,GxCacheFrequency.OFF,true,true )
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
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
