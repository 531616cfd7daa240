/*
 * Holds four values, ExtEntInHouse, ExtInEmpAtiva, ExtInSocio and ExtInTipo, as a serializable
 * item under the XML type name SDTSincronizaciorenviDex.DatEmpItem.InsEmpExtensoesItem. XML and
 * SOAP serialization go through the attributed gxTpr_ properties and JSON through ToJSON, and both
 * use the same external names. Setters store into the protected fields and then call SetDirty with
 * a lower-cased name. Both constructors set ExtInSocio, the only reference-type field, to an empty
 * string, so a freshly built object never returns null from it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex.DatEmpItem.InsEmpExtensoesItem")]
   [XmlType(TypeName="SDTSincronizaciorenviDex.DatEmpItem.InsEmpExtensoesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem : GxUserType
   {
      /// <summary>
      /// Seeds only the string field; the two booleans stay false, ExtInTipo stays 0, and context
      /// is not assigned on this path.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinsocio = "";
      }

      public SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem( IGxContext context )
      {
         // initialize repeats the empty-string default set by the parameterless constructor, so
         // either way of constructing the object yields the same starting values.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on first use; since this class never fills it, any key maps to
      /// null.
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

      public override void ToJSON( bool includeState)
      {
         // The JSON keys keep the mixed case of the XML names (ExtEntInHouse), which differ from
         // the names passed to SetDirty (Extentinhouse).
         AddObjectProperty("ExtEntInHouse", gxTpr_Extentinhouse, false);
         AddObjectProperty("ExtInEmpAtiva", gxTpr_Extinempativa, false);
         AddObjectProperty("ExtInSocio", gxTpr_Extinsocio, false);
         AddObjectProperty("ExtInTipo", gxTpr_Extintipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ExtEntInHouse" )]
      [XmlElement(ElementName="ExtEntInHouse"  )]
      public bool gxTpr_Extentinhouse
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extentinhouse ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extentinhouse = value;
            SetDirty("Extentinhouse");
         }
      }

      [SoapElement(ElementName="ExtInEmpAtiva" )]
      [XmlElement(ElementName="ExtInEmpAtiva"  )]
      public bool gxTpr_Extinempativa
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinempativa ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinempativa = value;
            SetDirty("Extinempativa");
         }
      }

      [SoapElement(ElementName="ExtInSocio" )]
      [XmlElement(ElementName="ExtInSocio"  )]
      public string gxTpr_Extinsocio
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinsocio ;
         }
         set {
            // Any value, null included, is stored as given; the empty-string default applies only
            // at construction.
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinsocio = value;
            SetDirty("Extinsocio");
         }
      }

      [SoapElement(ElementName="ExtInTipo" )]
      [XmlElement(ElementName="ExtInTipo"  )]
      public short gxTpr_Extintipo
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extintipo ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extintipo = value;
            SetDirty("Extintipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinsocio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extentinhouse ;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinempativa ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extinsocio ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem_Extintipo ;
      #endregion
   }
}
