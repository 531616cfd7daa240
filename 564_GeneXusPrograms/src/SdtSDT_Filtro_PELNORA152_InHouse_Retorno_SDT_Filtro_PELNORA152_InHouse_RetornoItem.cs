/*
 * Holds one result row of nine values (a partner key, two texts, a short status, an active flag,
 * three long counts and a long sequence) and exposes it to XML, SOAP and JSON. Each value sits in
 * a protected field behind a gxTpr_ property, and every setter stores the value and then calls
 * SetDirty with the member name. ToJSON reads the same properties back to emit the members.
 * JsonMap looks keys up in a static table shared by every instance. Both constructors leave the
 * three strings as "" and the numeric and boolean fields at 0 and false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name drops the class's outer prefix, and the empty Namespace puts the
   /// elements in no namespace, so XML read into this type must use exactly these names.
   /// </summary>
   [XmlRoot(ElementName="SDT_Filtro_PELNORA152_InHouse_RetornoItem")]
   [XmlType(TypeName="SDT_Filtro_PELNORA152_InHouse_RetornoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. The strings are set directly
      /// here rather than through initialize, so when an element is missing from the XML its string
      /// stays "" instead of null.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Chaveparceiro = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Datosintegros = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socrazaosocial = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize. initialize resets only the strings, so the
      /// status, flag and counts keep their zero defaults.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call, then returns the entry for value cast
      /// to string. A key with no entry yields null, because Hashtable's indexer returns null for
      /// missing keys.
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
      /// Delegates to the overload with includeState true, so both entry points emit the same nine
      /// members.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits the members in a fixed order through the property getters. The keys match the
      /// XmlElement names ("ChaveParceiro", "ESTADO", "isAtivo"), so keep them in step when
      /// renaming or the JSON and XML shapes drift apart.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("Datosintegros", gxTpr_Datosintegros, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("isAtivo", gxTpr_Isativo, false);
         AddObjectProperty("Qntdemitidos", gxTpr_Qntdemitidos, false);
         AddObjectProperty("Qntdrecebidos", gxTpr_Qntdrecebidos, false);
         AddObjectProperty("Qntdreportes", gxTpr_Qntdreportes, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("SocSequencial", gxTpr_Socsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Chaveparceiro = value;
            // SetDirty receives the field suffix ("Chaveparceiro"), not the serialized name
            // "ChaveParceiro". Every setter here follows that pattern, so keep it when adding
            // members.
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="Datosintegros" )]
      [XmlElement(ElementName="Datosintegros"  )]
      public string gxTpr_Datosintegros
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Datosintegros ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Datosintegros = value;
            SetDirty("Datosintegros");
         }
      }

      /// <summary>
      /// Stored as a short, so only values from -32768 to 32767 fit. It is serialized under the
      /// upper-case name "ESTADO".
      /// </summary>
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public short gxTpr_Estado
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Estado ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Estado = value;
            SetDirty("Estado");
         }
      }

      /// <summary>
      /// Serialized as "isAtivo" with a lower-case first letter. A new instance reads false until
      /// this is set.
      /// </summary>
      [SoapElement(ElementName="isAtivo" )]
      [XmlElement(ElementName="isAtivo"  )]
      public bool gxTpr_Isativo
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Isativo ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Isativo = value;
            SetDirty("Isativo");
         }
      }

      /// <summary>
      /// The three counts are longs that start at 0, so an unset count and a real zero produce the
      /// same output.
      /// </summary>
      [SoapElement(ElementName="Qntdemitidos" )]
      [XmlElement(ElementName="Qntdemitidos"  )]
      public long gxTpr_Qntdemitidos
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdemitidos ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdemitidos = value;
            SetDirty("Qntdemitidos");
         }
      }

      [SoapElement(ElementName="Qntdrecebidos" )]
      [XmlElement(ElementName="Qntdrecebidos"  )]
      public long gxTpr_Qntdrecebidos
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdrecebidos ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdrecebidos = value;
            SetDirty("Qntdrecebidos");
         }
      }

      [SoapElement(ElementName="Qntdreportes" )]
      [XmlElement(ElementName="Qntdreportes"  )]
      public long gxTpr_Qntdreportes
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdreportes ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdreportes = value;
            SetDirty("Qntdreportes");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      [SoapElement(ElementName="SocSequencial" )]
      [XmlElement(ElementName="SocSequencial"  )]
      public long gxTpr_Socsequencial
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socsequencial ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socsequencial = value;
            SetDirty("Socsequencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings to "". On an instance that is already in use, the status,
      /// flag, counts and sequence keep their old values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Chaveparceiro = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Datosintegros = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socrazaosocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by all instances of this class. JsonMap creates it on its
      /// first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields for the gxTpr_ properties. They are protected, so a subclass that writes
      /// them directly bypasses the SetDirty call the setters make.
      /// </summary>
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Chaveparceiro ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Datosintegros ;
      protected short gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Estado ;
      protected bool gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Isativo ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdemitidos ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdrecebidos ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Qntdreportes ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socrazaosocial ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem_Socsequencial ;
      #endregion
   }
}
