/*
 * Carries eleven independent strings for XML, SOAP and JSON, under element names identical to
 * their member names: five Linktelaanterior slots, five Nometelaanterior slots and one
 * Nometelaatual. Both constructors start every field as an empty string, so readers see null only
 * if a caller assigns it. Each setter stores the value and then passes the member name to
 * SetDirty. ToJSON emits all eleven in a fixed order: links first, then the numbered names, then
 * Nometelaatual.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTBread")]
   [XmlType(TypeName="SDTBread" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTBread : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this no-argument constructor. It sets every string to empty but does
      /// not assign context, so code that needs a context must use the other overload.
      /// </summary>
      public SdtSDTBread( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTBread_Linktelaanterior1 = "";
         gxTv_SdtSDTBread_Linktelaanterior2 = "";
         gxTv_SdtSDTBread_Linktelaanterior3 = "";
         gxTv_SdtSDTBread_Linktelaanterior4 = "";
         gxTv_SdtSDTBread_Linktelaanterior5 = "";
         gxTv_SdtSDTBread_Nometelaanterior1 = "";
         gxTv_SdtSDTBread_Nometelaanterior2 = "";
         gxTv_SdtSDTBread_Nometelaanterior3 = "";
         gxTv_SdtSDTBread_Nometelaanterior4 = "";
         gxTv_SdtSDTBread_Nometelaanterior5 = "";
         gxTv_SdtSDTBread_Nometelaatual = "";
      }

      /// <summary>
      /// Stores the context first, then runs initialize. The resulting field state matches the
      /// parameterless constructor, but with context set.
      /// </summary>
      public SdtSDTBread( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared lookup of JSON names, created lazily. No code in this class fills the table, so any
      /// key yields null from the Hashtable indexer.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the main overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Reads each value through its getter and passes false as the last argument on every call.
      /// When adding a member, also add it to initialize and both constructors, so that JSON output
      /// and reset behaviour stay in step.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Linktelaanterior1", gxTpr_Linktelaanterior1, false);
         AddObjectProperty("Linktelaanterior2", gxTpr_Linktelaanterior2, false);
         AddObjectProperty("Linktelaanterior3", gxTpr_Linktelaanterior3, false);
         AddObjectProperty("Linktelaanterior4", gxTpr_Linktelaanterior4, false);
         AddObjectProperty("Linktelaanterior5", gxTpr_Linktelaanterior5, false);
         AddObjectProperty("Nometelaanterior1", gxTpr_Nometelaanterior1, false);
         AddObjectProperty("Nometelaanterior2", gxTpr_Nometelaanterior2, false);
         AddObjectProperty("Nometelaanterior3", gxTpr_Nometelaanterior3, false);
         AddObjectProperty("Nometelaanterior4", gxTpr_Nometelaanterior4, false);
         AddObjectProperty("Nometelaanterior5", gxTpr_Nometelaanterior5, false);
         AddObjectProperty("Nometelaatual", gxTpr_Nometelaatual, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each Linktelaanterior slot is a separate field. Assigning one never moves values between
      /// slots, so a caller that wants to reorder them must copy each value itself.
      /// </summary>
      [SoapElement(ElementName="Linktelaanterior1" )]
      [XmlElement(ElementName="Linktelaanterior1"  )]
      public string gxTpr_Linktelaanterior1
      {
         get {
            return gxTv_SdtSDTBread_Linktelaanterior1 ;
         }
         set {
            gxTv_SdtSDTBread_Linktelaanterior1 = value;
            // The string passed to SetDirty matches the XML and JSON element name for this member,
            // so the same text identifies it in all three places.
            SetDirty("Linktelaanterior1");
         }
      }

      [SoapElement(ElementName="Linktelaanterior2" )]
      [XmlElement(ElementName="Linktelaanterior2"  )]
      public string gxTpr_Linktelaanterior2
      {
         get {
            return gxTv_SdtSDTBread_Linktelaanterior2 ;
         }
         set {
            gxTv_SdtSDTBread_Linktelaanterior2 = value;
            SetDirty("Linktelaanterior2");
         }
      }

      [SoapElement(ElementName="Linktelaanterior3" )]
      [XmlElement(ElementName="Linktelaanterior3"  )]
      public string gxTpr_Linktelaanterior3
      {
         get {
            return gxTv_SdtSDTBread_Linktelaanterior3 ;
         }
         set {
            gxTv_SdtSDTBread_Linktelaanterior3 = value;
            SetDirty("Linktelaanterior3");
         }
      }

      [SoapElement(ElementName="Linktelaanterior4" )]
      [XmlElement(ElementName="Linktelaanterior4"  )]
      public string gxTpr_Linktelaanterior4
      {
         get {
            return gxTv_SdtSDTBread_Linktelaanterior4 ;
         }
         set {
            gxTv_SdtSDTBread_Linktelaanterior4 = value;
            SetDirty("Linktelaanterior4");
         }
      }

      [SoapElement(ElementName="Linktelaanterior5" )]
      [XmlElement(ElementName="Linktelaanterior5"  )]
      public string gxTpr_Linktelaanterior5
      {
         get {
            return gxTv_SdtSDTBread_Linktelaanterior5 ;
         }
         set {
            gxTv_SdtSDTBread_Linktelaanterior5 = value;
            SetDirty("Linktelaanterior5");
         }
      }

      /// <summary>
      /// The Nometelaanterior slots pair with the Linktelaanterior slots of the same number only by
      /// naming. No code here links them or checks that both are filled.
      /// </summary>
      [SoapElement(ElementName="Nometelaanterior1" )]
      [XmlElement(ElementName="Nometelaanterior1"  )]
      public string gxTpr_Nometelaanterior1
      {
         get {
            return gxTv_SdtSDTBread_Nometelaanterior1 ;
         }
         set {
            gxTv_SdtSDTBread_Nometelaanterior1 = value;
            SetDirty("Nometelaanterior1");
         }
      }

      [SoapElement(ElementName="Nometelaanterior2" )]
      [XmlElement(ElementName="Nometelaanterior2"  )]
      public string gxTpr_Nometelaanterior2
      {
         get {
            return gxTv_SdtSDTBread_Nometelaanterior2 ;
         }
         set {
            gxTv_SdtSDTBread_Nometelaanterior2 = value;
            SetDirty("Nometelaanterior2");
         }
      }

      [SoapElement(ElementName="Nometelaanterior3" )]
      [XmlElement(ElementName="Nometelaanterior3"  )]
      public string gxTpr_Nometelaanterior3
      {
         get {
            return gxTv_SdtSDTBread_Nometelaanterior3 ;
         }
         set {
            gxTv_SdtSDTBread_Nometelaanterior3 = value;
            SetDirty("Nometelaanterior3");
         }
      }

      [SoapElement(ElementName="Nometelaanterior4" )]
      [XmlElement(ElementName="Nometelaanterior4"  )]
      public string gxTpr_Nometelaanterior4
      {
         get {
            return gxTv_SdtSDTBread_Nometelaanterior4 ;
         }
         set {
            gxTv_SdtSDTBread_Nometelaanterior4 = value;
            SetDirty("Nometelaanterior4");
         }
      }

      [SoapElement(ElementName="Nometelaanterior5" )]
      [XmlElement(ElementName="Nometelaanterior5"  )]
      public string gxTpr_Nometelaanterior5
      {
         get {
            return gxTv_SdtSDTBread_Nometelaanterior5 ;
         }
         set {
            gxTv_SdtSDTBread_Nometelaanterior5 = value;
            SetDirty("Nometelaanterior5");
         }
      }

      /// <summary>
      /// Nometelaatual has no numbered partner, and ToJSON writes it last.
      /// </summary>
      [SoapElement(ElementName="Nometelaatual" )]
      [XmlElement(ElementName="Nometelaatual"  )]
      public string gxTpr_Nometelaatual
      {
         get {
            return gxTv_SdtSDTBread_Nometelaatual ;
         }
         set {
            gxTv_SdtSDTBread_Nometelaatual = value;
            SetDirty("Nometelaatual");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all eleven strings to empty by writing the fields directly, so SetDirty is not
      /// called for a reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTBread_Linktelaanterior1 = "";
         gxTv_SdtSDTBread_Linktelaanterior2 = "";
         gxTv_SdtSDTBread_Linktelaanterior3 = "";
         gxTv_SdtSDTBread_Linktelaanterior4 = "";
         gxTv_SdtSDTBread_Linktelaanterior5 = "";
         gxTv_SdtSDTBread_Nometelaanterior1 = "";
         gxTv_SdtSDTBread_Nometelaanterior2 = "";
         gxTv_SdtSDTBread_Nometelaanterior3 = "";
         gxTv_SdtSDTBread_Nometelaanterior4 = "";
         gxTv_SdtSDTBread_Nometelaanterior5 = "";
         gxTv_SdtSDTBread_Nometelaatual = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every SdtSDTBread instance shares one table. JsonMap creates it lazily and
      /// leaves it empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields. A subclass that writes them directly skips the SetDirty call
      /// that the property setters make.
      /// </summary>
      protected string gxTv_SdtSDTBread_Linktelaanterior1 ;
      protected string gxTv_SdtSDTBread_Linktelaanterior2 ;
      protected string gxTv_SdtSDTBread_Linktelaanterior3 ;
      protected string gxTv_SdtSDTBread_Linktelaanterior4 ;
      protected string gxTv_SdtSDTBread_Linktelaanterior5 ;
      protected string gxTv_SdtSDTBread_Nometelaanterior1 ;
      protected string gxTv_SdtSDTBread_Nometelaanterior2 ;
      protected string gxTv_SdtSDTBread_Nometelaanterior3 ;
      protected string gxTv_SdtSDTBread_Nometelaanterior4 ;
      protected string gxTv_SdtSDTBread_Nometelaanterior5 ;
      protected string gxTv_SdtSDTBread_Nometelaatual ;
      #endregion
   }
}
