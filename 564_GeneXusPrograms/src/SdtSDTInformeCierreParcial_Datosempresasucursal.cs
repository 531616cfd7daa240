/*
 * Holds two long codes and three strings under the XML and SOAP name
 * SDTInformeCierreParcial.Datosempresasucursal. It is the child that SdtSDTInformeCierreParcial
 * creates lazily with its own context. Both constructors leave the three strings empty rather than
 * null, so a fresh instance never yields a null string, and the long fields start at 0. Setters
 * store the value and call SetDirty, and ToJSON writes every field.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial.Datosempresasucursal")]
   [XmlType(TypeName="SDTInformeCierreParcial.Datosempresasucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial_Datosempresasucursal : GxUserType
   {
      /// <summary>
      /// The serializer path never calls initialize, so it sets the strings directly. These three
      /// assignments and the ones in initialize must stay in step for both constructors to give the
      /// same starting state.
      /// </summary>
      public SdtSDTInformeCierreParcial_Datosempresasucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empnomsucursal = "";
         gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Emprazsocial = "";
         gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empruc = "";
      }

      /// <summary>
      /// Runs initialize after storing the context, giving the same empty-string starting state as
      /// the parameterless constructor.
      /// </summary>
      public SdtSDTInformeCierreParcial_Datosempresasucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every non-null key, since the static table is created empty and never
      /// filled here.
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
      /// All five fields are written even when zero or empty. An untouched instance therefore
      /// yields Codsucursalactual 0 and EmpRuc "" rather than missing keys. The includeState flag
      /// does not affect the result.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Codsucursalactual", gxTpr_Codsucursalactual, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codsucursalactual" )]
      [XmlElement(ElementName="Codsucursalactual"  )]
      public long gxTpr_Codsucursalactual
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Codsucursalactual ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Codsucursalactual = value;
            SetDirty("Codsucursalactual");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empcodigo ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empnomsucursal ;
         }
         // Setting null replaces the empty-string default, and ToJSON then passes that null
         // straight to AddObjectProperty. The same holds for EmpRazSocial and EmpRuc.
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empruc ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings. Codsucursalactual and Empcodigo keep whatever values they had,
      /// which is 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empnomsucursal = "";
         gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Emprazsocial = "";
         gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance; only JsonMap touches it.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Codsucursalactual ;
      protected long gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empcodigo ;
      protected string gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empnomsucursal ;
      protected string gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Emprazsocial ;
      protected string gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal_Empruc ;
      #endregion
   }
}
