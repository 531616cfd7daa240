/*
 * Encrypts one tag of an XML string with the certificate helper SdtMigrateCertificacao and hands
 * back the result. The execute methods copy their arguments into fields, and initialize then
 * creates the helper object. ExecutePrivate flattens the XML, sets the key name and iterate flag,
 * calls encrypttag with the tag name and the public-key directory, and finally runs cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Mail;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Security;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Webservice;
   using GeneXus.XML;

   public class pfir004 : GXProcedure
   {
      long AV9EmpCodigo;
      string AV14pXML;
      string AV13XMLEncriptado;
      string AV8XML;
      string AV10TagName;
      string AV12PubKeyDGIDiretorio;
      SdtMigrateCertificacao AV11MigrateCertificacao;
      /// <summary>
      /// This field exists so that executeUdp has somewhere to send execute's out argument; the
      /// value is also returned directly.
      /// </summary>
      string aP4_XMLEncriptado;
      /// <summary>
      /// The standalone constructor builds its own context and data stores. It sets IsMain so that
      /// cleanup also closes the connections.
      /// </summary>
      public pfir004( )
      {
         this.context = (IGxContext)new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }
      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pfir004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      public void execute( long aP0_EmpCodigo ,
                           string aP1_pXML ,
                           string aP2_TagName ,
                           string aP3_PubKeyDGIDiretorio ,
                           out string aP4_XMLEncriptado )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV14pXML = aP1_pXML;
         this.AV10TagName = aP2_TagName;
         this.AV12PubKeyDGIDiretorio = aP3_PubKeyDGIDiretorio;
         this.AV13XMLEncriptado = "" ;
         initialize();
         // ExecutePrivate depends on initialize having run first, because it dereferences the
         // helper object created there.
         ExecutePrivate();
         aP4_XMLEncriptado=this.AV13XMLEncriptado;
      }

      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_pXML ,
                                string aP2_TagName ,
                                string aP3_PubKeyDGIDiretorio )
      {
         execute(aP0_EmpCodigo, aP1_pXML, aP2_TagName, aP3_PubKeyDGIDiretorio, out aP4_XMLEncriptado);
         return AV13XMLEncriptado ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_pXML ,
                                 string aP2_TagName ,
                                 string aP3_PubKeyDGIDiretorio ,
                                 out string aP4_XMLEncriptado )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV14pXML = aP1_pXML;
         this.AV10TagName = aP2_TagName;
         this.AV12PubKeyDGIDiretorio = aP3_PubKeyDGIDiretorio;
         this.AV13XMLEncriptado = "" ;
         SubmitImpl();
         aP4_XMLEncriptado=this.AV13XMLEncriptado;
      }

      protected override void ExecutePrivate( )
      {
         // The XML is trimmed, then every line feed, carriage return and tab is removed. Interior
         // spaces are kept, so "  <a>\n\t<b/>\r\n</a> " becomes "<a><b/></a>".
         AV8XML = StringUtil.Trim( AV14pXML);
         AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 10), "");
         AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 13), "");
         AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 9), "");
         // The key name and iterate flag must be set on the helper before encrypttag reads them.
         AV11MigrateCertificacao.gxTpr_Encryptkeyname = "CERT_DGI_EFACTURA";
         AV11MigrateCertificacao.gxTpr_Encryptiterate = true;
         AV13XMLEncriptado = AV11MigrateCertificacao.encrypttag(AV8XML, AV10TagName, AV12PubKeyDGIDiretorio);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure owns the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13XMLEncriptado = "";
         AV8XML = "";
         AV11MigrateCertificacao = new SdtMigrateCertificacao(context);
      }

   }

}
