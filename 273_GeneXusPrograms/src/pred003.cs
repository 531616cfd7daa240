/*
 * Builds a string key by putting the fixed prefix "UY:" in front of the key it is given, and
 * returns the result through an out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pred003 : GXProcedure
   {
      public pred003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pred003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out value is cleared to empty before running, so the caller gets a defined result.
      /// </summary>
      public void execute( string aP0_ChaveRedis ,
                           out string aP1_ChaveStr )
      {
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "" ;
         initialize();
         ExecutePrivate();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      public string executeUdp( string aP0_ChaveRedis )
      {
         execute(aP0_ChaveRedis, out aP1_ChaveStr);
         return AV9ChaveStr ;
      }

      public void executeSubmit( string aP0_ChaveRedis ,
                                 out string aP1_ChaveStr )
      {
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "" ;
         SubmitImpl();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      /// <summary>
      /// For example, "abc" becomes "UY:abc". A null input becomes just "UY:", because C# string
      /// concatenation treats null as empty.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV9ChaveStr = "UY:" + AV8ChaveRedis ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context. No cursors are
      /// used here, so the close does nothing in practice.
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
         AV9ChaveStr = "";
      }

      private String AV8ChaveRedis ;
      private String AV9ChaveStr ;
      private String aP1_ChaveStr ;
   }

}
