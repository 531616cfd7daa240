/*
 * Carries five text values, serialized as CFENumero, CFENumReferencia, CFERepImpresa, CFESerie and
 * CFETipo, and moves them between XML or SOAP, JSON and a DataContract REST form. Each value sits
 * in a protected string field that starts empty. The gxTpr_ properties read that field and, on
 * write, store the value and pass the property name to SetDirty. ToJSON emits the five values in
 * alphabetical key order, the same order the REST wrapper's DataMember Order numbers fix. The
 * wrapper keeps one instance of the data class and forwards every get and set to it, so REST
 * writes also reach SetDirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Element and type names keep the dots and use the empty namespace, so incoming XML binds only
   /// when it uses exactly these names.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaImpresionDelSocio.RepImpresa")]
   [XmlType(TypeName="SDTEntradaImpresionDelSocio.RepImpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaImpresionDelSocio_RepImpresa : GxUserType
   {
      public SdtSDTEntradaImpresionDelSocio_RepImpresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumero = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumreferencia = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cferepimpresa = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfeserie = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfetipo = "";
      }

      /// <summary>
      /// Stores the context before initialize runs. The parameterless constructor sets the same
      /// empty strings but never assigns context, so the two paths differ only there.
      /// </summary>
      public SdtSDTEntradaImpresionDelSocio_RepImpresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is static, so one Hashtable serves every instance and is built on the first call.
      /// A key with no entry gives null from the indexer, and the string cast lets that null
      /// through.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates with includeState true. The overload below never reads that flag, so both calls
      /// add the same five properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public string gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumero = value;
            // SetDirty gets the field suffix, which differs in case from the CFENumero element
            // name, and the other four setters follow the same pattern. Assigning null stores
            // null, so ToJSON then passes null instead of the empty default.
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public string gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public string gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all five fields to empty strings without calling SetDirty, so calling it on a
      /// filled instance drops earlier values without recording the change.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumero = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumreferencia = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cferepimpresa = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfeserie = "";
         gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfetipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumero ;
      protected string gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfenumreferencia ;
      protected string gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cferepimpresa ;
      protected string gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfeserie ;
      protected string gxTv_SdtSDTEntradaImpresionDelSocio_RepImpresa_Cfetipo ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data-contract view for REST. The wrapped object is held by the base class in Sdt, and this
   /// class adds no state of its own. IRequiresSessionState is the ASP.NET marker that requests
   /// read and write session access.
   /// </summary>
   [DataContract(Name="SDTEntradaImpresionDelSocio.RepImpresa" , Namespace="")]
   public class SdtSDTEntradaImpresionDelSocio_RepImpresa_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaImpresionDelSocio_RepImpresa>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaImpresionDelSocio_RepImpresa_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaImpresionDelSocio_RepImpresa_RESTInterface( SdtSDTEntradaImpresionDelSocio_RepImpresa psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order 0 to 4 fixes member order in output, matching the key order ToJSON uses.
      /// </summary>
      [DataMember( Name="CFENumero", Order=0 )]
      public string gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFENumReferencia", Order=1 )]
      public string gxTpr_Cfenumreferencia
      {
         get {
            return sdt.gxTpr_Cfenumreferencia ;
         }

         set {
            sdt.gxTpr_Cfenumreferencia = value;
         }
      }

      [DataMember( Name="CFERepImpresa", Order=2 )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return sdt.gxTpr_Cferepimpresa ;
         }

         set {
            sdt.gxTpr_Cferepimpresa = value;
         }
      }

      [DataMember( Name="CFESerie", Order=3 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=4 )]
      public string gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt value. Every forwarding property goes through this cast, so Sdt
      /// must hold this data class or null.
      /// </summary>
      public SdtSDTEntradaImpresionDelSocio_RepImpresa sdt
      {
         get {
            return (SdtSDTEntradaImpresionDelSocio_RepImpresa)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer creates objects without running constructors, so Sdt can be null
      /// when members arrive. This hook runs first and installs a fresh instance so the forwarding
      /// setters have a target. That instance comes from the parameterless constructor, so its
      /// fields start empty and it carries no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaImpresionDelSocio_RepImpresa() ;
         }
      }
      #endregion
   }
   #endregion
}
