/*
 * Carries one item of an SDTPCFE091 result as eight values: four strings, two shorts, an int and a
 * long. Each public gxTpr property wraps a protected field. XML and SOAP serialization use the
 * element names given in the attributes, and ToJSON writes the same eight names. Setters flag
 * their property through SetDirty after storing the value, while the constructors and initialize
 * assign fields directly and flag nothing. Callers that need the dirty marks must go through the
 * properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTPCFE091Item")]
   [XmlType(TypeName="SDTPCFE091Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTPCFE091_SDTPCFE091Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets only the four string fields to
      /// empty and leaves context unset. The short, int and long fields keep their type default of
      /// zero.
      /// </summary>
      public SdtSDTPCFE091_SDTPCFE091Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpresora = "";
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeserie = "";
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filerrdesc = "";
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filstatus = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize. Initialize also touches only the
      /// strings, so the numeric fields start at zero on this path too.
      /// </summary>
      public SdtSDTPCFE091_SDTPCFE091Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// All instances share this static table, and it is created lazily on the first call. A name
      /// absent from it returns null through the Hashtable indexer, with no exception.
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
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The properties are added in a fixed alphabetical order. The includeState argument is
      /// ignored, so the output is the same whichever overload is called.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("FilErrDesc", gxTpr_Filerrdesc, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilStatus", gxTpr_Filstatus, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Declared as short, so CFEImpCantidad holds only -32768 to 32767. An XML value beyond that
      /// range cannot be stored in it during deserialization.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// CFENumero is an int, giving it a wider range than the two short fields of this item.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfenumero ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeserie ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFETipo is a short, so the same -32768 to 32767 bound as CFEImpCantidad applies.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfetipo ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="FilErrDesc" )]
      [XmlElement(ElementName="FilErrDesc"  )]
      public string gxTpr_Filerrdesc
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filerrdesc ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filerrdesc = value;
            SetDirty("Filerrdesc");
         }
      }

      /// <summary>
      /// FilSequencial is the only long in the item.
      /// </summary>
      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filsequencial ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilStatus" )]
      [XmlElement(ElementName="FilStatus"  )]
      public string gxTpr_Filstatus
      {
         get {
            return gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filstatus ;
         }
         set {
            gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filstatus = value;
            SetDirty("Filstatus");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset here. On an instance already in use, the quantity, number, type
      /// and sequential keep whatever values they had, and nothing is marked dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpresora = "";
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeserie = "";
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filerrdesc = "";
         gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filstatus = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The mapper field is static, so it is shared across all instances rather than owned by one.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpcantidad ;
      protected string gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeimpresora ;
      protected int gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfenumero ;
      protected string gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfeserie ;
      protected short gxTv_SdtSDTPCFE091_SDTPCFE091Item_Cfetipo ;
      protected string gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filerrdesc ;
      protected long gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filsequencial ;
      protected string gxTv_SdtSDTPCFE091_SDTPCFE091Item_Filstatus ;
      #endregion
   }
}
