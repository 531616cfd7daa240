/*
 * Request header holding two strings, EmpCK and EmpPK, and a numeric EmpCodigo, read and written
 * as XML or SOAP elements and written as JSON. It is the part the request's Encabezado getter
 * creates on demand. Setters store a value and pass its name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidos.Encabezado")]
   [XmlType(TypeName="SDTAceptacionRecibidos.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidos_Encabezado : GxUserType
   {
      /// <summary>
      /// The strings start empty rather than null, and EmpCodigo starts at 0.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empck = "";
         gxTv_SdtSDTAceptacionRecibidos_Encabezado_Emppk = "";
      }

      /// <summary>
      /// Stores the context and lets initialize apply the same string defaults.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table gets no entries in this class, so every name maps to null.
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
      /// Keys are written in the element spelling, such as EmpCK, whereas SetDirty in the setters
      /// gets Empck. includeState is ignored, and all three values are always written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCK", gxTpr_Empck, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpPK", gxTpr_Emppk, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCK" )]
      [XmlElement(ElementName="EmpCK"  )]
      public string gxTpr_Empck
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empck ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empck = value;
            SetDirty("Empck");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpPK" )]
      [XmlElement(ElementName="EmpPK"  )]
      public string gxTpr_Emppk
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Encabezado_Emppk ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Encabezado_Emppk = value;
            SetDirty("Emppk");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset, and EmpCodigo keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empck = "";
         gxTv_SdtSDTAceptacionRecibidos_Encabezado_Emppk = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empck ;
      protected long gxTv_SdtSDTAceptacionRecibidos_Encabezado_Empcodigo ;
      protected string gxTv_SdtSDTAceptacionRecibidos_Encabezado_Emppk ;
      #endregion
   }
}
