/*
 * Holds a returned header as a GxUserType: three long values, a short, an int and one string.
 * XmlSerializer and SOAP serialize the properties under the names in their attributes, and the
 * hand-written ToJSON emits the same six names in declaration order. Every setter stores its value
 * and reports a field-style name to SetDirty. MsgDsc, the only string, is given an empty default
 * by both constructors, so it is never null on a new object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Dotted root and type names make the XML element SDTDescargaEmitidosRetorno.Encabezado, placed
   /// in an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTDescargaEmitidosRetorno.Encabezado")]
   [XmlType(TypeName="SDTDescargaEmitidosRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidosRetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer; it leaves context unset and skips initialize, so the empty MsgDsc
      /// default is assigned directly here.
      /// </summary>
      public SdtSDTDescargaEmitidosRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgdsc = "";
      }

      /// <summary>
      /// Stores the context, then runs initialize, which applies the same MsgDsc default; the long,
      /// int and short fields remain 0.
      /// </summary>
      public SdtSDTDescargaEmitidosRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static table is shared by all instances and created on first use; since nothing adds
      /// entries, every lookup of a non-null key returns null.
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
         // Emits all six properties through their getters in declaration order; includeState does
         // not change what is written.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         AddObjectProperty("NroLinRetorno", gxTpr_Nrolinretorno, false);
         // Nrolintolanvatono keeps this lowercase spelling in XML, SOAP and JSON alike, unlike the
         // camel-cased NroLinRetorno beside it.
         AddObjectProperty("Nrolintolanvatono", gxTpr_Nrolintolanvatono, false);
         AddObjectProperty("Pagina", gxTpr_Pagina, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The setter's SetDirty name, Empcodigo, differs from the element name EmpCodigo only in
      /// case.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      /// <summary>
      /// NroLinRetorno is an int while Nrolintolanvatono and Pagina are long, so only this count is
      /// capped at 2147483647.
      /// </summary>
      [SoapElement(ElementName="NroLinRetorno" )]
      [XmlElement(ElementName="NroLinRetorno"  )]
      public int gxTpr_Nrolinretorno
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Nrolinretorno ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Nrolinretorno = value;
            SetDirty("Nrolinretorno");
         }
      }

      [SoapElement(ElementName="Nrolintolanvatono" )]
      [XmlElement(ElementName="Nrolintolanvatono"  )]
      public long gxTpr_Nrolintolanvatono
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Nrolintolanvatono ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Nrolintolanvatono = value;
            SetDirty("Nrolintolanvatono");
         }
      }

      [SoapElement(ElementName="Pagina" )]
      [XmlElement(ElementName="Pagina"  )]
      public long gxTpr_Pagina
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Pagina ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Pagina = value;
            SetDirty("Pagina");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only MsgDsc needs a value here, because the numeric fields already default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Empcodigo ;
      protected short gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Msgdsc ;
      protected int gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Nrolinretorno ;
      protected long gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Nrolintolanvatono ;
      protected long gxTv_SdtSDTDescargaEmitidosRetorno_Encabezado_Pagina ;
      #endregion
   }
}
