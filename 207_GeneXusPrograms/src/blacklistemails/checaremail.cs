/*
 * Checks whether an e-mail address is on the Blacklist table and, if it is, reports its BlkTipo.
 * The checaremail procedure copies its inputs into fields and builds a data-store provider over
 * the single cursor defined by checaremail__default. ExecutePrivate then reads at most one
 * matching row and copies the result back to the out parameters. Any exception during the lookup
 * is turned into text in the Exception output instead of being thrown, and cleanup runs at the end
 * of ExecutePrivate in both cases.
 */
namespace GeneXus.Programs.blacklistemails {
   using System;
   using GeneXus.Application;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class checaremail : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context, so IsMain is true and cleanup will
      /// close the connections it opened.
      /// </summary>
      public checaremail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and IsMain false leaves the caller's
      /// connections open on cleanup.
      /// </summary>
      public checaremail( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The outputs are reset so that a missing row yields false and 0. initialize must run before
      /// ExecutePrivate because it creates the provider and the row buffers that the cursor writes
      /// into.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           out bool aP1_isExiste ,
                           out short aP2_BlkTipo ,
                           out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV11isExiste = false ;
         this.AV8BlkTipo = 0 ;
         this.AV9Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_isExiste=this.AV11isExiste;
         aP2_BlkTipo=this.AV8BlkTipo;
         aP3_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Function-style form: the exception text becomes the return value, and an empty string
      /// means the lookup ran without error.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                out bool aP1_isExiste ,
                                out short aP2_BlkTipo )
      {
         execute(aP0_BlkEmail, out aP1_isExiste, out aP2_BlkTipo, out aP3_Exception);
         return AV9Exception ;
      }

      public void executeSubmit( string aP0_BlkEmail ,
                                 out bool aP1_isExiste ,
                                 out short aP2_BlkTipo ,
                                 out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV11isExiste = false ;
         this.AV8BlkTipo = 0 ;
         this.AV9Exception = "" ;
         SubmitImpl();
         aP1_isExiste=this.AV11isExiste;
         aP2_BlkTipo=this.AV8BlkTipo;
         aP3_Exception=this.AV9Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV9Exception = "";
         try
         {
            // AV12GXLvl5 records whether the loop saw a row: it is 0 before reading and becomes 1
            // once a match is copied.
            AV12GXLvl5 = 0;
            /* Using cursor P01CH2 */
            pr_default.execute(0, new Object[] {AV10BlkEmail});
            // Status 101 ends the loop. Because the query is TOP 1 and the body breaks after the
            // first row, at most one row is copied.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01CH2_A2068BlkEmail[0];
               A2069BlkTipo = P01CH2_A2069BlkTipo[0];
               // n2069BlkTipo holds whether BlkTipo was NULL in the row that was read.
               n2069BlkTipo = P01CH2_n2069BlkTipo[0];
               AV12GXLvl5 = 1;
               AV11isExiste = true;
               AV8BlkTipo = A2069BlkTipo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No row matched, so the outputs are set explicitly to not found. Example: an address
            // absent from Blacklist returns false, 0 and an empty Exception.
            if ( AV12GXLvl5 == 0 )
            {
               AV11isExiste = false;
               AV8BlkTipo = 0;
            }
         }
         catch ( Exception e )
         {
            // The full exception text, stack trace included, goes to the caller. The other outputs
            // keep whatever was set before the failure.
            AV9Exception = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only the instance that created the context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Exception = "";
         P01CH2_A2068BlkEmail = new string[] {""} ;
         P01CH2_A2069BlkTipo = new short[1] ;
         P01CH2_n2069BlkTipo = new bool[] {false} ;
         A2068BlkEmail = "";
         // The buffer arrays must be listed in the same order that getResults fills them: email,
         // type, then the type-null flag.
         pr_default = new DataStoreProvider(context, new checaremail__default(),
            new Object[][] {
                new Object[] {
               P01CH2_A2068BlkEmail, P01CH2_A2069BlkTipo, P01CH2_n2069BlkTipo
               }
            }
         );
      }

      private short AV8BlkTipo ;
      private short AV12GXLvl5 ;
      private short A2069BlkTipo ;
      private bool AV11isExiste ;
      private bool n2069BlkTipo ;
      private string AV9Exception ;
      private string AV10BlkEmail ;
      private string A2068BlkEmail ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01CH2_A2068BlkEmail ;
      private short[] P01CH2_A2069BlkTipo ;
      private bool[] P01CH2_n2069BlkTipo ;
      private bool aP1_isExiste ;
      private short aP2_BlkTipo ;
      private string aP3_Exception ;
   }

   /// <summary>
   /// Supplies the cursor definition and the result mapping that DataStoreProvider uses for
   /// checaremail.
   /// </summary>
   public class checaremail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CH2;
            // The address is bound as a VarChar parameter of length 60 rather than being placed
            // into the SQL text.
            prmP01CH2 = new Object[] {
            new ParDef("@AV10BlkEmail",GXType.VarChar,60,0)
            };
            // TOP 1 returns a single row. The NOLOCK hint reads without taking shared locks, so
            // the read can see uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P01CH2", "SELECT TOP 1 [BlkEmail], [BlkTipo] FROM [Blacklist] WITH (NOLOCK) WHERE [BlkEmail] = @AV10BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CH2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column indexes are 1-based positions in the SELECT list, and the buf slots match
               // the arrays passed in initialize.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
