/*
 * Lists, one item each, the mails that match the import date range, the status and the sender,
 * receiver and subject filters, keeping only each mail's MailID. execute stores the filters and
 * creates the collection. ExecutePrivate hands the filters to dynParam so that the statement can
 * drop the empty ones, turns the three text filters into prefix patterns, runs cursor P002N2 and
 * adds an item for each row. executeUdp wraps execute for callers that want the collection as a
 * return value.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns one item per imported mail of TNUC049 that the filters of pelnora179 find (the import
   /// dates' range, the status and the sender, receiver and subject prefixes), holding only its mail
   /// id: the page counts them for its pager. Its statement is dp_dorraviamailcount__default.
   /// </summary>
   public class dp_dorraviamailcount : GXProcedure
   {
      /// <summary>
      /// Standalone run: own context and data stores, and cleanup will close its connections.
      /// </summary>
      public dp_dorraviamailcount( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares a caller's context; with IsMain false, cleanup does not close that context's
      /// connections.
      /// </summary>
      public dp_dorraviamailcount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( DateTime aP0_filDateTime ,
                           DateTime aP1_finFilDateTime ,
                           short aP2_filImportStatus ,
                           string aP3_filSender ,
                           string aP4_filReceiver ,
                           string aP5_filSubject ,
                           out GXBaseCollection<SdtSDTDorraviaMail_Item> aP6_Gxm2rootcol )
      {
         this.AV9filDateTime = aP0_filDateTime;
         this.AV14finFilDateTime = aP1_finFilDateTime;
         this.AV10filImportStatus = aP2_filImportStatus;
         this.AV11filSender = aP3_filSender;
         this.AV12filReceiver = aP4_filReceiver;
         this.AV13filSubject = aP5_filSubject;
         // A fresh collection for each call, so a search with no matches returns an empty one.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "") ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Return-value form of execute: the out argument is stored in the aP6_Gxm2rootcol field, and
      /// the method returns Gxm2rootcol, which holds the same collection.
      /// </summary>
      public GXBaseCollection<SdtSDTDorraviaMail_Item> executeUdp( DateTime aP0_filDateTime ,
                                                                  DateTime aP1_finFilDateTime ,
                                                                  short aP2_filImportStatus ,
                                                                  string aP3_filSender ,
                                                                  string aP4_filReceiver ,
                                                                  string aP5_filSubject )
      {
         execute(aP0_filDateTime, aP1_finFilDateTime, aP2_filImportStatus, aP3_filSender, aP4_filReceiver, aP5_filSubject, out aP6_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      protected override void ExecutePrivate( )
      {
         // The constraints in the order conditional_P002N2 takes them; an empty filter drops out.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV13filSubject ,
                                              AV12filReceiver ,
                                              AV11filSender ,
                                              AV10filImportStatus ,
                                              A2244MailSubject ,
                                              A2243MailReceiver ,
                                              A2242MailSender ,
                                              A2250MailImportStatus ,
                                              A2227MailImportDateTime ,
                                              AV14finFilDateTime ,
                                              AV9filDateTime } ,
                                              new int[]{
                                              2, 10, 8, 8, 8
                                              }
         });
         // The text filters match as prefixes, as in dp_dorraviamail.
         lV13filSubject = StringUtil.Concat( StringUtil.RTrim( AV13filSubject), "%", "");
         // Trailing spaces are trimmed before the wildcard is added: a receiver filter of "abc  "
         // becomes "abc%", and an empty filter becomes just "%".
         lV12filReceiver = StringUtil.Concat( StringUtil.RTrim( AV12filReceiver), "%", "");
         lV11filSender = StringUtil.Concat( StringUtil.RTrim( AV11filSender), "%", "");
         /* Using cursor P002N2 */
         pr_default.execute(0, new Object[] {AV14finFilDateTime, AV9filDateTime, lV13filSubject, lV12filReceiver, lV11filSender, AV10filImportStatus});
         // The loop ends when the cursor reports status 101. The six values above follow the
         // statement's parameter order: end date, start date, the subject, receiver and sender
         // patterns, then status. This is not the order used for dynParam.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Every fetched column is copied into the A fields, and the n flags record which of
            // status, sender, receiver and subject were null. Only the mail id is written to the
            // item.
            A2227MailImportDateTime = P002N2_A2227MailImportDateTime[0];
            A2250MailImportStatus = P002N2_A2250MailImportStatus[0];
            n2250MailImportStatus = P002N2_n2250MailImportStatus[0];
            A2242MailSender = P002N2_A2242MailSender[0];
            n2242MailSender = P002N2_n2242MailSender[0];
            A2243MailReceiver = P002N2_A2243MailReceiver[0];
            n2243MailReceiver = P002N2_n2243MailReceiver[0];
            A2244MailSubject = P002N2_A2244MailSubject[0];
            n2244MailSubject = P002N2_n2244MailSubject[0];
            A2226MailID = P002N2_A2226MailID[0];
            Gxm1sdtdorraviamail = new SdtSDTDorraviaMail_Item(context);
            Gxm2rootcol.Add(Gxm1sdtdorraviamail, 0);
            Gxm1sdtdorraviamail.gxTpr_Mailid = A2226MailID;
            pr_default.readNext(0);
         }
         // Closes the cursor, then cleanup ends the run, closing connections only when standalone.
         pr_default.close(0);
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

      /// <summary>
      /// Gives the A fields starting values, because dynParam in ExecutePrivate reads them before
      /// any row has been fetched.
      /// </summary>
      public override void initialize( )
      {
         lV13filSubject = "";
         lV12filReceiver = "";
         lV11filSender = "";
         A2244MailSubject = "";
         A2243MailReceiver = "";
         A2242MailSender = "";
         A2227MailImportDateTime = (DateTime)(DateTime.MinValue);
         // One-slot buffers, refilled for each row. Each array's position in the provider list
         // below is the buffer index filled for cursor 0.
         P002N2_A2227MailImportDateTime = new DateTime[] {DateTime.MinValue} ;
         P002N2_A2250MailImportStatus = new short[1] ;
         P002N2_n2250MailImportStatus = new bool[] {false} ;
         P002N2_A2242MailSender = new string[] {""} ;
         P002N2_n2242MailSender = new bool[] {false} ;
         P002N2_A2243MailReceiver = new string[] {""} ;
         P002N2_n2243MailReceiver = new bool[] {false} ;
         P002N2_A2244MailSubject = new string[] {""} ;
         P002N2_n2244MailSubject = new bool[] {false} ;
         P002N2_A2226MailID = new Guid[] {Guid.Empty} ;
         A2226MailID = Guid.Empty;
         Gxm1sdtdorraviamail = new SdtSDTDorraviaMail_Item(context);
         pr_default = new DataStoreProvider(context, new dp_dorraviamailcount__default(),
            new Object[][] {
                new Object[] {
               P002N2_A2227MailImportDateTime, P002N2_A2250MailImportStatus, P002N2_n2250MailImportStatus, P002N2_A2242MailSender, P002N2_n2242MailSender, P002N2_A2243MailReceiver, P002N2_n2243MailReceiver, P002N2_A2244MailSubject, P002N2_n2244MailSubject, P002N2_A2226MailID
               }
            }
         );
      }

      private short AV10filImportStatus ;
      private short A2250MailImportStatus ;
      private DateTime AV9filDateTime ;
      private DateTime AV14finFilDateTime ;
      private DateTime A2227MailImportDateTime ;
      private bool n2250MailImportStatus ;
      private bool n2242MailSender ;
      private bool n2243MailReceiver ;
      private bool n2244MailSubject ;
      private string AV11filSender ;
      private string AV12filReceiver ;
      private string AV13filSubject ;
      /// <summary>
      /// Prefix patterns built from the text filters; these, not the raw filters, are the values
      /// bound to the statement.
      /// </summary>
      private string lV13filSubject ;
      private string lV12filReceiver ;
      private string lV11filSender ;
      private string A2244MailSubject ;
      private string A2243MailReceiver ;
      private string A2242MailSender ;
      private Guid A2226MailID ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P002N2_A2227MailImportDateTime ;
      private short[] P002N2_A2250MailImportStatus ;
      private bool[] P002N2_n2250MailImportStatus ;
      private string[] P002N2_A2242MailSender ;
      private bool[] P002N2_n2242MailSender ;
      private string[] P002N2_A2243MailReceiver ;
      private bool[] P002N2_n2243MailReceiver ;
      private string[] P002N2_A2244MailSubject ;
      private bool[] P002N2_n2244MailSubject ;
      private Guid[] P002N2_A2226MailID ;
      private SdtSDTDorraviaMail_Item Gxm1sdtdorraviamail ;
      /// <summary>
      /// Target of executeUdp's out argument; after a call it refers to the same collection as
      /// Gxm2rootcol.
      /// </summary>
      private GXBaseCollection<SdtSDTDorraviaMail_Item> aP6_Gxm2rootcol ;
   }

}
