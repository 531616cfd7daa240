/*
 * Builds a one-line text list of the TNUC019 rows for one EmpRuc value, in the form ['code-name',
 * 'code-name'], and returns it through an out parameter. execute stores the inputs and calls
 * initialize, which creates the string builder, the result buffers and the data store provider. It
 * then runs ExecutePrivate, which walks cursor P006T2 from pdig009__default. getResults copies
 * each fetched row into one-element arrays that ExecutePrivate reads on each pass. Errors are
 * logged through plog004 instead of being thrown, and cleanup closes the cursors on both the
 * early-exit and the normal path.
 */
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pdig009 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns its own context, so IsMain is true and cleanup
      /// also closes the connections.
      /// </summary>
      public pdig009( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and with IsMain
      /// false cleanup leaves that context's connections open.
      /// </summary>
      public pdig009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           out string aP2_ListaProdutos )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV10EmpCodigo = aP1_EmpCodigo;
         this.AV18ListaProdutos = "" ;
         initialize();
         ExecutePrivate();
         aP2_ListaProdutos=this.AV18ListaProdutos;
      }

      /// <summary>
      /// The out value lands in the aP2_ListaProdutos field, and the method returns
      /// AV18ListaProdutos, which holds the same string.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                long aP1_EmpCodigo )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, out aP2_ListaProdutos);
         return AV18ListaProdutos ;
      }

      /// <summary>
      /// The work is handed to SubmitImpl instead of running inline; the out value is whatever
      /// AV18ListaProdutos holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 out string aP2_ListaProdutos )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV10EmpCodigo = aP1_EmpCodigo;
         this.AV18ListaProdutos = "" ;
         SubmitImpl();
         aP2_ListaProdutos=this.AV18ListaProdutos;
      }

      protected override void ExecutePrivate( )
      {
         // A blank or whitespace-only EmpRuc, or an EmpCodigo of 0, ends the run before any query,
         // so the caller receives an empty string rather than "[]".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpRuc)) || ( AV10EmpCodigo == 0 ) )
         {
            cleanup();
            return;
         }
         try
         {
            // The flag puts the separator before every item except the first, so the list has no
            // leading or trailing comma.
            AV19isPrimeiroItem = true;
            AV9Suggest.append("[");
            /* Using cursor P006T2 */
            pr_default.execute(0, new Object[] {AV16EmpRuc});
            // Each pass reads the row that the last execute or readNext call left in the P006T2
            // buffers, and the loop stops once the cursor status is 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P006T2_A156EmpRuc[0];
               A541CadIteCodigo = P006T2_A541CadIteCodigo[0];
               A545CadIteNome = P006T2_A545CadIteNome[0];
               AV20AuxCadIteCodigo = A541CadIteCodigo;
               AV21AuxCadIteNome = StringUtil.Trim( A545CadIteNome);
               if ( AV19isPrimeiroItem )
               {
                  AV19isPrimeiroItem = false;
               }
               else
               {
                  AV9Suggest.append(", ");
               }
               AV9Suggest.append("'");
               // Str pads the code to width 10 and Trim removes the padding, so rows (5, "Foo  ")
               // and (12, "Bar") give ['5-Foo', '12-Bar'], and no rows give [].
               AV9Suggest.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV20AuxCadIteCodigo), 10, 0)));
               AV9Suggest.append("-");
               AV9Suggest.append(AV21AuxCadIteNome);
               AV9Suggest.append("'");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV9Suggest.append("]");
            AV18ListaProdutos = AV9Suggest.tostring();
            // CR LF pairs are removed before single LFs, and tabs after them, so a name that
            // contains them cannot split the result across lines.
            AV18ListaProdutos = GxRegex.Replace( AV18ListaProdutos, "\\r\\n", "");
            AV18ListaProdutos = GxRegex.Replace( AV18ListaProdutos, "\\n", "");
            AV18ListaProdutos = GxRegex.Replace( AV18ListaProdutos, "\\t", "");
         }
         catch ( Exception e )
         {
            // The exception is swallowed after logging it with AV10EmpCodigo and the program name,
            // so the caller gets the result as last assigned, which is an empty string if the
            // failure came before the list was built.
            AV12ErrorDsc = e.Message;
            new plog004(context ).execute( AV10EmpCodigo, 12, 101, AV12ErrorDsc, AV24Pgmname, 1) ;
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
         AV18ListaProdutos = "";
         AV9Suggest = new SdtGxStrBuilder(context);
         P006T2_A156EmpRuc = new string[] {""} ;
         P006T2_A541CadIteCodigo = new long[1] ;
         P006T2_A545CadIteNome = new string[] {""} ;
         A156EmpRuc = "";
         A545CadIteNome = "";
         AV21AuxCadIteNome = "";
         AV12ErrorDsc = "";
         AV24Pgmname = "";
         // The buffers are registered in the order in which getResults writes buf[0], buf[1] and
         // buf[2], so each column lands in the array that ExecutePrivate reads.
         pr_default = new DataStoreProvider(context, new pdig009__default(),
            new Object[][] {
                new Object[] {
               P006T2_A156EmpRuc, P006T2_A541CadIteCodigo, P006T2_A545CadIteNome
               }
            }
         );
         AV24Pgmname = "PDIG009";
         /* GeneXus formulas. */
         AV24Pgmname = "PDIG009";
      }

      private long AV10EmpCodigo ;
      private long A541CadIteCodigo ;
      private long AV20AuxCadIteCodigo ;
      private string AV16EmpRuc ;
      private string A156EmpRuc ;
      private string AV24Pgmname ;
      private bool AV19isPrimeiroItem ;
      private string AV18ListaProdutos ;
      private string A545CadIteNome ;
      private string AV21AuxCadIteNome ;
      private string AV12ErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtGxStrBuilder AV9Suggest ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// getResults overwrites these one-element buffers on every fetch, and only element 0 is ever
      /// used.
      /// </summary>
      private string[] P006T2_A156EmpRuc ;
      private long[] P006T2_A541CadIteCodigo ;
      private string[] P006T2_A545CadIteNome ;
      private string aP2_ListaProdutos ;
   }

   public class pdig009__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are static and built once, on the first getCursors call, and every
       // instance then shares them.
       if ( def == null )
       {
         Object[] prmP006T2;
         prmP006T2 = new Object[] {
         new ParDef("@AV16EmpRuc",GXType.NChar,12,0)
         };
         def= new CursorDef[] {
             new CursorDef("P006T2", "SELECT [EmpRuc], [CadIteCodigo], [CadIteNome] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T2,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a 12-character fixed string, matching the NChar(12) parameter;
             // columns 2 and 3 fill the code and name buffers.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

 }

}
