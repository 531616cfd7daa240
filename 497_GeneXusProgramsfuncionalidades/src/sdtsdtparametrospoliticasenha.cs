/*
 * Holds a serializable set of settings: one short count, MinimoCaracteres, and four pairs that
 * each combine a bool flag with a string, for Maiuscula, Minuscula, Numero and Especiais. The
 * record keeps every value in a protected field, reports each assignment to SetDirty, and writes
 * all nine values in ToJSON. Its companion wrapper forwards each member to the wrapped record, so
 * data-contract serialization reads and writes the same state. The strings start empty, the flags
 * false and the count 0. This code only stores the values; nothing here ties a flag to its string
 * or uses the string as a pattern.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades {
   /// <summary>
   /// XmlSerializer matches element names case-sensitively, so incoming XML must spell isMaiuscula,
   /// MaiusculaRegex and the other members exactly as in their XmlElement attributes, under the
   /// root SDTParametrosPoliticaSenha with no namespace.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTParametrosPoliticaSenha")]
   [XmlType(TypeName="SDTParametrosPoliticaSenha" , Namespace="")]
   [Serializable]
   public class SdtSDTParametrosPoliticaSenha : GxUserType
   {
      /// <summary>
      /// Gives the four string fields empty values so readers get "" instead of null; the flags
      /// stay false and the count stays 0.
      /// </summary>
      public SdtSDTParametrosPoliticaSenha( )
      {
         gxTv_SdtSDTParametrosPoliticaSenha_Maiuscularegex = "";
         gxTv_SdtSDTParametrosPoliticaSenha_Minuscularegex = "";
         gxTv_SdtSDTParametrosPoliticaSenha_Numeroregex = "";
         gxTv_SdtSDTParametrosPoliticaSenha_Especiaisregex = "";
      }

      /// <summary>
      /// initialize repeats the same string defaults, so an instance built with a context starts in
      /// the same state as one built without.
      /// </summary>
      public SdtSDTParametrosPoliticaSenha( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static and lazily created, but no entries are added anywhere in this class, so JsonMap
      /// returns null for any key.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Same output as calling the overload with true, since that overload ignores its flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the count first, then each flag immediately before its string, in the same sequence
      /// as DataMember Order 0 to 8 in the wrapper. Keys keep the casing of the XmlElement names,
      /// including the lower-case is prefix.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("MinimoCaracteres", gxTpr_Minimocaracteres, false);
         AddObjectProperty("isMaiuscula", gxTpr_Ismaiuscula, false);
         AddObjectProperty("MaiusculaRegex", gxTpr_Maiuscularegex, false);
         AddObjectProperty("isMinuscula", gxTpr_Isminuscula, false);
         AddObjectProperty("MinusculaRegex", gxTpr_Minuscularegex, false);
         AddObjectProperty("isNumero", gxTpr_Isnumero, false);
         AddObjectProperty("NumeroRegex", gxTpr_Numeroregex, false);
         AddObjectProperty("isEspeciais", gxTpr_Isespeciais, false);
         AddObjectProperty("EspeciaisRegex", gxTpr_Especiaisregex, false);
         return  ;
      }

      /// <summary>
      /// Stored as a short, so the range is -32768 to 32767; the setter accepts any value in that
      /// range, including zero and negatives.
      /// </summary>
      [SoapElement(ElementName="MinimoCaracteres")]
      [XmlElement(ElementName="MinimoCaracteres")]
      public short gxTpr_Minimocaracteres
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Minimocaracteres ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Minimocaracteres = value;
            SetDirty("Minimocaracteres");
         }

      }

      /// <summary>
      /// Flag properties are plain bools that serialize as true or false; each setter passes its
      /// member name, such as Ismaiuscula, to SetDirty after storing the value.
      /// </summary>
      [SoapElement(ElementName="isMaiuscula")]
      [XmlElement(ElementName="isMaiuscula")]
      public bool gxTpr_Ismaiuscula
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Ismaiuscula ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Ismaiuscula = value;
            SetDirty("Ismaiuscula");
         }

      }

      /// <summary>
      /// The string is stored exactly as given; assigning null replaces the empty default, and from
      /// then on the getter returns null.
      /// </summary>
      [SoapElement(ElementName="MaiusculaRegex")]
      [XmlElement(ElementName="MaiusculaRegex")]
      public string gxTpr_Maiuscularegex
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Maiuscularegex ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Maiuscularegex = value;
            SetDirty("Maiuscularegex");
         }

      }

      [SoapElement(ElementName="isMinuscula")]
      [XmlElement(ElementName="isMinuscula")]
      public bool gxTpr_Isminuscula
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Isminuscula ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Isminuscula = value;
            SetDirty("Isminuscula");
         }

      }

      [SoapElement(ElementName="MinusculaRegex")]
      [XmlElement(ElementName="MinusculaRegex")]
      public string gxTpr_Minuscularegex
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Minuscularegex ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Minuscularegex = value;
            SetDirty("Minuscularegex");
         }

      }

      [SoapElement(ElementName="isNumero")]
      [XmlElement(ElementName="isNumero")]
      public bool gxTpr_Isnumero
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Isnumero ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Isnumero = value;
            SetDirty("Isnumero");
         }

      }

      [SoapElement(ElementName="NumeroRegex")]
      [XmlElement(ElementName="NumeroRegex")]
      public string gxTpr_Numeroregex
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Numeroregex ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Numeroregex = value;
            SetDirty("Numeroregex");
         }

      }

      [SoapElement(ElementName="isEspeciais")]
      [XmlElement(ElementName="isEspeciais")]
      public bool gxTpr_Isespeciais
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Isespeciais ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Isespeciais = value;
            SetDirty("Isespeciais");
         }

      }

      [SoapElement(ElementName="EspeciaisRegex")]
      [XmlElement(ElementName="EspeciaisRegex")]
      public string gxTpr_Especiaisregex
      {
         get {
            return gxTv_SdtSDTParametrosPoliticaSenha_Especiaisregex ;
         }

         set {
            gxTv_SdtSDTParametrosPoliticaSenha_Especiaisregex = value;
            SetDirty("Especiaisregex");
         }

      }

      /// <summary>
      /// Restores only the four strings to empty; the flags and the count keep any values already
      /// set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTParametrosPoliticaSenha_Maiuscularegex = "";
         gxTv_SdtSDTParametrosPoliticaSenha_Minuscularegex = "";
         gxTv_SdtSDTParametrosPoliticaSenha_Numeroregex = "";
         gxTv_SdtSDTParametrosPoliticaSenha_Especiaisregex = "";
         return  ;
      }

      /// <summary>
      /// Backing fields are protected, so a subclass writing them directly bypasses the SetDirty
      /// call that the properties make.
      /// </summary>
      protected short gxTv_SdtSDTParametrosPoliticaSenha_Minimocaracteres;

      protected bool gxTv_SdtSDTParametrosPoliticaSenha_Ismaiuscula;

      protected string gxTv_SdtSDTParametrosPoliticaSenha_Maiuscularegex;

      protected bool gxTv_SdtSDTParametrosPoliticaSenha_Isminuscula;

      protected string gxTv_SdtSDTParametrosPoliticaSenha_Minuscularegex;

      protected bool gxTv_SdtSDTParametrosPoliticaSenha_Isnumero;

      protected string gxTv_SdtSDTParametrosPoliticaSenha_Numeroregex;

      protected bool gxTv_SdtSDTParametrosPoliticaSenha_Isespeciais;

      protected string gxTv_SdtSDTParametrosPoliticaSenha_Especiaisregex;

   }

   /// <summary>
   /// Exposes the nine values under DataMember names equal to the ToJSON keys, with Order fixing
   /// their sequence; it holds no state beyond the wrapped record.
   /// </summary>
   [DataContract(Name = @"SDTParametrosPoliticaSenha", Namespace = "")]
   public class SdtSDTParametrosPoliticaSenha_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosPoliticaSenha>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTParametrosPoliticaSenha_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosPoliticaSenha_RESTInterface( SdtSDTParametrosPoliticaSenha psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "MinimoCaracteres", Order=0)]
      public short gxTpr_Minimocaracteres
      {
         get { return sdt.gxTpr_Minimocaracteres ;  }
         set { sdt.gxTpr_Minimocaracteres = value;  }
      }

      /// <summary>
      /// Each member forwards straight to the record's property, so a value set through the wrapper
      /// also passes through the record's SetDirty call.
      /// </summary>
      [DataMember(Name = "isMaiuscula", Order=1)]
      public bool gxTpr_Ismaiuscula
      {
         get { return sdt.gxTpr_Ismaiuscula ;  }
         set { sdt.gxTpr_Ismaiuscula = value;  }
      }

      [DataMember(Name = "MaiusculaRegex", Order=2)]
      public  string gxTpr_Maiuscularegex
      {
         get { return sdt.gxTpr_Maiuscularegex ; }
         set { sdt.gxTpr_Maiuscularegex = value;  }
      }

      [DataMember(Name = "isMinuscula", Order=3)]
      public bool gxTpr_Isminuscula
      {
         get { return sdt.gxTpr_Isminuscula ;  }
         set { sdt.gxTpr_Isminuscula = value;  }
      }

      [DataMember(Name = "MinusculaRegex", Order=4)]
      public  string gxTpr_Minuscularegex
      {
         get { return sdt.gxTpr_Minuscularegex ; }
         set { sdt.gxTpr_Minuscularegex = value;  }
      }

      [DataMember(Name = "isNumero", Order=5)]
      public bool gxTpr_Isnumero
      {
         get { return sdt.gxTpr_Isnumero ;  }
         set { sdt.gxTpr_Isnumero = value;  }
      }

      [DataMember(Name = "NumeroRegex", Order=6)]
      public  string gxTpr_Numeroregex
      {
         get { return sdt.gxTpr_Numeroregex ; }
         set { sdt.gxTpr_Numeroregex = value;  }
      }

      [DataMember(Name = "isEspeciais", Order=7)]
      public bool gxTpr_Isespeciais
      {
         get { return sdt.gxTpr_Isespeciais ;  }
         set { sdt.gxTpr_Isespeciais = value;  }
      }

      [DataMember(Name = "EspeciaisRegex", Order=8)]
      public  string gxTpr_Especiaisregex
      {
         get { return sdt.gxTpr_Especiaisregex ; }
         set { sdt.gxTpr_Especiaisregex = value;  }
      }

      /// <summary>
      /// Typed access to the base class's Sdt; the cast fails if Sdt holds a different record type.
      /// </summary>
      public SdtSDTParametrosPoliticaSenha sdt
      {
         get { return (SdtSDTParametrosPoliticaSenha)Sdt ;}
         set { Sdt = value ;}
      }

      /// <summary>
      /// Runs before the data-contract serializer assigns members, creating an empty record because
      /// constructors are skipped during that kind of deserialization; without it every forwarding
      /// setter would hit a null sdt.
      /// </summary>
      [OnDeserializing]  void checkSdt( StreamingContext ctx )  {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosPoliticaSenha() ;
         }
      }

   }

}
