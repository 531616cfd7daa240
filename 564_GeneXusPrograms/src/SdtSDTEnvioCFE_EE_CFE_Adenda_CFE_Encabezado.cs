/*
 * Groups five child objects, each of its own serializable type, under one header node for XML,
 * SOAP and JSON. Children are created lazily: the first time a getter finds its field null, it
 * builds the child with this object's context. Each setter stores whatever it is given, null
 * included, and passes a name to SetDirty. ToJSON writes only the children that already exist, so
 * a child appears in JSON only after it has been read through its getter or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It leaves all five children null and assigns no context, so
      /// children that the getters create later receive whatever context the base class holds.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize does no work here, so after this constructor all five children stay null until
      /// they are first read or set.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses the same kind of shared, empty static table as the other types, so every lookup
      /// yields null.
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
      /// Reads the fields rather than the getters, so testing for null never creates a child. For
      /// example, a new header on which only gxTpr_Totales was read produces JSON with Totales
      /// alone; the other four keys are absent rather than null. includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor != null )
         {
            AddObjectProperty("Emisor", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc != null )
         {
            AddObjectProperty("Iddoc", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia != null )
         {
            AddObjectProperty("Propietariomercaderia", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Emisor" )]
      [XmlElement(ElementName="Emisor"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor gxTpr_Emisor
      {
         // Never returns null: a missing child is created with this object's context and kept. Any
         // read of this property, including one by XmlSerializer while writing XML, therefore
         // makes the Emisor key appear in later ToJSON output.
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor ;
         }
         // Assigning null is allowed and drops the child. The next read then builds a fresh empty
         // one instead of returning null.
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor = value;
            SetDirty("Emisor");
         }
      }

      [SoapElement(ElementName="Iddoc" )]
      [XmlElement(ElementName="Iddoc"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc gxTpr_Iddoc
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc = value;
            SetDirty("Iddoc");
         }
      }

      [SoapElement(ElementName="Propietariomercaderia" )]
      [XmlElement(ElementName="Propietariomercaderia"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia gxTpr_Propietariomercaderia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia = value;
            SetDirty("Propietariomercaderia");
         }
      }

      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Follows the same lazy pattern as the other four properties. Because this getter always
      /// supplies a child, code that needs to know whether Totales was ever provided must test the
      /// protected field instead.
      /// </summary>
      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales = value;
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting here: the children start null and the getters create them on
      /// demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Starting these fields at null is what lets ToJSON tell a child that was never touched from
      /// one that exists.
      /// </summary>
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Propietariomercaderia=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Receptor=null ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales=null ;
      #endregion
   }
}
