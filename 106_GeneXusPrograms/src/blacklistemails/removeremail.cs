/*
 * Marks a blacklisted email address as released by changing its row in the BlackList table.
 * ExecutePrivate runs cursor 0, which selects the row for the given address under an update lock,
 * then sets its status to "D" and its release date to DateTime.MinValue through cursor 1. Any
 * exception is turned into text and handed back in the out parameter rather than thrown. The
 * removeremail__default helper supplies the SQL, the parameter definitions and the mapping from
 * result columns into the one-element buffer arrays that initialize registers with the data store
 * provider.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
   public class removeremail : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public removeremail( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: shares the caller's context and leaves IsMain false, so
      /// cleanup does not close the connections the caller still uses.
      /// </summary>
      public removeremail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_BlkEmail ,
                           out string aP1_Exception )
      {
         // Exception text is reset before the run, so an empty string on return means no exception
         // was caught.
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV9Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_Exception=this.AV9Exception;
      }

      public string executeUdp( string aP0_BlkEmail )
      {
         // The shared aP1_Exception field only receives the out value; the caller gets the same
         // text through the return value.
         execute(aP0_BlkEmail, out aP1_Exception);
         return AV9Exception ;
      }

      public void executeSubmit( string aP0_BlkEmail ,
                                 out string aP1_Exception )
      {
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV9Exception = "" ;
         SubmitImpl();
         // Copies AV9Exception as it stands once SubmitImpl returns; initialize is not called on
         // this path.
         aP1_Exception=this.AV9Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV9Exception = "" ;
         try
         {
            /* Using cursor P01CU2 */
            pr_default.execute(0, new Object[] {AV8BlkEmail});
            // Status 101 means the cursor has no row; an unknown address skips the loop and
            // nothing is updated.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01CU2_A2068BlkEmail[0];
               A2197BlkEstado = P01CU2_A2197BlkEstado[0];
               A2072BlkFechaLiberacion = P01CU2_A2072BlkFechaLiberacion[0];
               n2072BlkFechaLiberacion = P01CU2_n2072BlkFechaLiberacion[0];
               A2197BlkEstado = "D";
               A2072BlkFechaLiberacion = DateTime.MinValue;
               // The null indicator for the release date is cleared to match the DateTime.MinValue
               // just assigned.
               n2072BlkFechaLiberacion = false;
               /* Using cursor P01CU3 */
               pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
               pr_default.close(1);
               // Marks the BlackList table as changed in the smart cache so cached reads of it are
               // not reused.
               pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // The whole exception, including its stack trace, becomes the returned text.
            var Erro = e.ToString() ;
            AV9Exception = Erro;
         }
         // Runs after the catch as well, so the data store commit happens whether or not the
         // update failed.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the update and releases the UPDLOCK taken by cursor 0.
         context.CommitDataStores("blacklistemails.removeremail",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Exception = "";
         // One-element arrays act as the row buffer that getResults fills for cursor 0;
         // ExecutePrivate copies element 0 after each fetch.
         P01CU2_A2068BlkEmail = new string[] {""} ;
         P01CU2_A2197BlkEstado = new string[] {""} ;
         P01CU2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P01CU2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2068BlkEmail = "";
         A2197BlkEstado = "";
         A2072BlkFechaLiberacion = DateTime.MinValue;
         // The buffer groups line up with the cursor indexes of getCursors: 0 has the four select
         // outputs, 1 and 2 are updates with no output.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.removeremail__default(),
            new Object[][] {
                new Object[] {
               P01CU2_A2068BlkEmail, P01CU2_A2197BlkEstado, P01CU2_A2072BlkFechaLiberacion, P01CU2_n2072BlkFechaLiberacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private DateTime A2072BlkFechaLiberacion ;
      private bool n2072BlkFechaLiberacion ;
      private string AV9Exception ;
      private string AV8BlkEmail ;
      private string A2068BlkEmail ;
      private string A2197BlkEstado ;
      private IDataStoreProvider pr_default ;
      private string[] P01CU2_A2068BlkEmail ;
      private string[] P01CU2_A2197BlkEstado ;
      private DateTime[] P01CU2_A2072BlkFechaLiberacion ;
      private bool[] P01CU2_n2072BlkFechaLiberacion ;
      private string aP1_Exception ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
   }

   public class removeremail__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built on the first call and reused by every later instance.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number used by pr_default.execute and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CU2;
            prmP01CU2 = new Object[] {
            new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)
            };
            Object[] prmP01CU3;
            prmP01CU3 = new Object[] {
            new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,
            new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            };
            Object[] prmP01CU4;
            prmP01CU4 = new Object[] {
            new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,
            new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01CU2", "SELECT TOP 1 [BlkEmail], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CU2,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P01CU3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CU3)
               ,new CursorDef("P01CU4", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CU4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are 1-based; column 3 fills both the date buffer and, through wasNull,
               // the null indicator buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
