/*
 * A flat record of six company fields: two short codes (EmpAmbiente, EmpCodDGISucursal), a long
 * EmpCodigo and three strings (EmpChvCript, EmpNomSucursal, EmpRuc). It can be serialized to XML,
 * SOAP and JSON. The strings start empty with either constructor, and the numeric fields keep
 * their default of 0. Every setter reports its field to SetDirty. ToJSON emits all six fields
 * every time, in alphabetical order of their JSON keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmpresasSelecionadas")]
   [XmlType(TypeName="SDTEmpresasSelecionadas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmpresasSelecionadas : GxUserType
   {
      public SdtSDTEmpresasSelecionadas( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmpresasSelecionadas_Empchvcript = "";
         gxTv_SdtSDTEmpresasSelecionadas_Empnomsucursal = "";
         gxTv_SdtSDTEmpresasSelecionadas_Empruc = "";
      }

      public SdtSDTEmpresasSelecionadas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The map is empty and never filled in this class, so the lookup returns null for any
         // key.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is ignored, and zero numbers are written as 0 rather than left out. In the
      /// JSON, a field that was never set therefore looks the same as one set to 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpChvCript", gxTpr_Empchvcript, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a short, so it holds -32768 to 32767. Assigning an int from elsewhere needs an
      /// explicit cast, which wraps silently outside that range unless the code runs in a checked
      /// context.
      /// </summary>
      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtSDTEmpresasSelecionadas_Empambiente ;
         }
         set {
            gxTv_SdtSDTEmpresasSelecionadas_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpChvCript" )]
      [XmlElement(ElementName="EmpChvCript"  )]
      public string gxTpr_Empchvcript
      {
         get {
            return gxTv_SdtSDTEmpresasSelecionadas_Empchvcript ;
         }
         set {
            gxTv_SdtSDTEmpresasSelecionadas_Empchvcript = value;
            SetDirty("Empchvcript");
         }
      }

      /// <summary>
      /// Also a short, with the same range and the same cast requirement as EmpAmbiente.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTEmpresasSelecionadas_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEmpresasSelecionadas_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// EmpCodigo is a long here, the same type SdtSDTEmpUsuario uses, so a code can be copied
      /// between the two records without conversion.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmpresasSelecionadas_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmpresasSelecionadas_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTEmpresasSelecionadas_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTEmpresasSelecionadas_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      /// <summary>
      /// Stored as a string, so a RUC keeps any leading zeros it has.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTEmpresasSelecionadas_Empruc ;
         }
         set {
            gxTv_SdtSDTEmpresasSelecionadas_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset. Calling this on an instance already in use blanks the three
      /// strings but leaves EmpAmbiente, EmpCodDGISucursal and EmpCodigo at their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmpresasSelecionadas_Empchvcript = "";
         gxTv_SdtSDTEmpresasSelecionadas_Empnomsucursal = "";
         gxTv_SdtSDTEmpresasSelecionadas_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static map is shared by all instances; the numeric fields below default to 0.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEmpresasSelecionadas_Empambiente ;
      protected string gxTv_SdtSDTEmpresasSelecionadas_Empchvcript ;
      protected short gxTv_SdtSDTEmpresasSelecionadas_Empcoddgisucursal ;
      protected long gxTv_SdtSDTEmpresasSelecionadas_Empcodigo ;
      protected string gxTv_SdtSDTEmpresasSelecionadas_Empnomsucursal ;
      protected string gxTv_SdtSDTEmpresasSelecionadas_Empruc ;
      #endregion
   }
}
