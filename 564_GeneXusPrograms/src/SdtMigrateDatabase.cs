using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateDatabase: wraps Migrate.Database; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateDatabase : GxUserType, IGxExternalObject
   {
      public SdtMigrateDatabase( )
      {
      }

      public SdtMigrateDatabase( IGxContext context )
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

      public string getconnectionstring( )
      {
         return Instance.GetConnectionString() ;
      }

      public string createdb( )
      {
         return Instance.CreateDB() ;
      }

      public string verificarconexaobd( )
      {
         return Instance.VerificarConexaoBD() ;
      }

      public string gxTpr_Banco
      {
         set {
            Instance.Banco = value;
            SetDirty("Banco");
         }

      }

      public string gxTpr_Usuario
      {
         set {
            Instance.Usuario = value;
            SetDirty("Usuario");
         }

      }

      public string gxTpr_Senha
      {
         set {
            Instance.Senha = value;
            SetDirty("Senha");
         }

      }

      public string gxTpr_Servidor
      {
         set {
            Instance.Servidor = value;
            SetDirty("Servidor");
         }

      }

      public string gxTpr_Nomebanco
      {
         set {
            Instance.NomeBanco = value;
            SetDirty("Nomebanco");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Database();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Database)(value);
         }

      }

      global::Migrate.Database Instance
      {
         get {
            return (global::Migrate.Database)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Database externalReference=null ;
      private static Hashtable mapper ;
   }

}
