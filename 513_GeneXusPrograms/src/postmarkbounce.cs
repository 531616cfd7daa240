/*
 * Stores one Postmark bounce record in the tlog005 table of the Logs data store and reports the
 * outcome as a message collection. ExecutePrivate fills the row fields from two helper procedures
 * and from the bounce object, including its full JSON. It then runs the single insert cursor
 * defined by postmarkbounce__logs. Success adds a message with id "200". Any exception, including
 * the one raised when the insert reports status 1, is caught and becomes a message with id "401"
 * carrying the exception text. cleanup then commits, closes cursors and, for a standalone run,
 * closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class postmarkbounce : GXProcedure
   {
      public postmarkbounce( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public postmarkbounce( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The input is stored in a field before initialize and ExecutePrivate run. The out
      /// collection is the one initialize rebuilt, and it ends holding one message from either the
      /// success or the error path.
      /// </summary>
      public void execute( SdtSDT_PostMark_Bounce aP0_SDT_PostMark_Bounce ,
                           out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         this.AV10SDT_PostMark_Bounce = aP0_SDT_PostMark_Bounce;
         this.AV21Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV21Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( SdtSDT_PostMark_Bounce aP0_SDT_PostMark_Bounce )
      {
         execute(aP0_SDT_PostMark_Bounce, out aP1_Messages);
         return AV21Messages ;
      }

      public void executeSubmit( SdtSDT_PostMark_Bounce aP0_SDT_PostMark_Bounce ,
                                 out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         this.AV10SDT_PostMark_Bounce = aP0_SDT_PostMark_Bounce;
         this.AV21Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Messages=this.AV21Messages;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // GXt_int1 is a temporary for the out parameter. pnuc019 is called with the table name
            // "TLOG005", and its result becomes both AV18Sequencial and the LgSequencial column
            // value.
            GXt_int1 = AV18Sequencial;
            new pnuc019(context ).execute( "TLOG005", out  GXt_int1) ;
            AV18Sequencial = GXt_int1;
            A2462LgSequencial = AV18Sequencial;
            GXt_dtime2 = A2463LgCreatedAt;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            A2463LgCreatedAt = GXt_dtime2;
            A2471LgRecordType = AV10SDT_PostMark_Bounce.gxTpr_Recordtype;
            // LgContent keeps the whole bounce object as JSON, so fields not copied into their own
            // columns are still stored.
            A2472LgContent = AV10SDT_PostMark_Bounce.ToJSonString(false, true);
            A2473LgEmail = AV10SDT_PostMark_Bounce.gxTpr_Email;
            /* Using cursor P01LI2 */
            pr_logs.execute(0, new Object[] {A2462LgSequencial, A2463LgCreatedAt, A2471LgRecordType, A2473LgEmail, A2472LgContent});
            pr_logs.close(0);
            // Marks tlog005 as changed for the smart cache, so cached reads of that table are not
            // reused after this insert.
            pr_logs.SmartCacheProvider.SetUpdated("tlog005");
            // Status 1 from the insert cursor means the row was not written; this sets Gx_err and
            // a message, and the reply is built by the exception handler below.
            if ( pr_logs.getStatus(0) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               throw new Exception(Gx_emsg);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // AV20Message is the single object created in initialize. Only one Add happens per
            // run, because the success Add is the last statement of the try block.
            AV20Message.gxTpr_Id = "200";
            AV20Message.gxTpr_Description = "Log salvo com sucesso.";
            AV21Messages.Add(AV20Message, 0);
         }
         catch ( Exception ex )
         {
            // The whole exception text, stack trace included, goes into the description returned
            // to the caller.
            AV22errorDsc = ex.ToString();
            AV20Message.gxTpr_Id = "401";
            AV20Message.gxTpr_Description = AV22errorDsc;
            AV21Messages.Add(AV20Message, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens here, after the reply message is built, on both the success and the
         // error path.
         context.CommitDataStores( "postmarkbounce",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV21Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         A2463LgCreatedAt = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A2471LgRecordType = "";
         A2472LgContent = "";
         A2473LgEmail = "";
         Gx_emsg = "";
         AV20Message = new SdtMessages_Message(context);
         AV22errorDsc = "";
         // pr_logs binds the insert cursor to the helper class below; it exists only after
         // initialize has run.
         pr_logs = new DataStoreProvider(context, new postmarkbounce__logs(),
            new Object[][]{
                new Object[] {
               }
            }
         );
      }

      private int GX_INS312 ;
      private long AV18Sequencial ;
      private long GXt_int1 ;
      private long A2462LgSequencial ;
      private string Gx_emsg ;
      private DateTime A2463LgCreatedAt ;
      private DateTime GXt_dtime2 ;
      private string A2472LgContent ;
      private string A2471LgRecordType ;
      private string A2473LgEmail ;
      private string AV22errorDsc ;

      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private SdtSDT_PostMark_Bounce AV10SDT_PostMark_Bounce ;
      private GXBaseCollection<SdtMessages_Message> AV21Messages ;
      private IDataStoreProvider pr_logs ;
      private SdtMessages_Message AV20Message ;
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private IDataStoreProvider pr_default ;
   }

   public class postmarkbounce__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static and filled on the first getCursors call, so every instance shares one cursor
    /// definition.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01LI2;
          prmP01LI2 = new Object[] {
          new ParDef("LgSequencial",GXType.Int64,10,0) ,
          new ParDef("LgCreatedAt",GXType.DateTime,8,5) ,
          new ParDef("LgRecordType",GXType.VarChar,40,0) ,
          new ParDef("LgEmail",GXType.VarChar,100,0) ,
          new ParDef("LgContent",GXType.LongVarChar,2097152,0)
          };
          // The insert sits between a savepoint and its release. Its placeholders map in order to
          // the five ParDef entries, and LgContent may hold up to 2097152 characters.
          def= new CursorDef[] {
              new CursorDef("P01LI2", "SAVEPOINT gxupdate;INSERT INTO tlog005(lgsequencial, lgcreatedat, lgrecordtype, lgemail, lgcontent) VALUES(:LgSequencial, :LgCreatedAt, :LgRecordType, :LgEmail, :LgContent);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01LI2)
          };
       }
    }

    /// <summary>
    /// Empty because the only cursor is an insert and returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Names the data store these cursors run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "LOGS";
    }

 }

}
