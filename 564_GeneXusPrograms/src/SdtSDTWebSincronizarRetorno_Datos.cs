/*
 * Holds the data part of a synchronization reply: seven typed collections (CFE, Empresa,
 * Recibidos, Repositorio, RUT, Usuario, WhiteLabel) and a single Parametros object. Each member is
 * created lazily on first read, with this instance's context, and kept from then on. ToJSON emits
 * only members whose fields are not null, so an untouched member is left out of the JSON entirely,
 * while one that was merely read is written as an empty collection or object. XML names come from
 * the attributes on each property, and each collection has its own wrapper element and item
 * element name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML type name SDTWebSincronizarRetorno.Datos contains a dot and has an empty namespace;
   /// the parent refers to this type by its Datos element name.
   /// </summary>
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos : GxUserType
   {
      public SdtSDTWebSincronizarRetorno_Datos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context stored here is handed to every collection and to Parametros when a getter
      /// creates them; after the parameterless constructor it is never assigned, so children
      /// created later receive whatever the inherited context field holds.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table is created on first use and never filled here, so JsonMap returns
      /// null for every key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Members are written in a fixed order: CFE, Empresa, Parametros, Recibidos, Repositorio,
      /// RUT, Usuario, WhiteLabel. Each is written only when its field is not null, and the getters
      /// are not used, so output never creates members.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe, false);
         }
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa, false);
         }
         // Parametros is a single object and not a collection, so it appears in JSON as one object
         // rather than an array.
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros != null )
         {
            AddObjectProperty("Parametros", gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros, false);
         }
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos != null )
         {
            AddObjectProperty("Recibidos", gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos, false);
         }
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio != null )
         {
            AddObjectProperty("Repositorio", gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio, false);
         }
         // The JSON key is RUT in capitals, while the property is gxTpr_Rut and SetDirty receives
         // Rut, so the JSON key and the SetDirty name are not the same string.
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut != null )
         {
            AddObjectProperty("RUT", gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut, false);
         }
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario != null )
         {
            AddObjectProperty("Usuario", gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario, false);
         }
         // The JSON key is WhiteLabel, while SetDirty receives Whitelabel, with a lower-case l.
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel != null )
         {
            AddObjectProperty("WhiteLabel", gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the collection becomes a CFE wrapper element holding one CFEItem element per entry;
      /// IsNullable=false makes XmlSerializer leave null entries out instead of writing them with
      /// xsi:nil.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe == null )
            {
               // The second argument is the item's GeneXus type name, built as the parent type
               // name plus the item name, and it must match the XmlType name declared on the item
               // class.
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_CFEItem>( context, "SDTWebSincronizarRetorno.Datos.CFEItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe ;
         }
         // Replaces the whole collection, so references held to the old one stop being part of
         // this object. Cfe is passed to SetDirty, which differs from the CFE element name.
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe = value;
            SetDirty("Cfe");
         }
      }

      /// <summary>
      /// Serialized in XML as an Empresa wrapper with EmpresaItem children, with null entries
      /// omitted.
      /// </summary>
      [SoapElement(ElementName="Empresa" )]
      [XmlArray(ElementName="Empresa"  )]
      [XmlArrayItemAttribute(ElementName="EmpresaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_EmpresaItem> gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_EmpresaItem>( context, "SDTWebSincronizarRetorno.Datos.EmpresaItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa = value;
            SetDirty("Empresa");
         }
      }

      /// <summary>
      /// Unlike the other members, this uses XmlElement and not XmlArray, so it is written as one
      /// nested Parametros element with no item wrapper.
      /// </summary>
      [SoapElement(ElementName="Parametros" )]
      [XmlElement(ElementName="Parametros"  )]
      public SdtSDTWebSincronizarRetorno_Datos_Parametros gxTpr_Parametros
      {
         // The first read creates an empty Parametros, so its ErrorCode and ErrorDsc appear in
         // JSON from then on even when nothing was set.
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros = new SdtSDTWebSincronizarRetorno_Datos_Parametros(context);
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros = value;
            SetDirty("Parametros");
         }
      }

      /// <summary>
      /// Serialized in XML as a Recibidos wrapper with RecibidosItem children.
      /// </summary>
      [SoapElement(ElementName="Recibidos" )]
      [XmlArray(ElementName="Recibidos"  )]
      [XmlArrayItemAttribute(ElementName="RecibidosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RecibidosItem> gxTpr_Recibidos
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RecibidosItem>( context, "SDTWebSincronizarRetorno.Datos.RecibidosItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos = value;
            SetDirty("Recibidos");
         }
      }

      /// <summary>
      /// Serialized in XML as a Repositorio wrapper with RepositorioItem children.
      /// </summary>
      [SoapElement(ElementName="Repositorio" )]
      [XmlArray(ElementName="Repositorio"  )]
      [XmlArrayItemAttribute(ElementName="RepositorioItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RepositorioItem> gxTpr_Repositorio
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RepositorioItem>( context, "SDTWebSincronizarRetorno.Datos.RepositorioItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio = value;
            SetDirty("Repositorio");
         }
      }

      /// <summary>
      /// The XML wrapper is RUT and each entry is a RUTItem element.
      /// </summary>
      [SoapElement(ElementName="RUT" )]
      [XmlArray(ElementName="RUT"  )]
      [XmlArrayItemAttribute(ElementName="RUTItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RUTItem> gxTpr_Rut
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RUTItem>( context, "SDTWebSincronizarRetorno.Datos.RUTItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut = value;
            SetDirty("Rut");
         }
      }

      /// <summary>
      /// Serialized in XML as a Usuario wrapper with UsuarioItem children; the item type is
      /// referenced here, but its members are not defined in this document.
      /// </summary>
      [SoapElement(ElementName="Usuario" )]
      [XmlArray(ElementName="Usuario"  )]
      [XmlArrayItemAttribute(ElementName="UsuarioItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_UsuarioItem> gxTpr_Usuario
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_UsuarioItem>( context, "SDTWebSincronizarRetorno.Datos.UsuarioItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario = value;
            SetDirty("Usuario");
         }
      }

      /// <summary>
      /// Serialized in XML as a WhiteLabel wrapper with WhiteLabelItem children.
      /// </summary>
      [SoapElement(ElementName="WhiteLabel" )]
      [XmlArray(ElementName="WhiteLabel"  )]
      [XmlArrayItemAttribute(ElementName="WhiteLabelItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem> gxTpr_Whitelabel
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel = new GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem>( context, "SDTWebSincronizarRetorno.Datos.WhiteLabelItem", "");
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel = value;
            SetDirty("Whitelabel");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets nothing, because every member starts null and is created on demand by its getter.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across all instances of this type, not per object.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_CFEItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Cfe=null ;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_EmpresaItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Empresa=null ;
      protected SdtSDTWebSincronizarRetorno_Datos_Parametros gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros=null ;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RecibidosItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Recibidos=null ;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RepositorioItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Repositorio=null ;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_RUTItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Rut=null ;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_UsuarioItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Usuario=null ;
      protected GXBaseCollection<SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem> gxTv_SdtSDTWebSincronizarRetorno_Datos_Whitelabel=null ;
      #endregion
   }
}
