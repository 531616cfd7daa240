/*
 * Writes one user-activity log entry made of a user code, a company code, a description and an
 * object name. ExecutePrivate first asks pnuc308 for a flag. When the flag is set, the entry is
 * serialized to JSON and passed to prabbit001 for "Logs_Usuario"; otherwise it is inserted into
 * TNUC002UsrLog through one of the two insert cursors defined in pnuc052__default. A user or
 * company code of zero is filled from the globals loaded by pnuc004 first. S111 and S121 share the
 * procedure's fields as working state, and cleanup commits and ends the run on every path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Engine.AsyncActions;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.XML.Schema;
using GeneXus.WebControls;
using GeneXus.WebServices;

namespace GeneXus.Programs {
   public class pnuc052 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context, loads the data stores and marks the run as
      /// main, so cleanup will also close the connections.
      /// </summary>
      public pnuc052( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so the caller's connections stay open after cleanup.
      /// </summary>
      public pnuc052( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameters are copied into fields, initialize builds the data-store provider and the
      /// objects the routines fill, and then ExecutePrivate does the work. Without initialize,
      /// pr_default would be null.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           string aP1_UsrLogDescricao ,
                           string aP2_UsrLogObjeto ,
                           long aP3_pUsrLogEmpCodigo )
      {
         this.AV18pUsrCodigo = aP0_pUsrCodigo;
         this.AV10UsrLogDescricao = aP1_UsrLogDescricao;
         this.AV11UsrLogObjeto = aP2_UsrLogObjeto;
         this.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same parameters, but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_pUsrCodigo ,
                                 string aP1_UsrLogDescricao ,
                                 string aP2_UsrLogObjeto ,
                                 long aP3_pUsrLogEmpCodigo )
      {
         this.AV18pUsrCodigo = aP0_pUsrCodigo;
         this.AV10UsrLogDescricao = aP1_UsrLogDescricao;
         this.AV11UsrLogObjeto = aP2_UsrLogObjeto;
         this.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // pnuc308 returns its flag through an out parameter routed via the GXt_boolean1
         // temporary. A true value selects the message-queue path below.
         GXt_boolean1 = AV20isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV20isNuvem = GXt_boolean1;
         AV14UsrCodigo = AV18pUsrCodigo;
         AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
         // Zero means the code was not supplied, and only a missing code is replaced. For example,
         // with user 7 and company 0, AV14UsrCodigo stays 7 and AV12UsrLogEmpCodigo takes
         // Codigoempresa from the globals.
         if ( ( 0 == AV14UsrCodigo ) || ( 0 == AV12UsrLogEmpCodigo ) )
         {
            new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
            if ( 0 == AV14UsrCodigo )
            {
               AV14UsrCodigo = AV15VariaveisGlobais.gxTpr_Usuariologado;
            }
            if ( 0 == AV12UsrLogEmpCodigo )
            {
               AV12UsrLogEmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
            }
         }
         if ( AV20isNuvem )
         {
            // A new item is built on each call, and its timestamp comes from pnuc140.
            AV21SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
            AV21SDTLogUsuario.gxTpr_Usrcodigo = AV14UsrCodigo;
            GXt_dtime2 = DateTimeUtil.ResetTime( DateTime.MinValue ) ;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV21SDTLogUsuario.gxTpr_Usrlogdatahora = GXt_dtime2;
            AV21SDTLogUsuario.gxTpr_Usrlogdescricao = AV10UsrLogDescricao;
            AV21SDTLogUsuario.gxTpr_Usrlogobjeto = AV11UsrLogObjeto;
            AV21SDTLogUsuario.gxTpr_Usrlogempcodigo = AV12UsrLogEmpCodigo;
            // The item is sent as JSON. The returned error code and description land in fields but
            // are not examined in this method.
            new prabbit001(context ).execute( "Logs_Usuario", "DorraVia", AV21SDTLogUsuario.ToJSonString(false, true), out  AV22RabbitErrorCode, out  AV23RabbitErrorDsc) ;
         }
         else
         {
            // The company code can still be zero here if the globals also held zero; in that case
            // S121 stores the entry without a company.
            if ( 0 == AV12UsrLogEmpCodigo )
            {
               S121 ();
               // When a routine sets returnInSub, the run stops early, but cleanup still commits
               // before the return.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Inserts the entry with its company. The sequence number comes from pnuc095, keyed by the
      /// table name and the user code as trimmed text (user 42 gives "42").
      /// </summary>
      protected void S111( )
      {
         /* 'INSERIRUSER' Routine */
         returnInSub = false;
         GXt_int3 = AV8UsrLogSeq;
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int3) ;
         AV8UsrLogSeq = GXt_int3;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         GXt_dtime2 = A512UsrLogDatahora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A512UsrLogDatahora = GXt_dtime2;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         // Setting these n-flags to false marks the object and company as real values, not nulls.
         n514UsrLogObjeto = false;
         A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
         n509UsrLogEmpCodigo = false;
         /* Using cursor P005S2 */
         pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog") ;
         // A status of 1 counts as a failed insert: the error and GXM_noupdate message are
         // recorded, then the whole routine runs again, asking pnuc095 for a sequence number
         // again. It repeats until an insert does not return status 1, and that success resets
         // Gx_err to 0 and clears the message.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'INSERIRUSER' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Same steps as S111, but for entries without a company, using cursor 1 (P005S3).
      /// </summary>
      protected void S121( )
      {
         /* 'INSERIRUSERSILENT' Routine */
         returnInSub = false;
         GXt_int3 = AV8UsrLogSeq;
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int3) ;
         AV8UsrLogSeq = GXt_int3;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         GXt_dtime2 = A512UsrLogDatahora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A512UsrLogDatahora = GXt_dtime2;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         n514UsrLogObjeto = false;
         // The company value is zeroed and its null flag ends as true, so the nullable
         // UsrLogEmpCodigo parameter is sent as null.
         A509UsrLogEmpCodigo = 0;
         n509UsrLogEmpCodigo = false;
         n509UsrLogEmpCodigo = true;
         /* Using cursor P005S3 */
         pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog") ;
         // Retries on status 1 in the same way as S111.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'INSERIRUSERSILENT' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits pending work on the data stores under this procedure's name, so an inserted log
      /// row is kept. It then closes cursors, closes connections only for a main run, and exits the
      /// procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc052",pr_default);
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV21SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
         AV23RabbitErrorDsc = "";
         A512UsrLogDatahora = (DateTime)(DateTime.MinValue);
         A513UsrLogDescricao = "";
         A514UsrLogObjeto = "";
         Gx_emsg = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // Provider for the default data store. Its two empty buffer arrays match the two insert
         // cursors, which return no rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc052__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV22RabbitErrorCode ;
      private int GX_INS75 ;
      private long AV18pUsrCodigo ;
      private long AV19pUsrLogEmpCodigo ;
      private long AV14UsrCodigo ;
      private long AV12UsrLogEmpCodigo ;
      private long AV8UsrLogSeq ;
      private long A491UsrCodigo ;
      private long A511UsrLogSeq ;
      private long A509UsrLogEmpCodigo ;
      private long GXt_int3 ;
      private string Gx_emsg ;
      private DateTime A512UsrLogDatahora ;
      private DateTime GXt_dtime2 ;
      private bool AV20isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// S111 and S121 set this flag to tell ExecutePrivate to stop, and both clear it on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators passed to the cursors just before their values; true means the column is
      /// written as null.
      /// </summary>
      private bool n514UsrLogObjeto ;
      private bool n509UsrLogEmpCodigo ;
      private string AV10UsrLogDescricao ;
      private string AV11UsrLogObjeto ;
      private string AV23RabbitErrorDsc ;
      private string A513UsrLogDescricao ;
      private string A514UsrLogObjeto ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV15VariaveisGlobais ;
      private SdtSDTLogUsuario_SDTLogUsuarioItem AV21SDTLogUsuario ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor definitions for this procedure. Positions 0 and 1 in the returned array are the
   /// indexes passed to pr_default.execute, close and getStatus.
   /// </summary>
   public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static and built only when still null, so all instances share the same definitions after
     /// the first call.
     /// </summary>
     private static CursorDef[] def ;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         // Both parameter lists are identical: six columns, with the object (up to 100 characters)
         // and the company nullable, and a description of up to 5000 characters.
         Object[] prmP005S2;
         prmP005S2 = new Object[] {
         new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
         new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
         new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
         new ParDef("@UsrLogDescricao",GXType.VarChar,5000,0) ,
         new ParDef("@UsrLogObjeto",GXType.VarChar,100,0){Nullable=true} ,
         new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
         } ;
         Object[] prmP005S3;
         prmP005S3 = new Object[] {
         new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
         new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
         new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
         new ParDef("@UsrLogDescricao",GXType.VarChar,5000,0) ,
         new ParDef("@UsrLogObjeto",GXType.VarChar,100,0){Nullable=true} ,
         new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
         } ;
         // Both statements are the same INSERT and differ only in name and position, which keeps
         // S111 and S121 on separate cursors.
         def= new CursorDef[] {
             new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S2)
            ,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S3)
         };
        }
     }

     /// <summary>
     /// Nothing is read here, since both cursors are inserts.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

  }

}
