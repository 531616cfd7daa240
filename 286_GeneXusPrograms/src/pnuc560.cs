/*
 * Inserts one new mail-account row into TNUC038 with OAuth turned on. The key EmailSeq comes from
 * pnuc019's counter for "TNUC038", and EmailApodo is the trimmed nickname plus "_" plus that
 * number. The row also gets the given SMTP type and AuthContaSeq, while its other connection
 * fields take fixed values. Any exception on this path comes back as text through the out
 * parameter instead of propagating, and cleanup runs afterwards either way. pnuc560__default holds
 * the single INSERT statement.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc560 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc560( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another procedure: shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public pnuc560( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP10_ErrorDsc is empty unless an exception was caught; an INSERT status of 1 alone does
      /// not fill it.
      /// </summary>
      public void execute( string aP0_EmailApodo ,
                           short aP1_EmailTipoSMTP ,
                           string aP2_EmailUsuario ,
                           string aP3_EmailRemetente ,
                           string aP4_EmailSenha ,
                           string aP5_EmailHost ,
                           int aP6_EmailPorta ,
                           string aP7_EmailSSL ,
                           long aP8_EmailTimeOut ,
                           long aP9_AuthContaSeq ,
                           out string aP10_ErrorDsc )
      {
         this.AV17EmailApodo = aP0_EmailApodo;
         this.AV18EmailTipoSMTP = aP1_EmailTipoSMTP;
         this.AV8EmailUsuario = aP2_EmailUsuario;
         this.AV9EmailRemetente = aP3_EmailRemetente;
         this.AV10EmailSenha = aP4_EmailSenha;
         this.AV11EmailHost = aP5_EmailHost;
         this.AV12EmailPorta = aP6_EmailPorta;
         this.AV13EmailSSL = aP7_EmailSSL;
         this.AV14EmailTimeOut = aP8_EmailTimeOut;
         this.AV20AuthContaSeq = aP9_AuthContaSeq;
         this.AV15ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP10_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Returns the error text, empty when the insert path raised no exception.
      /// </summary>
      public string executeUdp( string aP0_EmailApodo ,
                                short aP1_EmailTipoSMTP ,
                                string aP2_EmailUsuario ,
                                string aP3_EmailRemetente ,
                                string aP4_EmailSenha ,
                                string aP5_EmailHost ,
                                int aP6_EmailPorta ,
                                string aP7_EmailSSL ,
                                long aP8_EmailTimeOut ,
                                long aP9_AuthContaSeq )
      {
         execute(aP0_EmailApodo, aP1_EmailTipoSMTP, aP2_EmailUsuario, aP3_EmailRemetente, aP4_EmailSenha, aP5_EmailHost, aP6_EmailPorta, aP7_EmailSSL, aP8_EmailTimeOut, aP9_AuthContaSeq, out aP10_ErrorDsc);
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Stores the same arguments as execute, but runs through SubmitImpl and does not call
      /// initialize here.
      /// </summary>
      public void executeSubmit( string aP0_EmailApodo ,
                                 short aP1_EmailTipoSMTP ,
                                 string aP2_EmailUsuario ,
                                 string aP3_EmailRemetente ,
                                 string aP4_EmailSenha ,
                                 string aP5_EmailHost ,
                                 int aP6_EmailPorta ,
                                 string aP7_EmailSSL ,
                                 long aP8_EmailTimeOut ,
                                 long aP9_AuthContaSeq ,
                                 out string aP10_ErrorDsc )
      {
         this.AV17EmailApodo = aP0_EmailApodo;
         this.AV18EmailTipoSMTP = aP1_EmailTipoSMTP;
         this.AV8EmailUsuario = aP2_EmailUsuario;
         this.AV9EmailRemetente = aP3_EmailRemetente;
         this.AV10EmailSenha = aP4_EmailSenha;
         this.AV11EmailHost = aP5_EmailHost;
         this.AV12EmailPorta = aP6_EmailPorta;
         this.AV13EmailSSL = aP7_EmailSSL;
         this.AV14EmailTimeOut = aP8_EmailTimeOut;
         this.AV20AuthContaSeq = aP9_AuthContaSeq;
         this.AV15ErrorDsc = "" ;
         SubmitImpl();
         aP10_ErrorDsc=this.AV15ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV15ErrorDsc = "";
         try
         {
            GXt_int1 = AV16EmailSeq;
            // pnuc019 runs on this same context; when its counter row for "TNUC038" does not exist
            // yet, it starts at 1, so the first account gets EmailSeq 1.
            new GeneXus.Programs.pnuc019(context ).execute(  "TNUC038", out  GXt_int1) ;
            AV16EmailSeq = GXt_int1;
            A1669EmailSeq = AV16EmailSeq;
            A1670EmailUsuario = "";
            A1856EmailTipoSMTP = AV18EmailTipoSMTP;
            // n-prefixed flags set to false mark the nullable columns as non-NULL, so the assigned
            // values are written.
            n1856EmailTipoSMTP = false;
            // Example: nickname " smtp " and EmailSeq 42 give "smtp_42"; Str pads 42 to width 10
            // and the outer Trim strips that padding.
            A1857EmailApodo = StringUtil.Trim( AV17EmailApodo) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmailSeq), 10, 0));
            n1857EmailApodo = false;
            A1671EmailRemetente = "";
            A1672EmailSenha = "";
            A1673EmailHost = "";
            A1674EmailPorta = 0;
            // Fixed values for every new row: blank user, sender, password and host, port 0, SSL
            // "S", timeout 30, OAuth on and server authentication "S".
            A1675EmailSSL = "S";
            A1676EmailTimeOut = 30;
            A1954EmailIsOAuth = true;
            A1968AuthContaSeq = AV20AuthContaSeq;
            n1968AuthContaSeq = false;
            A2328EmailAutenticaServer = "S";
            n2328EmailAutenticaServer = false;
            /* Using cursor P01822 */
            pr_default.execute(0, new Object[] {A1669EmailSeq, A1670EmailUsuario, A1671EmailRemetente, A1672EmailSenha, A1673EmailHost, A1674EmailPorta, A1675EmailSSL, A1676EmailTimeOut, n1856EmailTipoSMTP, A1856EmailTipoSMTP, n1857EmailApodo, A1857EmailApodo, A1954EmailIsOAuth, n1968AuthContaSeq, A1968AuthContaSeq, n2328EmailAutenticaServer, A2328EmailAutenticaServer});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("TNUC038");
            // Status 1 sets Gx_err 1 with the GXM_noupdate message, and other statuses clear it.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         catch ( Exception e )
         {
            // The full exception text, including the stack trace, goes to the caller; control then
            // reaches cleanup, which still commits.
            AV15ErrorDsc = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits what the INSERT left pending, then closes cursors; connections close only when
         // this procedure owns the context.
         context.CommitDataStores( "pnuc560",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the string fields to empty before each run and creates the data store provider
         // used by cursor 0.
         AV15ErrorDsc = "";
         A1670EmailUsuario = "";
         A1857EmailApodo = "";
         A1671EmailRemetente = "";
         A1672EmailSenha = "";
         A1673EmailHost = "";
         A1675EmailSSL = "";
         A2328EmailAutenticaServer = "";
         Gx_emsg = "";
         // One cursor, with an empty buffer list since the INSERT returns no rows.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pnuc560__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV18EmailTipoSMTP ;
      private short A1856EmailTipoSMTP ;
      private int AV12EmailPorta ;
      private int GX_INS211 ;
      private int A1674EmailPorta ;
      private long AV14EmailTimeOut ;
      private long AV20AuthContaSeq ;
      private long AV16EmailSeq ;
      /// <summary>
      /// GXt_int1 carries pnuc019's out value into AV16EmailSeq.
      /// </summary>
      private long GXt_int1 ;
      private long A1669EmailSeq ;
      private long A1676EmailTimeOut ;
      private long A1968AuthContaSeq ;
      private string Gx_emsg ;
      private bool n1856EmailTipoSMTP ;
      private bool n1857EmailApodo ;
      private bool A1954EmailIsOAuth ;
      private bool n1968AuthContaSeq ;
      private bool n2328EmailAutenticaServer ;
      private string AV17EmailApodo ;
      private string AV8EmailUsuario ;
      private string AV9EmailRemetente ;
      private string AV10EmailSenha ;
      private string AV11EmailHost ;
      private string AV13EmailSSL ;
      private string AV15ErrorDsc ;
      private string A1670EmailUsuario ;
      private string A1857EmailApodo ;
      private string A1671EmailRemetente ;
      private string A1672EmailSenha ;
      private string A1673EmailHost ;
      private string A1675EmailSSL ;
      private string A2328EmailAutenticaServer ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string aP10_ErrorDsc ;
   }

   public class pnuc560__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01822;
          // @EmailApodo is NVarChar 100, so the nickname, "_" and up to 10 digits must fit in that
          // length.
          prmP01822 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@EmailSeq",GXType.Int64,10,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailUsuario",GXType.NVarChar,100,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailRemetente",GXType.NVarChar,100,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailSenha",GXType.NVarChar,250,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailHost",GXType.NVarChar,100,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailPorta",GXType.Int32,5,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailSSL",GXType.NVarChar,1,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailTimeOut",GXType.Int64,18,0) ,
          new GeneXus.Data.ADO.ParDef("@EmailTipoSMTP",GXType.Byte,1,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@EmailApodo",GXType.NVarChar,100,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@EmailIsOAuth",GXType.Boolean,4,0) ,
          new GeneXus.Data.ADO.ParDef("@AuthContaSeq",GXType.Int64,18,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@EmailAutenticaServer",GXType.NVarChar,1,0){Nullable=true}
          };
          // EmailNombreRemetente is always inserted as an empty literal, so it has no parameter.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P01822", "INSERT INTO [TNUC038]([EmailSeq], [EmailUsuario], [EmailRemetente], [EmailSenha], [EmailHost], [EmailPorta], [EmailSSL], [EmailTimeOut], [EmailTipoSMTP], [EmailApodo], [EmailIsOAuth], [AuthContaSeq], [EmailAutenticaServer], [EmailNombreRemetente]) VALUES(@EmailSeq, @EmailUsuario, @EmailRemetente, @EmailSenha, @EmailHost, @EmailPorta, @EmailSSL, @EmailTimeOut, @EmailTipoSMTP, @EmailApodo, @EmailIsOAuth, @AuthContaSeq, @EmailAutenticaServer, '')", GxErrorMask.GX_NOMASK, prmP01822)
          };
       }
    }

    /// <summary>
    /// Empty because the only cursor writes and returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
       return;
    }
 }

}
