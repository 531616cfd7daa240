/*
 * Checks that a request for a company is complete, then compares the partner key sent with the one
 * stored for that company, and returns a numeric error code. ExecutePrivate tests its inputs in a
 * fixed order and stops at the first failure, so each missing item has its own code. It then reads
 * one row from TNUC007Produtos joined with TNUC007 through the pnuc272__default cursor. A missing
 * row and a key mismatch each give their own code, and a mismatch is also logged through plog004
 * with a description from pcfe025. A return of 0 means every check passed.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Storage;		using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pnuc272 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and data stores, and sets IsMain so that
      /// cleanup also closes the connections.
      /// </summary>
      public pnuc272( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc272( IGxContext context )
      {
         this.context = context;
	   IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, because ExecutePrivate reads only fields. initialize
      /// must run first to create pr_default and the result buffers.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpPK ,
                           string aP2_EmpCK ,
                           string aP3_Xml ,
                           out short aP4_ErrorCode )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV13EmpPK = aP1_EmpPK;
         this.AV11EmpCK = aP2_EmpCK;
         this.AV18Xml = aP3_Xml;
         this.AV15ErrorCode = 0 ;
         initialize();
         ExecutePrivate();
         aP4_ErrorCode=this.AV15ErrorCode;
      }

      /// <summary>
      /// Same checks as execute, but the error code comes back as the return value.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_EmpPK ,
                               string aP2_EmpCK ,
                               string aP3_Xml )
      {
         execute(aP0_EmpCodigo, aP1_EmpPK, aP2_EmpCK, aP3_Xml, out aP4_ErrorCode);
         return AV15ErrorCode ;
      }

      /// <summary>
      /// Goes through SubmitImpl. The out code is whatever AV15ErrorCode holds when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpPK ,
                                 string aP2_EmpCK ,
                                 string aP3_Xml ,
                                 out short aP4_ErrorCode )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV13EmpPK = aP1_EmpPK;
         this.AV11EmpCK = aP2_EmpCK;
         this.AV18Xml = aP3_Xml;
         this.AV15ErrorCode = 0 ;
         SubmitImpl();
         aP4_ErrorCode=this.AV15ErrorCode;
      }

      protected override void ExecutePrivate( )
      {
         AV15ErrorCode = 0;
         // The first failing check decides the code. For example, an empty Xml together with a
         // zero EmpCodigo gives 176, not 165. RTrim makes a value of only spaces count as empty.
         // Xml and EmpCK are only tested for being non-empty, and their contents are never
         // compared.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18Xml)) )
         {
            AV15ErrorCode = 176;
            cleanup();
            if (true) return;
         }
         else if ( 0 == AV12EmpCodigo )
         {
            AV15ErrorCode = 165;
            cleanup();
            if (true) return;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpPK)) )
         {
            AV15ErrorCode = 213;
            cleanup();
            if (true) return;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmpCK)) )
         {
            AV15ErrorCode = 214;
            cleanup();
            if (true) return;
         }
         // Stays 0 unless the lookup returns a row, and that decides whether error 162 is given.
         AV19GXLvl40 = 0;
         /* Using cursor P00Q92 */
         pr_default.execute(0, new Object[] {AV12EmpCodigo});
         // The query uses TOP 1 and the loop breaks, so at most one product row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00Q92_A1EmpCodigo[0];
            A508EmpChaveParceiro = P00Q92_A508EmpChaveParceiro[0];
            A507EmpChaveAcesso = P00Q92_A507EmpChaveAcesso[0];
            A169ProCodigo = P00Q92_A169ProCodigo[0];
            A507EmpChaveAcesso = P00Q92_A507EmpChaveAcesso[0];
            AV19GXLvl40 = 1;
            AV17PK = A508EmpChaveParceiro;
            AV10EmpChaveAcesso = A507EmpChaveAcesso;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The query uses an INNER JOIN, so a company with no TNUC007Produtos row, or with no
         // matching TNUC007 row, also ends here with 162.
         if ( AV19GXLvl40 == 0 )
         {
            AV15ErrorCode = 162;
            cleanup();
            if (true) return;
         }
         else if ( StringUtil.StrCmp(AV13EmpPK, AV17PK) != 0 )
         {
            // The key sent and the stored partner key differ, and the comparison is
            // case-sensitive. The error text for 174 comes from pcfe025, and the received key is
            // appended. For example, sending "ABC" logs "<text> Clave recibida: ABC".
            AV14Erro = 174;
            GXt_char1 = AV16ErrorDsc;
            // pcfe025 fills GXt_char1 with the description for code AV14Erro. GXt_char1 starts out
            // as AV16ErrorDsc, which is still empty at this point.
            new pcfe025(context ).execute(  AV14Erro,  0, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1 + " Clave recibida: " + AV13EmpPK;
            // Writes the mismatch to the log with the company, the error code, the description
            // built above and the program name set in initialize.
            new plog004(context).execute(  AV12EmpCodigo,  13,  (short)AV14Erro,  AV16ErrorDsc,  AV20Pgmname,  2) ;
            AV15ErrorCode = 174;
            cleanup();
            if (true) return;
         }
         // This point is reached only when every check passed, so AV15ErrorCode is still 0.
         cleanup();
      }

      /// <summary>
      /// Only reads happen here, so cleanup closes cursors without committing.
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

      /// <summary>
      /// The outer array has one entry for cursor 0. Its four buffers follow the column order of
      /// the SELECT, which is the order getResults fills them in.
      /// </summary>
      public override void initialize( )
      {
         P00Q92_A1EmpCodigo = new long[1] ;
         P00Q92_A508EmpChaveParceiro = new string[] {""} ;
         P00Q92_A507EmpChaveAcesso = new string[] {""} ;
         P00Q92_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         A507EmpChaveAcesso = "";
         AV17PK = "";
         AV10EmpChaveAcesso = "";
         AV16ErrorDsc = "";
         GXt_char1 = "";
         AV20Pgmname = "";
         pr_default = new DataStoreProvider(context, new pnuc272__default(),
            new Object[][] {
                new Object[] {
               P00Q92_A1EmpCodigo, P00Q92_A508EmpChaveParceiro, P00Q92_A507EmpChaveAcesso, P00Q92_A169ProCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV20Pgmname = "PNUC272";
      }

      private short AV15ErrorCode ;
      /// <summary>
      /// Set to 1 when the company lookup returns a row.
      /// </summary>
      private short AV19GXLvl40 ;
      private int AV14Erro ;
      private long AV12EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private string GXt_char1 ;
      private string AV20Pgmname ;
      private string AV18Xml ;
      private string AV13EmpPK ;
      private string AV11EmpCK ;
      private string A508EmpChaveParceiro ;
      private string A507EmpChaveAcesso ;
      private string AV17PK ;
      private string AV10EmpChaveAcesso ;
      private string AV16ErrorDsc ;
      private IDataStoreProvider pr_default ;
      private long[] P00Q92_A1EmpCodigo ;
      private string[] P00Q92_A508EmpChaveParceiro ;
      private string[] P00Q92_A507EmpChaveAcesso ;
      private long[] P00Q92_A169ProCodigo ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private short aP4_ErrorCode ;
   }

   public class pnuc272__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00Q92;
            prmP00Q92 = new Object[] {
            new ParDef("@AV12EmpCodigo",GXType.Int64,10,0)
            };
            // Reads with NOLOCK, so it takes no locks and can see rows that other transactions
            // have not yet committed. The parameter is declared as Int64 with precision 10.
            def= new CursorDef[] {
                new CursorDef("P00Q92", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpChaveAcesso], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV12EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q92,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the four selected columns into slot 0 of the buffers, in SELECT order: EmpCodigo,
      /// EmpChaveParceiro, EmpChaveAcesso, ProCodigo.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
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
