/*
 * Reads the file-directory setting from the parameter row with the lowest code and returns it with
 * a trailing path separator added when one is missing. execute and executeSubmit reset the output,
 * run the query through a data-store provider built on the pnuc029__default cursor helper, and
 * copy the result into the out parameter. initialize must run before ExecutePrivate because it
 * creates the provider and the buffers that the cursor fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public class pnuc029 : GeneXus.Procedure.GXProcedure {
   public pnuc029( )
   {
      // This constructor creates its own context, so IsMain is true and cleanup closes its
      // connections; the other constructor borrows the caller's context and leaves its connections
      // open.
      context = (IGxContext)(new GxContext( ));
      DataStoreUtil.LoadDataStores( context);
      dsLogs = this.context.GetDataStore("Logs");
      dsDefault = this.context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc029( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsLogs = this.context.GetDataStore("Logs");
      dsDefault = this.context.GetDataStore("Default");
   }

   public void execute( out string aP0_ParDirArquivos )
   {
      this.AV32ParDirArquivos = "" ;
      initialize();
      ExecutePrivate();
      aP0_ParDirArquivos=this.AV32ParDirArquivos;
   }

   public string executeUdp( )
   {
      execute(out aP0_ParDirArquivos);
      return AV32ParDirArquivos ;
   }

   public void executeSubmit( out string aP0_ParDirArquivos )
   {
      this.AV32ParDirArquivos = "" ;
      SubmitImpl();
      aP0_ParDirArquivos=this.AV32ParDirArquivos;
   }

   protected override void ExecutePrivate( )
   {
      /* Using cursor P003P2 */
      pr_default.execute(0);
      // Status 101 means no row is left to read. The query returns at most one row and the loop
      // breaks after the first, so when the table is empty the output stays "".
      while ( (pr_default.getStatus(0) != 101) )
      {
         A246ParDirArquivos = P003P2_A246ParDirArquivos[0] ;
         A224ParCodigo = P003P2_A224ParCodigo[0] ;
         AV32ParDirArquivos = A246ParDirArquivos;
         if (true) break;
      }
      pr_default.close(0);
      // A backslash is appended only when the value is not blank and its last character is neither
      // a backslash nor a slash. For example, "C:\files" becomes "C:\files\", while "/srv/" and ""
      // are returned unchanged.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ParDirArquivos)) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "/") != 0 ) )
      {
         AV32ParDirArquivos = AV32ParDirArquivos + "\\";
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
      AV32ParDirArquivos = "" ;
      // Each single-element buffer receives the current row. Their order here must match the buf
      // indexes used in getResults.
      P003P2_A246ParDirArquivos = new string[] {""} ;
      P003P2_A224ParCodigo = new long[1] ;
      A246ParDirArquivos = "" ;
      pr_default = new DataStoreProvider(context, new pnuc029__default(),
         new Object[][] {
             new Object[] {
            P003P2_A246ParDirArquivos, P003P2_A224ParCodigo
            }
         }
      );
   }

   private long A224ParCodigo ;
   private string AV32ParDirArquivos ;
   private string A246ParDirArquivos ;
   private IDataStoreProvider pr_default ;
   private string[] P003P2_A246ParDirArquivos ;
   private long[] P003P2_A224ParCodigo ;
   private string aP0_ParDirArquivos ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDefault ;
}

public class pnuc029__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// The definitions are static, so they are built once on first use and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP003P2;
         prmP003P2 = new Object[] {
         } ;
         def= new CursorDef[] {
             new CursorDef("P003P2", "SELECT TOP 1 [ParDirArquivos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003P2, 1,GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1, the directory, goes to buf[0]; column 2, the code, goes to buf[1].
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
      }
   }
}

}
