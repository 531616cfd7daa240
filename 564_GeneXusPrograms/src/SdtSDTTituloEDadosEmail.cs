/*
 * Holds an email string, a title string and a lazily created collection of
 * SdtSDTDadosEmail_SDTDadosEmailItem objects, and exposes them as attributed gxTpr_ properties for
 * XML and SOAP serialization and through ToJSON for JSON. Every setter stores the value and then
 * calls SetDirty with the field's name. Reading the collection property creates the collection on
 * first use. ToJSON always writes EMail and TITULO, but writes SDTDadosEmail only when the
 * collection field is non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTituloEDadosEmail")]
   [XmlType(TypeName="SDTTituloEDadosEmail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTituloEDadosEmail : GxUserType
   {
      /// <summary>
      /// The strings are set here so the getters return "" rather than null. The context is not
      /// assigned here, and the collection stays null until it is first read.
      /// </summary>
      public SdtSDTTituloEDadosEmail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTituloEDadosEmail_Email = "";
         gxTv_SdtSDTTituloEDadosEmail_Titulo = "";
      }

      /// <summary>
      /// The context is stored before initialize so that a collection later created by the getter
      /// receives it.
      /// </summary>
      public SdtSDTTituloEDadosEmail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static, so one Hashtable is shared by every instance. Nothing in this class adds
      /// entries, so every lookup here returns null.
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
         AddObjectProperty("EMail", gxTpr_Email, false);
         // Tests the field rather than gxTpr_Sdtdadosemail, because the getter would create an
         // empty collection and the property would then always be emitted.
         if ( gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail != null )
         {
            AddObjectProperty("SDTDadosEmail", gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail, false);
         }
         AddObjectProperty("TITULO", gxTpr_Titulo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTTituloEDadosEmail_Email ;
         }
         set {
            gxTv_SdtSDTTituloEDadosEmail_Email = value;
            // The dirty name is "Email", while the XML and JSON name is "EMail"; the two differ in
            // case.
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="SDTDadosEmail" )]
      [XmlArray(ElementName="SDTDadosEmail"  )]
      [XmlArrayItemAttribute(ElementName="SDTDadosEmailItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> gxTpr_Sdtdadosemail
      {
         // Creating the collection on read lets callers add items without a null check. The first
         // read also makes ToJSON emit an empty SDTDadosEmail array. SetDirty is called only by
         // the setter, not here.
         get {
            if ( gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail == null )
            {
               gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
            }
            return gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail ;
         }
         // Null is accepted. ToJSON then omits the property, and the next get builds a new empty
         // collection.
         set {
            gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail = value;
            SetDirty("Sdtdadosemail");
         }
      }

      [SoapElement(ElementName="TITULO" )]
      [XmlElement(ElementName="TITULO"  )]
      public string gxTpr_Titulo
      {
         get {
            return gxTv_SdtSDTTituloEDadosEmail_Titulo ;
         }
         set {
            gxTv_SdtSDTTituloEDadosEmail_Titulo = value;
            // SetDirty receives "Titulo", while the element name is "TITULO".
            SetDirty("Titulo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings and leaves the collection untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTituloEDadosEmail_Email = "";
         gxTv_SdtSDTTituloEDadosEmail_Titulo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTTituloEDadosEmail_Email ;
      protected GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> gxTv_SdtSDTTituloEDadosEmail_Sdtdadosemail=null ;
      protected string gxTv_SdtSDTTituloEDadosEmail_Titulo ;
      #endregion
   }
}
