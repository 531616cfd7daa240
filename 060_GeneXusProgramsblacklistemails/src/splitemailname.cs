/*
 * Splits text of the form name <email> into its email and name parts. execute stores the input,
 * performs the split in executePrivate and returns the two fields, while executeUdp returns the
 * name as its value. When there is no '<' followed by a later '>', the whole trimmed text becomes
 * the email and the name is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class splitemailname : GeneXus.Procedure.GXProcedure
   {
      public splitemailname( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Borrows the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public splitemailname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_string ,
                           out string aP1_Email ,
                           out string aP2_Nome )
      {
         this.AV12string = aP0_string;
         this.AV8Email = "" ;
         this.AV11Nome = "" ;
         initialize();
         executePrivate();
         aP1_Email=this.AV8Email;
         aP2_Nome=this.AV11Nome;
      }

      /// <summary>
      /// Returns the name as the value and the email through the out parameter; the third result
      /// lands in a field.
      /// </summary>
      public string executeUdp( string aP0_string ,
                                out string aP1_Email )
      {
         execute(aP0_string, out aP1_Email, out aP2_Nome);
         return AV11Nome ;
      }

      public void executeSubmit( string aP0_string ,
                                 out string aP1_Email ,
                                 out string aP2_Nome )
      {
         splitemailname objsplitemailname;
         objsplitemailname = new splitemailname();
         objsplitemailname.AV12string = aP0_string;
         objsplitemailname.AV8Email = "" ;
         objsplitemailname.AV11Nome = "" ;
         objsplitemailname.context.SetSubmitInitialConfig(context);
         objsplitemailname.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objsplitemailname);
         aP1_Email=this.AV8Email;
         aP2_Nome=this.AV11Nome;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((splitemailname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // StringSearch positions are 1-based and the code treats 0 as not found. The '>' search
         // starts at the '<' position, so only a closing bracket after it counts.
         AV10Ini = (short)(StringUtil.StringSearch( AV12string, "<", 1));
         AV9Fim = (short)(StringUtil.StringSearch( AV12string, ">", AV10Ini));
         if ( ( AV10Ini > 0 ) && ( AV9Fim > 0 ) )
         {
            // For example, with "Team <abc>" Ini is 6 and Fim is 10, so the email starts at
            // position 7 with length 10-6-1 = 3, giving abc. The name is the first 5 characters,
            // "Team ", which trimming turns into Team.
            AV8Email = StringUtil.Substring( AV12string, AV10Ini+1, AV9Fim-AV10Ini-1);
            AV8Email = StringUtil.Trim( AV8Email);
            AV11Nome = StringUtil.Substring( AV12string, 1, AV10Ini-1);
            AV11Nome = StringUtil.Trim( AV11Nome);
         }
         else
         {
            // Covers input with no brackets at all, or with a '<' but no '>' after it.
            AV8Email = StringUtil.Trim( AV12string);
            AV11Nome = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only the context error code is reset, so the input and output fields set by the caller
      /// keep their values.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV10Ini ;
      private short AV9Fim ;
      private string AV12string ;
      private string AV11Nome ;
      private string AV8Email ;
      private string aP1_Email ;
      private string aP2_Nome ;
   }

}
