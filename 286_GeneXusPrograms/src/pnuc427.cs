/*
 * Reads the matching TTSP001 row with the highest testUsrCodigo and returns its error flag, error
 * text and message count, plus whether any row matched. The first cursor filters by testSmtpPop3,
 * EmpRuc, status and a minimum user code, and reads the row under an update lock. When a row is
 * found, the second cursor takes the next higher testSeq and the third cursor deletes the row with
 * that sequence. The smart cache is told the table changed, and cleanup commits the work before
 * closing cursors and connections.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class pnuc427 : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it owns its context, so IsMain is true and cleanup closes the
   /// connections.
   /// </summary>
   public pnuc427( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Constructor for calls from another program: it shares the caller's context, so IsMain is
   /// false and the connections stay open.
   /// </summary>
   public pnuc427( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Copies the four filters into fields and resets the four outputs, so a call that matches
   /// nothing returns false, empty text, 0 and false. initialize must come before ExecutePrivate
   /// because it builds pr_default and the buffers.
   /// </summary>
   public void execute( string aP0_EmpRuc ,
                        short aP1_testSmtpPop3 ,
                        string aP2_testStatus ,
                        long aP3_testUsrCodigo ,
                        out bool aP4_isErro ,
                        out string aP5_ErrorDsc ,
                        out long aP6_QtdMsg ,
                        out bool aP7_isAchou )
   {
      this.AV8EmpRuc = aP0_EmpRuc;
      this.AV14testSmtpPop3 = aP1_testSmtpPop3;
      this.AV12testStatus = aP2_testStatus;
      this.AV15testUsrCodigo = aP3_testUsrCodigo;
      this.AV10isErro = false ;
      this.AV11ErrorDsc = "" ;
      this.AV16QtdMsg = 0 ;
      this.AV13isAchou = false ;
      initialize();
      ExecutePrivate();
      aP4_isErro=this.AV10isErro;
      aP5_ErrorDsc=this.AV11ErrorDsc;
      aP6_QtdMsg=this.AV16QtdMsg;
      aP7_isAchou=this.AV13isAchou;
   }

   /// <summary>
   /// Same work as execute, but the found flag is the return value instead of an eighth out
   /// parameter.
   /// </summary>
   public bool executeUdp( string aP0_EmpRuc ,
                           short aP1_testSmtpPop3 ,
                           string aP2_testStatus ,
                           long aP3_testUsrCodigo ,
                           out bool aP4_isErro ,
                           out string aP5_ErrorDsc ,
                           out long aP6_QtdMsg )
   {
      execute(aP0_EmpRuc, aP1_testSmtpPop3, aP2_testStatus, aP3_testUsrCodigo, out aP4_isErro, out aP5_ErrorDsc, out aP6_QtdMsg, out aP7_isAchou);
      return AV13isAchou ;
   }

   public void executeSubmit( string aP0_EmpRuc ,
                              short aP1_testSmtpPop3 ,
                              string aP2_testStatus ,
                              long aP3_testUsrCodigo ,
                              out bool aP4_isErro ,
                              out string aP5_ErrorDsc ,
                              out long aP6_QtdMsg ,
                              out bool aP7_isAchou )
   {
      this.AV8EmpRuc = aP0_EmpRuc;
      this.AV14testSmtpPop3 = aP1_testSmtpPop3;
      this.AV12testStatus = aP2_testStatus;
      this.AV15testUsrCodigo = aP3_testUsrCodigo;
      this.AV10isErro = false ;
      this.AV11ErrorDsc = "" ;
      this.AV16QtdMsg = 0 ;
      this.AV13isAchou = false ;
      SubmitImpl();
      aP4_isErro=this.AV10isErro;
      aP5_ErrorDsc=this.AV11ErrorDsc;
      aP6_QtdMsg=this.AV16QtdMsg;
      aP7_isAchou=this.AV13isAchou;
   }

   protected override void ExecutePrivate( )
   {
      AV13isAchou = false;
      /* Using cursor P010L2 */
      pr_default.execute(0, new Object[] {AV14testSmtpPop3, AV8EmpRuc, AV12testStatus, AV15testUsrCodigo});
      // The body runs only while the status is not 101 and breaks after one row, so at most one
      // row is read.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1838testUsrCodigo = P010L2_A1838testUsrCodigo[0];
         n1838testUsrCodigo = P010L2_n1838testUsrCodigo[0];
         A1800testStatus = P010L2_A1800testStatus[0];
         n1800testStatus = P010L2_n1800testStatus[0];
         A1797testEmpRuc = P010L2_A1797testEmpRuc[0];
         n1797testEmpRuc = P010L2_n1797testEmpRuc[0];
         A1805testSmtpPop3 = P010L2_A1805testSmtpPop3[0];
         n1805testSmtpPop3 = P010L2_n1805testSmtpPop3[0];
         A1804testSeq = P010L2_A1804testSeq[0];
         A1803testIsErro = P010L2_A1803testIsErro[0];
         n1803testIsErro = P010L2_n1803testIsErro[0];
         A1802testErrorDsc = P010L2_A1802testErrorDsc[0];
         n1802testErrorDsc = P010L2_n1802testErrorDsc[0];
         A1801testQtdMensagens = P010L2_A1801testQtdMensagens[0];
         n1801testQtdMensagens = P010L2_n1801testQtdMensagens[0];
         AV13isAchou = true;
         // The found row's sequence is kept as the starting point for the second cursor.
         AV17testSeq = A1804testSeq ;
         // testIsErro is stored as an int; Convert.ToBoolean maps 0 to false and any other value
         // to true, so 2 also reads as an error.
         AV10isErro = Convert.ToBoolean(A1803testIsErro);
         AV11ErrorDsc = A1802testErrorDsc;
         AV16QtdMsg = A1801testQtdMensagens;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      // The delete step runs only when the first cursor returned a row.
      if ( AV13isAchou )
      {
         /* Using cursor P010L3 */
         pr_default.execute(1, new Object[] {AV17testSeq});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1804testSeq = P010L3_A1804testSeq[0];
            /* Using cursor P010L4 */
            pr_default.execute(2, new Object[] {A1804testSeq});
            pr_default.close(2);
            // Tells the smart cache provider that TTSP001 was modified by the delete.
            pr_default.SmartCacheProvider.SetUpdated("TTSP001") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }
      cleanup();
   }

   public override void cleanup( )
   {
      // The commit comes before the cursors close, so the delete and the update lock taken by
      // cursor 0 end here. It also runs when nothing was found.
      this.context.CommitDataStores("pnuc427",pr_default);
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Each column gets a one-element buffer, and most also get a null-flag buffer. Their order in
   /// the provider below must match the indexes getResults writes, buf[0] to buf[14] for cursor 0.
   /// </summary>
   public override void initialize( )
   {
      AV11ErrorDsc = "";
      P010L2_A1838testUsrCodigo = new long[1] ;
      P010L2_n1838testUsrCodigo = new bool[] {false} ;
      P010L2_A1800testStatus = new string[] {""} ;
      P010L2_n1800testStatus = new bool[] {false} ;
      P010L2_A1797testEmpRuc = new string[] {""} ;
      P010L2_n1797testEmpRuc = new bool[] {false} ;
      P010L2_A1805testSmtpPop3 = new short[1] ;
      P010L2_n1805testSmtpPop3 = new bool[] {false} ;
      P010L2_A1804testSeq = new long[1] ;
      P010L2_A1803testIsErro = new int[1] ;
      P010L2_n1803testIsErro = new bool[] {false} ;
      P010L2_A1802testErrorDsc = new string[] {""} ;
      P010L2_n1802testErrorDsc = new bool[] {false} ;
      P010L2_A1801testQtdMensagens = new short[1] ;
      P010L2_n1801testQtdMensagens = new bool[] {false} ;
      A1800testStatus = "";
      A1797testEmpRuc = "";
      A1802testErrorDsc = "";
      P010L3_A1804testSeq = new long[1] ;
      // The third buffer list is empty because the delete cursor returns no rows.
      pr_default = new DataStoreProvider(context, new pnuc427__default(),
         new Object[][] {
             new Object[] {
            P010L2_A1838testUsrCodigo, P010L2_n1838testUsrCodigo, P010L2_A1800testStatus, P010L2_n1800testStatus, P010L2_A1797testEmpRuc, P010L2_n1797testEmpRuc, P010L2_A1805testSmtpPop3, P010L2_n1805testSmtpPop3, P010L2_A1804testSeq, P010L2_A1803testIsErro,
            P010L2_n1803testIsErro, P010L2_A1802testErrorDsc, P010L2_n1802testErrorDsc, P010L2_A1801testQtdMensagens, P010L2_n1801testQtdMensagens
            }
            , new Object[] {
            P010L3_A1804testSeq
            }
            , new Object[] {
            }
         }
      );
   }

   private short AV14testSmtpPop3 ;
   private short A1805testSmtpPop3 ;
   private short A1801testQtdMensagens ;
   private int A1803testIsErro ;
   private long AV15testUsrCodigo ;
   private long AV16QtdMsg ;
   private long A1838testUsrCodigo ;
   private long A1804testSeq ;
   private long AV17testSeq ;
   private string AV8EmpRuc ;
   private string A1797testEmpRuc ;
   private bool AV10isErro ;
   private bool AV13isAchou ;
   private bool n1838testUsrCodigo ;
   private bool n1800testStatus ;
   private bool n1797testEmpRuc ;
   private bool n1805testSmtpPop3 ;
   private bool n1803testIsErro ;
   private bool n1802testErrorDsc ;
   private bool n1801testQtdMensagens ;
   private string AV12testStatus ;
   private string AV11ErrorDsc ;
   private string A1800testStatus ;
   private string A1802testErrorDsc ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P010L2_A1838testUsrCodigo ;
   private bool[] P010L2_n1838testUsrCodigo ;
   private string[] P010L2_A1800testStatus ;
   private bool[] P010L2_n1800testStatus ;
   private string[] P010L2_A1797testEmpRuc ;
   private bool[] P010L2_n1797testEmpRuc ;
   private short[] P010L2_A1805testSmtpPop3 ;
   private bool[] P010L2_n1805testSmtpPop3 ;
   private long[] P010L2_A1804testSeq ;
   private int[] P010L2_A1803testIsErro ;
   private bool[] P010L2_n1803testIsErro ;
   private string[] P010L2_A1802testErrorDsc ;
   private bool[] P010L2_n1802testErrorDsc ;
   private short[] P010L2_A1801testQtdMensagens ;
   private bool[] P010L2_n1801testQtdMensagens ;
   private long[] P010L3_A1804testSeq ;
   private bool aP4_isErro ;
   private string aP5_ErrorDsc ;
   private long aP6_QtdMsg ;
   private bool aP7_isAchou ;
}

public class pnuc427__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new UpdateCursor(def[2])
      };
   }

   /// <summary>
   /// The cursor definitions are static, built once on first use and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP010L2;
         // The parameter order must match the object array passed in ExecutePrivate: protocol
         // value, EmpRuc, status, user code.
         prmP010L2 = new Object[] {
         new ParDef("@AV14testSmtpPop3",GXType.Int16,3,0) ,
         new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
         new ParDef("@AV12testStatus",GXType.NChar,1,0) ,
         new ParDef("@AV15testUsrCodigo",GXType.Int64,10,0)
         } ;
         Object[] prmP010L3;
         prmP010L3 = new Object[] {
         new ParDef("@AV17testSeq",GXType.Decimal,13,0)
         } ;
         Object[] prmP010L4;
         prmP010L4 = new Object[] {
         new ParDef("@testSeq",GXType.Decimal,13,0)
         } ;
         // Cursor 0 reads with UPDLOCK, so the chosen row stays locked until the commit in
         // cleanup. Cursor 1 reads with NOLOCK, and cursor 2 deletes with ROWLOCK.
         def= new CursorDef[] {
             new CursorDef("P010L2", "SELECT TOP 1 [testUsrCodigo], [testStatus], [testEmpRuc], [testSmtpPop3], [testSeq], [testIsErro], [testErrorDsc], [testQtdMensagens] FROM [TTSP001] WITH (UPDLOCK) WHERE ([testSmtpPop3] = @AV14testSmtpPop3) AND ([testEmpRuc] = @AV8EmpRuc) AND ([testStatus] = @AV12testStatus) AND ([testUsrCodigo] >= @AV15testUsrCodigo) ORDER BY [testUsrCodigo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010L2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P010L3", "SELECT [testSeq] FROM [TTSP001] WITH (NOLOCK) WHERE [testSeq] > @AV17testSeq ORDER BY [testSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010L3,100, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P010L4", "DELETE FROM [TTSP001]  WITH (ROWLOCK) WHERE [testSeq] = @testSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010L4)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column indexes are 1-based. Each value except testSeq is followed by its wasNull
            // flag, which gives the 15 buffers registered in initialize.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 50);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getString(3, 12);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((short[]) buf[6])[0] = rslt.getShort(4);
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               ((long[]) buf[8])[0] = rslt.getLong(5);
               ((int[]) buf[9])[0] = rslt.getInt(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((string[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((short[]) buf[13])[0] = rslt.getShort(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               return;
            // Cursor 1 returns only testSeq, into its single buffer.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
      }
   }

   /// <summary>
   /// Parameter binding is left to the base helper, using the ParDef lists above.
   /// </summary>
   void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt , Object[] buf )
   {
      base.setParameters( cursor,  stmt, buf);
   }

}
}
