/*
 * Produces a one-line text list of the TNUC032 rows for one EmpRUC value, formatted as
 * ['code-name', 'code-name'], and hands it back through an out parameter. execute copies the
 * inputs into fields and calls initialize, which sets up the string builder, the per-row buffers
 * and the data store provider. It then calls ExecutePrivate, which iterates cursor P00O12 from
 * pdig043__default. getResults fills the buffers for each fetched row, including a flag for a null
 * PrmRznSocial. Any exception is logged through plog004 and not rethrown, and cleanup runs on both
 * the early-exit and the normal path.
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
   public class pdig043 : GXProcedure
   {
      /// <summary>
      /// This constructor owns a fresh context, so IsMain is true and cleanup closes its
      /// connections as well as its cursors.
      /// </summary>
      public pdig043( )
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
      /// Used when another program calls this one: it reuses the caller's context, and IsMain false
      /// keeps cleanup from closing that context's connections.
      /// </summary>
      public pdig043( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRUC ,
                           long aP1_EmpCodigo ,
                           out string aP2_ListaProprietarios )
      {
         this.AV8EmpRUC = aP0_EmpRUC;
         this.AV14EmpCodigo = aP1_EmpCodigo;
         this.AV11ListaProprietarios = "" ;
         initialize();
         ExecutePrivate();
         aP2_ListaProprietarios=this.AV11ListaProprietarios;
      }

      /// <summary>
      /// The out value lands in the aP2_ListaProprietarios field, while the return reads
      /// AV11ListaProprietarios, which holds the same string.
      /// </summary>
      public string executeUdp( string aP0_EmpRUC ,
                                long aP1_EmpCodigo )
      {
         execute(aP0_EmpRUC, aP1_EmpCodigo, out aP2_ListaProprietarios);
         return AV11ListaProprietarios ;
      }

      /// <summary>
      /// This defers the work to SubmitImpl, and the out value is whatever AV11ListaProprietarios
      /// holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRUC ,
                                 long aP1_EmpCodigo ,
                                 out string aP2_ListaProprietarios )
      {
         this.AV8EmpRUC = aP0_EmpRUC;
         this.AV14EmpCodigo = aP1_EmpCodigo;
         this.AV11ListaProprietarios = "" ;
         SubmitImpl();
         aP2_ListaProprietarios=this.AV11ListaProprietarios;
      }

      protected override void ExecutePrivate( )
      {
         // The RTrim makes a whitespace-only EmpRUC count as empty; in that case, or with
         // EmpCodigo 0, no query runs and the result is an empty string, not "[]".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRUC)) || ( AV14EmpCodigo == 0 ) )
         {
            cleanup();
            return;
         }
         try
         {
            // The flag is cleared after the first row, so ", " is written only between items.
            AV10isPrimeiroItem = true;
            AV12Suggest.append("[");
            /* Using cursor P00O12 */
            pr_default.execute(0, new Object[] {AV8EmpRUC});
            // Each iteration consumes the row that the last execute or readNext call placed in the
            // P00O12 buffers, and the loop ends when the status reads 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P00O12_A156EmpRuc[0];
               A1482PrmCodigo = P00O12_A1482PrmCodigo[0];
               A1486PrmRznSocial = P00O12_A1486PrmRznSocial[0];
               n1486PrmRznSocial = P00O12_n1486PrmRznSocial[0];
               AV15AuxPrmCodigo = A1482PrmCodigo;
               // The name is trimmed before use, so padding around a stored name does not reach
               // the output.
               AV16AuxPrmRznSocial = StringUtil.Trim( A1486PrmRznSocial);
               if ( AV10isPrimeiroItem )
               {
                  AV10isPrimeiroItem = false;
               }
               else
               {
                  AV12Suggest.append(", ");
               }
               AV12Suggest.append("'");
               // Str renders the code right-aligned in 10 characters and Trim strips the padding;
               // rows (3, " Acme ") and (40, "Beta") give ['3-Acme', '40-Beta'].
               AV12Suggest.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV15AuxPrmCodigo), 10, 0)));
               AV12Suggest.append("-");
               AV12Suggest.append(AV16AuxPrmRznSocial);
               AV12Suggest.append("'");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // With no matching rows the builder holds only the brackets, so the result is [].
            AV12Suggest.append("]");
            AV11ListaProprietarios = AV12Suggest.tostring();
            // The CR LF pattern is applied before the bare LF one, then tabs are dropped, leaving
            // the list on a single line.
            AV11ListaProprietarios = GxRegex.Replace( AV11ListaProprietarios, "\\r\\n", "");
            AV11ListaProprietarios = GxRegex.Replace( AV11ListaProprietarios, "\\n", "");
            AV11ListaProprietarios = GxRegex.Replace( AV11ListaProprietarios, "\\t", "");
         }
         catch ( Exception e )
         {
            // Logging uses AV14EmpCodigo and the program name, and the exception is not rethrown,
            // so a failure before the list is built leaves the caller with an empty string.
            AV13ErrorDsc = e.Message;
            new plog004(context ).execute( AV14EmpCodigo, 12, 101, AV13ErrorDsc, AV18Pgmname, 1) ;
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
         AV11ListaProprietarios = "";
         AV12Suggest = new SdtGxStrBuilder(context);
         P00O12_A156EmpRuc = new string[] {""} ;
         P00O12_A1482PrmCodigo = new long[1] ;
         P00O12_A1486PrmRznSocial = new string[] {""} ;
         P00O12_n1486PrmRznSocial = new bool[] {false} ;
         A156EmpRuc = "";
         A1486PrmRznSocial = "";
         AV16AuxPrmRznSocial = "";
         AV13ErrorDsc = "";
         AV18Pgmname = "";
         // The four buffers must stay in the same order as buf[0] to buf[3] in getResults;
         // otherwise the casts there would not match the arrays.
         pr_default = new DataStoreProvider(context, new pdig043__default(),
            new Object[][] {
                new Object[] {
               P00O12_A156EmpRuc, P00O12_A1482PrmCodigo, P00O12_A1486PrmRznSocial, P00O12_n1486PrmRznSocial
               }
            }
         );
         AV18Pgmname = "PDIG043";
         /* GeneXus formulas. */
         AV18Pgmname = "PDIG043";
      }

      private long AV14EmpCodigo ;
      private long A1482PrmCodigo ;
      private long AV15AuxPrmCodigo ;
      private string AV8EmpRUC ;
      private string A156EmpRuc ;
      private string AV18Pgmname ;
      private bool AV10isPrimeiroItem ;
      private bool n1486PrmRznSocial ;
      private string AV11ListaProprietarios ;
      private string A1486PrmRznSocial ;
      private string AV16AuxPrmRznSocial ;
      private string AV13ErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtGxStrBuilder AV12Suggest ;
      private IDataStoreProvider pr_default ;
      private string[] P00O12_A156EmpRuc ;
      private long[] P00O12_A1482PrmCodigo ;
      private string[] P00O12_A1486PrmRznSocial ;
      /// <summary>
      /// wasNull(3) sets this one-element buffer to true when PrmRznSocial comes back null for the
      /// current row.
      /// </summary>
      private bool[] P00O12_n1486PrmRznSocial ;
      private string aP2_ListaProprietarios ;
   }

   public class pdig043__default : DataStoreHelperBase, IDataStoreHelper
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
       // The static definition is created lazily on the first getCursors call and then reused by
       // every instance.
       if ( def == null )
       {
         Object[] prmP00O12;
         prmP00O12 = new Object[] {
         new ParDef("@AV8EmpRUC",GXType.NChar,12,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00O12", "SELECT [EmpRuc], [PrmCodigo], [PrmRznSocial] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O12,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a 12-character fixed string matching the NChar(12) parameter,
             // columns 2 and 3 fill the code and name buffers, and the null check is taken on
             // column 3.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
