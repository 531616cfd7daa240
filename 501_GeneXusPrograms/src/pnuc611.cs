/*
 * Checks a new password against the user's recent password history and then records it.
 * ExecutePrivate resolves the user code and salt, using S111 to look them up by code or e-mail
 * when either is missing. It then decides whether the user whose password changes is the logged-in
 * one and derives the stored form with pnuc408. When validation applies and pnuc612 gives a
 * nonzero day limit, S121 scans the history newest first and stops with message 953 on a recent
 * match. Otherwise S131 inserts a history row. pnuc611__default supplies the three cursors, and
 * cleanup commits the data stores.
 */
using System;
using System.Text;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Security.Principal;
using Microsoft.Win32;
using System.Web.Compilation;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc611 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and binds the three named data stores, and
      /// IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc611( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and its data stores; cleanup will not close the connections.
      /// </summary>
      public pnuc611( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Either a user code or an e-mail identifies the user, and either the code or the salt may
      /// be zero or empty to trigger a lookup. An empty aP7_ErrorDsc means the password was
      /// accepted and recorded.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           String aP1_UsrEmail ,
                           Guid aP2_pUsrSal ,
                           String aP3_UsrSenha ,
                           bool aP4_isUsrNovo ,
                           Guid aP5_GUID ,
                           bool aP6_isSempreValidar ,
                           out String aP7_ErrorDsc )
      {
         this.AV24pUsrCodigo = aP0_pUsrCodigo;
         this.AV23UsrEmail = aP1_UsrEmail;
         this.AV25pUsrSal = aP2_pUsrSal;
         this.AV15UsrSenha = aP3_UsrSenha;
         this.AV22isUsrNovo = aP4_isUsrNovo;
         this.AV31GUID = aP5_GUID;
         this.AV32isSempreValidar = aP6_isSempreValidar;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      public string executeUdp( long aP0_pUsrCodigo ,
                                String aP1_UsrEmail ,
                                Guid aP2_pUsrSal ,
                                String aP3_UsrSenha ,
                                bool aP4_isUsrNovo ,
                                Guid aP5_GUID ,
                                bool aP6_isSempreValidar )
      {
         execute(aP0_pUsrCodigo, aP1_UsrEmail, aP2_pUsrSal, aP3_UsrSenha, aP4_isUsrNovo, aP5_GUID, aP6_isSempreValidar, out aP7_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Stores the same inputs but hands the run to the base class's SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_pUsrCodigo ,
                                 String aP1_UsrEmail ,
                                 Guid aP2_pUsrSal ,
                                 String aP3_UsrSenha ,
                                 bool aP4_isUsrNovo ,
                                 Guid aP5_GUID ,
                                 bool aP6_isSempreValidar ,
                                 out String aP7_ErrorDsc )
      {
         this.AV24pUsrCodigo = aP0_pUsrCodigo;
         this.AV23UsrEmail = aP1_UsrEmail;
         this.AV25pUsrSal = aP2_pUsrSal;
         this.AV15UsrSenha = aP3_UsrSenha;
         this.AV22isUsrNovo = aP4_isUsrNovo;
         this.AV31GUID = aP5_GUID;
         this.AV32isSempreValidar = aP6_isSempreValidar;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // A blank password (after right-trim) ends the procedure at once, with no history check
         // and no insert.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15UsrSenha), "")==0 )
         {
            cleanup();
            return  ;
         }
         // pnuc004 fills the global-variables object. Its logged-in user is compared below with
         // the user being processed.
         new pnuc004(context ).execute(  2, ref  AV26VariaveisGlobais) ;
         AV14UsrCodigo = AV24pUsrCodigo;
         AV18Usrsal = AV25pUsrSal;
         // The lookup runs when the code or the salt is missing, and it fills only the missing
         // one.
         if ( (0==AV14UsrCodigo) || (Guid.Empty==AV18Usrsal) )
         {
            /* Execute user subroutine: 'LOOKUPUSUARIO' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         // When the globals carry no logged-in user, the session key "UC-" plus the GUID is read
         // instead. NumberUtil.Val turns the stored text into the user code.
         if ( (0==AV26VariaveisGlobais.gxTpr_Usuariologado) )
         {
            AV29UsrLogado = (long)((NumberUtil.Val( AV30WebSession.Get("UC-"+AV31GUID.ToString()), ".")));
            if ( ! (0==AV29UsrLogado) )
            {
               // A history check for a user who is not new applies only when the password being
               // changed belongs to the user identified as logged in.
               if ( AV29UsrLogado == AV14UsrCodigo )
               {
                  AV28isHistoricoUsuarioAtual = true;
               }
            }
         }
         else
         {
            if ( AV26VariaveisGlobais.gxTpr_Usuariologado == AV14UsrCodigo )
            {
               AV28isHistoricoUsuarioAtual = true;
            }
         }
         // pnuc408 derives the stored form of the password from the password and the salt. The
         // salt is passed by reference, so the value used afterwards is whatever pnuc408 leaves
         // there.
         new pnuc408(context ).execute(  AV15UsrSenha,  ref AV18Usrsal, out  AV19UsrSenhaMD5) ;
         // Validation runs for an existing user changing their own password, or whenever the
         // caller sets isSempreValidar, even for a new user.
         if ( ( ! AV22isUsrNovo && AV28isHistoricoUsuarioAtual ) || AV32isSempreValidar )
         {
            new pnuc612(context ).execute(  AV14UsrCodigo, out  AV12LimiteDias) ;
            // A limit of zero disables the history check, so the password is recorded without
            // comparison.
            if ( AV12LimiteDias != 0 )
            {
               /* Execute user subroutine: 'VALIDARHISTORICO' */
               S121 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         /* Execute user subroutine: 'ATUALIZARHISTORICO' */
         S131 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Reads only the first row of cursor 0. If no row exists, the status is already 101, the
      /// loop body never runs, and the code and salt keep their zero and empty values.
      /// </summary>
      protected void S111( )
      {
         /* 'LOOKUPUSUARIO' Routine */
         returnInSub = false;
         // Passes the current code and e-mail as dynamic constraints. conditional_P01BR2 uses them
         // to decide which WHERE terms and parameters the statement gets.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV14UsrCodigo ,
                                              AV23UsrEmail ,
                                              A491UsrCodigo ,
                                              A486UsrEmail } ,
                                              new int[]{
                                              4, 4
                                              }
         });
         /* Using cursor P01BR2 */
         pr_default.execute(0, new Object[] {AV14UsrCodigo, AV23UsrEmail});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A486UsrEmail = P01BR2_A486UsrEmail[0];
            A491UsrCodigo = P01BR2_A491UsrCodigo[0];
            A1711UsrSal = P01BR2_A1711UsrSal[0];
            n1711UsrSal = P01BR2_n1711UsrSal[0];
            // Copies a found value only into a slot that is still empty, so a code or salt
            // supplied by the caller is never overwritten.
            if ( 0 == AV14UsrCodigo )
            {
               AV14UsrCodigo = A491UsrCodigo;
            }
            if ( Guid.Empty == AV18Usrsal )
            {
               AV18Usrsal = A1711UsrSal;
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Walks every history row for the user, newest date first, as ordered by cursor 1. It stops
      /// at the first entry within the limit whose stored password equals the new one.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDARHISTORICO' Routine */
         returnInSub = false;
         AV34GXLvl65 = 0;
         /* Using cursor P01BR3 */
         pr_default.execute(1, new Object[] {AV14UsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A491UsrCodigo = P01BR3_A491UsrCodigo[0];
            A2063UsrHistSenha = P01BR3_A2063UsrHistSenha[0];
            A2062UsrHistData = P01BR3_A2062UsrHistData[0];
            n2062UsrHistData = P01BR3_n2062UsrHistData[0];
            A2061UsrHistSeq = P01BR3_A2061UsrHistSeq[0];
            AV34GXLvl65 = 1;
            GXt_dtime2 = DateTimeUtil.ResetTime(Gx_date);
            // Compares the value pnuc107 returns for today (time reset to midnight) and the
            // entry's date against the day limit. Only entries at or under the limit are checked
            // for reuse.
            if ( (new pnuc107(context).executeUdp( GXt_dtime2, A2062UsrHistData)<=AV12LimiteDias) && (0!=AV12LimiteDias) )
            {
               // An exact, case-sensitive match of the stored form means the password was reused
               // within the limit.
               if ( StringUtil.StrCmp(A2063UsrHistSenha, AV19UsrSenhaMD5)==0 )
               {
                  new pcfe025(context).execute(  953,  0, out  AV16ErrorDsc) ;
                  // Puts the trimmed limit into message 953. Example: a limit of 90 becomes "90".
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV12LimiteDias), 4, 0)), "", "", "", "", "", "", "", "");
                  // The cursor is closed before the early return because the loop's own close
                  // below is skipped. returnInSub makes ExecutePrivate stop before inserting
                  // history.
                  pr_default.close(1);
                  returnInSub = true;
                  return;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Builds one TNUC002Historico row for the resolved user and inserts it through cursor 2.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZARHISTORICO' Routine */
         returnInSub = false;
         A491UsrCodigo = AV14UsrCodigo;
         GXt_int3 = A2061UsrHistSeq;
         // pnuc019 supplies the sequence number for the history table by its name. The value
         // seeded into GXt_int3 beforehand is replaced by its out result.
         new pnuc019(context ).execute(  "TNUC002Historico", out  GXt_int3) ;
         A2061UsrHistSeq = GXt_int3;
         A2063UsrHistSenha = AV19UsrSenhaMD5;
         GXt_dtime2 = A2062UsrHistData;
         GXt_dtime4 = GXt_dtime2;
         // pnuc140 provides the timestamp stored as the history date, and the date is then marked
         // as not null.
         new pnuc140(context ).execute( out  GXt_dtime4) ;
         GXt_dtime2 = GXt_dtime4;
         A2062UsrHistData = GXt_dtime2;
         n2062UsrHistData = false;
         /* Using cursor P01BR4 */
         pr_default.execute(2, new Object[] {A491UsrCodigo, A2061UsrHistSeq, A2063UsrHistSenha, n2062UsrHistData, A2062UsrHistData});
         pr_default.close(2);
         // Marks the history table as changed in the smart cache so that cached reads of it are
         // refreshed.
         pr_default.SmartCacheProvider.SetUpdated("TNUC002Historico") ;
         // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any other
         // status clears both.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      public override void cleanup( )
      {
         // Commits the data stores on every exit path, which is what makes the S131 insert
         // permanent.
         context.CommitDataStores("pnuc611",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            this.context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The one-element P01BR2_ and P01BR3_ arrays are the buffers the data store provider fills
      /// for cursors 0 and 1. They are passed in the same order that getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV18Usrsal = Guid.Empty;
         AV30WebSession = context.GetSession();
         AV19UsrSenhaMD5 = "";
         A486UsrEmail = "";
         P01BR2_A486UsrEmail = new String[] {""} ;
         P01BR2_A491UsrCodigo = new long[1] ;
         P01BR2_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P01BR2_n1711UsrSal = new bool[] {false} ;
         A1711UsrSal = Guid.Empty;
         P01BR3_A491UsrCodigo = new long[1] ;
         P01BR3_A2063UsrHistSenha = new String[] {""} ;
         P01BR3_A2062UsrHistData = new DateTime[] {DateTime.MinValue} ;
         P01BR3_n2062UsrHistData = new bool[] {false} ;
         P01BR3_A2061UsrHistSeq = new long[1] ;
         A2063UsrHistSenha = "";
         A2062UsrHistData = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         GXt_char1 = "";
         GXt_dtime2 = DateTime.MinValue;
         GXt_dtime4 = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc611__default(),
            new Object[][] {
                new Object[] {
               P01BR2_A486UsrEmail, P01BR2_A491UsrCodigo, P01BR2_A1711UsrSal, P01BR2_n1711UsrSal
               }
               , new Object[] {
               P01BR3_A491UsrCodigo, P01BR3_A2063UsrHistSenha, P01BR3_A2062UsrHistData, P01BR3_n2062UsrHistData, P01BR3_A2061UsrHistSeq
               }
               , new Object[] {
               }
            }
         );
         // The date is taken once here, so every comparison in S121 uses the same "today".
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV12LimiteDias ;
      private short AV34GXLvl65 ;
      private int GX_INS266 ;
      private long AV24pUsrCodigo ;
      private long AV14UsrCodigo ;
      private long AV29UsrLogado ;
      private long A491UsrCodigo ;
      private long A2061UsrHistSeq ;
      private long GXt_int3 ;
      private String GXt_char1 ;
      private String Gx_emsg ;
      private DateTime A2062UsrHistData ;
      private DateTime GXt_dtime2 ;
      private DateTime GXt_dtime4 ;
      private DateTime Gx_date ;
      private bool AV22isUsrNovo ;
      private bool AV32isSempreValidar ;
      private bool returnInSub ;
      private bool AV28isHistoricoUsuarioAtual ;
      private bool n1711UsrSal ;
      private bool n2062UsrHistData ;
      private String AV23UsrEmail ;
      private String AV15UsrSenha ;
      private String AV16ErrorDsc ;
      private String AV19UsrSenhaMD5 ;
      private String A486UsrEmail ;
      private String A2063UsrHistSenha ;
      private Guid AV25pUsrSal ;
      private Guid AV31GUID ;
      private Guid AV18Usrsal ;
      private Guid A1711UsrSal ;
      private IGxSession AV30WebSession ;
      private IGxDataStore dsDashboards;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private SdtVariaveisGlobais AV26VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private String[] P01BR2_A486UsrEmail ;
      private long[] P01BR2_A491UsrCodigo ;
      private Guid[] P01BR2_A1711UsrSal ;
      private bool[] P01BR2_n1711UsrSal ;
      private long[] P01BR3_A491UsrCodigo ;
      private String[] P01BR3_A2063UsrHistSenha ;
      private DateTime[] P01BR3_A2062UsrHistData ;
      private bool[] P01BR3_n2062UsrHistData ;
      private long[] P01BR3_A2061UsrHistSeq ;
      private String aP7_ErrorDsc ;
   }

   /// <summary>
   /// Cursor definitions for pnuc611. Index 0 is the user lookup, 1 is the history scan, and 2 is
   /// the history insert; these match the numbers passed to pr_default.
   /// </summary>
   public class pnuc611__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P01BR2( IGxContext context ,
                                             long AV14UsrCodigo ,
                                             String AV23UsrEmail ,
                                             long A491UsrCodigo ,
                                             String A486UsrEmail )
      {
         System.Text.StringBuilder whereBuilder = new System.Text.StringBuilder();
         String statement;
         short[] skippedParameters = new short[2];
         Object[] result = new Object[2];
         statement = "SELECT TOP 1 [UsrEmail], [UsrCodigo], [UsrSal] FROM [TNUC002] WITH (NOLOCK)";
         if ( ! (0==AV14UsrCodigo) )
         {
            AddWhere(whereBuilder, "([UsrCodigo] = @AV14UsrCodigo)");
         }
         else
         {
            skippedParameters[0] = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23UsrEmail), "") != 0 )
         {
            AddWhere(whereBuilder, "([UsrEmail] = @AV23UsrEmail)");
         }
         else
         {
            skippedParameters[1] = 1;
         }
         statement = statement + whereBuilder;
         // The ordering makes TOP 1 deterministic when more than one row matches.
         statement += " ORDER BY [UsrCodigo]";
         result[0] = statement;
         result[1] = skippedParameters;
         return result ;
      }

      /// <summary>
      /// Only cursor 0 has a dynamic statement; every other cursor falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P01BR2(context, (long)dynConstraints[0] , (String)dynConstraints[1] , (long)dynConstraints[2] , (String)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
    /// The static definitions are built once on first use and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
      if ( def == null )
      {
         Object[] prmP01BR2;
         prmP01BR2 = new Object[] {
         new ParDef("@AV14UsrCodigo",GXType.Int64,10,0) ,
         new ParDef("@AV23UsrEmail",GXType.NVarChar,80,0)
         } ;
         Object[] prmP01BR3;
         prmP01BR3 = new Object[] {
         new ParDef("@AV14UsrCodigo",GXType.Int64,10,0)
         } ;
         Object[] prmP01BR4;
         prmP01BR4 = new Object[] {
         new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
         new ParDef("@UsrHistSeq",GXType.Int64,18,0) ,
         new ParDef("@UsrHistSenha",GXType.NVarChar,250,0) ,
         new ParDef("@UsrHistData",GXType.Date,10,5){Nullable=true}
         } ;
         // P01BR2 carries a placeholder text because its real SQL comes from getDynamicStatement.
         // P01BR3 orders by UsrHistData DESC, which S121 relies on to see the newest entries
         // first.
         def= new CursorDef[] {
             new CursorDef("P01BR2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BR2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01BR3", "SELECT [UsrCodigo], [UsrHistSenha], [UsrHistData], [UsrHistSeq] FROM [TNUC002Historico] WITH (NOLOCK) WHERE [UsrCodigo] = @AV14UsrCodigo ORDER BY [UsrCodigo], [UsrHistData] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BR3,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01BR4", "INSERT INTO [TNUC002Historico]([UsrCodigo], [UsrHistSeq], [UsrHistSenha], [UsrHistData]) VALUES(@UsrCodigo, @UsrHistSeq, @UsrHistSenha, @UsrHistData)", GxErrorMask.GX_NOMASK, prmP01BR4)
         };
      }
    }

    /// <summary>
    /// Copies the current row into the buffers in column order. wasNull(3) records a null salt or a
    /// null history date in the matching flag array.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
       }
    }

 }

}
