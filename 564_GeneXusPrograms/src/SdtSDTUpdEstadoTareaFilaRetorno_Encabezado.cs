/*
 * Holds the header of the result structure: two long numbers and a string, serialized to XML, SOAP
 * and JSON under EmpCodigo, MsgCod and MsgDsc. The parent creates it through the context
 * constructor, which runs initialize, while the parameterless constructor sets the string
 * directly. Setters store the value and call SetDirty with a name such as Msgcod, whose casing
 * differs from the output key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTUpdEstadoTareaFilaRetorno.Encabezado")]
   [XmlType(TypeName="SDTUpdEstadoTareaFilaRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTUpdEstadoTareaFilaRetorno_Encabezado : GxUserType
   {
      public SdtSDTUpdEstadoTareaFilaRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgdsc = "";
      }

      public SdtSDTUpdEstadoTareaFilaRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every instance and starts empty; because this class adds
      /// nothing, JsonMap returns null for any non-null key.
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
         // Writes all three fields on every call; a header never given values yields EmpCodigo 0,
         // MsgCod 0 and an empty MsgDsc rather than leaving them out.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// Stored as a long, so it holds values up to 9223372036854775807; the setter does not check
      /// the range or the sign.
      /// </summary>
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public long gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the string to empty so that ToJSON and the XML output see text rather than null here,
      /// unless a caller later assigns null through gxTpr_Msgdsc.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Empcodigo ;
      protected long gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado_Msgdsc ;
      #endregion
   }
}
