/*
 * Groups four independent lists, NumNoUtilizada, NumUtilizada, RangosNoUtilizados and
 * RangosUtilizados, each with its own item type, for JSON output and XML/SOAP serialization. Every
 * list field starts null and is created empty the first time its getter is read, so callers of the
 * properties never see null. ToJSON checks the fields rather than the getters, so only lists that
 * have been read or assigned appear in the output, in the fixed order shown.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.RNUC007.SubRangos")]
   [XmlType(TypeName="SDT.RNUC007.SubRangos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_RNUC007_SubRangos : GxUserType
   {
      /// <summary>
      /// Leaves all four list fields null; they come into being only through the property getters
      /// or setters.
      /// </summary>
      public SdtSDT_RNUC007_SubRangos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context that the getters later pass to each collection they create; initialize
      /// has nothing to reset here.
      /// </summary>
      public SdtSDT_RNUC007_SubRangos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is made lazily and never filled, so each lookup yields null.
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
      /// Each null check is made on the field, not the property. Reading a property only to inspect
      /// it, for example gxTpr_Numutilizada.Count, is therefore enough to make that list appear in
      /// the JSON even while it is empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada != null )
         {
            AddObjectProperty("NumNoUtilizada", gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada, false);
         }
         if ( gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada != null )
         {
            AddObjectProperty("NumUtilizada", gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada, false);
         }
         if ( gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados != null )
         {
            AddObjectProperty("RangosNoUtilizados", gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados, false);
         }
         if ( gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados != null )
         {
            AddObjectProperty("RangosUtilizados", gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NumNoUtilizada" )]
      [XmlArray(ElementName="NumNoUtilizada"  )]
      [XmlArrayItemAttribute(ElementName="NumNoUtilizadaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem> gxTpr_Numnoutilizada
      {
         // Creates the list on the first read with its item type name and the current context. A
         // null assigned through the setter is replaced by a fresh empty list on the next read.
         get {
            if ( gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada == null )
            {
               gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada = new GXBaseCollection<SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem>( context, "SDT.RNUC007.SubRangos.NumNoUtilizadaItem", "");
            }
            return gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada = value;
            SetDirty("Numnoutilizada");
         }
      }

      [SoapElement(ElementName="NumUtilizada" )]
      [XmlArray(ElementName="NumUtilizada"  )]
      [XmlArrayItemAttribute(ElementName="NumUtilizadaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_RNUC007_SubRangos_NumUtilizadaItem> gxTpr_Numutilizada
      {
         // Same lazy creation, with NumUtilizadaItem elements inside the XML array.
         get {
            if ( gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada == null )
            {
               gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada = new GXBaseCollection<SdtSDT_RNUC007_SubRangos_NumUtilizadaItem>( context, "SDT.RNUC007.SubRangos.NumUtilizadaItem", "");
            }
            return gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada = value;
            SetDirty("Numutilizada");
         }
      }

      [SoapElement(ElementName="RangosNoUtilizados" )]
      [XmlArray(ElementName="RangosNoUtilizados"  )]
      [XmlArrayItemAttribute(ElementName="RangosNoUtilizadosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem> gxTpr_Rangosnoutilizados
      {
         // Same lazy creation, with RangosNoUtilizadosItem elements inside the XML array.
         get {
            if ( gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados == null )
            {
               gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados = new GXBaseCollection<SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem>( context, "SDT.RNUC007.SubRangos.RangosNoUtilizadosItem", "");
            }
            return gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados = value;
            SetDirty("Rangosnoutilizados");
         }
      }

      [SoapElement(ElementName="RangosUtilizados" )]
      [XmlArray(ElementName="RangosUtilizados"  )]
      [XmlArrayItemAttribute(ElementName="RangosUtilizadosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem> gxTpr_Rangosutilizados
      {
         // Same lazy creation, with RangosUtilizadosItem elements inside the XML array.
         get {
            if ( gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados == null )
            {
               gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados = new GXBaseCollection<SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem>( context, "SDT.RNUC007.SubRangos.RangosUtilizadosItem", "");
            }
            return gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados = value;
            SetDirty("Rangosutilizados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset: the four list fields are created only on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem> gxTv_SdtSDT_RNUC007_SubRangos_Numnoutilizada=null ;
      protected GXBaseCollection<SdtSDT_RNUC007_SubRangos_NumUtilizadaItem> gxTv_SdtSDT_RNUC007_SubRangos_Numutilizada=null ;
      protected GXBaseCollection<SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem> gxTv_SdtSDT_RNUC007_SubRangos_Rangosnoutilizados=null ;
      protected GXBaseCollection<SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem> gxTv_SdtSDT_RNUC007_SubRangos_Rangosutilizados=null ;
      #endregion
   }
}
