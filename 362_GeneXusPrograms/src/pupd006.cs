/*
 * Clears the PdeAtualizar flag on each row of table TNUC026 that has it set, and reports an error
 * code and description. ExecutePrivate reads the flagged rows in PdeCodigo order through cursor 0.
 * For each code, S111 re-reads that row under an update lock, writes the flag back as false and
 * tells the smart cache that the table changed. The pupd006__default helper supplies the SQL
 * Server statements and copies result columns into the P00TC2_ and P00TC3_ arrays that initialize
 * registers with the data store provider. An exception in the read/update section is caught and
 * turned into error code 101 with a formatted description.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Mail;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Net.Mail;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pupd006 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and gets handles to the Logs and
      /// Default data stores; IsMain set to true makes cleanup close the connections.
      /// </summary>
      public pupd006( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and looks up the same two data stores from it; IsMain set to
      /// false leaves the connections to the caller.
      /// </summary>
      public pupd006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_ErrorCode=this.AV11ErrorCode;
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Returns the error description; the error code comes back through the out parameter.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV12ErrorDsc ;
      }

      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         SubmitImpl();
         aP0_ErrorCode=this.AV11ErrorCode;
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV11ErrorCode = 0 ;
         AV12ErrorDsc = "" ;
         try
         {
            /* Using cursor P00TC2 */
            pr_default.execute(0);
            // The cursor reports status 101 once there are no more rows, which ends the loop; each
            // pass copies the current row out of the buffer arrays that getResults fills.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1613PdeAtualizar = P00TC2_A1613PdeAtualizar[0];
               A1069PdeCodigo = P00TC2_A1069PdeCodigo[0];
               AV13AuxPdeCodigo = A1069PdeCodigo;
               S111 ();
               // S111 resets returnInSub to false at its start, so this early exit applies only if
               // the flag is set to true during the routine.
               if (returnInSub)
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         catch(System.Exception e ){ 
            // Code 101 is passed to pcfe025 to get its description. The final text then has the
            // form [PUPD006] 101 - description [ exception text ], with Str formatting the code to
            // three characters.
            AV11ErrorCode = 101;
            GXt_char1 = AV12ErrorDsc;
            new pcfe025(context ).execute( AV11ErrorCode, 0, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString();
            AV12ErrorDsc = "[" + StringUtil.Trim( AV15Pgmname) + "] "+StringUtil.Str( (decimal)(AV11ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV12ErrorDsc) + " [ "+StringUtil.Trim( AV8AuxErrorDsc)+" ]";
         }
         cleanup();
      }

      /// <summary>
      /// Works on the code held in AV13AuxPdeCodigo; a code of zero skips the update entirely.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE PEDIDOS' Routine */
         returnInSub = false;
         if ( ! (0==AV13AuxPdeCodigo) )
         {
            /* Using cursor P00TC3 */
            pr_default.execute(1, new Object[] {AV13AuxPdeCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1069PdeCodigo = P00TC3_A1069PdeCodigo[0];
               A1613PdeAtualizar = P00TC3_A1613PdeAtualizar[0];
               // Sets the field to false and passes it to the UPDATE cursor, which writes it for
               // this PdeCodigo.
               A1613PdeAtualizar = false;
               /* Using cursor P00TC4 */
               pr_default.execute(2, new Object[] {A1613PdeAtualizar, A1069PdeCodigo});
               pr_default.close(2);
               // Marks TNUC026 as changed so that cached query results for it are not reused.
               pr_default.SmartCacheProvider.SetUpdated("TNUC026") ;
               // The query is TOP 1 on a single code, so at most one row is handled per call.
               break;
            }
            pr_default.close(1);
         }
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
         AV12ErrorDsc = "";
         // Each one-element array is the buffer that getResults writes the current row into; the
         // order of arrays for each cursor below must match the column order used in getResults.
         P00TC2_A1613PdeAtualizar = new bool[] {false} ;
         P00TC2_A1069PdeCodigo = new long[1] ;
         GXt_char1 = "";
         AV8AuxErrorDsc = "";
         AV15Pgmname = "";
         P00TC3_A1069PdeCodigo = new long[1] ;
         P00TC3_A1613PdeAtualizar = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pupd006__default(),
            new Object[][] {
                new Object[] {
               P00TC2_A1613PdeAtualizar, P00TC2_A1069PdeCodigo
               }
               , new Object[] {
               P00TC3_A1069PdeCodigo, P00TC3_A1613PdeAtualizar
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name used as the prefix of the error description.
         AV15Pgmname = "PUPD006";
         AV15Pgmname = "PUPD006";
      }

      private short AV11ErrorCode ;
      private long A1069PdeCodigo ;
      private long AV13AuxPdeCodigo ;
      private string GXt_char1 ;
      private string AV15Pgmname ;
      private bool A1613PdeAtualizar ;
      private bool returnInSub ;
      private string AV12ErrorDsc ;
      private string AV8AuxErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P00TC2_A1613PdeAtualizar ;
      private long[] P00TC2_A1069PdeCodigo ;
      private long[] P00TC3_A1069PdeCodigo ;
      private bool[] P00TC3_A1613PdeAtualizar ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Declares the four statements that the provider runs by index: two reads and two updates.
   /// </summary>
   public class pupd006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Built once on the first getCursors call and shared by all instances through the static
    /// field.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
         Object[] prmP00TC2;
         prmP00TC2 = new Object[] {
         };
         Object[] prmP00TC3;
         prmP00TC3 = new Object[] {
         new ParDef("@AV13AuxPdeCodigo",GXType.Int64,10,0)
         };
         Object[] prmP00TC4;
         prmP00TC4 = new Object[] {
         new ParDef("@PdeAtualizar",GXType.Boolean,4,0) ,
         new ParDef("@PdeCodigo",GXType.Int64,10,0)
         };
         Object[] prmP00TC5;
         prmP00TC5 = new Object[] {
         new ParDef("@PdeAtualizar",GXType.Boolean,4,0) ,
         new ParDef("@PdeCodigo",GXType.Int64,10,0)
         };
         // Cursor 0 reads without locks (NOLOCK) and fetches rows in blocks of 100; cursor 1
         // fetches a single row.
         def= new CursorDef[] {
             new CursorDef("P00TC2", "SELECT [PdeAtualizar], [PdeCodigo] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeAtualizar] = 1 ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TC2,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00TC3", "SELECT TOP 1 [PdeCodigo], [PdeAtualizar] FROM [TNUC026] WITH (UPDLOCK) WHERE [PdeCodigo] = @AV13AuxPdeCodigo ORDER BY [PdeCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TC3,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00TC4", "UPDATE [TNUC026] SET [PdeAtualizar]=@PdeAtualizar  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00TC4)
            ,new CursorDef("P00TC5", "UPDATE [TNUC026] SET [PdeAtualizar]=@PdeAtualizar  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00TC5)
         };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Copies result columns by position: cursor 0 returns the flag and then the code, cursor 1
       // returns the code and then the flag, and the update cursors return nothing.
       switch ( cursor )
       {
             case 0 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                return;
       }
    }

 }

}
