/*
 * Holds a name and a NUMERO string as a GeneXus user type nested under DashAlcance, exchanged
 * through XML, SOAP and JSON. Both strings start as empty text from either constructor, so readers
 * see "" rather than null unless a caller assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashAlcance.Rut")]
   [XmlType(TypeName="DashAlcance.Rut" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashAlcance_Rut : GxUserType
   {
      /// <summary>
      /// The serialization constructor sets the fields directly instead of calling initialize, so
      /// both paths give the same empty starting values.
      /// </summary>
      public SdtDashAlcance_Rut( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashAlcance_Rut_Nombre = "";
         gxTv_SdtDashAlcance_Rut_Numero = "";
      }

      public SdtDashAlcance_Rut( IGxContext context )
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
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Both members are always written, even when empty; includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Nombre", gxTpr_Nombre, false);
         AddObjectProperty("NUMERO", gxTpr_Numero, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Nombre" )]
      [XmlElement(ElementName="Nombre"  )]
      public string gxTpr_Nombre
      {
         get {
            return gxTv_SdtDashAlcance_Rut_Nombre ;
         }
         set {
            gxTv_SdtDashAlcance_Rut_Nombre = value;
            SetDirty("Nombre");
         }
      }

      [SoapElement(ElementName="NUMERO" )]
      [XmlElement(ElementName="NUMERO"  )]
      public string gxTpr_Numero
      {
         get {
            return gxTv_SdtDashAlcance_Rut_Numero ;
         }
         // The setter stores the value as given, with no format check, and reports it to SetDirty
         // as "Numero", which differs in case from the element name NUMERO.
         set {
            gxTv_SdtDashAlcance_Rut_Numero = value;
            SetDirty("Numero");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtDashAlcance_Rut_Nombre = "";
         gxTv_SdtDashAlcance_Rut_Numero = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDashAlcance_Rut_Nombre ;
      protected string gxTv_SdtDashAlcance_Rut_Numero ;
      #endregion
   }
}
