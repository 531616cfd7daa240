/*
 * Toggles the blacklist status of one e-mail address. It reads the BlackList row for that e-mail
 * under an update lock, changes BlkEstado, writes the row back and commits. alterastatus holds the
 * row values in fields and drives the steps. alterastatus__default supplies the locked SELECT
 * (cursor 0) and the UPDATE (cursor 1), and copies fetched columns into the buffers that
 * initialize registers. initialize must run before ExecutePrivate because it creates those buffers
 * and pr_default.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.blacklistemails {
   public class alterastatus : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: it builds and loads its own context, and IsMain = true makes cleanup
      /// close the connections at the end.
      /// </summary>
      public alterastatus( )
      {
         context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and IsMain = false leaves the shared
      /// connections open after cleanup.
      /// </summary>
      public alterastatus( GeneXus.Application.IGxContext context )
      {
         this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_BklEmail )
      {
         this.AV8BklEmail = aP0_BklEmail;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_BklEmail )
      {
         this.AV8BklEmail = aP0_BklEmail;
         SubmitImpl();
      }

      /// <summary>
      /// The loop body ends with a break, so at most one row is changed. With no matching row
      /// nothing is written, but cleanup still commits and closes.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P01FP2 */
         pr_default.execute(0, new Object[] {AV8BklEmail});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2068BlkEmail = P01FP2_A2068BlkEmail[0];
            A2197BlkEstado = P01FP2_A2197BlkEstado[0];
            A2072BlkFechaLiberacion = P01FP2_A2072BlkFechaLiberacion[0];
            n2072BlkFechaLiberacion = P01FP2_n2072BlkFechaLiberacion[0];
            // Example: a stored "B" becomes "D" and keeps its release date. A stored "D", or any
            // other value including empty, becomes "B".
            if ( StringUtil.StrCmp(A2197BlkEstado, "B") == 0 )
            {
               A2197BlkEstado = "D";
            }
            else
            {
               A2197BlkEstado = "B";
               // The release date is reset to DateTime.MinValue with its null flag cleared, and
               // both are bound to the update's nullable date parameter.
               A2072BlkFechaLiberacion = DateTime.MinValue;
               n2072BlkFechaLiberacion = false;
            }
            /* Using cursor P01FP3 */
            pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
            pr_default.close(1);
            // Marks the BlackList table as changed in the smart cache, so cached reads of it are
            // not reused after this update.
            pr_default.SmartCacheProvider.SetUpdated("BlackList");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before the cursors and connections close, so the UPDATE is kept and
         // the UPDLOCK taken by the SELECT is released.
         context.CommitDataStores( "blacklistemails.alterastatus",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01FP2_A2068BlkEmail = new string[] {""} ;
         P01FP2_A2197BlkEstado = new string[] {""} ;
         P01FP2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P01FP2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2068BlkEmail = "";
         A2197BlkEstado = "";
         A2072BlkFechaLiberacion = DateTime.MinValue;
         // The buffers are listed in the order getResults writes buf[0] to buf[3], so both lists
         // must change together. The empty second set is for the update cursor, which returns no
         // rows.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new alterastatus__default(),
            new Object[][] {
                new Object[] {
               P01FP2_A2068BlkEmail, P01FP2_A2197BlkEstado, P01FP2_A2072BlkFechaLiberacion, P01FP2_n2072BlkFechaLiberacion
               }
               , new Object[] {
               }
            }
         );
      }

      private DateTime A2072BlkFechaLiberacion ;
      private bool n2072BlkFechaLiberacion ;
      private string AV8BklEmail ;
      private string A2068BlkEmail ;
      private string A2197BlkEstado ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P01FP2_A2068BlkEmail ;
      private string[] P01FP2_A2197BlkEstado ;
      private DateTime[] P01FP2_A2072BlkFechaLiberacion ;
      private bool[] P01FP2_n2072BlkFechaLiberacion ;
   }

   public class alterastatus__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
      /// Static, so the definitions are built on first use and then shared by every helper
      /// instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def != null )
            return ;
         Object[] prmP01FP2;
         prmP01FP2 = new Object[] {
         new ParDef("@AV8BklEmail",GXType.VarChar,100,0)
         };
         Object[] prmP01FP3;
         prmP01FP3 = new Object[] {
         new ParDef("@BlkEstado",GXType.VarChar,1,0) ,
         new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
         new ParDef("@BlkEmail",GXType.VarChar,100,0)
         };
         // UPDLOCK keeps the selected row locked against other writers from the read until commit,
         // which covers the UPDATE of the same key.
         def = new CursorDef[] {
             new CursorDef("P01FP2", "SELECT [BlkEmail], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BklEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FP2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P01FP3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01FP3)
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3's wasNull fills the null flag that ExecutePrivate carries into the
               // update.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
