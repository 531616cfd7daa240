/*
 * Describes one entry of the ACKCFE list in an acceptance reply. It holds issuer text fields
 * (EmpRuc, EntRucEmi, EntEmiRazSocial), the numeric ids EntIdEmisor and EntIdRespuesta, the branch
 * code EntCodDGISucursal, a processing message, a message type and a nested ACKCFE_Det list of
 * detail items. The nested list follows the same lazy pattern as its parent: the getter creates it
 * on first read and ToJSON writes it only if it exists. Scalars are always written, so unset
 * numbers appear as 0 and unset strings as empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTENTAceptacion.ACKCFEItem")]
   [XmlType(TypeName="SDTENTAceptacion.ACKCFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTENTAceptacion_ACKCFEItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this parameterless constructor. Only the four strings are blanked. The
      /// numbers default to zero and the detail list stays null.
      /// </summary>
      public SdtSDTENTAceptacion_ACKCFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Empruc = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entemirazsocial = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entrucemi = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemprocessamento = "";
      }

      /// <summary>
      /// The context is set first, because the detail list getter later passes it to the collection
      /// it creates.
      /// </summary>
      public SdtSDTENTAceptacion_ACKCFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table starts empty and nothing here adds keys, so JsonMap returns null for
         // any name.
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
         // Testing the field directly keeps ToJSON from creating an empty ACKCFE_Det list just by
         // serializing.
         if ( gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det != null )
         {
            AddObjectProperty("ACKCFE_Det", gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det, false);
         }
         // The keys are written in the same order on every call, whichever properties were
         // actually set.
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntCodDGISucursal", gxTpr_Entcoddgisucursal, false);
         AddObjectProperty("EntEmiRazSocial", gxTpr_Entemirazsocial, false);
         AddObjectProperty("EntIdEmisor", gxTpr_Entidemisor, false);
         AddObjectProperty("EntIdRespuesta", gxTpr_Entidrespuesta, false);
         AddObjectProperty("EntRucEmi", gxTpr_Entrucemi, false);
         AddObjectProperty("Mensagemprocessamento", gxTpr_Mensagemprocessamento, false);
         AddObjectProperty("Mensagemtipo", gxTpr_Mensagemtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML this becomes an ACKCFE_Det element that wraps DetItem children. Null items are not
      /// written as nil.
      /// </summary>
      [SoapElement(ElementName="ACKCFE_Det" )]
      [XmlArray(ElementName="ACKCFE_Det"  )]
      [XmlArrayItemAttribute(ElementName="DetItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem> gxTpr_Ackcfe_det
      {
         get {
            if ( gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det == null )
            {
               // This type name string equals the XmlType declared on
               // SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem.
               gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE.DetItem", "");
            }
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det ;
         }
         set {
            // Setting null is allowed. The getter rebuilds an empty list on the next read.
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det = value;
            SetDirty("Ackcfe_det");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Empruc ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EntCodDGISucursal" )]
      [XmlElement(ElementName="EntCodDGISucursal"  )]
      public short gxTpr_Entcoddgisucursal
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entcoddgisucursal = value;
            SetDirty("Entcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EntEmiRazSocial" )]
      [XmlElement(ElementName="EntEmiRazSocial"  )]
      public string gxTpr_Entemirazsocial
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entemirazsocial ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entemirazsocial = value;
            SetDirty("Entemirazsocial");
         }
      }

      [SoapElement(ElementName="EntIdEmisor" )]
      [XmlElement(ElementName="EntIdEmisor"  )]
      public long gxTpr_Entidemisor
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entidemisor ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entidemisor = value;
            SetDirty("Entidemisor");
         }
      }

      [SoapElement(ElementName="EntIdRespuesta" )]
      [XmlElement(ElementName="EntIdRespuesta"  )]
      public long gxTpr_Entidrespuesta
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entidrespuesta ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entidrespuesta = value;
            SetDirty("Entidrespuesta");
         }
      }

      [SoapElement(ElementName="EntRucEmi" )]
      [XmlElement(ElementName="EntRucEmi"  )]
      public string gxTpr_Entrucemi
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entrucemi ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entrucemi = value;
            SetDirty("Entrucemi");
         }
      }

      /// <summary>
      /// This field is separate from the parent reply's own Mensagemprocessamento. Setting one
      /// leaves the other unchanged.
      /// </summary>
      [SoapElement(ElementName="Mensagemprocessamento" )]
      [XmlElement(ElementName="Mensagemprocessamento"  )]
      public string gxTpr_Mensagemprocessamento
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemprocessamento ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemprocessamento = value;
            SetDirty("Mensagemprocessamento");
         }
      }

      [SoapElement(ElementName="Mensagemtipo" )]
      [XmlElement(ElementName="Mensagemtipo"  )]
      public short gxTpr_Mensagemtipo
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemtipo ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemtipo = value;
            SetDirty("Mensagemtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The numeric fields are not touched here. They stay at the zero the runtime gave them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Empruc = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entemirazsocial = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entrucemi = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemprocessamento = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem> gxTv_SdtSDTENTAceptacion_ACKCFEItem_Ackcfe_det=null ;
      protected string gxTv_SdtSDTENTAceptacion_ACKCFEItem_Empruc ;
      protected short gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entcoddgisucursal ;
      protected string gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entemirazsocial ;
      protected long gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entidemisor ;
      protected long gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entidrespuesta ;
      protected string gxTv_SdtSDTENTAceptacion_ACKCFEItem_Entrucemi ;
      protected string gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemprocessamento ;
      protected short gxTv_SdtSDTENTAceptacion_ACKCFEItem_Mensagemtipo ;
      #endregion
   }
}
