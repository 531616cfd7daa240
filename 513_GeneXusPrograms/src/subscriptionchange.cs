/*
 * Applies a subscription-change notification to the e-mail blacklist and reports any failure as a
 * single message. ExecutePrivate takes the recipient, change date and suppression reason from the
 * payload, maps the reason to a block type in S111, and checks whether the e-mail already has a
 * row. It then either blocks the address, by raising an existing row's count or inserting a new
 * row, and logs it, or it unblocks and logs an existing row. The blacklist procedures run on this
 * same context, and the exception text left after those calls decides whether an error message is
 * returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   public class subscriptionchange : GXProcedure
   {
      public subscriptionchange( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public subscriptionchange( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages starts empty and gains an entry only when a step leaves exception text behind.
      /// </summary>
      public void execute(  SdtSDT_PostMark_Subscription_Change aP0_SDT_PostMark_Subscription_Change ,
                            out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV15SDT_PostMark_Subscription_Change = aP0_SDT_PostMark_Subscription_Change;
         this.AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV23Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( SdtSDT_PostMark_Subscription_Change aP0_SDT_PostMark_Subscription_Change )
      {
         execute(aP0_SDT_PostMark_Subscription_Change, out aP1_Messages);
         return AV23Messages ;
      }

      public void executeSubmit( SdtSDT_PostMark_Subscription_Change aP0_SDT_PostMark_Subscription_Change ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV15SDT_PostMark_Subscription_Change = aP0_SDT_PostMark_Subscription_Change;
         this.AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Messages=this.AV23Messages;
      }

      protected override void ExecutePrivate( )
      {
	/* Execute user event: Start */
	AV8BlkEmail = AV15SDT_PostMark_Subscription_Change.gxTpr_Recipient;
	AV18BlkFechaRegistro = AV15SDT_PostMark_Subscription_Change.gxTpr_Changedat;
	AV11BlkTipo = 0;
	/* Execute user subroutine: S111 */
	S111 ();
	if ( returnInSub )
	{
	   cleanup();
	   if (true) return;
	}
	AV23Messages.Clear();
	new blacklistemails.interfacebd(context).gxep_checaremail(AV8BlkEmail, out AV10isExiste, out AV16retBlkTipo, out AV12exception);
	// When the payload asks for sending to be suppressed, the e-mail is blocked, whether or not it
	// already has a row.
	if ( AV15SDT_PostMark_Subscription_Change.gxTpr_Suppresssending )
	{
	   if ( AV10isExiste )
	   {
	      new blacklistemails.interfacebd(context).gxep_retornastatus(AV8BlkEmail, out AV13BlkEstado);
	      // A stored status of "D" is changed through gxep_alterastatus before the count is
	      // raised; any other status is left as it is.
	      if ( StringUtil.StrCmp(AV13BlkEstado, "D") == 0 )
	      {
	         new blacklistemails.interfacebd(context).gxep_alterastatus(AV8BlkEmail);
	      }
	      new blacklistemails.interfacebd(context).gxep_incrementarbloqueos(AV8BlkEmail, out AV14BlkCantBloqueos, out AV12exception);
	   }
	   else
	   {
	      AV17BlkFechaLiberacion = DateTime.MinValue;
	      // A new row starts with a count of 1, status "B", whitelist "N", DateTime.MinValue as
	      // the release date and the payload's change date as the registration date.
	      new blacklistemails.adicionaremailtodoscampos(context).execute(AV8BlkEmail, AV11BlkTipo, 1L, AV18BlkFechaRegistro, "B", "N", AV17BlkFechaLiberacion, out AV19isEmailJaExiste, out AV12exception);
	   }
	   AV20BlkLogDesc = "Webhook: entrou em suppression. Origin: " + AV15SDT_PostMark_Subscription_Change.gxTpr_Origin + ". Stream: " + AV15SDT_PostMark_Subscription_Change.gxTpr_Messagestream;
	   // Logging overwrites the exception variable, so an earlier failure is saved and restored
	   // when the log call reports none. For example, an insert error followed by a successful log
	   // still produces the error message.
	   string AV25prevException = AV12exception;
	   new blacklistemails.interfacebd(context).gxep_adicionarlog(AV8BlkEmail, AV11BlkTipo, AV20BlkLogDesc, out AV12exception);
	   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12exception)) )
	   {
	      AV12exception = AV25prevException;
	   }
	}
	else
	{
	   // Unsuppressing an e-mail that has no row does nothing, and the exception text from the
	   // existence check is what gets tested below.
	   if ( AV10isExiste )
	   {
	      new blacklistemails.interfacebd(context).gxep_desbloquearemail(AV8BlkEmail);
	      AV20BlkLogDesc = "Webhook: removido da suppression. Origin: " + AV15SDT_PostMark_Subscription_Change.gxTpr_Origin + ". Stream: " + AV15SDT_PostMark_Subscription_Change.gxTpr_Messagestream;
	      new blacklistemails.interfacebd(context).gxep_adicionarlog(AV8BlkEmail, AV11BlkTipo, AV20BlkLogDesc, out AV12exception);
	   }
	}
	// Exception text made only of spaces counts as none because of RTrim.
	if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12exception)) )
	{
	   // The caller gets only a generic description with id "400" and type 1, never the exception
	   // text itself.
	   AV24Message.gxTpr_Type = 1;
	   AV24Message.gxTpr_Id = "400";
	   AV24Message.gxTpr_Description = "An error occurred while processing the request. Please try again later.";
	   AV23Messages.Add(AV24Message, 0);
	}
	cleanup();
      }

      /// <summary>
      /// Leaves the block type at the 0 set before the call when the reason matches none of the
      /// three names. For example, "SpamComplaint" gives 5.
      /// </summary>
      protected void S111( )
      {
	 /* 'SETANDO OS VALORES DO TIPO DO BLOQUEIO' Routine */
	 returnInSub = false;
	 if ( ( StringUtil.StrCmp(AV15SDT_PostMark_Subscription_Change.gxTpr_Suppressionreason, "HardBounce") == 0 ) )
	 {
	    AV11BlkTipo = 4;
	 }
	 else if ( ( StringUtil.StrCmp(AV15SDT_PostMark_Subscription_Change.gxTpr_Suppressionreason, "SpamComplaint") == 0 ) )
	 {
	    AV11BlkTipo = 5;
	 }
	 else if ( ( StringUtil.StrCmp(AV15SDT_PostMark_Subscription_Change.gxTpr_Suppressionreason, "ManualSuppression") == 0 ) )
	 {
	    AV11BlkTipo = 6;
	 }
      }

      public override void cleanup( )
      {
         // No commit is issued here; the insert procedure called above commits in its own cleanup.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV8BlkEmail = "";
         AV18BlkFechaRegistro = DateTime.MinValue;
         AV12exception = "";
         AV13BlkEstado = "B";
         AV17BlkFechaLiberacion = DateTime.MinValue;
         AV20BlkLogDesc = "";
         AV24Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private short AV11BlkTipo ;
      private short AV16retBlkTipo ;
      private long AV14BlkCantBloqueos ;
      private DateTime AV18BlkFechaRegistro ;
      private DateTime AV17BlkFechaLiberacion ;
      private bool returnInSub ;
      private bool AV10isExiste ;
      private bool AV19isEmailJaExiste ;
      private string AV20BlkLogDesc ;
      private string AV8BlkEmail ;
      private string AV12exception ;
      private string AV13BlkEstado ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV23Messages ;
      private GeneXus.Utils.SdtMessages_Message AV24Message ;
      private SdtSDT_PostMark_Subscription_Change AV15SDT_PostMark_Subscription_Change ;
   }

}
