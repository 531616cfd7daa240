/*
 * Carries three values, the Estadocfe string, the IDReceptor number and a nested Paramconsulta
 * object, for XML/SOAP serialization and for JSON output. Each value has a property that XML and
 * SOAP map by element name. Each setter stores the value and then calls SetDirty with that field's
 * name. The nested object is built on first read with this instance's context. ToJSON checks the
 * backing field rather than the property, so a nested object that was never read stays out of the
 * JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDGIAckConsultaEstadoCFE")]
   [XmlType(TypeName="SDTDGIAckConsultaEstadoCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDGIAckConsultaEstadoCFE : GxUserType
   {
      public SdtSDTDGIAckConsultaEstadoCFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDGIAckConsultaEstadoCFE_Estadocfe = "";
      }

      /// <summary>
      /// The context has to be stored before anything reads Paramconsulta, because the lazy getter
      /// passes it on to the nested object. The parameterless constructor does not assign context.
      /// </summary>
      public SdtSDTDGIAckConsultaEstadoCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates a private static Hashtable that nothing in this class ever fills, so every
      /// lookup returns null. A null argument makes the Hashtable indexer throw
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
         // Estadocfe and IDReceptor are always written, even when they are "" or 0.
         AddObjectProperty("Estadocfe", gxTpr_Estadocfe, false);
         AddObjectProperty("IDReceptor", gxTpr_Idreceptor, false);
         // Testing the field keeps serialization from creating an empty nested object through the
         // lazy getter. A Paramconsulta that is null or was never read is left out.
         if ( gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta != null )
         {
            AddObjectProperty("Paramconsulta", gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Estadocfe" )]
      [XmlElement(ElementName="Estadocfe"  )]
      public string gxTpr_Estadocfe
      {
         get {
            return gxTv_SdtSDTDGIAckConsultaEstadoCFE_Estadocfe ;
         }
         set {
            gxTv_SdtSDTDGIAckConsultaEstadoCFE_Estadocfe = value;
            SetDirty("Estadocfe");
         }
      }

      [SoapElement(ElementName="IDReceptor" )]
      [XmlElement(ElementName="IDReceptor"  )]
      public long gxTpr_Idreceptor
      {
         get {
            return gxTv_SdtSDTDGIAckConsultaEstadoCFE_Idreceptor ;
         }
         set {
            gxTv_SdtSDTDGIAckConsultaEstadoCFE_Idreceptor = value;
            // The dirty name is "Idreceptor", which differs in case from the "IDReceptor" element
            // and JSON name.
            SetDirty("Idreceptor");
         }
      }

      [SoapElement(ElementName="Paramconsulta" )]
      [XmlElement(ElementName="Paramconsulta"  )]
      public SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta gxTpr_Paramconsulta
      {
         // Never returns null. If the field is empty, including after null was assigned, a new
         // object is created with this instance's context. That object comes with Token "" and
         // Fechahora at DateTime.MinValue.
         get {
            if ( gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta == null )
            {
               gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta = new SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta(context);
            }
            return gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta ;
         }
         set {
            gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta = value;
            SetDirty("Paramconsulta");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDGIAckConsultaEstadoCFE_Estadocfe = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDGIAckConsultaEstadoCFE_Estadocfe ;
      protected long gxTv_SdtSDTDGIAckConsultaEstadoCFE_Idreceptor ;
      protected SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta=null ;
      #endregion
   }
}
