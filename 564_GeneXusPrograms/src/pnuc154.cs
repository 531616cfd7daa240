using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the folder that holds the tax office's public certificates (the DGI key that
   /// encrypts the Compl_Fiscal_Data element, and its authorizing chain): the "Certificados" folder
   /// under the files folder given by the caller, as the installer lays it out
   /// (files\Certificados\). For "C:\App\files" the result is "C:\App\files\Certificados\".
   /// </summary>
   public class pnuc154 : GXProcedure
   {
      public pnuc154( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc154( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ParDirArquivos ,
                           out string aP1_PubKeyDGIDiretorio )
      {
         this.AV8ParDirArquivos = aP0_ParDirArquivos;
         this.AV9PubKeyDGIDiretorio = "" ;
         initialize();
         ExecutePrivate();
         aP1_PubKeyDGIDiretorio=this.AV9PubKeyDGIDiretorio;
      }

      public string executeUdp( string aP0_ParDirArquivos )
      {
         execute(aP0_ParDirArquivos, out aP1_PubKeyDGIDiretorio);
         return AV9PubKeyDGIDiretorio ;
      }

      public void executeSubmit( string aP0_ParDirArquivos ,
                                 out string aP1_PubKeyDGIDiretorio )
      {
         this.AV8ParDirArquivos = aP0_ParDirArquivos;
         this.AV9PubKeyDGIDiretorio = "" ;
         SubmitImpl();
         aP1_PubKeyDGIDiretorio=this.AV9PubKeyDGIDiretorio;
      }

      protected override void ExecutePrivate( )
      {
         AV9PubKeyDGIDiretorio = StringUtil.Trim( AV8ParDirArquivos);
         // A missing separator is added, so "C:\App\files" and "C:\App\files\" give the same folder.
         if ( ( StringUtil.Len( AV9PubKeyDGIDiretorio) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV9PubKeyDGIDiretorio, StringUtil.Len( AV9PubKeyDGIDiretorio), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV9PubKeyDGIDiretorio, StringUtil.Len( AV9PubKeyDGIDiretorio), 1), "/") != 0 ) )
         {
            AV9PubKeyDGIDiretorio = AV9PubKeyDGIDiretorio + "\\";
         }
         AV9PubKeyDGIDiretorio = AV9PubKeyDGIDiretorio + "Certificados\\";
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
         AV9PubKeyDGIDiretorio = "";
      }

      private string AV8ParDirArquivos ;
      private string AV9PubKeyDGIDiretorio ;
      private string aP1_PubKeyDGIDiretorio ;
   }

}
