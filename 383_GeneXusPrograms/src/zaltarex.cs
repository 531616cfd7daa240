/*
 * Records one user log entry, either as a JSON message or as a row in TNUC002UsrLog.
 * ExecutePrivate asks pnuc308 which route to take. It fills a zero user or company code from the
 * global variables that pnuc004 loads. On the message route it sends the entry through prabbit001.
 * Otherwise S111 inserts it with the company code, or S121 inserts it with the company column
 * null. Each insert gets its sequence number from pnuc095 and its timestamp from pnuc140. cleanup
 * commits pr_default on every exit path.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc052 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor loads the data stores into its own context before fetching the
      /// Logs and Default stores, and sets IsMain so cleanup closes connections.
      /// </summary>
      public pnuc052( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc052( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
       }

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
      /// Stores the same four arguments as execute, then hands off to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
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
         // pnuc308 decides the route: true sends a message, false writes a database row.
         GXt_boolean1 = AV20isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV20isNuvem = GXt_boolean1;
         AV14UsrCodigo = AV18pUsrCodigo;
         AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
         // Each zero code is replaced on its own. For example, user 15 with company 0 keeps user
         // 15 and takes the company from gxTpr_Codigoempresa.
         if ( AV14UsrCodigo == 0 || AV12UsrLogEmpCodigo == 0 )
         {
            new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
            if ( AV14UsrCodigo == 0 )
            {
               AV14UsrCodigo = AV15VariaveisGlobais.gxTpr_Usuariologado;
            }
            if ( AV12UsrLogEmpCodigo == 0 )
            {
               AV12UsrLogEmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
            }
         }
         if ( AV20isNuvem )
         {
            AV21SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
            AV21SDTLogUsuario.gxTpr_Usrcodigo = AV14UsrCodigo;
            // The timestamp starts at DateTime.MinValue and is then overwritten by pnuc140's
            // output.
            GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV21SDTLogUsuario.gxTpr_Usrlogdatahora = GXt_dtime2;
            AV21SDTLogUsuario.gxTpr_Usrlogdescricao = AV10UsrLogDescricao;
            AV21SDTLogUsuario.gxTpr_Usrlogobjeto = AV11UsrLogObjeto;
            AV21SDTLogUsuario.gxTpr_Usrlogempcodigo = AV12UsrLogEmpCodigo;
            // The item is serialized with ToJSonString(false, true) and passed with the two fixed
            // routing strings; prabbit001 writes its error code and description into the two out
            // fields.
            new prabbit001(context ).execute( "Logs_Usuario", "DorraVia", ((GeneXus.Utils.GxUserType)(AV21SDTLogUsuario)).ToJSonString(false, true), out  AV22RabbitErrorCode, out  AV23RabbitErrorDsc ) ;
         }
         else
         {
            // The branch follows the company code after the global fallback, so a global company
            // of 0 still leads to S121 and a null company column.
            if ( AV12UsrLogEmpCodigo == 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the row fields and inserts them with cursor 0, the first entry in
      /// pnuc052__default's definitions.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         GXt_int3 = AV8UsrLogSeq;
         // The sequence key is the table name plus the user code as trimmed text. For example,
         // user 42 is formatted by Str(42,10,0) as a right-aligned ten-character field, and Trim
         // turns it into "42".
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int3) ;
         AV8UsrLogSeq = GXt_int3;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         GXt_dtime2 = A512UsrLogDatahora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A512UsrLogDatahora = GXt_dtime2;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         // The false null flags make the insert pass the object and company values as real values.
         n514UsrLogObjeto = false;
         A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
         n509UsrLogEmpCodigo = false;
         /* Using cursor P005S2 */
         pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog") ;
         // Status 1 means the insert did not go through. The subroutine sets Gx_err and the
         // GXM_noupdate message, then calls itself again, which asks pnuc095 for a sequence once
         // more before the next insert.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            S111 ();
            if (returnInSub)
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // On success the error state is cleared so callers see Gx_err 0.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Same steps as S111, but it uses cursor 1 and stores no company code.
      /// </summary>
      protected void S121( )
      {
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
         A509UsrLogEmpCodigo = 0;
         n509UsrLogEmpCodigo = false;
         // The flag ends up true, so the company column is bound as null rather than 0.
         n509UsrLogEmpCodigo = true;
         /* Using cursor P005S3 */
         pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002UsrLog") ;
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            S121 ();
            if (returnInSub)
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

      public override void cleanup( )
      {
         // The commit runs before the cursors close, so every insert from S111 or S121 is
         // committed on each exit path.
         context.CommitDataStores("pnuc052",pr_default);
         CloseCursors();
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
         // One empty result buffer per cursor, in cursor order, because both cursors are inserts
         // and read no columns.
         pr_default = new DataStoreProvider(context, new pnuc052__default(),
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
      /// <summary>
      /// Fields starting with A hold the column values bound to the insert, in the order given in
      /// the parameter definitions.
      /// </summary>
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
      /// Lets a subroutine tell ExecutePrivate to stop early; each subroutine resets it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private bool n514UsrLogObjeto ;
      /// <summary>
      /// Null indicator for the company column; it is passed just before its value in the cursor
      /// arguments.
      /// </summary>
      private bool n509UsrLogEmpCodigo ;
      private string AV10UsrLogDescricao ;
      private string AV11UsrLogObjeto ;
      private string AV23RabbitErrorDsc ;
      private string A513UsrLogDescricao ;
      private string A514UsrLogObjeto ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV15VariaveisGlobais ;
      private SdtSDTLogUsuario_SDTLogUsuarioItem AV21SDTLogUsuario ;
   }

   /// <summary>
   /// Supplies the two insert statements that pr_default runs by index.
   /// </summary>
   public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor order must match the indexes 0 and 1 used by S111 and S121.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are static and built on the first call only, so every instance shares
       // them.
       if ( def == null )
       {
         Object[] prmP005S2;
         // Each nullable parameter is bound from a flag-and-value pair in the argument array,
         // which is why the argument arrays have eight entries for six parameters.
         prmP005S2 = new Object[] {
         new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
         new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
         new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
         new ParDef("@UsrLogDescricao",GXType.Char,5000,0) ,
         new ParDef("@UsrLogObjeto",GXType.Char,100,0){Nullable=true} ,
         new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
         } ;
         Object[] prmP005S3;
         prmP005S3 = new Object[] {
         new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
         new ParDef("@UsrLogSeq",GXType.Int64,10,0) ,
         new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
         new ParDef("@UsrLogDescricao",GXType.Char,5000,0) ,
         new ParDef("@UsrLogObjeto",GXType.Char,100,0){Nullable=true} ,
         new ParDef("@UsrLogEmpCodigo",GXType.Int64,10,0){Nullable=true}
         } ;
         def= new CursorDef[] {
             new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK, prmP005S2)
            ,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK, prmP005S3)
         };
       }
    }

    /// <summary>
    /// Left empty because the two inserts return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
