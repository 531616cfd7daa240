using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The access-key check of a point of emission's request (aws_emissionpde, on every request): the
   /// point's access key (TNUC026.PdeChvAcesso), the request's check key (CK) and the request's Datos
   /// element. The connector forms the CK as the lowercase hex MD5 of the access key followed by the
   /// Datos it sends (202's Sincronizador, SincronizadorCfe and JanelaEmissao, with 313's Hash.HashMD5);
   /// pnuc046 gives the same digest. A CK that differs, or a point with no access key, gets 173
   /// (invalid communication key); a CK that matches, 0.
   /// </summary>
   public class pnuc125 : GXProcedure
   {
      public pnuc125( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc125( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PdeChvAcesso ,
                           string aP1_CK ,
                           string aP2_XML ,
                           out short aP3_ErrorCode )
      {
         this.AV8PdeChvAcesso = aP0_PdeChvAcesso;
         this.AV9CK = aP1_CK;
         this.AV10XML = aP2_XML;
         this.AV11ErrorCode = 0 ;
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV11ErrorCode;
      }

      protected override void ExecutePrivate( )
      {
         AV11ErrorCode = 173;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8PdeChvAcesso)) )
         {
            new pnuc046(context ).gxep_md5string(  AV8PdeChvAcesso+AV10XML, out  AV12Hash) ;
            if ( StringUtil.StrCmp(StringUtil.Trim( AV12Hash), StringUtil.Trim( AV9CK)) == 0 )
            {
               AV11ErrorCode = 0;
            }
         }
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

      public override void initialize( )
      {
         AV12Hash = "";
      }

      private short AV11ErrorCode ;
      private string AV8PdeChvAcesso ;
      private string AV9CK ;
      private string AV10XML ;
      private string AV12Hash ;
   }

}
