/*
 * Exposes two entry points: gxep_get returns the DateTime that pnuc453 writes to its out
 * parameter, and gxep_remove runs pnuc454. The plain execute does no work beyond cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Programs.comisionescanelas;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc197( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Has no work of its own: ExecutePrivate only calls cleanup.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         // pnuc453 returns its value through an out parameter, so the value passes through the
         // temporary GXt_dtime1 before it is copied into AV16Now.
         GXt_dtime1 = AV16Now;
         new GeneXus.Programs.pnuc453(context).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
         // pnuc454 receives this procedure's context instead of creating its own.
         new GeneXus.Programs.pnuc454(context).execute();
         ExecutePrivate();
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, which the parameterless constructor sets;
      /// nested calls leave them open for the caller.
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

      public override void initialize( )
      {
         AV16Now = DateTime.MinValue ;
         GXt_dtime1 = DateTime.MinValue ;
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
