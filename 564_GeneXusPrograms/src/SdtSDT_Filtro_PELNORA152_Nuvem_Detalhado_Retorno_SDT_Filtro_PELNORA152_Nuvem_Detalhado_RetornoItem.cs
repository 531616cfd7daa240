/*
 * Holds one detailed result row of eight values (a short status, three long counts, and four texts
 * for RUT, branch name and two company names) for XML, SOAP and JSON exchange. Each value is kept
 * in a protected field and reached through a gxTpr_ property whose setter assigns the field and
 * then reports the member name to SetDirty. ToJSON walks the same getters to write the members.
 * JsonMap reads a static table shared across instances. Both constructors start the four strings
 * at "" and leave the status and counts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The element and type name is the short item name with no namespace, which is the exact shape
   /// XML must have to bind to this class.
   /// </summary>
   [XmlRoot(ElementName="SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem")]
   [XmlType(TypeName="SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem : GxUserType
   {
      /// <summary>
      /// Required by XmlSerializer. Pre-filling the four strings with "" means a row whose XML
      /// lacks one of those elements still holds "" there, not null.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutnomsucursal = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutrazaosocial = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Socrazaosocial = "";
      }

      /// <summary>
      /// Keeps the supplied context, then runs initialize to set the same four strings to "". The
      /// numeric fields keep their default of 0.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds an empty shared Hashtable on the first call and returns the lookup result as a
      /// string. Any key without an entry returns null.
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
      /// Forwards to the bool overload with true, so both calls write identical output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the eight members in this fixed order using the XmlElement names. "RUT" is upper
      /// case here and in XML, while its setter passes "Rut" to SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("Qntdemitidos", gxTpr_Qntdemitidos, false);
         AddObjectProperty("Qntdrecebidos", gxTpr_Qntdrecebidos, false);
         AddObjectProperty("Qntdreportes", gxTpr_Qntdreportes, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         AddObjectProperty("Rutnomsucursal", gxTpr_Rutnomsucursal, false);
         AddObjectProperty("Rutrazaosocial", gxTpr_Rutrazaosocial, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short status serialized as "ESTADO". It holds -32768 to 32767 and is 0 until assigned.
      /// </summary>
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public short gxTpr_Estado
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Estado ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Estado = value;
            SetDirty("Estado");
         }
      }

      /// <summary>
      /// Counts are longs starting at 0. For example, a row that never had Qntdemitidos set emits 0
      /// for it in both XML and JSON.
      /// </summary>
      [SoapElement(ElementName="Qntdemitidos" )]
      [XmlElement(ElementName="Qntdemitidos"  )]
      public long gxTpr_Qntdemitidos
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdemitidos ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdemitidos = value;
            SetDirty("Qntdemitidos");
         }
      }

      [SoapElement(ElementName="Qntdrecebidos" )]
      [XmlElement(ElementName="Qntdrecebidos"  )]
      public long gxTpr_Qntdrecebidos
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdrecebidos ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdrecebidos = value;
            SetDirty("Qntdrecebidos");
         }
      }

      [SoapElement(ElementName="Qntdreportes" )]
      [XmlElement(ElementName="Qntdreportes"  )]
      public long gxTpr_Qntdreportes
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdreportes ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdreportes = value;
            SetDirty("Qntdreportes");
         }
      }

      /// <summary>
      /// The XML, SOAP and JSON name is "RUT" in capitals, but the name reported to SetDirty is
      /// "Rut". Both spellings must be kept as they are when this member is changed.
      /// </summary>
      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rut ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rut = value;
            SetDirty("Rut");
         }
      }

      /// <summary>
      /// The branch-name and company-name texts follow the same pattern: they start at "" and each
      /// setter passes its field suffix to SetDirty.
      /// </summary>
      [SoapElement(ElementName="Rutnomsucursal" )]
      [XmlElement(ElementName="Rutnomsucursal"  )]
      public string gxTpr_Rutnomsucursal
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutnomsucursal ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutnomsucursal = value;
            SetDirty("Rutnomsucursal");
         }
      }

      [SoapElement(ElementName="Rutrazaosocial" )]
      [XmlElement(ElementName="Rutrazaosocial"  )]
      public string gxTpr_Rutrazaosocial
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutrazaosocial = value;
            SetDirty("Rutrazaosocial");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four string fields to "". Calling it again on a filled row leaves the
      /// status and counts unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutnomsucursal = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutrazaosocial = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Socrazaosocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One Hashtable for every instance of this class, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields behind the gxTpr_ properties. Being protected, a subclass could assign them
      /// without the SetDirty call the setters make.
      /// </summary>
      protected short gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Estado ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdemitidos ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdrecebidos ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Qntdreportes ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rut ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutnomsucursal ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Rutrazaosocial ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem_Socrazaosocial ;
      #endregion
   }
}
