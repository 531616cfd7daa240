/*
 * Holds the missing-field markers for one entry of the Item list in the ErrorCamposObligatorios
 * type. These are bool flags for CANTIDAD, IndFact, Nombre, Unidadmedida and Valorunitario, a
 * string Codigoitem and a nested RetencPercep list. Each setter stores its value and passes the
 * name to SetDirty. ToJSON always writes the flags and Codigoitem, but writes RetencPercep only
 * when the list field is non-null, which happens after a setter call or the first read of its
 * getter.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.ItemItem")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.ItemItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem : GxUserType
   {
      /// <summary>
      /// Both constructors leave Codigoitem as an empty string, this one directly and the other
      /// through initialize, so a newly built item never hands ToJSON a null code.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Codigoitem = "";
      }

      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is built on first use and shared by every instance; it holds no entries,
      /// so the lookup returns null for any name.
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
         // The key CANTIDAD is upper-case in JSON and XML, while SetDirty receives Cantidad, so a
         // rename has to keep both spellings in step.
         AddObjectProperty("CANTIDAD", gxTpr_Cantidad, false);
         AddObjectProperty("Codigoitem", gxTpr_Codigoitem, false);
         AddObjectProperty("IndFact", gxTpr_Indfact, false);
         AddObjectProperty("Nombre", gxTpr_Nombre, false);
         // Checking the field rather than gxTpr_Retencpercep keeps this method from creating the
         // list; for example, an item whose list was never touched gives six keys, while one whose
         // getter was read gives seven, the last being an empty list.
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep != null )
         {
            AddObjectProperty("RetencPercep", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep, false);
         }
         AddObjectProperty("Unidadmedida", gxTpr_Unidadmedida, false);
         AddObjectProperty("Valorunitario", gxTpr_Valorunitario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CANTIDAD" )]
      [XmlElement(ElementName="CANTIDAD"  )]
      public bool gxTpr_Cantidad
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Cantidad ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Cantidad = value;
            SetDirty("Cantidad");
         }
      }

      /// <summary>
      /// Codigoitem is the only string member, and the setter accepts null, which is then passed to
      /// ToJSON as it is.
      /// </summary>
      [SoapElement(ElementName="Codigoitem" )]
      [XmlElement(ElementName="Codigoitem"  )]
      public string gxTpr_Codigoitem
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Codigoitem ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Codigoitem = value;
            SetDirty("Codigoitem");
         }
      }

      [SoapElement(ElementName="IndFact" )]
      [XmlElement(ElementName="IndFact"  )]
      public bool gxTpr_Indfact
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Indfact ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Indfact = value;
            SetDirty("Indfact");
         }
      }

      [SoapElement(ElementName="Nombre" )]
      [XmlElement(ElementName="Nombre"  )]
      public bool gxTpr_Nombre
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Nombre ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Nombre = value;
            SetDirty("Nombre");
         }
      }

      /// <summary>
      /// Entries serialize as RetencPercepItem elements inside a RetencPercep element, and null
      /// entries are skipped because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="RetencPercep" )]
      [XmlArray(ElementName="RetencPercep"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem> gxTpr_Retencpercep
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep == null )
            {
               // The list takes this item's context and the dotted item type name, which is
               // separate from the XmlArrayItem name.
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep = new GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem>( context, "SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.ItemItem.RetencPercepItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep ;
         }
         set {
            // Assigning null takes the list back out of ToJSON output until the getter builds a
            // new one.
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep = value;
            SetDirty("Retencpercep");
         }
      }

      [SoapElement(ElementName="Unidadmedida" )]
      [XmlElement(ElementName="Unidadmedida"  )]
      public bool gxTpr_Unidadmedida
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Unidadmedida ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Unidadmedida = value;
            SetDirty("Unidadmedida");
         }
      }

      [SoapElement(ElementName="Valorunitario" )]
      [XmlElement(ElementName="Valorunitario"  )]
      public bool gxTpr_Valorunitario
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Valorunitario ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Valorunitario = value;
            SetDirty("Valorunitario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// initialize sets only Codigoitem; the bool fields default to false and the list stays null
      /// until it is needed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Codigoitem = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Cantidad ;
      protected string gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Codigoitem ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Indfact ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Nombre ;
      /// <summary>
      /// Starts null so that the list is left out of ToJSON until it is set or read.
      /// </summary>
      protected GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem> gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Retencpercep=null ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Unidadmedida ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_Valorunitario ;
      #endregion
   }
}
