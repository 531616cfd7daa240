/*
 * Holds one string value, EmpPK, in a record that XmlSerializer, SOAP and the GxUserType JSON path
 * all read and write through gxTpr_Emppk. The parameterless constructor serves deserialization and
 * only blanks the field, while the context constructor stores the context and then calls
 * initialize(), which sets the same empty default.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Encabezado")]
   [XmlType(TypeName="SDTRegistroEmpresa.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Encabezado : GxUserType
   {
      public SdtSDTRegistroEmpresa_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresa_Encabezado_Emppk = "";
      }

      public SdtSDTRegistroEmpresa_Encabezado( IGxContext context )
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
         // mapper is private and is only ever given a new, empty Hashtable, so every lookup
         // returns null; a null key would make Hashtable throw.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpPK", gxTpr_Emppk, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpPK" )]
      [XmlElement(ElementName="EmpPK"  )]
      public string gxTpr_Emppk
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Encabezado_Emppk ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Encabezado_Emppk = value;
            // The name passed to SetDirty is spelled Emppk, not EmpPK as in the XML element and
            // the JSON key.
            SetDirty("Emppk");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Encabezado_Emppk = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresa_Encabezado_Emppk ;
      #endregion
   }
}
