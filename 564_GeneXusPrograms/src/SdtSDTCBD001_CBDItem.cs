/*
 * Holds one CBDItem entry of SdtSDTCBD001: the strings Cbdcfeserie, Cbdempemiinfadicional and
 * Cbdempruc, the int Cbdcfenumero, the shorts Cbdcfetipo and Cbdempcoddgisucursal, and the long
 * Cbdempcodigo. Both constructors start the strings empty, and the numbers start at the C# default
 * of zero. Setters store the value and pass the member name to SetDirty, and ToJSON writes all
 * seven under their element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCBD001.CBDItem")]
   [XmlType(TypeName="SDTCBD001.CBDItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCBD001_CBDItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates list items through this no-argument constructor. Items read from XML
      /// therefore get no context from this class, only empty strings and zero numbers.
      /// </summary>
      public SdtSDTCBD001_CBDItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCBD001_CBDItem_Cbdcfeserie = "";
         gxTv_SdtSDTCBD001_CBDItem_Cbdempemiinfadicional = "";
         gxTv_SdtSDTCBD001_CBDItem_Cbdempruc = "";
      }

      /// <summary>
      /// Stores the context, then runs initialize, which empties the three strings.
      /// </summary>
      public SdtSDTCBD001_CBDItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static table and looks the name up in it. Nothing here adds names, so
      /// the result is always null.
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
      /// The element names mix casing (CBDCFEtipo, Cbdempcoddgisucursal, CBDEmpRuc). These exact
      /// strings are the serialized names, separate from the C# member names and from the names
      /// passed to SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CBDCFENumero", gxTpr_Cbdcfenumero, false);
         AddObjectProperty("CBDCFESerie", gxTpr_Cbdcfeserie, false);
         AddObjectProperty("CBDCFEtipo", gxTpr_Cbdcfetipo, false);
         AddObjectProperty("Cbdempcoddgisucursal", gxTpr_Cbdempcoddgisucursal, false);
         AddObjectProperty("CBDEmpCodigo", gxTpr_Cbdempcodigo, false);
         AddObjectProperty("Cbdempemiinfadicional", gxTpr_Cbdempemiinfadicional, false);
         AddObjectProperty("CBDEmpRuc", gxTpr_Cbdempruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CBDCFENumero" )]
      [XmlElement(ElementName="CBDCFENumero"  )]
      public int gxTpr_Cbdcfenumero
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdcfenumero ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdcfenumero = value;
            SetDirty("Cbdcfenumero");
         }
      }

      [SoapElement(ElementName="CBDCFESerie" )]
      [XmlElement(ElementName="CBDCFESerie"  )]
      public string gxTpr_Cbdcfeserie
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdcfeserie ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdcfeserie = value;
            SetDirty("Cbdcfeserie");
         }
      }

      /// <summary>
      /// Stored as a short, so values above 32767 cannot be held. A wider code would mean changing
      /// the field and the property together.
      /// </summary>
      [SoapElement(ElementName="CBDCFEtipo" )]
      [XmlElement(ElementName="CBDCFEtipo"  )]
      public short gxTpr_Cbdcfetipo
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdcfetipo ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdcfetipo = value;
            SetDirty("Cbdcfetipo");
         }
      }

      /// <summary>
      /// Also a short. It matches the type of CFEEmpCodDGISucursal in SdtSDTCFE001, so values copy
      /// between the two without conversion.
      /// </summary>
      [SoapElement(ElementName="Cbdempcoddgisucursal" )]
      [XmlElement(ElementName="Cbdempcoddgisucursal"  )]
      public short gxTpr_Cbdempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdempcoddgisucursal = value;
            SetDirty("Cbdempcoddgisucursal");
         }
      }

      /// <summary>
      /// A long, like EmpCodigo in SdtSDTCFE001, so values move between them without narrowing.
      /// </summary>
      [SoapElement(ElementName="CBDEmpCodigo" )]
      [XmlElement(ElementName="CBDEmpCodigo"  )]
      public long gxTpr_Cbdempcodigo
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdempcodigo ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdempcodigo = value;
            SetDirty("Cbdempcodigo");
         }
      }

      [SoapElement(ElementName="Cbdempemiinfadicional" )]
      [XmlElement(ElementName="Cbdempemiinfadicional"  )]
      public string gxTpr_Cbdempemiinfadicional
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdempemiinfadicional ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdempemiinfadicional = value;
            SetDirty("Cbdempemiinfadicional");
         }
      }

      [SoapElement(ElementName="CBDEmpRuc" )]
      [XmlElement(ElementName="CBDEmpRuc"  )]
      public string gxTpr_Cbdempruc
      {
         get {
            return gxTv_SdtSDTCBD001_CBDItem_Cbdempruc ;
         }
         set {
            gxTv_SdtSDTCBD001_CBDItem_Cbdempruc = value;
            SetDirty("Cbdempruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties only the three strings. The four numeric fields keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCBD001_CBDItem_Cbdcfeserie = "";
         gxTv_SdtSDTCBD001_CBDItem_Cbdempemiinfadicional = "";
         gxTv_SdtSDTCBD001_CBDItem_Cbdempruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table for all SdtSDTCBD001_CBDItem instances. It is created lazily and never filled.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTCBD001_CBDItem_Cbdcfenumero ;
      protected string gxTv_SdtSDTCBD001_CBDItem_Cbdcfeserie ;
      protected short gxTv_SdtSDTCBD001_CBDItem_Cbdcfetipo ;
      protected short gxTv_SdtSDTCBD001_CBDItem_Cbdempcoddgisucursal ;
      protected long gxTv_SdtSDTCBD001_CBDItem_Cbdempcodigo ;
      protected string gxTv_SdtSDTCBD001_CBDItem_Cbdempemiinfadicional ;
      protected string gxTv_SdtSDTCBD001_CBDItem_Cbdempruc ;
      #endregion
   }
}
