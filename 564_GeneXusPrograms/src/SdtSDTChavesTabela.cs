/*
 * Groups a long EmpCodigo and a string Tabela with four nested objects (Tcfe001, Tcfe004, Tent001
 * and Tweb001) and serializes the whole tree to XML or SOAP and to JSON. Each nested object starts
 * as null and is created, with this object's context, the first time its property is read. Callers
 * can therefore fill sub-fields without creating the child first. ToJSON tests the backing fields
 * rather than the properties, so a child appears in the JSON only once it has been assigned or
 * read. Setters call SetDirty with the property's name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesTabela")]
   [XmlType(TypeName="SDTChavesTabela" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesTabela : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It never sets the context, so children created
      /// later by the getters receive the context field as it stands.
      /// </summary>
      public SdtSDTChavesTabela( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesTabela_Tabela = "";
      }

      public SdtSDTChavesTabela( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared by all instances and is created on demand but never filled
      /// here, so every lookup yields null.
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
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Tabela", gxTpr_Tabela, false);
         // These null checks skip children that were never touched. Reading gxTpr_Tcfe001 even
         // once, for example while XML serialization walks the getters, creates an empty child
         // that is then written here.
         if ( gxTv_SdtSDTChavesTabela_Tcfe001 != null )
         {
            AddObjectProperty("Tcfe001", gxTv_SdtSDTChavesTabela_Tcfe001, false);
         }
         if ( gxTv_SdtSDTChavesTabela_Tcfe004 != null )
         {
            AddObjectProperty("Tcfe004", gxTv_SdtSDTChavesTabela_Tcfe004, false);
         }
         if ( gxTv_SdtSDTChavesTabela_Tent001 != null )
         {
            AddObjectProperty("Tent001", gxTv_SdtSDTChavesTabela_Tent001, false);
         }
         if ( gxTv_SdtSDTChavesTabela_Tweb001 != null )
         {
            AddObjectProperty("Tweb001", gxTv_SdtSDTChavesTabela_Tweb001, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTChavesTabela_Empcodigo ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Tabela" )]
      [XmlElement(ElementName="Tabela"  )]
      public string gxTpr_Tabela
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tabela ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tabela = value;
            SetDirty("Tabela");
         }
      }

      [SoapElement(ElementName="Tcfe001" )]
      [XmlElement(ElementName="Tcfe001"  )]
      public SdtSDTChavesTabela_Tcfe001 gxTpr_Tcfe001
      {
         // The first read stores a new SdtSDTChavesTabela_Tcfe001 in the field, and later reads
         // return that same instance. Edits made through the returned object therefore persist.
         get {
            if ( gxTv_SdtSDTChavesTabela_Tcfe001 == null )
            {
               gxTv_SdtSDTChavesTabela_Tcfe001 = new SdtSDTChavesTabela_Tcfe001(context);
            }
            return gxTv_SdtSDTChavesTabela_Tcfe001 ;
         }
         // Assigning null is accepted. The next read replaces it with a fresh empty instance, and
         // ToJSON omits the child until then.
         set {
            gxTv_SdtSDTChavesTabela_Tcfe001 = value;
            SetDirty("Tcfe001");
         }
      }

      [SoapElement(ElementName="Tcfe004" )]
      [XmlElement(ElementName="Tcfe004"  )]
      public SdtSDTChavesTabela_Tcfe004 gxTpr_Tcfe004
      {
         // Uses the same lazy creation as Tcfe001, as do Tent001 and Tweb001 below.
         get {
            if ( gxTv_SdtSDTChavesTabela_Tcfe004 == null )
            {
               gxTv_SdtSDTChavesTabela_Tcfe004 = new SdtSDTChavesTabela_Tcfe004(context);
            }
            return gxTv_SdtSDTChavesTabela_Tcfe004 ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe004 = value;
            SetDirty("Tcfe004");
         }
      }

      [SoapElement(ElementName="Tent001" )]
      [XmlElement(ElementName="Tent001"  )]
      public SdtSDTChavesTabela_Tent001 gxTpr_Tent001
      {
         get {
            if ( gxTv_SdtSDTChavesTabela_Tent001 == null )
            {
               gxTv_SdtSDTChavesTabela_Tent001 = new SdtSDTChavesTabela_Tent001(context);
            }
            return gxTv_SdtSDTChavesTabela_Tent001 ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tent001 = value;
            SetDirty("Tent001");
         }
      }

      [SoapElement(ElementName="Tweb001" )]
      [XmlElement(ElementName="Tweb001"  )]
      public SdtSDTChavesTabela_Tweb001 gxTpr_Tweb001
      {
         get {
            if ( gxTv_SdtSDTChavesTabela_Tweb001 == null )
            {
               gxTv_SdtSDTChavesTabela_Tweb001 = new SdtSDTChavesTabela_Tweb001(context);
            }
            return gxTv_SdtSDTChavesTabela_Tweb001 ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tweb001 = value;
            SetDirty("Tweb001");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTChavesTabela_Tabela = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTChavesTabela_Empcodigo ;
      protected string gxTv_SdtSDTChavesTabela_Tabela ;
      /// <summary>
      /// Left null so that ToJSON can tell an unused child from one that has been created.
      /// </summary>
      protected SdtSDTChavesTabela_Tcfe001 gxTv_SdtSDTChavesTabela_Tcfe001=null ;
      protected SdtSDTChavesTabela_Tcfe004 gxTv_SdtSDTChavesTabela_Tcfe004=null ;
      protected SdtSDTChavesTabela_Tent001 gxTv_SdtSDTChavesTabela_Tent001=null ;
      protected SdtSDTChavesTabela_Tweb001 gxTv_SdtSDTChavesTabela_Tweb001=null ;
      #endregion
   }
}
