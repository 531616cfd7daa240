/*
 * Stores one imported mail taken from the first element of the passed collection. A header row
 * goes into TNUC049, then one row per attachment goes into TNUC049Attachments, all under the same
 * MailID. ExecutePrivate runs S111 for the header insert, then loops over that item's attachments
 * and asks pnuc019 for a MailSequential value before each attachment insert. Values travel through
 * the A-prefixed fields and their n-prefixed null flags into the parameter arrays of pr_default,
 * whose cursors 0 and 1 are defined by pnuc703__default. cleanup commits, closes cursors, and
 * closes connections only when this object created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    public class pnuc703 : GXProcedure
    {
        public pnuc703()
        {
            // Standalone use: builds a fresh context and loads its data stores; IsMain true makes
            // cleanup close the connections at the end.
            this.context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsDashboards = context.GetDataStore("Dashboards");
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
            return;
        }

        public pnuc703(IGxContext context)
        {
            // Called from another program: shares the caller's context, so IsMain is false and
            // cleanup commits but leaves the caller's connections open.
            this.context = context;
            IsMain = false;
            dsDashboards = context.GetDataStore("Dashboards");
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        public void execute(GXBaseCollection<SdtSDTDorraviaMail_Item> aP0_SDTDorraviaMail)
        {
            this.AV8SDTDorraviaMail = aP0_SDTDorraviaMail;
            // initialize must run before ExecutePrivate because it builds pr_default and resets
            // the field values that both inserts use.
            initialize();
            ExecutePrivate();
        }

        public void executeSubmit(GXBaseCollection<SdtSDTDorraviaMail_Item> aP0_SDTDorraviaMail)
        {
            this.AV8SDTDorraviaMail = aP0_SDTDorraviaMail;
            // Does not call initialize itself; the collection is stored before control passes to
            // SubmitImpl.
            SubmitImpl();
        }

        protected override void ExecutePrivate( )
        {
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // Only Item(1) is read, and any further elements of the collection are ignored; its
            // attachment count decides whether any TNUC049Attachments rows are written.
            if ( ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Attachments.Count > 0 )
            {
               AV11GXV1 = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Attachments;
               AV12GXV2 = 1;
               // The loop is 1-based: with two attachments AV12GXV2 takes the values 1 and 2, and
               // the loop ends when it reaches 3.
               while ( AV12GXV2 <= AV11GXV1.Count )
               {
                  AV9item = ((SdtSDTDorraviaMail_Item_AttachmentsItem)AV11GXV1.Item(AV12GXV2));
                  // MailID is reassigned from the same item on every pass, so each attachment row
                  // carries the header's MailID.
                  A2226MailID = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Mailid;
                  GXt_int1 = A2251MailSequential;
                  // pnuc019 is given the table name and returns the MailSequential for this row
                  // through GXt_int1; it is called once per attachment, so each row gets its own
                  // value.
                  new pnuc019(context ).execute(  "TNUC049Attachments", out  GXt_int1) ;
                  A2251MailSequential = GXt_int1;
                  A2252MailAttachmentName = AV9item.gxTpr_Attachmentname;
                  // Clearing the n-flag binds the value as written, even an empty string, rather
                  // than NULL.
                  n2252MailAttachmentName = false;
                  A2253MailAttachmentExtension = AV9item.gxTpr_Attachmentextension;
                  // The insert below takes its values in prmP01GU2 order, with each nullable
                  // column's flag placed just before its value.
                  n2253MailAttachmentExtension = false;
                  /* Using cursor P01GU2 */
                  pr_default.execute(0, new Object[] {A2226MailID, A2251MailSequential, n2252MailAttachmentName, A2252MailAttachmentName, n2253MailAttachmentExtension, A2253MailAttachmentExtension});
                  pr_default.close(0);
                  // Marks TNUC049Attachments as changed for the smart cache after every insert.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC049Attachments");
                  // A status of 1 records GXM_noupdate in Gx_err and Gx_emsg but does not stop the
                  // loop; a later successful insert resets both, so only the last attachment's
                  // outcome remains.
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
                  AV12GXV2 = (int)(AV12GXV2+1);
               }
            }
            // Also reached when there are no attachments, so the header insert is committed either
            // way.
            cleanup();
         }

         /// <summary>
         /// Inserts the header row for Item(1) into TNUC049 through cursor 1 and leaves the outcome
         /// in context.Gx_err and Gx_emsg; ExecutePrivate goes on to the attachments whatever that
         /// outcome is.
         /// </summary>
         protected void S111( )
         {
            returnInSub = false;
            A2226MailID = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Mailid;
            GXt_dtime2 = A2227MailImportDateTime;
            // The import timestamp does not come from the item; pnuc140 supplies it through
            // GXt_dtime2.
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            A2227MailImportDateTime = GXt_dtime2;
            // Bucket name and object key have no n-flag because their parameters in prmP01GU3 are
            // not nullable, so they are always bound as values.
            A2240MailBucketName = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Bucketname;
            A2241MailObjectKey = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Objectkey;
            A2242MailSender = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Sender;
            n2242MailSender = false;
            A2243MailReceiver = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Receiver;
            n2243MailReceiver = false;
            A2244MailSubject = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Subject;
            n2244MailSubject = false;
            A2245MailRUC = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Ruc;
            n2245MailRUC = false;
            A2246MailCFEtipo = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Cfetipo;
            n2246MailCFEtipo = false;
            A2247MailCFESerie = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Cfeserie;
            n2247MailCFESerie = false;
            A2248MailCFENumero = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Cfenumero;
            n2248MailCFENumero = false;
            A2249MailOrigin = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Origin;
            n2249MailOrigin = false;
            A2250MailImportStatus = ((SdtSDTDorraviaMail_Item)AV8SDTDorraviaMail.Item(1)).gxTpr_Importstatus;
            n2250MailImportStatus = false;
            /* Using cursor P01GU3 */
            pr_default.execute(1, new Object[] {A2226MailID, A2227MailImportDateTime, A2240MailBucketName, A2241MailObjectKey, n2242MailSender, A2242MailSender, n2243MailReceiver, A2243MailReceiver, n2244MailSubject, A2244MailSubject, n2245MailRUC, A2245MailRUC, n2246MailCFEtipo, A2246MailCFEtipo, n2247MailCFESerie, A2247MailCFESerie, n2248MailCFENumero, A2248MailCFENumero, n2249MailOrigin, A2249MailOrigin, n2250MailImportStatus, A2250MailImportStatus});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC049");
            // Same status handling as the attachment insert: 1 sets GXM_noupdate, and any other
            // status clears the error.
            if ( (pr_default.getStatus(1) == 1) )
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

         /// <summary>
         /// Commits before closing cursors so both kinds of insert are committed under "pnuc703";
         /// connections are closed only for the standalone constructor.
         /// </summary>
         public override void cleanup( )
         {
            context.CommitDataStores( "pnuc703",pr_default);
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
         }

         public override void initialize( )
         {
            // Starting placeholders; the loop replaces both with references to the item's own
            // attachments.
            AV11GXV1 = new GXBaseCollection<SdtSDTDorraviaMail_Item_AttachmentsItem>( context, "SDTDorraviaMail.Item.AttachmentsItem", "");
            AV9item = new SdtSDTDorraviaMail_Item_AttachmentsItem(context);
            A2226MailID = Guid.Empty;
            A2252MailAttachmentName = "";
            A2253MailAttachmentExtension = "";
            Gx_emsg = "";
            // DateTime.MinValue is only a starting value; S111 overwrites it with pnuc140's result
            // before the insert.
            A2227MailImportDateTime = (DateTime)(DateTime.MinValue);
            GXt_dtime2 = (DateTime)(DateTime.MinValue);
            A2240MailBucketName = "";
            A2241MailObjectKey = "";
            A2242MailSender = "";
            A2243MailReceiver = "";
            A2244MailSubject = "";
            A2245MailRUC = "";
            A2247MailCFESerie = "";
            // Two empty buffers, one per cursor, because both cursors are inserts that return no
            // rows.
            pr_default = new DataStoreProvider(context, new pnuc703__default(),
               new Object[][] {
                   new Object[] {
                   }
                   , new Object[] {
                   }
               }
            );
         }

      private short A2246MailCFEtipo ;
      private short A2249MailOrigin ;
      private short A2250MailImportStatus ;
      private int AV12GXV2 ;
      private int GX_INS295 ;
      private int GX_INS294 ;
      private int A2248MailCFENumero ;
      /// <summary>
      /// Holds pnuc019's result for the current attachment and is overwritten on every pass.
      /// </summary>
      private long A2251MailSequential ;
      private long GXt_int1 ;
      private string Gx_emsg ;
      private string A2245MailRUC ;
      private DateTime A2227MailImportDateTime ;
      private DateTime GXt_dtime2 ;
      private bool returnInSub ;
      /// <summary>
      /// When true, an n-prefixed flag marks its nullable column as NULL; this code sets each one
      /// to false before its insert.
      /// </summary>
      private bool n2252MailAttachmentName ;
      private bool n2253MailAttachmentExtension ;
      private bool n2242MailSender ;
      private bool n2243MailReceiver ;
      private bool n2244MailSubject ;
      private bool n2245MailRUC ;
      private bool n2246MailCFEtipo ;
      private bool n2247MailCFESerie ;
      private bool n2248MailCFENumero ;
      private bool n2249MailOrigin ;
      private bool n2250MailImportStatus ;
      private string A2252MailAttachmentName ;
      private string A2253MailAttachmentExtension ;
      private string A2240MailBucketName ;
      private string A2241MailObjectKey ;
      private string A2242MailSender ;
      private string A2243MailReceiver ;
      private string A2244MailSubject ;
      private string A2247MailCFESerie ;
      private Guid A2226MailID ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item> AV8SDTDorraviaMail ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item_AttachmentsItem> AV11GXV1 ;
      private SdtSDTDorraviaMail_Item_AttachmentsItem AV9item ;
      /// <summary>
      /// Executes cursors by index: 0 is the attachment insert P01GU2 and 1 is the header insert
      /// P01GU3.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions behind pr_default's cursor indexes.
   /// </summary>
   public class pnuc703__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor index that pr_default.execute uses, so this order must
         // match def.
         return new Cursor[] {
           new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
       // Built lazily, on the first call only.
       if ( def == null )
       {
          Object[] prmP01GU2;
          // Parameter order matches the INSERT's column order and the value array passed in
          // ExecutePrivate; only the name and the extension accept NULL.
          prmP01GU2 = new Object[] {
          new ParDef("@MailID",GXType.UniqueIdentifier,4,0) ,
          new ParDef("@MailSequential",GXType.Decimal,10,0) ,
          new ParDef("@MailAttachmentName",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@MailAttachmentExtension",GXType.VarChar,40,0){Nullable=true}
          } ;
          Object[] prmP01GU3;
          // MailID, import date and time, bucket name and object key are required; the other nine
          // accept NULL, matching the nine n-flags that S111 clears.
          prmP01GU3 = new Object[] {
          new ParDef("@MailID",GXType.UniqueIdentifier,4,0) ,
          new ParDef("@MailImportDateTime",GXType.DateTime,8,8) ,
          new ParDef("@MailBucketName",GXType.VarChar,100,0) ,
          new ParDef("@MailObjectKey",GXType.VarChar,200,0) ,
          new ParDef("@MailSender",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@MailReceiver",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@MailSubject",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@MailRUC",GXType.NVarChar,12,0){Nullable=true} ,
          new ParDef("@MailCFEtipo",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@MailCFESerie",GXType.VarChar,2,0){Nullable=true} ,
          new ParDef("@MailCFENumero",GXType.Int32,7,0){Nullable=true} ,
          new ParDef("@MailOrigin",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@MailImportStatus",GXType.Int16,1,0){Nullable=true}
          } ;
          def= new CursorDef[] {
              new CursorDef("P01GU2", "INSERT INTO [TNUC049Attachments]([MailID], [MailSequential], [MailAttachmentName], [MailAttachmentExtension]) VALUES(@MailID, @MailSequential, @MailAttachmentName, @MailAttachmentExtension)", GxErrorMask.GX_NOMASK, prmP01GU2)
             ,new CursorDef("P01GU3", "INSERT INTO [TNUC049]([MailID], [MailImportDateTime], [MailBucketName], [MailObjectKey], [MailSender], [MailReceiver], [MailSubject], [MailRUC], [MailCFEtipo], [MailCFESerie], [MailCFENumero], [MailOrigin], [MailImportStatus]) VALUES(@MailID, @MailImportDateTime, @MailBucketName, @MailObjectKey, @MailSender, @MailReceiver, @MailSubject, @MailRUC, @MailCFEtipo, @MailCFESerie, @MailCFENumero, @MailOrigin, @MailImportStatus)", GxErrorMask.GX_NOMASK, prmP01GU3)
          };
       }
    }

    /// <summary>
    /// Empty because neither cursor returns rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
