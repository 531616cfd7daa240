using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateUtils: wraps Migrate.Utils; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateUtils : GxUserType, IGxExternalObject
   {
      public SdtMigrateUtils( )
      {
      }

      public SdtMigrateUtils( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public bool possuipermissaoadmin( )
      {
         return Instance.PossuiPermissaoAdmin() ;
      }

      public string lerregistro( string gxTp_raiz ,
                                 string gxTp_diretorio ,
                                 string gxTp_chave )
      {
         return Instance.LerRegistro(gxTp_raiz, gxTp_diretorio, gxTp_chave) ;
      }

      public string escrevervalorregistro( string gxTp_raiz ,
                                           string gxTp_diretorio ,
                                           string gxTp_chave ,
                                           string gxTp_valor )
      {
         return Instance.EscreverValorRegistro(gxTp_raiz, gxTp_diretorio, gxTp_chave, gxTp_valor) ;
      }

      public decimal obtermemoriatotalmb( )
      {
         return (decimal)(Instance.ObterMemoriaTotalMB()) ;
      }

      public decimal obterespacolivrediscomb( string gxTp_disco )
      {
         return (decimal)(Instance.ObterEspacoLivreDiscoMB(gxTp_disco)) ;
      }

      public GxSimpleCollection<string> obterinfosistema( string gxTp_info ,
                                                          string gxTp_maquina )
      {
         GxSimpleCollection<string> externalCollection = new GxSimpleCollection<string>();
         externalCollection.ExternalInstance = Instance.ObterInfoSistema(gxTp_info, gxTp_maquina);
         return externalCollection ;
      }

      public int obternumeroprocessadores( )
      {
         return Instance.ObterNumeroProcessadores() ;
      }

      public string gxTpr_Errordescription
      {
         get {
            return Instance.ErrorDescription ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Utils();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Utils)(value);
         }

      }

      global::Migrate.Utils Instance
      {
         get {
            return (global::Migrate.Utils)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Utils externalReference=null ;
      private static Hashtable mapper ;
   }

}
