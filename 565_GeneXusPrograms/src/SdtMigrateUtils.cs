/*
 * Exposes machine utilities from Migrate.Utils as methods of a GeneXus external object: an
 * admin-rights check, registry read and write, total memory, processor count, free disk space and
 * system information. Each method passes its call to one Migrate.Utils instance that is created on
 * first use. Results come back unchanged, with two exceptions: memory and disk figures are cast to
 * decimal, and system information is copied into a GeneXus string collection. ErrorDescription is
 * read from the same shared instance that all these calls use.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wraps the machine utilities of the Migrate library (rights, registry, memory, processors, disk,
   /// system information) for the installation wizard.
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
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // mapper is private and static and never gets entries here, so this returns null for
         // every name.
         return (string)mapper[value]; ;
      }

      public bool possuipermissaoadmin( )
      {
         return Reference.PossuiPermissaoAdmin() ;
      }

      public string lerregistro( string gxTp_raiz ,
                                 string gxTp_diretorio ,
                                 string gxTp_chave )
      {
         return Reference.LerRegistro(gxTp_raiz, gxTp_diretorio, gxTp_chave) ;
      }

      public string escrevervalorregistro( string gxTp_raiz ,
                                           string gxTp_diretorio ,
                                           string gxTp_chave ,
                                           string gxTp_valor )
      {
         // Passes the four strings through unchanged and returns whatever string Migrate.Utils
         // produces for the write.
         return Reference.EscreverValorRegistro(gxTp_raiz, gxTp_diretorio, gxTp_chave, gxTp_valor) ;
      }

      public decimal obtermemoriatotalmb( )
      {
         // The explicit cast turns the library's numeric result into the decimal this method
         // declares; free disk space below is converted the same way.
         return (decimal)(Reference.ObterMemoriaTotalMB()) ;
      }

      public int obternumeroprocessadores( )
      {
         return Reference.ObterNumeroProcessadores() ;
      }

      public decimal obterespacolivrediscomb( string gxTp_Disco )
      {
         return (decimal)(Reference.ObterEspacoLivreDiscoMB(gxTp_Disco)) ;
      }

      /// <summary>
      /// The values of a system property (Win32_OperatingSystem) on the machine named, counted from
      /// 1; on failure the only item is the error message.
      /// </summary>
      public IGxCollection obterinfosistema( string gxTp_info ,
                                             string gxTp_maquina )
      {
         // A new collection is built and filled with AddRange on every call, so each caller gets
         // its own collection of the returned values.
         GxSimpleCollection<string> externalParm0 = new GxSimpleCollection<string>();
         externalParm0.AddRange(Reference.ObterInfoSistema(gxTp_info, gxTp_maquina));
         return externalParm0 ;
      }

      public string gxTpr_Errordescription
      {
         get {
            return Reference.ErrorDescription ;
         }

      }

      /// <summary>
      /// The wrapped object, created on first use.
      /// </summary>
      Migrate.Utils Reference
      {
         get {
            if ( Migrate_Utils_externalReference == null )
            {
               Migrate_Utils_externalReference = new Migrate.Utils();
            }
            return Migrate_Utils_externalReference ;
         }

      }

      public object ExternalInstance
      {
         get {
            // Reading ExternalInstance goes through Reference, so it also creates the wrapped
            // object if none exists yet.
            return Reference ;
         }

         set {
            // Replacing the instance also replaces the source of ErrorDescription; storing null
            // makes the next access create a new Migrate.Utils.
            Migrate_Utils_externalReference = (Migrate.Utils)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Migrate.Utils Migrate_Utils_externalReference=null ;
      private static Hashtable mapper ;
   }

}
