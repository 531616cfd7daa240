/*
 * Wraps external JSON-tool, string-dictionary and configuration objects as GeneXus user types, and
 * defines a connection-data structure with optional S3 and SQS parts, each with a DataContract
 * view. Each wrapper keeps one external object in a protected field, creates a default one the
 * first time any method or ExternalInstance needs it, and forwards calls to it.
 * SdtGxStringDictionary instances reach the SdtGxJsonTools methods by handing over their
 * ExternalInstance. The connection structure is serialized through ToJSON, through XML attributes,
 * and through its _RESTInterface class, which reads and writes the wrapped sdt. Its optional parts
 * are created by their getters, and only parts that are not null are written.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs.amazonaws {
   /// <summary>
   /// Each method takes the same path: it makes sure an external GxJsonTools exists, unwraps any
   /// SdtGxStringDictionary argument to its external dictionary, calls the method of the same name,
   /// and returns the result unchanged. All methods share one external instance, so a value
   /// assigned through ExternalInstance is the one used by every later call.
   /// </summary>
   [System.Serializable]
   public class SdtGxJsonTools : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtGxJsonTools( )
      {
      }

      public SdtGxJsonTools( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so all instances share one table. No code in this class ever adds entries, and the
      /// field is private, so the table stays empty.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// The table has no entries, so every key returns null, because a Hashtable indexer gives
      /// null for a missing key. A null value argument makes the Hashtable throw
      /// ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// gxTp_filters must not be null, because its ExternalInstance is read directly. A filters
      /// wrapper that was never filled still passes a usable dictionary, since its ExternalInstance
      /// getter creates an empty one.
      /// </summary>
      public string buscar( string gxTp_jsonIn ,
                            string gxTp_accessPath ,
                            SdtGxStringDictionary gxTp_filters )
      {
         // This null check is repeated in every method so that any method can be called first.
         // Removing it from one method would make that method throw NullReferenceException on a
         // fresh wrapper.
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         Migrate.Library.GeneXus.GxStringDictionary externalParm0;
         // The cast succeeds because SdtGxStringDictionary.ExternalInstance always returns its own
         // GxStringDictionary field, which it creates if needed.
         externalParm0 = (Migrate.Library.GeneXus.GxStringDictionary)(gxTp_filters.ExternalInstance);
         retval = AmazonAWS_GxJsonTools_externalReference.Buscar(gxTp_jsonIn,gxTp_accessPath,externalParm0);
         return retval ;
      }

      /// <summary>
      /// Takes the same arguments as buscar and follows the same steps, but calls
      /// BuscarItemComScape on the shared external instance. Any difference between the two results
      /// comes from that external method.
      /// </summary>
      public string buscaritemcomscape( string gxTp_jsonIn ,
                                        string gxTp_accessPath ,
                                        SdtGxStringDictionary gxTp_filters )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         Migrate.Library.GeneXus.GxStringDictionary externalParm1;
         externalParm1 = (Migrate.Library.GeneXus.GxStringDictionary)(gxTp_filters.ExternalInstance);
         retval = AmazonAWS_GxJsonTools_externalReference.BuscarItemComScape(gxTp_jsonIn,gxTp_accessPath,externalParm1);
         return retval ;
      }

      /// <summary>
      /// The argument order differs from buscar: the dictionary comes second and the property name
      /// comes last, matching the order in the external Inserir call. gxTp_stringDictionary must
      /// not be null.
      /// </summary>
      public string inserir( string gxTp_jsonIn ,
                             SdtGxStringDictionary gxTp_stringDictionary ,
                             string gxTp_propertyName )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         Migrate.Library.GeneXus.GxStringDictionary externalParm2;
         externalParm2 = (Migrate.Library.GeneXus.GxStringDictionary)(gxTp_stringDictionary.ExternalInstance);
         retval = AmazonAWS_GxJsonTools_externalReference.Inserir(gxTp_jsonIn,externalParm2,gxTp_propertyName);
         return retval ;
      }

      /// <summary>
      /// Two dictionaries are unwrapped separately. The first becomes the second external argument
      /// and the filters become the third, so swapping the wrapper arguments would swap their roles
      /// in the external Atualizar call.
      /// </summary>
      public string atualizar( string gxTp_jsonIn ,
                               SdtGxStringDictionary gxTp_stringDictionary ,
                               SdtGxStringDictionary gxTp_filters )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         Migrate.Library.GeneXus.GxStringDictionary externalParm3;
         externalParm3 = (Migrate.Library.GeneXus.GxStringDictionary)(gxTp_stringDictionary.ExternalInstance);
         Migrate.Library.GeneXus.GxStringDictionary externalParm4;
         externalParm4 = (Migrate.Library.GeneXus.GxStringDictionary)(gxTp_filters.ExternalInstance);
         retval = AmazonAWS_GxJsonTools_externalReference.Atualizar(gxTp_jsonIn,externalParm3,externalParm4);
         return retval ;
      }

      /// <summary>
      /// Takes no dictionary, so the only precondition this wrapper adds is that the external
      /// instance exists. The string returned by Excluir is passed back as is.
      /// </summary>
      public string excluir( string gxTp_jsonIn ,
                             string gxTp_accessPath )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         retval = AmazonAWS_GxJsonTools_externalReference.Excluir(gxTp_jsonIn,gxTp_accessPath);
         return retval ;
      }

      /// <summary>
      /// The count comes back as a long directly from ContarItensColecao, with no conversion in
      /// this wrapper.
      /// </summary>
      public long contaritenscolecao( string gxTp_jsonIn ,
                                      string gxTp_accessPath )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         long retval;
         retval = AmazonAWS_GxJsonTools_externalReference.ContarItensColecao(gxTp_jsonIn,gxTp_accessPath);
         return retval ;
      }

      /// <summary>
      /// The boolean from ChecarSeExiste is returned unchanged.
      /// </summary>
      public bool checarseexiste( string gxTp_jsonIn ,
                                  string gxTp_accessPath )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         bool retval;
         retval = AmazonAWS_GxJsonTools_externalReference.ChecarSeExiste(gxTp_jsonIn,gxTp_accessPath);
         return retval ;
      }

      /// <summary>
      /// Takes one string argument and forwards it to ConverXmlToJson on the shared external
      /// instance.
      /// </summary>
      public string converxmltojson( string gxTp_xml )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         retval = AmazonAWS_GxJsonTools_externalReference.ConverXmlToJson(gxTp_xml);
         return retval ;
      }

      /// <summary>
      /// gxTp_tagRoot is passed through as the second argument of ConverJsonToXml, after the JSON
      /// text.
      /// </summary>
      public string converjsontoxml( string gxTp_json ,
                                     string gxTp_tagRoot )
      {
         if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
         {
            AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
         }
         string retval;
         retval = AmazonAWS_GxJsonTools_externalReference.ConverJsonToXml(gxTp_json,gxTp_tagRoot);
         return retval ;
      }

      /// <summary>
      /// Other GeneXus objects use this property to reach the wrapped object. Reading it on a fresh
      /// wrapper creates and keeps a default GxJsonTools, so the getter never returns null.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( ( AmazonAWS_GxJsonTools_externalReference == null ) )
            {
               AmazonAWS_GxJsonTools_externalReference = new Migrate.Library.GeneXus.Utils.GxJsonTools();
            }
            return AmazonAWS_GxJsonTools_externalReference ;
         }

         // The cast throws InvalidCastException for an object of any other type. Assigning null
         // clears the field, and the next method call or get then creates a new default instance.
         set {
            AmazonAWS_GxJsonTools_externalReference = (Migrate.Library.GeneXus.Utils.GxJsonTools)(value);
         }

      }

      /// <summary>
      /// Has no body. The context constructor calls it only to keep to the pattern shared by the
      /// other types.
      /// </summary>
      public void initialize( )
      {
      }

      /// <summary>
      /// Starts null and is filled on first use. It is protected, so subclasses can read or replace
      /// it without the lazy creation.
      /// </summary>
      protected Migrate.Library.GeneXus.Utils.GxJsonTools AmazonAWS_GxJsonTools_externalReference=null ;
   }

   /// <summary>
   /// Forwards each operation to an external GxStringDictionary, which is created on first use. The
   /// collection properties convert between GeneXus collections and .NET collection types through
   /// CollectionUtils. This type is the bridge through which key/value data reaches SdtGxJsonTools.
   /// </summary>
   [System.Serializable]
   public class SdtGxStringDictionary : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtGxStringDictionary( )
      {
      }

      public SdtGxStringDictionary( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Works as a factory: it neither reads nor changes this instance's external dictionary. It
      /// builds a new wrapper on the same context and sets that wrapper's external instance to the
      /// result of the static FromDictionary. gxTp_dict must not be null.
      /// </summary>
      public SdtGxStringDictionary fromdictionary( GeneXus.Utils.GxSimpleCollection<System.String> gxTp_dict )
      {
         SdtGxStringDictionary externalParm5;
         externalParm5 = new SdtGxStringDictionary(context);
         Migrate.Library.GeneXus.GxStringDictionary externalParm6;
         System.Collections.Generic.Dictionary<System.String,System.String> externalParm7;
         // Turns the GeneXus collection's external list into a Dictionary<string,string>, the type
         // that FromDictionary takes.
         externalParm7 = (System.Collections.Generic.Dictionary<System.String, System.String>)GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.Generic.Dictionary<System.String,System.String>), gxTp_dict.ExternalInstance);
         externalParm6 = Migrate.Library.GeneXus.GxStringDictionary.FromDictionary(externalParm7);
         // Uses the ExternalInstance setter, so the new wrapper never lazily creates its own empty
         // dictionary.
         externalParm5.ExternalInstance = externalParm6;
         return externalParm5 ;
      }

      /// <summary>
      /// On a fresh wrapper the external dictionary is created here before it is counted, so no
      /// NullReferenceException occurs.
      /// </summary>
      public int count( )
      {
         if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
         {
            AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
         }
         int retval;
         retval = AmazonAWS_GxStringDictionary_externalReference.Count();
         return retval ;
      }

      /// <summary>
      /// Adds to the external dictionary, creating it first if needed. Handling of duplicate or
      /// null keys is left to the external Add.
      /// </summary>
      public void add( string gxTp_key ,
                       string gxTp_value )
      {
         if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
         {
            AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
         }
         AmazonAWS_GxStringDictionary_externalReference.Add(gxTp_key,gxTp_value);
      }

      /// <summary>
      /// Creates an external dictionary if none exists yet and then clears it, so after this call
      /// the wrapper always holds an external instance.
      /// </summary>
      public void clear( )
      {
         if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
         {
            AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
         }
         AmazonAWS_GxStringDictionary_externalReference.Clear();
      }

      /// <summary>
      /// Returns the external ContainsKey result. A wrapper with no external instance yet gets a
      /// new one created first.
      /// </summary>
      public bool containskey( string gxTp_key )
      {
         if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
         {
            AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
         }
         bool retval;
         retval = AmazonAWS_GxStringDictionary_externalReference.ContainsKey(gxTp_key);
         return retval ;
      }

      /// <summary>
      /// Returns the external Remove result unchanged.
      /// </summary>
      public bool remove( string gxTp_key )
      {
         if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
         {
            AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
         }
         bool retval;
         retval = AmazonAWS_GxStringDictionary_externalReference.Remove(gxTp_key);
         return retval ;
      }

      /// <summary>
      /// Follows the usual TryGetValue pattern: the boolean reports whether the key was found, and
      /// gxTp_value receives whatever the external call assigns.
      /// </summary>
      public bool trygetvalue( string gxTp_key ,
                               out string gxTp_value )
      {
         // The out parameter must be assigned on every path. It is set to empty first and then
         // overwritten by the external call's out argument.
         gxTp_value = "";
         if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
         {
            AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
         }
         bool retval;
         retval = AmazonAWS_GxStringDictionary_externalReference.TryGetValue(gxTp_key, out gxTp_value);
         return retval ;
      }

      /// <summary>
      /// Every get builds a new GxSimpleCollection around the converted Dictionary, so two reads
      /// return two different wrapper objects.
      /// </summary>
      public GeneXus.Utils.GxSimpleCollection<System.String> gxTpr_Dictionary
      {
         get {
            if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
            {
               AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
            }
            GeneXus.Utils.GxSimpleCollection<System.String> retval;
            System.Collections.Generic.Dictionary<System.String,System.String> value;
            // The new collection is created before its ExternalInstance is replaced with the
            // converted list, so the collection's default contents are never returned.
            retval = new GeneXus.Utils.GxSimpleCollection<System.String>();
            value = AmazonAWS_GxStringDictionary_externalReference.Dictionary;
            retval.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.Dictionary<System.String,System.String>), value);
            return retval ;
         }

         // value must be a GxSimpleCollection<string>, or the cast throws, and it must not be
         // null. The converted dictionary replaces the external Dictionary property.
         set {
            if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
            {
               AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
            }
            GeneXus.Utils.GxSimpleCollection<System.String> newValue;
            System.Collections.Generic.Dictionary<System.String,System.String> externalParm8;
            newValue = (GeneXus.Utils.GxSimpleCollection<String>)(value);
            externalParm8 = (System.Collections.Generic.Dictionary<System.String, System.String>)GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.Generic.Dictionary<System.String,System.String>), newValue.ExternalInstance);
            AmazonAWS_GxStringDictionary_externalReference.Dictionary = externalParm8;
            // Marks the property as changed so that GxUserType can tell it has been set.
            SetDirty("Dictionary");
         }

      }

      /// <summary>
      /// Read-only. Each read converts the external AllKeys list into a new GeneXus collection.
      /// </summary>
      public GeneXus.Utils.GxSimpleCollection<System.String> gxTpr_Allkeys
      {
         get {
            if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
            {
               AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
            }
            GeneXus.Utils.GxSimpleCollection<System.String> retval;
            System.Collections.Generic.List<System.String> externalParm9;
            retval = new GeneXus.Utils.GxSimpleCollection<System.String>();
            externalParm9 = AmazonAWS_GxStringDictionary_externalReference.AllKeys;
            retval.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<System.String>), externalParm9);
            return retval ;
         }

      }

      /// <summary>
      /// Read-only and built the same way as gxTpr_Allkeys, but from the external AllValues list.
      /// </summary>
      public GeneXus.Utils.GxSimpleCollection<System.String> gxTpr_Allvalues
      {
         get {
            if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
            {
               AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
            }
            GeneXus.Utils.GxSimpleCollection<System.String> retval;
            System.Collections.Generic.List<System.String> externalParm10;
            retval = new GeneXus.Utils.GxSimpleCollection<System.String>();
            externalParm10 = AmazonAWS_GxStringDictionary_externalReference.AllValues;
            retval.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<System.String>), externalParm10);
            return retval ;
         }

      }

      /// <summary>
      /// SdtGxJsonTools reads this property to get the dictionary it passes on. Because the getter
      /// creates an empty dictionary when none exists, that read never yields null.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( ( AmazonAWS_GxStringDictionary_externalReference == null ) )
            {
               AmazonAWS_GxStringDictionary_externalReference = new Migrate.Library.GeneXus.GxStringDictionary();
            }
            return AmazonAWS_GxStringDictionary_externalReference ;
         }

         // Throws InvalidCastException for any object that is not an external GxStringDictionary.
         set {
            AmazonAWS_GxStringDictionary_externalReference = (Migrate.Library.GeneXus.GxStringDictionary)(value);
         }

      }

      public void initialize( )
      {
      }

      protected Migrate.Library.GeneXus.GxStringDictionary AmazonAWS_GxStringDictionary_externalReference=null ;
   }

   /// <summary>
   /// Holds a single external GxConfigs and forwards key lookups to it, creating it on first use
   /// like the other wrappers.
   /// </summary>
   [System.Serializable]
   public class SdtGxConfigs : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtGxConfigs( )
      {
      }

      public SdtGxConfigs( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Returns the external GetConfigs result for the key unchanged.
      /// </summary>
      public string getconfigs( string gxTp_key )
      {
         if ( ( AmazonAWS_GxConfigs_externalReference == null ) )
         {
            AmazonAWS_GxConfigs_externalReference = new Migrate.Library.GeneXus.GxConfigs();
         }
         string retval;
         retval = AmazonAWS_GxConfigs_externalReference.GetConfigs(gxTp_key);
         return retval ;
      }

      public object ExternalInstance
      {
         get {
            if ( ( AmazonAWS_GxConfigs_externalReference == null ) )
            {
               AmazonAWS_GxConfigs_externalReference = new Migrate.Library.GeneXus.GxConfigs();
            }
            return AmazonAWS_GxConfigs_externalReference ;
         }

         set {
            AmazonAWS_GxConfigs_externalReference = (Migrate.Library.GeneXus.GxConfigs)(value);
         }

      }

      public void initialize( )
      {
      }

      protected Migrate.Library.GeneXus.GxConfigs AmazonAWS_GxConfigs_externalReference=null ;
   }

   /// <summary>
   /// Serializable structure with AccessKey, SecretKey and Regiao strings and two optional nested
   /// parts, S3 and SQS. Each part is null until its getter or setter runs, and each has a short
   /// flag that this class sets to 1 when the part is cleared and to 0 when it is accessed.
   /// </summary>
   [Serializable]
   [System.Xml.Serialization.XmlRoot(ElementName="SDTDadosConexao")]
   [System.Xml.Serialization.XmlType(TypeName="SDTDadosConexao" , Namespace="")]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosConexao : GxUserType
   {
      /// <summary>
      /// Used by serializers and does not call initialize, so the two _N flags keep their default
      /// of 0 while S3 and SQS stay null.
      /// </summary>
      public SdtSDTDadosConexao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosConexao_Accesskey = "";

         gxTv_SdtSDTDadosConexao_Secretkey = "";

         gxTv_SdtSDTDadosConexao_Regiao = "";

      }

      /// <summary>
      /// Stores the context first and then runs initialize. The nested parts created later by the
      /// getters get this same context.
      /// </summary>
      public SdtSDTDadosConexao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Always serializes with includeState true, although the overload below ignores that
      /// argument.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// The three strings are always written, even when empty. For example, a fresh instance
      /// writes three properties, and after gxTpr_S3 has been read once it writes four.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("AccessKey", gxTpr_Accesskey, false);
         AddObjectProperty("SecretKey", gxTpr_Secretkey, false);
         AddObjectProperty("Regiao", gxTpr_Regiao, false);
         // Checks the field rather than the property, because reading gxTpr_S3 here would create
         // an empty S3 part and force it into the output.
         if ( gxTv_SdtSDTDadosConexao_S3 != null )
         {
            AddObjectProperty("S3", gxTv_SdtSDTDadosConexao_S3, false);
         }
         if ( gxTv_SdtSDTDadosConexao_Sqs != null )
         {
            AddObjectProperty("SQS", gxTv_SdtSDTDadosConexao_Sqs, false);
         }
         return  ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="AccessKey")]
      [SoapElement(ElementName="AccessKey")]
      public string gxTpr_Accesskey
      {
         get {
            return gxTv_SdtSDTDadosConexao_Accesskey ;
         }

         set {
            gxTv_SdtSDTDadosConexao_Accesskey = (string)(value);
            SetDirty("Accesskey");
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="SecretKey")]
      [SoapElement(ElementName="SecretKey")]
      public string gxTpr_Secretkey
      {
         get {
            return gxTv_SdtSDTDadosConexao_Secretkey ;
         }

         set {
            gxTv_SdtSDTDadosConexao_Secretkey = (string)(value);
            SetDirty("Secretkey");
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="Regiao")]
      [SoapElement(ElementName="Regiao")]
      public string gxTpr_Regiao
      {
         get {
            return gxTv_SdtSDTDadosConexao_Regiao ;
         }

         set {
            gxTv_SdtSDTDadosConexao_Regiao = (string)(value);
            SetDirty("Regiao");
         }

      }

      /// <summary>
      /// Reading this property is not free of side effects: it creates an empty S3 part if none
      /// exists and resets the null flag to 0. After that, ToJSON and ShouldSerializegxTpr_S3_Json
      /// treat the part as present.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="S3")]
      [SoapElement(ElementName="S3")]
      public SdtSDTDadosConexao_S3 gxTpr_S3
      {
         get {
            if ( gxTv_SdtSDTDadosConexao_S3 == null )
            {
               gxTv_SdtSDTDadosConexao_S3 = new SdtSDTDadosConexao_S3(context);
            }
            // The flag is reset on every read, even when the part already existed.
            gxTv_SdtSDTDadosConexao_S3_N = 0;
            return gxTv_SdtSDTDadosConexao_S3 ;
         }

         set {
            gxTv_SdtSDTDadosConexao_S3_N = 0;
            gxTv_SdtSDTDadosConexao_S3 = value;
            SetDirty("S3");
         }

      }

      /// <summary>
      /// Use this to remove S3 from serialized output. It clears the reference and sets the flag to
      /// 1, and a later read of gxTpr_S3 recreates an empty part.
      /// </summary>
      public void gxTv_SdtSDTDadosConexao_S3_SetNull()
      {
         gxTv_SdtSDTDadosConexao_S3_N = 1;
         gxTv_SdtSDTDadosConexao_S3 = null;
      }

      /// <summary>
      /// Tests only the reference and ignores the _N flag, so the result follows what SetNull and
      /// the property accessors do to the field.
      /// </summary>
      public bool gxTv_SdtSDTDadosConexao_S3_IsNull()
      {
         if ( gxTv_SdtSDTDadosConexao_S3 == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Called by the REST interface before it reads gxTpr_S3, so that an absent part stays absent
      /// instead of being created by the getter.
      /// </summary>
      public bool ShouldSerializegxTpr_S3_Json()
      {
         return (gxTv_SdtSDTDadosConexao_S3 != null) ;
      }

      /// <summary>
      /// Same lazy creation and flag reset as gxTpr_S3, applied to the SQS part.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="SQS")]
      [SoapElement(ElementName="SQS")]
      public SdtSDTDadosConexao_SQS gxTpr_Sqs
      {
         get {
            if ( gxTv_SdtSDTDadosConexao_Sqs == null )
            {
               gxTv_SdtSDTDadosConexao_Sqs = new SdtSDTDadosConexao_SQS(context);
            }
            gxTv_SdtSDTDadosConexao_Sqs_N = 0;
            return gxTv_SdtSDTDadosConexao_Sqs ;
         }

         set {
            gxTv_SdtSDTDadosConexao_Sqs_N = 0;
            gxTv_SdtSDTDadosConexao_Sqs = value;
            SetDirty("Sqs");
         }

      }

      /// <summary>
      /// Clears the SQS part and sets its flag to 1, in the same way as the S3 version.
      /// </summary>
      public void gxTv_SdtSDTDadosConexao_Sqs_SetNull()
      {
         gxTv_SdtSDTDadosConexao_Sqs_N = 1;
         gxTv_SdtSDTDadosConexao_Sqs = null;
      }

      public bool gxTv_SdtSDTDadosConexao_Sqs_IsNull()
      {
         if ( gxTv_SdtSDTDadosConexao_Sqs == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The SQS counterpart of ShouldSerializegxTpr_S3_Json, used by the REST interface in the
      /// same way.
      /// </summary>
      public bool ShouldSerializegxTpr_Sqs_Json()
      {
         return (gxTv_SdtSDTDadosConexao_Sqs != null) ;
      }

      /// <summary>
      /// Leaves the nested parts null and sets both flags to 1. This differs from the parameterless
      /// constructor, which leaves the flags at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosConexao_Accesskey = "";
         gxTv_SdtSDTDadosConexao_Secretkey = "";
         gxTv_SdtSDTDadosConexao_Regiao = "";
         gxTv_SdtSDTDadosConexao_S3_N = 1;
         gxTv_SdtSDTDadosConexao_Sqs_N = 1;
         return  ;
      }

      protected string gxTv_SdtSDTDadosConexao_Accesskey ;

      protected string gxTv_SdtSDTDadosConexao_Secretkey ;

      protected string gxTv_SdtSDTDadosConexao_Regiao ;

      /// <summary>
      /// Set to 1 by initialize and by SetNull, and to 0 by the property getter and setter. No code
      /// in this class reads it.
      /// </summary>
      protected short gxTv_SdtSDTDadosConexao_S3_N ;

      protected short gxTv_SdtSDTDadosConexao_Sqs_N ;

      /// <summary>
      /// Null until the property is read or assigned. ToJSON and ShouldSerializegxTpr_S3_Json both
      /// test this field.
      /// </summary>
      protected SdtSDTDadosConexao_S3 gxTv_SdtSDTDadosConexao_S3=null ;

      protected SdtSDTDadosConexao_SQS gxTv_SdtSDTDadosConexao_Sqs=null ;

   }

   /// <summary>
   /// DataContract view that reads and writes through the wrapped sdt. Order fixes member order in
   /// the contract: the three strings come first, then S3 and SQS.
   /// </summary>
   [DataContract(Name="SDTDadosConexao", Namespace="")]
   public class SdtSDTDadosConexao_RESTInterface : GxGenericCollectionItem<SdtSDTDadosConexao>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTDadosConexao_RESTInterface( ) : base()
      {
      }

      public SdtSDTDadosConexao_RESTInterface( SdtSDTDadosConexao psdt ) : base(psdt)
      {
      }

      [DataMember(Name="AccessKey", Order=0)]
      public string gxTpr_Accesskey
      {
         get {
            return sdt.gxTpr_Accesskey ;
         }

         set {
            sdt.gxTpr_Accesskey = (string)(value);
         }

      }

      [DataMember(Name="SecretKey", Order=1)]
      public string gxTpr_Secretkey
      {
         get {
            return sdt.gxTpr_Secretkey ;
         }

         set {
            sdt.gxTpr_Secretkey = (string)(value);
         }

      }

      [DataMember(Name="Regiao", Order=2)]
      public string gxTpr_Regiao
      {
         get {
            return sdt.gxTpr_Regiao ;
         }

         set {
            sdt.gxTpr_Regiao = (string)(value);
         }

      }

      /// <summary>
      /// EmitDefaultValue false together with a null return leaves S3 out of the serialized
      /// contract when the wrapped structure has no S3 part.
      /// </summary>
      [DataMember(Name="S3", Order=3, EmitDefaultValue=false)]
      public SdtSDTDadosConexao_S3_RESTInterface gxTpr_S3
      {
         get {
            // The check comes first, so serializing never creates an empty S3 part in the wrapped
            // object.
            if ( sdt.ShouldSerializegxTpr_S3_Json() )
               return new SdtSDTDadosConexao_S3_RESTInterface(sdt.gxTpr_S3) ;
            else
               return null ;
         }

         // value must not be null, or reading value.sdt throws. The setter of the wrapped
         // structure then resets its null flag to 0.
         set {
            sdt.gxTpr_S3 = value.sdt;
         }

      }

      [DataMember(Name="SQS", Order=4, EmitDefaultValue=false)]
      public SdtSDTDadosConexao_SQS_RESTInterface gxTpr_Sqs
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Sqs_Json() )
               return new SdtSDTDadosConexao_SQS_RESTInterface(sdt.gxTpr_Sqs) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Sqs = value.sdt;
         }

      }

      /// <summary>
      /// Typed access to the base Sdt object. The cast throws if the base holds some other type.
      /// </summary>
      public SdtSDTDadosConexao sdt
      {
         get {
            return (SdtSDTDadosConexao)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The DataContract serializer does not run constructors, so without this the member setters
      /// would have no sdt to write into. The parameterless constructor is used here, which leaves
      /// all three strings empty and does not run initialize.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTDadosConexao() ;
         }
      }

   }

   /// <summary>
   /// Nested structure holding two bucket name strings. Both are written to JSON every time, even
   /// when empty.
   /// </summary>
   [Serializable]
   [System.Xml.Serialization.XmlRoot(ElementName="SDTDadosConexao.S3")]
   [System.Xml.Serialization.XmlType(TypeName="SDTDadosConexao.S3" , Namespace="")]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosConexao_S3 : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty for serializers without running initialize. The result is the
      /// same as initialize, which sets the same two fields.
      /// </summary>
      public SdtSDTDadosConexao_S3( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosConexao_S3_Bucketprimario = "";

         gxTv_SdtSDTDadosConexao_S3_Bucketsecundario = "";

      }

      public SdtSDTDadosConexao_S3( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Ignores includeState and writes BucketPrimario, then BucketSecundario.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("BucketPrimario", gxTpr_Bucketprimario, false);
         AddObjectProperty("BucketSecundario", gxTpr_Bucketsecundario, false);
         return  ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="BucketPrimario")]
      [SoapElement(ElementName="BucketPrimario")]
      public string gxTpr_Bucketprimario
      {
         get {
            return gxTv_SdtSDTDadosConexao_S3_Bucketprimario ;
         }

         set {
            gxTv_SdtSDTDadosConexao_S3_Bucketprimario = (string)(value);
            SetDirty("Bucketprimario");
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="BucketSecundario")]
      [SoapElement(ElementName="BucketSecundario")]
      public string gxTpr_Bucketsecundario
      {
         get {
            return gxTv_SdtSDTDadosConexao_S3_Bucketsecundario ;
         }

         set {
            gxTv_SdtSDTDadosConexao_S3_Bucketsecundario = (string)(value);
            SetDirty("Bucketsecundario");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSDTDadosConexao_S3_Bucketprimario = "";
         gxTv_SdtSDTDadosConexao_S3_Bucketsecundario = "";
         return  ;
      }

      protected string gxTv_SdtSDTDadosConexao_S3_Bucketprimario ;

      protected string gxTv_SdtSDTDadosConexao_S3_Bucketsecundario ;

   }

   /// <summary>
   /// DataContract view over SdtSDTDadosConexao_S3. BucketPrimario is member 0 and BucketSecundario
   /// is member 1.
   /// </summary>
   [DataContract(Name="SDTDadosConexao.S3", Namespace="")]
   public class SdtSDTDadosConexao_S3_RESTInterface : GxGenericCollectionItem<SdtSDTDadosConexao_S3>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTDadosConexao_S3_RESTInterface( ) : base()
      {
      }

      public SdtSDTDadosConexao_S3_RESTInterface( SdtSDTDadosConexao_S3 psdt ) : base(psdt)
      {
      }

      [DataMember(Name="BucketPrimario", Order=0)]
      public string gxTpr_Bucketprimario
      {
         get {
            return sdt.gxTpr_Bucketprimario ;
         }

         set {
            sdt.gxTpr_Bucketprimario = (string)(value);
         }

      }

      [DataMember(Name="BucketSecundario", Order=1)]
      public string gxTpr_Bucketsecundario
      {
         get {
            return sdt.gxTpr_Bucketsecundario ;
         }

         set {
            sdt.gxTpr_Bucketsecundario = (string)(value);
         }

      }

      public SdtSDTDadosConexao_S3 sdt
      {
         get {
            return (SdtSDTDadosConexao_S3)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty S3 structure before deserialization, because no constructor runs for this
      /// object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTDadosConexao_S3() ;
         }
      }

   }

   /// <summary>
   /// Nested structure with one string, UrlFila, which starts empty and is always written to JSON.
   /// </summary>
   [Serializable]
   [System.Xml.Serialization.XmlRoot(ElementName="SDTDadosConexao.SQS")]
   [System.Xml.Serialization.XmlType(TypeName="SDTDadosConexao.SQS" , Namespace="")]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosConexao_SQS : GxUserType
   {
      /// <summary>
      /// Sets UrlFila to empty so a serializer-built instance never holds null.
      /// </summary>
      public SdtSDTDadosConexao_SQS( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosConexao_SQS_Urlfila = "";

      }

      public SdtSDTDadosConexao_SQS( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes UrlFila as the only property, whatever includeState is.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("UrlFila", gxTpr_Urlfila, false);
         return  ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="UrlFila")]
      [SoapElement(ElementName="UrlFila")]
      public string gxTpr_Urlfila
      {
         get {
            return gxTv_SdtSDTDadosConexao_SQS_Urlfila ;
         }

         set {
            gxTv_SdtSDTDadosConexao_SQS_Urlfila = (string)(value);
            SetDirty("Urlfila");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSDTDadosConexao_SQS_Urlfila = "";
         return  ;
      }

      protected string gxTv_SdtSDTDadosConexao_SQS_Urlfila ;

   }

   /// <summary>
   /// DataContract view over SdtSDTDadosConexao_SQS that forwards UrlFila to the wrapped sdt.
   /// </summary>
   [DataContract(Name="SDTDadosConexao.SQS", Namespace="")]
   public class SdtSDTDadosConexao_SQS_RESTInterface : GxGenericCollectionItem<SdtSDTDadosConexao_SQS>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTDadosConexao_SQS_RESTInterface( ) : base()
      {
      }

      public SdtSDTDadosConexao_SQS_RESTInterface( SdtSDTDadosConexao_SQS psdt ) : base(psdt)
      {
      }

      [DataMember(Name="UrlFila", Order=0)]
      public string gxTpr_Urlfila
      {
         get {
            return sdt.gxTpr_Urlfila ;
         }

         set {
            sdt.gxTpr_Urlfila = (string)(value);
         }

      }

      public SdtSDTDadosConexao_SQS sdt
      {
         get {
            return (SdtSDTDadosConexao_SQS)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates a wrapped SQS structure before members are assigned during deserialization.
      /// Without it the UrlFila setter would throw NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTDadosConexao_SQS() ;
         }
      }

   }

}
