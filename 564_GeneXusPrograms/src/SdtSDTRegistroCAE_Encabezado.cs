/*
 * Holds a single EmpCodigo value in a serializable GxUserType and writes it under that name to
 * XML, SOAP and JSON. Its setter records each change through SetDirty. Having no strings or nested
 * objects, both constructors and initialize leave the value at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAE.Encabezado")]
   [XmlType(TypeName="SDTRegistroCAE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAE_Encabezado : GxUserType
   {
      public SdtSDTRegistroCAE_Encabezado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroCAE_Encabezado( IGxContext context )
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
      /// Always writes EmpCodigo, even while it is still zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRegistroCAE_Encabezado_Empcodigo ;
         }
         // The dirty name is spelled Empcodigo, unlike the element name EmpCodigo.
         set {
            gxTv_SdtSDTRegistroCAE_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTRegistroCAE_Encabezado_Empcodigo ;
      #endregion
   }
}
