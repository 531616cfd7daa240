/*
 * Lets GeneXus code drive a Migrate.Database object. The server, database, name, user and password
 * properties read and write the wrapped object directly. The three methods run its connection
 * check, its connection-string builder and its database creation. Properties must be set before
 * the methods are called, since the methods act on the same instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wraps the database helper of the Migrate library: a connection test and the creation of
   /// the database named, on the server and with the user given.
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

      /// <summary>
      /// The map is never filled, so every name maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// The getter and setter both go straight to the wrapped object, so this wrapper keeps no
      /// separate value; the setter also marks the property dirty.
      /// </summary>
      public string gxTpr_Banco
      {
         get {
            return Reference.Banco ;
         }

         set {
            Reference.Banco = value;
            SetDirty("Banco");
         }

      }

      public string gxTpr_Servidor
      {
         get {
            return Reference.Servidor ;
         }

         set {
            Reference.Servidor = value;
            SetDirty("Servidor");
         }

      }

      public string gxTpr_Nomebanco
      {
         get {
            return Reference.NomeBanco ;
         }

         set {
            Reference.NomeBanco = value;
            SetDirty("Nomebanco");
         }

      }

      public string gxTpr_Usuario
      {
         get {
            return Reference.Usuario ;
         }

         set {
            Reference.Usuario = value;
            SetDirty("Usuario");
         }

      }

      public string gxTpr_Senha
      {
         get {
            return Reference.Senha ;
         }

         set {
            Reference.Senha = value;
            SetDirty("Senha");
         }

      }

      /// <summary>
      /// Each method creates the wrapped object if needed and returns its string result unchanged.
      /// </summary>
      public string verificarconexaobd(  )
      {
         return Reference.VerificarConexaoBD() ;
      }

      public string getconnectionstring(  )
      {
         return Reference.GetConnectionString() ;
      }

      public string createdb(  )
      {
         return Reference.CreateDB() ;
      }

      /// <summary>
      /// The wrapped object, created on first use.
      /// </summary>
      Migrate.Database Reference
      {
         get {
            if ( Migrate_Database_externalReference == null )
            {
               Migrate_Database_externalReference = new Migrate.Database();
            }
            return Migrate_Database_externalReference ;
         }

      }

      /// <summary>
      /// Reading goes through Reference, so it never returns null. After a set to null, the next
      /// use gets a new object with none of the earlier property values.
      /// </summary>
      public object ExternalInstance
      {
         get {
            return Reference ;
         }

         set {
            Migrate_Database_externalReference = (Migrate.Database)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Null until first use, or until a value is set through ExternalInstance.
      /// </summary>
      protected Migrate.Database Migrate_Database_externalReference=null ;
      private static Hashtable mapper ;
   }

}
