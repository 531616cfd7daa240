/*
 * Defines a serializable record of six values, two shorts and four strings, and a wrapper class
 * that exposes the same values to data-contract serialization. The record keeps each value in a
 * protected field behind a property whose setter also calls SetDirty. Its ToJSON adds all six
 * values under fixed keys. The wrapper holds no data of its own: every property reads and writes
 * through the wrapped record in sdt, so both classes share one state. When the serializer creates
 * a wrapper, it gets an empty record before any member is filled in.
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
   /// XmlRoot and XmlType both use the name SDTDatosFuncionalidades with an empty namespace, so XML
   /// read or written for this class must use that element name; the C# class name never appears in
   /// the markup.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTDatosFuncionalidades")]
   [XmlType(TypeName="SDTDatosFuncionalidades" , Namespace="")]
   [Serializable]
   public class SdtSDTDatosFuncionalidades : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets the four strings to
      /// empty so they start as "" rather than null, while both shorts stay at 0; context is not
      /// set.
      /// </summary>
      public SdtSDTDatosFuncionalidades( )
      {
         gxTv_SdtSDTDatosFuncionalidades_Funcdesc = "";
         gxTv_SdtSDTDatosFuncionalidades_Funcestado = "";
         gxTv_SdtSDTDatosFuncionalidades_Funcactivotodos = "";
         gxTv_SdtSDTDatosFuncionalidades_Funcparametros = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which applies the same empty-string defaults
      /// as the parameterless constructor; adding a string member means updating both places.
      /// </summary>
      public SdtSDTDatosFuncionalidades( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance and created on the first JsonMap call; nothing in this class adds
      /// entries to it.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Hashtable returns null for a missing key, so with the map left empty every lookup here
      /// yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true; the output does not depend on the
      /// flag, because that overload never reads it.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the six values in a fixed order under keys that match the XmlElement names below.
      /// Renaming a key here changes only the JSON produced by this method, not the XML or REST
      /// names, which come from attributes.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("FuncTipo", gxTpr_Functipo, false);
         AddObjectProperty("FuncDesc", gxTpr_Funcdesc, false);
         AddObjectProperty("FuncEstado", gxTpr_Funcestado, false);
         AddObjectProperty("FuncEntidade", gxTpr_Funcentidade, false);
         AddObjectProperty("FuncActivoTodos", gxTpr_Funcactivotodos, false);
         AddObjectProperty("FuncParametros", gxTpr_Funcparametros, false);
         return  ;
      }

      /// <summary>
      /// Each property pairs a getter over its protected field with a setter that stores the value
      /// and then passes the member name, here Functipo, to SetDirty; assigning an equal value
      /// still makes that call.
      /// </summary>
      [SoapElement(ElementName="FuncTipo")]
      [XmlElement(ElementName="FuncTipo")]
      public short gxTpr_Functipo
      {
         get {
            return gxTv_SdtSDTDatosFuncionalidades_Functipo ;
         }

         set {
            gxTv_SdtSDTDatosFuncionalidades_Functipo = value;
            SetDirty("Functipo");
         }

      }

      [SoapElement(ElementName="FuncDesc")]
      [XmlElement(ElementName="FuncDesc")]
      public string gxTpr_Funcdesc
      {
         get {
            return gxTv_SdtSDTDatosFuncionalidades_Funcdesc ;
         }

         set {
            gxTv_SdtSDTDatosFuncionalidades_Funcdesc = value;
            SetDirty("Funcdesc");
         }

      }

      [SoapElement(ElementName="FuncEstado")]
      [XmlElement(ElementName="FuncEstado")]
      public string gxTpr_Funcestado
      {
         get {
            return gxTv_SdtSDTDatosFuncionalidades_Funcestado ;
         }

         set {
            gxTv_SdtSDTDatosFuncionalidades_Funcestado = value;
            SetDirty("Funcestado");
         }

      }

      [SoapElement(ElementName="FuncEntidade")]
      [XmlElement(ElementName="FuncEntidade")]
      public short gxTpr_Funcentidade
      {
         get {
            return gxTv_SdtSDTDatosFuncionalidades_Funcentidade ;
         }

         set {
            gxTv_SdtSDTDatosFuncionalidades_Funcentidade = value;
            SetDirty("Funcentidade");
         }

      }

      [SoapElement(ElementName="FuncActivoTodos")]
      [XmlElement(ElementName="FuncActivoTodos")]
      public string gxTpr_Funcactivotodos
      {
         get {
            return gxTv_SdtSDTDatosFuncionalidades_Funcactivotodos ;
         }

         set {
            gxTv_SdtSDTDatosFuncionalidades_Funcactivotodos = value;
            SetDirty("Funcactivotodos");
         }

      }

      [SoapElement(ElementName="FuncParametros")]
      [XmlElement(ElementName="FuncParametros")]
      public string gxTpr_Funcparametros
      {
         get {
            return gxTv_SdtSDTDatosFuncionalidades_Funcparametros ;
         }

         set {
            gxTv_SdtSDTDatosFuncionalidades_Funcparametros = value;
            SetDirty("Funcparametros");
         }

      }

      /// <summary>
      /// Resets only the four string fields to empty; the two short fields keep whatever values
      /// they hold, so on a used instance this is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDatosFuncionalidades_Funcdesc = "";
         gxTv_SdtSDTDatosFuncionalidades_Funcestado = "";
         gxTv_SdtSDTDatosFuncionalidades_Funcactivotodos = "";
         gxTv_SdtSDTDatosFuncionalidades_Funcparametros = "";
         return  ;
      }

      protected short gxTv_SdtSDTDatosFuncionalidades_Functipo;

      protected string gxTv_SdtSDTDatosFuncionalidades_Funcdesc;

      protected string gxTv_SdtSDTDatosFuncionalidades_Funcestado;

      protected short gxTv_SdtSDTDatosFuncionalidades_Funcentidade;

      protected string gxTv_SdtSDTDatosFuncionalidades_Funcactivotodos;

      protected string gxTv_SdtSDTDatosFuncionalidades_Funcparametros;

   }

   /// <summary>
   /// DataMember names and Order values 0 to 5 fix the REST keys and their order, matching the keys
   /// and sequence used by ToJSON.
   /// </summary>
   [DataContract(Name = @"SDTDatosFuncionalidades", Namespace = "")]
   public class SdtSDTDatosFuncionalidades_RESTInterface : GxGenericCollectionItem<SdtSDTDatosFuncionalidades>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTDatosFuncionalidades_RESTInterface( ) : base()
      {
      }

      public SdtSDTDatosFuncionalidades_RESTInterface( SdtSDTDatosFuncionalidades psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "FuncTipo", Order=0)]
      public short gxTpr_Functipo
      {
         get { return sdt.gxTpr_Functipo ;  }
         set { sdt.gxTpr_Functipo = value;  }
      }

      [DataMember(Name = "FuncDesc", Order=1)]
      public  string gxTpr_Funcdesc
      {
         get { return sdt.gxTpr_Funcdesc ; }
         set { sdt.gxTpr_Funcdesc = value;  }
      }

      [DataMember(Name = "FuncEstado", Order=2)]
      public  string gxTpr_Funcestado
      {
         get { return sdt.gxTpr_Funcestado ; }
         set { sdt.gxTpr_Funcestado = value;  }
      }

      [DataMember(Name = "FuncEntidade", Order=3)]
      public short gxTpr_Funcentidade
      {
         get { return sdt.gxTpr_Funcentidade ;  }
         set { sdt.gxTpr_Funcentidade = value;  }
      }

      [DataMember(Name = "FuncActivoTodos", Order=4)]
      public  string gxTpr_Funcactivotodos
      {
         get { return sdt.gxTpr_Funcactivotodos ; }
         set { sdt.gxTpr_Funcactivotodos = value;  }
      }

      [DataMember(Name = "FuncParametros", Order=5)]
      public  string gxTpr_Funcparametros
      {
         get { return sdt.gxTpr_Funcparametros ; }
         set { sdt.gxTpr_Funcparametros = value;  }
      }

      /// <summary>
      /// Typed view of the base class's Sdt; the cast throws if Sdt holds an object of another
      /// type.
      /// </summary>
      public SdtSDTDatosFuncionalidades sdt
      {
         get { return (SdtSDTDatosFuncionalidades)Sdt ;}
         set { Sdt = value ;}
      }

      /// <summary>
      /// The data-contract serializer builds objects without running constructors, so sdt would be
      /// null when the first forwarding setter runs. This hook runs before members are read and
      /// supplies an empty record for them to write into.
      /// </summary>
      [OnDeserializing]  void checkSdt( StreamingContext ctx )  {
         if ( sdt == null )
         {
            sdt = new SdtSDTDatosFuncionalidades() ;
         }
      }

   }

}
