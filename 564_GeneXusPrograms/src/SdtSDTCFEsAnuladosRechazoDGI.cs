/*
 * Holds one message made of a Caratula header, a list of CFEAnulado items and a Signature block,
 * and serializes it to XML through the attributes below and to JSON through ToJSON. The three
 * parts are kept in fields that start as null and are created on first read of their getter, so
 * callers can fill nested values without building the parts themselves. Each setter replaces a
 * whole part and records its name with SetDirty. ToJSON writes only the parts that already exist,
 * so whether a part appears in the JSON depends on whether anything has read or assigned it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type both use this name with an empty namespace, so documents read or
   /// written with it carry unqualified elements.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEsAnuladosRechazoDGI")]
   [XmlType(TypeName="SDTCFEsAnuladosRechazoDGI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEsAnuladosRechazoDGI : GxUserType
   {
      public SdtSDTCFEsAnuladosRechazoDGI( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Storing the context first matters, because the lazy getters pass this same context to
      /// every nested part and collection they create.
      /// </summary>
      public SdtSDTCFEsAnuladosRechazoDGI( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on first use and nothing in this class adds entries, so
      /// every lookup returns null whatever key is given.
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
      /// Each part is tested against its field, not its getter, because calling the getter here
      /// would create an empty part and always emit it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula != null )
         {
            AddObjectProperty("Caratula", gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula, false);
         }
         if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado != null )
         {
            AddObjectProperty("CFEAnulado", gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado, false);
         }
         if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature != null )
         {
            AddObjectProperty("Signature", gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caratula" )]
      [XmlElement(ElementName="Caratula"  )]
      public SdtSDTCFEsAnuladosRechazoDGI_Caratula gxTpr_Caratula
      {
         get {
            // A first read creates an empty Caratula bound to this object's context and keeps it,
            // so later reads return the same instance and changes made through it persist.
            if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula == null )
            {
               gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula = new SdtSDTCFEsAnuladosRechazoDGI_Caratula(context);
            }
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula = value;
            SetDirty("Caratula");
         }
      }

      [SoapElement(ElementName="CFEAnulado" )]
      [XmlArray(ElementName="CFEAnulado"  )]
      [XmlArrayItemAttribute(ElementName="CFEAnuladoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem> gxTpr_Cfeanulado
      {
         get {
            if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado == null )
            {
               // The collection is told its item type name, which matches the XmlArrayItem name
               // prefix used for CFEAnulado entries.
               gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado = new GXBaseCollection<SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem>( context, "SDTCFEsAnuladosRechazoDGI.CFEAnuladoItem", "");
            }
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado = value;
            SetDirty("Cfeanulado");
         }
      }

      [SoapElement(ElementName="Signature" )]
      [XmlElement(ElementName="Signature"  )]
      public SdtSDTCFEsAnuladosRechazoDGI_Signature gxTpr_Signature
      {
         get {
            if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature == null )
            {
               gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature = new SdtSDTCFEsAnuladosRechazoDGI_Signature(context);
            }
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature = value;
            SetDirty("Signature");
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
      /// <summary>
      /// Being static, this one table is shared by every instance of the class.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTCFEsAnuladosRechazoDGI_Caratula gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula=null ;
      protected GXBaseCollection<SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem> gxTv_SdtSDTCFEsAnuladosRechazoDGI_Cfeanulado=null ;
      protected SdtSDTCFEsAnuladosRechazoDGI_Signature gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature=null ;
      #endregion
   }
}
