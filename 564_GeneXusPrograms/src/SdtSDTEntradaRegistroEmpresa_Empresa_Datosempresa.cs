/*
 * Carries fifteen values, thirteen strings and two shorts, under element names that all start with
 * Emp, so one instance can be read or written as XML, SOAP or JSON. Each value is kept in a
 * protected field behind a gxTpr_ property, whose setter stores the value and then passes a
 * lowercase name to SetDirty. ToJSON hands every property to AddObjectProperty in case-insensitive
 * alphabetical order of the external names. Both constructors empty the thirteen strings and leave
 * the two shorts at zero, so no getter returns null on a fresh instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root and type names keep the dotted form with an empty namespace, which fixes the element
   /// names in serialized output. XmlSerializerFormat makes a WCF service contract use
   /// XmlSerializer, which requires the public parameterless constructor below.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.Datosempresa")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.Datosempresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa : GxUserType
   {
      /// <summary>
      /// Serializers use this one. Context stays unset, and the thirteen strings are emptied here
      /// by direct assignment, matching initialize, while EmpDiaResAutorizadora and
      /// EmpMesResAutorizadora keep the default zero.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empanoresautorizadora = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcontriexonerado = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcorreorespempresa = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiasconfrecibido = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empgiro = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empivaaldia = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnormaexoneracion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumideexclusivo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumresautorizadora = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprazonsocial = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprut = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empsitio = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, so apart from context the new instance
      /// matches one from the parameterless constructor.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, made on the first call and never filled in this class, so a non-null
      /// key always finds nothing and the method returns null. A null key makes Hashtable throw
      /// ArgumentNullException.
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
         // JSON keys are the mixed-case names from XmlElement, not the lowercase names given to
         // SetDirty. Every call passes false as the last argument, and the list has one entry per
         // property, fifteen in all.
         AddObjectProperty("EmpAccion", gxTpr_Empaccion, false);
         AddObjectProperty("EmpAnoResAutorizadora", gxTpr_Empanoresautorizadora, false);
         AddObjectProperty("EmpContriExonerado", gxTpr_Empcontriexonerado, false);
         AddObjectProperty("EmpCorreoRespEmpresa", gxTpr_Empcorreorespempresa, false);
         // EmpDiaResAutorizadora and EmpMesResAutorizadora are passed as shorts while
         // EmpAnoResAutorizadora is a string, so a fresh instance hands over 0, 0 and an empty
         // string for the three.
         AddObjectProperty("EmpDiaResAutorizadora", gxTpr_Empdiaresautorizadora, false);
         AddObjectProperty("EmpDiasConfRecibido", gxTpr_Empdiasconfrecibido, false);
         AddObjectProperty("EmpGiro", gxTpr_Empgiro, false);
         AddObjectProperty("EmpIvaAlDia", gxTpr_Empivaaldia, false);
         AddObjectProperty("EmpMesResAutorizadora", gxTpr_Empmesresautorizadora, false);
         AddObjectProperty("EmpNormaExoneracion", gxTpr_Empnormaexoneracion, false);
         AddObjectProperty("EmpNumIdeExclusivo", gxTpr_Empnumideexclusivo, false);
         AddObjectProperty("EmpNumResAutorizadora", gxTpr_Empnumresautorizadora, false);
         AddObjectProperty("EmpRazonSocial", gxTpr_Emprazonsocial, false);
         // EmpRUT follows EmpRazonSocial, so the order ignores case. Compared case-insensitively,
         // RazonSocial and RUT first differ at their second letter, where a precedes U, whereas an
         // ordinal comparison would put U before a.
         AddObjectProperty("EmpRUT", gxTpr_Emprut, false);
         AddObjectProperty("EmpSitio", gxTpr_Empsitio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property pairs SoapElement and XmlElement with the same name, so renaming it changes
      /// the element in both formats. The setter has no check, so null or any string is stored as
      /// given.
      /// </summary>
      [SoapElement(ElementName="EmpAccion" )]
      [XmlElement(ElementName="EmpAccion"  )]
      public string gxTpr_Empaccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empaccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empaccion = value;
            // SetDirty runs on every assignment, even when the value is unchanged.
            SetDirty("Empaccion");
         }
      }

      /// <summary>
      /// Although it sits beside two short properties, this one is a string, so any text, digits or
      /// not, is stored unchecked.
      /// </summary>
      [SoapElement(ElementName="EmpAnoResAutorizadora" )]
      [XmlElement(ElementName="EmpAnoResAutorizadora"  )]
      public string gxTpr_Empanoresautorizadora
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empanoresautorizadora ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empanoresautorizadora = value;
            SetDirty("Empanoresautorizadora");
         }
      }

      [SoapElement(ElementName="EmpContriExonerado" )]
      [XmlElement(ElementName="EmpContriExonerado"  )]
      public string gxTpr_Empcontriexonerado
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcontriexonerado ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcontriexonerado = value;
            SetDirty("Empcontriexonerado");
         }
      }

      [SoapElement(ElementName="EmpCorreoRespEmpresa" )]
      [XmlElement(ElementName="EmpCorreoRespEmpresa"  )]
      public string gxTpr_Empcorreorespempresa
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcorreorespempresa ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcorreorespempresa = value;
            SetDirty("Empcorreorespempresa");
         }
      }

      /// <summary>
      /// A short with no check, so any value from -32768 to 32767 is accepted, zero and negatives
      /// included. initialize does not reset it.
      /// </summary>
      [SoapElement(ElementName="EmpDiaResAutorizadora" )]
      [XmlElement(ElementName="EmpDiaResAutorizadora"  )]
      public short gxTpr_Empdiaresautorizadora
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiaresautorizadora ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiaresautorizadora = value;
            SetDirty("Empdiaresautorizadora");
         }
      }

      [SoapElement(ElementName="EmpDiasConfRecibido" )]
      [XmlElement(ElementName="EmpDiasConfRecibido"  )]
      public string gxTpr_Empdiasconfrecibido
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiasconfrecibido ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiasconfrecibido = value;
            SetDirty("Empdiasconfrecibido");
         }
      }

      [SoapElement(ElementName="EmpGiro" )]
      [XmlElement(ElementName="EmpGiro"  )]
      public string gxTpr_Empgiro
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empgiro ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empgiro = value;
            SetDirty("Empgiro");
         }
      }

      [SoapElement(ElementName="EmpIvaAlDia" )]
      [XmlElement(ElementName="EmpIvaAlDia"  )]
      public string gxTpr_Empivaaldia
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empivaaldia ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empivaaldia = value;
            SetDirty("Empivaaldia");
         }
      }

      /// <summary>
      /// Same short handling as EmpDiaResAutorizadora: unchecked and left at zero until set.
      /// </summary>
      [SoapElement(ElementName="EmpMesResAutorizadora" )]
      [XmlElement(ElementName="EmpMesResAutorizadora"  )]
      public short gxTpr_Empmesresautorizadora
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empmesresautorizadora ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empmesresautorizadora = value;
            SetDirty("Empmesresautorizadora");
         }
      }

      [SoapElement(ElementName="EmpNormaExoneracion" )]
      [XmlElement(ElementName="EmpNormaExoneracion"  )]
      public string gxTpr_Empnormaexoneracion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnormaexoneracion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnormaexoneracion = value;
            SetDirty("Empnormaexoneracion");
         }
      }

      [SoapElement(ElementName="EmpNumIdeExclusivo" )]
      [XmlElement(ElementName="EmpNumIdeExclusivo"  )]
      public string gxTpr_Empnumideexclusivo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumideexclusivo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumideexclusivo = value;
            SetDirty("Empnumideexclusivo");
         }
      }

      [SoapElement(ElementName="EmpNumResAutorizadora" )]
      [XmlElement(ElementName="EmpNumResAutorizadora"  )]
      public string gxTpr_Empnumresautorizadora
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumresautorizadora ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumresautorizadora = value;
            SetDirty("Empnumresautorizadora");
         }
      }

      [SoapElement(ElementName="EmpRazonSocial" )]
      [XmlElement(ElementName="EmpRazonSocial"  )]
      public string gxTpr_Emprazonsocial
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprazonsocial ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprazonsocial = value;
            SetDirty("Emprazonsocial");
         }
      }

      /// <summary>
      /// The external name is EmpRUT while SetDirty receives Emprut. The two differ only in case,
      /// as with every other property here.
      /// </summary>
      [SoapElement(ElementName="EmpRUT" )]
      [XmlElement(ElementName="EmpRUT"  )]
      public string gxTpr_Emprut
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprut ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprut = value;
            SetDirty("Emprut");
         }
      }

      [SoapElement(ElementName="EmpSitio" )]
      [XmlElement(ElementName="EmpSitio"  )]
      public string gxTpr_Empsitio
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empsitio ;
         }
         set {
            // Each of the fifteen setters follows the same store-then-SetDirty order, so the field
            // already holds the new value when SetDirty runs.
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empsitio = value;
            SetDirty("Empsitio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the thirteen string fields directly, so SetDirty is not called, and does not touch
      /// the two shorts. On an instance already in use, those keep their values instead of
      /// returning to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empanoresautorizadora = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcontriexonerado = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcorreorespempresa = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiasconfrecibido = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empgiro = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empivaaldia = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnormaexoneracion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumideexclusivo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumresautorizadora = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprazonsocial = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprut = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empsitio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances of this class, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected so a subclass can change values without going through the setters and SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empaccion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empanoresautorizadora ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcontriexonerado ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empcorreorespempresa ;
      /// <summary>
      /// The two short fields, this one and Empmesresautorizadora, are the only ones not given an
      /// initial value in code, so the language default of zero applies.
      /// </summary>
      protected short gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiaresautorizadora ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empdiasconfrecibido ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empgiro ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empivaaldia ;
      protected short gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empmesresautorizadora ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnormaexoneracion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumideexclusivo ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empnumresautorizadora ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprazonsocial ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Emprut ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa_Empsitio ;
      #endregion
   }
}
