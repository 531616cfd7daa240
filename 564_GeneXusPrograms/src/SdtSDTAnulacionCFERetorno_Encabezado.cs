/*
 * Holds the Encabezado of an SDTAnulacionCFERetorno: a long EmpCodigo, a short MsgCod and a MsgDsc
 * text. The attributed properties carry it through XML and SOAP serializers, and ToJSON carries it
 * to JSON. Every setter stores the value first and then calls SetDirty with the field's name. Both
 * constructors leave MsgDsc as an empty string, so a new instance never holds a null text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAnulacionCFERetorno.Encabezado")]
   [XmlType(TypeName="SDTAnulacionCFERetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAnulacionCFERetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// Used when a serializer builds the object: it sets no context and does not call initialize,
      /// so it clears MsgDsc itself, while EmpCodigo and MsgCod keep their default of 0.
      /// </summary>
      public SdtSDTAnulacionCFERetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgdsc = "";
      }

      /// <summary>
      /// Stores the caller's context before running initialize, so the instance holds it from the
      /// start; initialize then sets MsgDsc to empty.
      /// </summary>
      public SdtSDTAnulacionCFERetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared table on first use, then looks the name up; a key not in a Hashtable
      /// yields null, and the cast to string passes that null through.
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
         // The parameterless form always asks for state to be included.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The JSON keys use the same spelling and order as the XmlElement names below, so both
         // formats name each value alike.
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
            return gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Empcodigo = value;
            // SetDirty gets the field's name in its own casing ("Empcodigo"), not the JSON or XML
            // spelling "EmpCodigo".
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs setting, because the long and short fields already start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Empcodigo ;
      protected short gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTAnulacionCFERetorno_Encabezado_Msgdsc ;
      #endregion
   }
}
